/*
 * Wraps two elements of the BMEcat 2005 namespace as typed LINQ to XSD classes over an underlying
 * XElement: ARTICLE_DIMENSIONS has five single children, and ARTICLE_FEATURES mixes single
 * children with repeating children exposed as lists. Each class builds two static tables once per
 * type, a child-name-to-class dictionary and a sequence content model listing child order, and
 * hands both to the library through its explicit IXMetaData members. Getters read children from
 * the XML on each call, and setters write back through SetElement or a list bound to the element.
 * Load, Parse, Save, Clone and the explicit cast all delegate to XTypedServices with the shared
 * LinqToXsdTypeManager instance.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///  PFLEGEHINWEISE:
    ///
    ///  Der Inhalt dieser Datei wird automatisch generiert und erstellt.
    ///  Bearbeitung, Verschieben oder Umbenennen dieser Datei sowie Erstellung von Ableitungen
    ///  oder Klassenfremder Nutzung kann zu Fehlern führen.
    /// </summary>
    public class ARTICLE_DIMENSIONS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// One dictionary for the whole type, shared by every instance. It maps each child's
        /// qualified name to the class that wraps it and reaches the library only through
        /// IXMetaData.LocalElementsDictionary.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Static sequence of the five child names, created once in the static constructor and
        /// returned by GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps xe as an ARTICLE_DIMENSIONS through the shared type manager. The property getters
        /// of other generated classes use the same kind of cast to turn a found child element into
        /// its typed class.
        /// </summary>
        public static explicit operator ARTICLE_DIMENSIONS(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ARTICLE_DIMENSIONS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once, before the first use of the type. The dictionary must be created before
        /// BuildElementDictionary adds to it, or the first Add would throw NullReferenceException
        /// and the type could not be initialized.
        /// </summary>
        static ARTICLE_DIMENSIONS() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // Entries are listed in the order VOLUME, WEIGHT, LENGTH, WIDTH, DEPTH, so this array
            // fixes the child order that the content model reports for this element.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("VOLUME", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("WEIGHT", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("LENGTH", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("WIDTH", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DEPTH", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public ARTICLE_DIMENSIONS() {
        }
        
        /// <summary>
        /// Gets or sets the VOLUME element.
        /// </summary>
        public VOLUME VOLUME {
            get {
                // Looks up the child by its full qualified name, so a VOLUME element without the
                // BMEcat 2005 namespace is not found and the getter returns null.
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("VOLUME", "http://www.bmecat.org/bmecat/2005"));
                // A missing child yields null instead of a cast, so callers can test for presence
                // with a null check.
                if ((xe == null)) {
                    return null;
                }
                return ((VOLUME)(xe));
            }
            set {
                // Uses the same qualified name as the getter. If the two names differed, a value
                // set here would not be read back by the getter.
                this.SetElement(System.Xml.Linq.XName.Get("VOLUME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the WEIGHT element.
        /// </summary>
        public WEIGHT WEIGHT {
            get {
                // Same lookup-then-cast pattern as VOLUME, keyed on the WEIGHT name.
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("WEIGHT", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((WEIGHT)(xe));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("WEIGHT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the LENGTH element.
        /// </summary>
        public LENGTH LENGTH {
            get {
                // Same pattern as VOLUME, keyed on the LENGTH name.
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("LENGTH", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((LENGTH)(xe));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("LENGTH", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the WIDTH element.
        /// </summary>
        public WIDTH WIDTH {
            get {
                // Same pattern as VOLUME, keyed on the WIDTH name.
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("WIDTH", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((WIDTH)(xe));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("WIDTH", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the DEPTH element.
        /// </summary>
        public DEPTH DEPTH {
            get {
                // Same pattern as VOLUME, keyed on the DEPTH name. This is the last of the five
                // children in the content model.
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("DEPTH", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((DEPTH)(xe));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("DEPTH", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so the dictionary is reachable only through an IXMetaData
        /// reference and not through the class's public surface.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return ARTICLE_DIMENSIONS.localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element's own qualified name. It must match the ARTICLE_DIMENSIONS root
                // element in the BMEcat 2005 namespace for this class to describe it.
                return System.Xml.Linq.XName.Get("ARTICLE_DIMENSIONS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Reports that this class was generated from an element declaration, not from a
                // named type.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // Returns the same singleton that the cast and the lists use, so every class
                // resolves children through one type manager.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serializes the underlying untyped XElement, not a copy, into the given stream using
            // the given encoding. Only a MemoryStream is accepted.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads XML from the file at this path and returns its root wrapped as ARTICLE_DIMENSIONS.
        /// </summary>
        public static ARTICLE_DIMENSIONS Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_DIMENSIONS>(xmlFile);
        }
        
        /// <summary>
        /// Same as the path overload, but takes an XDocument that is already loaded.
        /// </summary>
        public static ARTICLE_DIMENSIONS Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_DIMENSIONS>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text held in a string, not a file path, into an ARTICLE_DIMENSIONS.
        /// </summary>
        public static ARTICLE_DIMENSIONS Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ARTICLE_DIMENSIONS>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Returns a new wrapper built by XTypedServices, typed as the base class, so callers
            // cast the result back to ARTICLE_DIMENSIONS.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ARTICLE_DIMENSIONS>(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key. Adding the same name twice
        /// would make the static constructor fail, and every later use of the type would then throw
        /// TypeInitializationException.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("VOLUME", "http://www.bmecat.org/bmecat/2005"), typeof(VOLUME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("WEIGHT", "http://www.bmecat.org/bmecat/2005"), typeof(WEIGHT));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("LENGTH", "http://www.bmecat.org/bmecat/2005"), typeof(LENGTH));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("WIDTH", "http://www.bmecat.org/bmecat/2005"), typeof(WIDTH));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DEPTH", "http://www.bmecat.org/bmecat/2005"), typeof(DEPTH));
        }
        
        /// <summary>
        /// Hands out the one static content model. No instance state is involved.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return ARTICLE_DIMENSIONS.contentModel;
        }
    }
    
    /// <summary>
    ///  PFLEGEHINWEISE:
    ///
    ///  Der Inhalt dieser Datei wird automatisch generiert und erstellt.
    ///  Bearbeitung, Verschieben oder Umbenennen dieser Datei sowie Erstellung von Ableitungen
    ///  oder Klassenfremder Nutzung kann zu Fehlern führen.
    /// </summary>
    public class ARTICLE_FEATURES : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Lazily created, one per instance. It stays null until the REFERENCE_FEATURE_GROUP_ID
        /// getter first runs or a non-null list is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<REFERENCE_FEATURE_GROUP_ID> REFERENCE_FEATURE_GROUP_IDField;
        
        /// <summary>
        /// Same lazy per-instance list, for REFERENCE_FEATURE_GROUP_NAME children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<REFERENCE_FEATURE_GROUP_NAME> REFERENCE_FEATURE_GROUP_NAMEField;
        
        /// <summary>
        /// Same lazy per-instance list, for REFERENCE_FEATURE_GROUP_ID2 children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<REFERENCE_FEATURE_GROUP_ID2> REFERENCE_FEATURE_GROUP_ID2Field;
        
        /// <summary>
        /// Same lazy per-instance list, for FEATURE children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<FEATURE> FEATUREField;
        
        /// <summary>
        /// Shared child-name-to-class map with six entries, filled by BuildElementDictionary from
        /// the static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        /// <summary>
        /// A static field initializer, which C# runs before the static constructor body. The six
        /// names, in order, are REFERENCE_FEATURE_SYSTEM_NAME, REFERENCE_FEATURE_GROUP_ID,
        /// REFERENCE_FEATURE_GROUP_NAME, REFERENCE_FEATURE_GROUP_ID2,
        /// CLASSIFICATION_GROUP_ARTICLEORDER and FEATURE.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_NAME", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID2", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ARTICLEORDER", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FEATURE", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Wraps xe as an ARTICLE_FEATURES through the shared type manager, just as the
        /// ARTICLE_DIMENSIONS cast does.
        /// </summary>
        public static explicit operator ARTICLE_FEATURES(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ARTICLE_FEATURES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Only the element dictionary is built here; the content model is a static field, as in
        /// ARTICLE_DIMENSIONS.
        /// </summary>
        static ARTICLE_FEATURES() {
            // Must come before BuildElementDictionary, for the same reason as in
            // ARTICLE_DIMENSIONS: Add on a null dictionary would throw.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        public ARTICLE_FEATURES() {
        }
        
        /// <summary>
        /// Gets or sets the REFERENCE_FEATURE_SYSTEM_NAME element.
        /// </summary>
        public REFERENCE_FEATURE_SYSTEM_NAME REFERENCE_FEATURE_SYSTEM_NAME {
            get {
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"));
                return ((REFERENCE_FEATURE_SYSTEM_NAME)(xe));
            }
            set {
                // Writes the single child under the same qualified name that the getter reads.
                this.SetElement(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the REFERENCE_FEATURE_GROUP_ID element.
        /// </summary>
        public System.Collections.Generic.IList<REFERENCE_FEATURE_GROUP_ID> REFERENCE_FEATURE_GROUP_ID {
            get {
                // The list is created on first read and bound to this element and the child name.
                // Its items are the REFERENCE_FEATURE_GROUP_ID children of this element, and later
                // reads return the same list object.
                if ((this.REFERENCE_FEATURE_GROUP_IDField == null)) {
                    this.REFERENCE_FEATURE_GROUP_IDField = new Xml.Schema.Linq.XTypedList<REFERENCE_FEATURE_GROUP_ID>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.REFERENCE_FEATURE_GROUP_IDField;
            }
            set {
                // Null only clears the cached list object. The setter itself does not touch the
                // XML, and the next get builds a fresh list over the children the element still
                // has.
                if ((value == null)) {
                    this.REFERENCE_FEATURE_GROUP_IDField = null;
                }
                else {
                    if ((this.REFERENCE_FEATURE_GROUP_IDField == null)) {
                        // For a first assignment with no cached list, Initialize creates a list
                        // bound to this element and fills it from value.
                        this.REFERENCE_FEATURE_GROUP_IDField = Xml.Schema.Linq.XTypedList<REFERENCE_FEATURE_GROUP_ID>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // For a later assignment, SetList replaces the contents of the existing
                        // list. For example, if a caller holds the list from an earlier get and
                        // then assigns two new IDs, the held reference shows those two IDs,
                        // because the field still points to the same object.
                        Xml.Schema.Linq.XTypedServices.SetList(this.REFERENCE_FEATURE_GROUP_IDField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the REFERENCE_FEATURE_GROUP_NAME element.
        /// </summary>
        public System.Collections.Generic.IList<REFERENCE_FEATURE_GROUP_NAME> REFERENCE_FEATURE_GROUP_NAME {
            get {
                // Same lazy creation as REFERENCE_FEATURE_GROUP_ID, bound to the
                // REFERENCE_FEATURE_GROUP_NAME child name.
                if ((this.REFERENCE_FEATURE_GROUP_NAMEField == null)) {
                    this.REFERENCE_FEATURE_GROUP_NAMEField = new Xml.Schema.Linq.XTypedList<REFERENCE_FEATURE_GROUP_NAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.REFERENCE_FEATURE_GROUP_NAMEField;
            }
            set {
                // Null clears only the cached list, as in the REFERENCE_FEATURE_GROUP_ID setter.
                if ((value == null)) {
                    this.REFERENCE_FEATURE_GROUP_NAMEField = null;
                }
                else {
                    if ((this.REFERENCE_FEATURE_GROUP_NAMEField == null)) {
                        // First assignment builds the list with Initialize; later assignments
                        // refill it with SetList below.
                        this.REFERENCE_FEATURE_GROUP_NAMEField = Xml.Schema.Linq.XTypedList<REFERENCE_FEATURE_GROUP_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.REFERENCE_FEATURE_GROUP_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the REFERENCE_FEATURE_GROUP_ID2 element.
        /// </summary>
        public System.Collections.Generic.IList<REFERENCE_FEATURE_GROUP_ID2> REFERENCE_FEATURE_GROUP_ID2 {
            get {
                // Same lazy creation, bound to the REFERENCE_FEATURE_GROUP_ID2 name. The trailing
                // 2 is part of the element name, so this list and the REFERENCE_FEATURE_GROUP_ID
                // list hold different children.
                if ((this.REFERENCE_FEATURE_GROUP_ID2Field == null)) {
                    this.REFERENCE_FEATURE_GROUP_ID2Field = new Xml.Schema.Linq.XTypedList<REFERENCE_FEATURE_GROUP_ID2>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.REFERENCE_FEATURE_GROUP_ID2Field;
            }
            set {
                if ((value == null)) {
                    this.REFERENCE_FEATURE_GROUP_ID2Field = null;
                }
                else {
                    // Chooses between Initialize and SetList, as in the other list setters.
                    if ((this.REFERENCE_FEATURE_GROUP_ID2Field == null)) {
                        this.REFERENCE_FEATURE_GROUP_ID2Field = Xml.Schema.Linq.XTypedList<REFERENCE_FEATURE_GROUP_ID2>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.REFERENCE_FEATURE_GROUP_ID2Field, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CLASSIFICATION_GROUP_ARTICLEORDER element.
        /// </summary>
        public CLASSIFICATION_GROUP_ARTICLEORDER CLASSIFICATION_GROUP_ARTICLEORDER {
            get {
                // Looks up a single child by qualified name, as the ARTICLE_DIMENSIONS getters do.
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ARTICLEORDER", "http://www.bmecat.org/bmecat/2005"));
                // An absent child gives null instead of a cast.
                if ((xe == null)) {
                    return null;
                }
                return ((CLASSIFICATION_GROUP_ARTICLEORDER)(xe));
            }
            set {
                // Writes the single CLASSIFICATION_GROUP_ARTICLEORDER child under the getter's
                // name.
                this.SetElement(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ARTICLEORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the FEATURE element.
        /// </summary>
        public System.Collections.Generic.IList<FEATURE> FEATURE {
            get {
                // FEATURE is the last name in the content model. Its list is created lazily and
                // bound to this element, like the other list fields.
                if ((this.FEATUREField == null)) {
                    this.FEATUREField = new Xml.Schema.Linq.XTypedList<FEATURE>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("FEATURE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FEATUREField;
            }
            set {
                // Null clears only the cached field and leaves any FEATURE children in the XML.
                if ((value == null)) {
                    this.FEATUREField = null;
                }
                else {
                    // First non-null assignment uses Initialize; after that the existing list is
                    // refilled through SetList.
                    if ((this.FEATUREField == null)) {
                        this.FEATUREField = Xml.Schema.Linq.XTypedList<FEATURE>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("FEATURE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.FEATUREField, value);
                    }
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // Explicit implementation that returns the shared six-entry dictionary.
                return ARTICLE_FEATURES.localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element's own qualified name in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("ARTICLE_FEATURES", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Marks this class as generated from an element declaration.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // Same singleton type manager that the cast and the four lists use.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serializes the underlying untyped XElement into the stream with the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static ARTICLE_FEATURES Load(string xmlFile) {
            // Loads the file at this path and returns its root wrapped as ARTICLE_FEATURES.
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_FEATURES>(xmlFile);
        }
        
        public static ARTICLE_FEATURES Load(System.Xml.Linq.XDocument xmlFile) {
            // Wraps the root of an XDocument that is already loaded.
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_FEATURES>(xmlFile);
        }
        
        public static ARTICLE_FEATURES Parse(string xml) {
            // Parses XML text held in a string into an ARTICLE_FEATURES.
            return Xml.Schema.Linq.XTypedServices.Parse<ARTICLE_FEATURES>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The result is typed as the base class, so callers cast it back to ARTICLE_FEATURES.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ARTICLE_FEATURES>(this);
        }
        
        /// <summary>
        /// Must be called once, from the static constructor. A second call would hit the first
        /// duplicate key and throw ArgumentException.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_FEATURE_SYSTEM_NAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_FEATURE_GROUP_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_FEATURE_GROUP_NAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_FEATURE_GROUP_ID2));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ARTICLEORDER", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_GROUP_ARTICLEORDER));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("FEATURE", "http://www.bmecat.org/bmecat/2005"), typeof(FEATURE));
        }
        
        /// <summary>
        /// This returns a sequence like the one in ARTICLE_DIMENSIONS, so this class declares the
        /// child order of its own.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the static field, which is already set by its initializer by the time any
            // instance exists.
            return contentModel;
        }
    }
}
