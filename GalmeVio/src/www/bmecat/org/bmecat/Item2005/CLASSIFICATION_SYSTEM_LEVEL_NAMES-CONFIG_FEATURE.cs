/*
 * Typed LINQ to XSD wrappers for five elements in the BMEcat 2005 namespace, each reaching its
 * schema metadata through the shared LinqToXsdTypeManager.Instance. Three of them carry child
 * elements: static initialisation fills a per-class name-to-type dictionary and a sequence content
 * model, and the IXMetaData members hand both to the library. Single children are fetched by
 * namespaced name and cast to their wrapper type, while the repeated child goes through a lazily
 * built list. The other two carry only text, read as xs:string and written through a
 * length-checking validator kept in a private nested class. All five delegate Load, Parse, Save
 * and Clone to XTypedServices.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    #region IXMetaData Implementations
    
    /// <summary>
    /// Wrapper for an element whose content is a sequence of CLASSIFICATION_SYSTEM_LEVEL_NAME
    /// children, exposed as one list property rather than a single child.
    /// </summary>
    public class CLASSIFICATION_SYSTEM_LEVEL_NAMES : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached list view over the children. It stays null until the list property is first read
        /// or assigned a non-null value, and it is null again after null is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CLASSIFICATION_SYSTEM_LEVEL_NAME> CLASSIFICATION_SYSTEM_LEVEL_NAMEField;
        
        /// <summary>
        /// Shared by every instance. It maps each child XName to its wrapper type and reaches the
        /// library through IXMetaData.LocalElementsDictionary.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Built once in the static constructor and returned unchanged by GetContentModel, so all
        /// instances share one model object.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement as this type using the shared type manager, which lets
        /// callers write (CLASSIFICATION_SYSTEM_LEVEL_NAMES)element. The property getters of the
        /// other classes cast their children to wrapper types in the same way.
        /// </summary>
        public static explicit operator CLASSIFICATION_SYSTEM_LEVEL_NAMES(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLASSIFICATION_SYSTEM_LEVEL_NAMES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once, before the type is first used. The dictionary has to be assigned before
        /// BuildElementDictionary calls Add on it. With the two lines swapped, Add would hit a null
        /// field, the type initializer would fail, and the class would be unusable for the rest of
        /// the process.
        /// </summary>
        static CLASSIFICATION_SYSTEM_LEVEL_NAMES() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // A one-entry sequence. Its local name and namespace must match the ones in
            // BuildElementDictionary and in the list property, because XName equality compares
            // both parts.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAME", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public CLASSIFICATION_SYSTEM_LEVEL_NAMES() {
        }
        
        public System.Collections.Generic.IList<CLASSIFICATION_SYSTEM_LEVEL_NAME> CLASSIFICATION_SYSTEM_LEVEL_NAME {
            get {
                // The first read binds a new XTypedList to this element for the child name. Later
                // reads return that same object, so two callers holding the list see each other's
                // changes.
                if ((this.CLASSIFICATION_SYSTEM_LEVEL_NAMEField == null)) {
                    this.CLASSIFICATION_SYSTEM_LEVEL_NAMEField = new Xml.Schema.Linq.XTypedList<CLASSIFICATION_SYSTEM_LEVEL_NAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_SYSTEM_LEVEL_NAMEField;
            }
            set {
                // Assigning null only drops the cached wrapper, and the next read builds a fresh
                // list bound to this element.
                if ((value == null)) {
                    this.CLASSIFICATION_SYSTEM_LEVEL_NAMEField = null;
                }
                else {
                    // When no list has been built yet, Initialize creates one bound to this
                    // element, starting from the supplied items.
                    if ((this.CLASSIFICATION_SYSTEM_LEVEL_NAMEField == null)) {
                        this.CLASSIFICATION_SYSTEM_LEVEL_NAMEField = Xml.Schema.Linq.XTypedList<CLASSIFICATION_SYSTEM_LEVEL_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // When a list already exists, SetList fills it from value and the field is
                        // not reassigned. References that callers got from earlier reads keep
                        // pointing at this same list object.
                        Xml.Schema.Linq.XTypedServices.SetList(this.CLASSIFICATION_SYSTEM_LEVEL_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an IXMetaData reference. It returns
        /// the static dictionary itself, so any change to it affects every instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// The qualified name of this element, in the same namespace as its children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAMES", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Reports SchemaOrigin.Element to the library. The other four classes report the same
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Every class here returns the same singleton, so the casts and lists all resolve types
        /// through one manager.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serialises the underlying Untyped element into the caller's memory stream, using the
        /// given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// The string is passed to the library as the location to load from. Parse, by contrast,
        /// takes the XML text itself.
        /// </summary>
        public static CLASSIFICATION_SYSTEM_LEVEL_NAMES Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_LEVEL_NAMES>(xmlFile);
        }
        
        public static CLASSIFICATION_SYSTEM_LEVEL_NAMES Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_LEVEL_NAMES>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML markup as a string, not a path, and yields a typed instance.
        /// </summary>
        public static CLASSIFICATION_SYSTEM_LEVEL_NAMES Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CLASSIFICATION_SYSTEM_LEVEL_NAMES>(xml);
        }
        
        /// <summary>
        /// Returns a typed copy built by CloneXTypedElement. Callers get it back as XTypedElement
        /// and need to cast it.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CLASSIFICATION_SYSTEM_LEVEL_NAMES>(this);
        }
        
        /// <summary>
        /// Called only from the static constructor. Dictionary.Add throws on a duplicate key, so
        /// each child name can be registered only once.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_LEVEL_NAME));
        }
        
        /// <summary>
        /// Hands the library the static sequence model built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Wrapper for an element with five distinct single children, each exposed as a typed property.
    /// </summary>
    public class CLASSIFICATION_SYSTEM_TYPE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator CLASSIFICATION_SYSTEM_TYPE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLASSIFICATION_SYSTEM_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static CLASSIFICATION_SYSTEM_TYPE() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence lists GROUPID_HIERARCHY, MAPPING_TYPE, MAPPING_LEVEL, BALANCEDTREE and
            // INHERITANCE in that order. Adding a child means updating this list,
            // BuildElementDictionary and a property together, with identical names in all three
            // places.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("GROUPID_HIERARCHY", "http://www.bmecat.org/bmecat/2005")), 
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MAPPING_TYPE", "http://www.bmecat.org/bmecat/2005")), 
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MAPPING_LEVEL", "http://www.bmecat.org/bmecat/2005")), 
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("BALANCEDTREE", "http://www.bmecat.org/bmecat/2005")), 
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("INHERITANCE", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public CLASSIFICATION_SYSTEM_TYPE() {
        }
        
        /// <summary>
        /// The getter finds the child by its namespaced name and casts the XElement to the typed
        /// wrapper. The setter hands the wrapper and the same name to SetElement.
        /// </summary>
        public GROUPID_HIERARCHY GROUPID_HIERARCHY {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("GROUPID_HIERARCHY", "http://www.bmecat.org/bmecat/2005"));
                return ((GROUPID_HIERARCHY)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("GROUPID_HIERARCHY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MAPPING_TYPE MAPPING_TYPE {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("MAPPING_TYPE", "http://www.bmecat.org/bmecat/2005"));
                return ((MAPPING_TYPE)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MAPPING_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MAPPING_LEVEL MAPPING_LEVEL {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("MAPPING_LEVEL", "http://www.bmecat.org/bmecat/2005"));
                return ((MAPPING_LEVEL)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MAPPING_LEVEL", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public BALANCEDTREE BALANCEDTREE {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("BALANCEDTREE", "http://www.bmecat.org/bmecat/2005"));
                return ((BALANCEDTREE)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("BALANCEDTREE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same pattern as the four properties above. Only the child name and the wrapper type
        /// differ.
        /// </summary>
        public INHERITANCE INHERITANCE {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("INHERITANCE", "http://www.bmecat.org/bmecat/2005"));
                return ((INHERITANCE)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("INHERITANCE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Gives the element's own name, which differs from the names of its five children.
                return System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_TYPE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_SYSTEM_TYPE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_TYPE>(xmlFile);
        }
        
        public static CLASSIFICATION_SYSTEM_TYPE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_TYPE>(xmlFile);
        }
        
        public static CLASSIFICATION_SYSTEM_TYPE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CLASSIFICATION_SYSTEM_TYPE>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CLASSIFICATION_SYSTEM_TYPE>(this);
        }
        
        /// <summary>
        /// Registers the same five names as the content model, each mapped to its wrapper type, so
        /// the library can turn a found child into the right class.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("GROUPID_HIERARCHY", "http://www.bmecat.org/bmecat/2005"), typeof(GROUPID_HIERARCHY));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MAPPING_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(MAPPING_TYPE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MAPPING_LEVEL", "http://www.bmecat.org/bmecat/2005"), typeof(MAPPING_LEVEL));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("BALANCEDTREE", "http://www.bmecat.org/bmecat/2005"), typeof(BALANCEDTREE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("INHERITANCE", "http://www.bmecat.org/bmecat/2005"), typeof(INHERITANCE));
        }
        
        /// <summary>
        /// Returns the five-entry sequence built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Text-only element, so it has no element dictionary and no stored content model. Its value is
    /// a string whose length is checked when it is assigned.
    /// </summary>
    public class CLASSIFICATION_SYSTEM_VERSION : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator CLASSIFICATION_SYSTEM_VERSION(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLASSIFICATION_SYSTEM_VERSION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CLASSIFICATION_SYSTEM_VERSION() {
        }
        
        public string TypedValue {
            get {
                // Reading parses the raw text as the built-in xs:string and does not apply the
                // local length facets. A loaded value that breaks them can still be read back.
                System.Xml.Linq.XElement e = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Only assignment runs the local validator. For example, "1.0" (3 characters)
                // passes, while an empty string or a 21-character string fails validation.
                this.SetValueWithValidation(value, "TypedValue", CLASSIFICATION_SYSTEM_VERSION.CLASSIFICATION_SYSTEM_VERSION1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_VERSION", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_SYSTEM_VERSION Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_VERSION>(xmlFile);
        }
        
        public static CLASSIFICATION_SYSTEM_VERSION Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_VERSION>(xmlFile);
        }
        
        public static CLASSIFICATION_SYSTEM_VERSION Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CLASSIFICATION_SYSTEM_VERSION>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CLASSIFICATION_SYSTEM_VERSION>(this);
        }
        
        /// <summary>
        /// Returns the library's Default model, because this element declares no child elements.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Private holder for the validator. The private constructor means it is never
        /// instantiated. Its static field is initialised no later than the first TypedValue
        /// assignment.
        /// </summary>
        private class CLASSIFICATION_SYSTEM_VERSION1LocalType {
            
            private CLASSIFICATION_SYSTEM_VERSION1LocalType() {
            }
            
            /// <summary>
            /// The flags switch on only the MinLength and MaxLength facets, which gives the range
            /// of 1 to 20 characters. Whitespace is preserved, so "  A" counts as 3 characters.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(((System.Xml.Schema.XmlSchemaSimpleType)(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String))), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 20, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    /// Text-only element with the same structure as CLASSIFICATION_SYSTEM_VERSION, but a longer
    /// length limit on its value.
    /// </summary>
    public class CONFIG_CODE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator CONFIG_CODE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONFIG_CODE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CONFIG_CODE() {
        }
        
        public string TypedValue {
            get {
                System.Xml.Linq.XElement e = this.Untyped;
                // Parses the text as plain xs:string. The 1 to 50 character rule is not checked
                // when reading.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Checks the value against the local facets before storing it. For example, a
                // 50-character code passes, while a 51-character code or an empty string fails.
                this.SetValueWithValidation(value, "TypedValue", CONFIG_CODE.CONFIG_CODE1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CONFIG_CODE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CONFIG_CODE>(xmlFile);
        }
        
        public static CONFIG_CODE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CONFIG_CODE>(xmlFile);
        }
        
        public static CONFIG_CODE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CONFIG_CODE>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CONFIG_CODE>(this);
        }
        
        /// <summary>
        /// Returns Default, because the element has text content and no child elements.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds only the validator used by the TypedValue setter. It is private and never
        /// instantiated.
        /// </summary>
        private class CONFIG_CODE1LocalType {
            
            private CONFIG_CODE1LocalType() {
            }
            
            /// <summary>
            /// The same facets as the version element's validator, but with an upper bound of 50:
            /// values must be 1 to 50 characters, and whitespace is preserved and counted.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(((System.Xml.Schema.XmlSchemaSimpleType)(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String))), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    /// Wrapper with FREF, FTEMPLATE and MIME_INFO children registered by name. Like the types
    /// with a stored sequence, it reports its sequence content model.
    /// </summary>
    public class CONFIG_FEATURE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Maps FREF, FTEMPLATE and MIME_INFO to their wrapper types once the static constructor
        /// has run.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        /// <summary>
        /// Built by a static field initializer that passes the three entries as separate arguments
        /// instead of an explicit array. C# runs static field initializers before the static
        /// constructor body, so this model exists before the dictionary is filled.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FREF", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FTEMPLATE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Lets an XElement be cast straight to this wrapper through the shared type manager.
        /// </summary>
        public static explicit operator CONFIG_FEATURE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONFIG_FEATURE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Only the dictionary is built here. The content model is a static field, so the order of
        /// the child elements is imposed by a sequence as it is in CLASSIFICATION_SYSTEM_TYPE.
        /// </summary>
        static CONFIG_FEATURE() {
            // The field must be assigned before BuildElementDictionary adds to it. Otherwise the
            // first Add throws and type initialisation fails.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        public CONFIG_FEATURE() {
        }
        
        /// <summary>
        /// Looks up the FREF child by namespaced name and casts it to its wrapper. The setter
        /// passes the same name to SetElement.
        /// </summary>
        public FREF FREF {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("FREF", "http://www.bmecat.org/bmecat/2005"));
                return ((FREF)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("FREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same lookup-and-cast pattern as FREF, for the FTEMPLATE child.
        /// </summary>
        public FTEMPLATE FTEMPLATE {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("FTEMPLATE", "http://www.bmecat.org/bmecat/2005"));
                return ((FTEMPLATE)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("FTEMPLATE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same pattern again, for MIME_INFO, the last name in the sequence.
        /// </summary>
        public MIME_INFO MIME_INFO {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((MIME_INFO)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Returns the static dictionary, shared by all instances.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Names the CONFIG_FEATURE element itself in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("CONFIG_FEATURE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying element to the supplied stream in the requested encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from the location given by the string. Parse is the entry point for XML text.
        /// </summary>
        public static CONFIG_FEATURE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CONFIG_FEATURE>(xmlFile);
        }
        
        public static CONFIG_FEATURE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CONFIG_FEATURE>(xmlFile);
        }
        
        /// <summary>
        /// Builds a typed instance from XML markup held in a string.
        /// </summary>
        public static CONFIG_FEATURE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CONFIG_FEATURE>(xml);
        }
        
        /// <summary>
        /// Produces an independent typed copy through CloneXTypedElement.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CONFIG_FEATURE>(this);
        }
        
        /// <summary>
        /// The three names must match the entries of contentModel and the property names exactly. A
        /// second Add of the same name would throw during type initialisation.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("FREF", "http://www.bmecat.org/bmecat/2005"), typeof(FREF));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("FTEMPLATE", "http://www.bmecat.org/bmecat/2005"), typeof(FTEMPLATE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
        }
        
        /// <summary>
        /// Returns the sequence set by the static field initializer, which exists before any
        /// instance is created.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    #endregion
    
    
    #region XTypedElement Models
    
    
    #endregion
    
    
}
#pragma warning restore 1591
