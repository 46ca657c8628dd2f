/*
 * Four generated classes wrap BMEcat 2005 XML elements as typed LinqToXsd objects, so callers read
 * and write child elements and text through properties instead of raw XElement calls. The XML
 * itself stays in the underlying XTypedElement. Each property resolves a child name in the BMEcat
 * 2005 namespace and casts the element it finds to the matching generated type. The three classes
 * that have child elements each build a static name-to-type dictionary and a sequence content
 * model once. Through the IXMetaData members they hand these, their schema name and the shared
 * LinqToXsdTypeManager.Instance to the runtime. AGREEMENT_DESCR instead holds a single string
 * value whose length is checked on write.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    ///  This type was generated from a schema file.
    /// </summary>
    public class typeDATETIME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Static and shared by every typeDATETIME instance: it maps each child element name to the
        /// generated class for that child. It is filled once by the static constructor and exposed
        /// only through IXMetaData.LocalElementsDictionary.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Static description of the allowed children, built once in the static constructor and
        /// returned unchanged by GetContentModel for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        /// <summary>
        /// Wraps an existing XElement as a typeDATETIME through the shared type manager, so a raw
        /// element can be cast with (typeDATETIME)element; the property getters of other generated
        /// classes rely on this kind of cast.
        /// </summary>
        public static explicit operator typeDATETIME(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<typeDATETIME>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// Runs once before the first use of the class; the dictionary must be created before
        /// BuildElementDictionary adds to it, otherwise Add would run on a null field and throw.
        /// </summary>
        static typeDATETIME() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // A sequence entity records the children in the fixed order DATE, TIME, TIMEZONE; the
            // names here must stay identical to those used by the properties and the dictionary.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DATE", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("TIME", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"))});
        }
        public typeDATETIME() {
        }
        public DATE DATE {
            // GetElement looks up a child by its full qualified name, so a DATE element in any
            // other namespace, or with no namespace, is not matched.
            get {
                System.Xml.Linq.XElement _result = GetElement(System.Xml.Linq.XName.Get("DATE", "http://www.bmecat.org/bmecat/2005"));
                // The explicit cast hands the raw child to DATE's own conversion operator, which
                // wraps it as the typed object.
                return ((DATE)(_result));
            }
            set {
                // Stores the typed value under the same qualified name the getter reads; if the
                // two name strings ever diverge, a value that was set can no longer be read back.
                SetElement(System.Xml.Linq.XName.Get("DATE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public TIME TIME {
            // Same lookup-and-cast pattern as DATE, keyed on the TIME name in the BMEcat 2005
            // namespace.
            get {
                System.Xml.Linq.XElement _result = GetElement(System.Xml.Linq.XName.Get("TIME", "http://www.bmecat.org/bmecat/2005"));
                return ((TIME)(_result));
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("TIME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public TIMEZONE TIMEZONE {
            // Same lookup-and-cast pattern, keyed on TIMEZONE; it is the last entry in the content
            // model sequence.
            get {
                System.Xml.Linq.XElement _result = GetElement(System.Xml.Linq.XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"));
                return ((TIMEZONE)(_result));
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        /// <summary>
        /// Explicit interface member, reachable only through an IXMetaData reference. It returns
        /// the shared static dictionary itself, so any change made through it is seen by every
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        /// <summary>
        /// Reports the schema type name typeDATETIME in the BMEcat 2005 namespace, as opposed to
        /// the element names reported by the other classes here.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("typeDATETIME", "http://www.bmecat.org/bmecat/2005");
            }
        }
        /// <summary>
        /// Marks this class as a schema fragment rather than an element; unlike the Element-origin
        /// classes below, it has no Load, Parse or Save entry points of its own.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        /// <summary>
        /// Every class here points the runtime at the same LinqToXsdTypeManager.Instance, the
        /// manager that the explicit operators also pass in.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        /// <summary>
        /// Copies through XTypedServices.CloneXTypedElement typed as typeDATETIME, then returns the
        /// copy as the base type required by the override.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return ((Xml.Schema.Linq.XTypedElement)(Xml.Schema.Linq.XTypedServices.CloneXTypedElement<typeDATETIME>(this)));
        }
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each child name may appear only once here;
        /// the three keys match the names in the content model and in the properties.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DATE", "http://www.bmecat.org/bmecat/2005"), typeof(DATE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("TIME", "http://www.bmecat.org/bmecat/2005"), typeof(TIME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"), typeof(TIMEZONE));
        }
        /// <summary>
        /// Returns the static sequence built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    /// <summary>
    ///  This type was generated from a schema file.
    /// </summary>
    public class AGREEMENT_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Same wrapping conversion as the other classes; here the result carries a text value
        /// rather than child elements.
        /// </summary>
        public static explicit operator AGREEMENT_DESCR(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<AGREEMENT_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        public AGREEMENT_DESCR() {
        }
        public string TypedValue {
            get {
                // The getter reads the text of the underlying element and parses it with the
                // built-in xs:string datatype, not with the restricted validator. A stored value
                // longer than 250 characters is therefore returned as it is, without any check.
                System.Xml.Linq.XElement _value = Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(_value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The write path runs the value through AGREEMENT_DESCR1LocalType.TypeDefinition
                // before storing it, so the length bounds apply on write only. The string
                // "TypedValue" names the property being set.
                SetValueWithValidation(value, "TypedValue", AGREEMENT_DESCR1LocalType.TypeDefinition);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element name AGREEMENT_DESCR in the BMEcat 2005 namespace; Load and Parse
                // produce this class for documents with this root.
                return System.Xml.Linq.XName.Get("AGREEMENT_DESCR", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Element origin, which matches the presence of the Load, Parse and Save entry
                // points below.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // The same shared manager used by the explicit operator.
                return LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the underlying untyped element into the caller's MemoryStream using the given
            // encoding; the caller owns the stream and what happens to it afterwards.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        public static AGREEMENT_DESCR Load(string xmlFile) {
            // Loads from a file path (the parameter is named xmlFile) and types the root as
            // AGREEMENT_DESCR.
            return Xml.Schema.Linq.XTypedServices.Load<AGREEMENT_DESCR>(xmlFile);
        }
        public static AGREEMENT_DESCR Load(System.Xml.Linq.XDocument xmlFile) {
            // Overload that types the root of an already parsed XDocument instead of reading a
            // file.
            return Xml.Schema.Linq.XTypedServices.Load<AGREEMENT_DESCR>(xmlFile);
        }
        public static AGREEMENT_DESCR Parse(string xml) {
            // Types XML supplied as text, as opposed to a path like the Load overload that takes a
            // string.
            return Xml.Schema.Linq.XTypedServices.Parse<AGREEMENT_DESCR>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Typed copy through XTypedServices, returned as the base type.
            return ((Xml.Schema.Linq.XTypedElement)(Xml.Schema.Linq.XTypedServices.CloneXTypedElement<AGREEMENT_DESCR>(this)));
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the library's default content model, since this element has only text
            // content; for the same reason the class has no local element dictionary.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        /// <summary>
        /// Holds only the validator; the private constructor means no instance is ever created and
        /// the class is used purely for its static field.
        /// </summary>
        private class AGREEMENT_DESCR1LocalType {
            private AGREEMENT_DESCR1LocalType() {
            }
            /// <summary>
            /// Restricts xs:string, and only the MinLength and MaxLength flags are set, so the 1
            /// and 250 among the arguments are the length bounds. An empty string fails on set, 250
            /// characters pass and 251 fail. With Preserve, leading and trailing spaces are kept
            /// and count toward the length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(((System.Xml.Schema.XmlSchemaSimpleType)(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String))), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 250, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    /// <summary>
    ///  This type was generated from a schema file.
    /// </summary>
    public class AGREEMENT_REF : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Static map from the two child names to their generated classes, shared by all
        /// AGREEMENT_REF instances.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Static sequence model built once, listing AGREEMENT_IDREF before AGREEMENT_LINE_IDREF.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        public static explicit operator AGREEMENT_REF(System.Xml.Linq.XElement xe) {
            // Wraps a raw XElement as AGREEMENT_REF through the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<AGREEMENT_REF>(xe, LinqToXsdTypeManager.Instance);
        }
        static AGREEMENT_REF() {
            // The dictionary is created before BuildElementDictionary runs, for the same reason as
            // in typeDATETIME.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence order here is the order the schema gives these two children.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("AGREEMENT_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("AGREEMENT_LINE_IDREF", "http://www.bmecat.org/bmecat/2005"))});
        }
        public AGREEMENT_REF() {
        }
        public AGREEMENT_IDREF AGREEMENT_IDREF {
            get {
                // Looks up the child by its qualified name and casts it with AGREEMENT_IDREF's
                // conversion operator.
                System.Xml.Linq.XElement _result = GetElement(System.Xml.Linq.XName.Get("AGREEMENT_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((AGREEMENT_IDREF)(_result));
            }
            set {
                // Uses the same name as the getter, so a value that was set reads back through it.
                SetElement(System.Xml.Linq.XName.Get("AGREEMENT_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public AGREEMENT_LINE_IDREF AGREEMENT_LINE_IDREF {
            get {
                // Same pattern, for the second child in the sequence.
                System.Xml.Linq.XElement _result = GetElement(System.Xml.Linq.XName.Get("AGREEMENT_LINE_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((AGREEMENT_LINE_IDREF)(_result));
            }
            set {
                // Stores under AGREEMENT_LINE_IDREF; the name must stay in step with the getter,
                // the dictionary and the content model.
                SetElement(System.Xml.Linq.XName.Get("AGREEMENT_LINE_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // Returns the shared static map, not a copy.
                return localElementDictionary;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Element name of this class in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("AGREEMENT_REF", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Element origin; this class can be loaded or parsed as a document root.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serializes the untyped element into the given stream with the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        public static AGREEMENT_REF Load(string xmlFile) {
            // Reads the file at the given path and types its root as AGREEMENT_REF.
            return Xml.Schema.Linq.XTypedServices.Load<AGREEMENT_REF>(xmlFile);
        }
        public static AGREEMENT_REF Load(System.Xml.Linq.XDocument xmlFile) {
            // Types the root of an existing XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<AGREEMENT_REF>(xmlFile);
        }
        public static AGREEMENT_REF Parse(string xml) {
            // Parses XML text rather than a path.
            return Xml.Schema.Linq.XTypedServices.Parse<AGREEMENT_REF>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Typed copy, returned as the base type.
            return ((Xml.Schema.Linq.XTypedElement)(Xml.Schema.Linq.XTypedServices.CloneXTypedElement<AGREEMENT_REF>(this)));
        }
        private static void BuildElementDictionary() {
            // Two keys, each added once; a repeated name would make Add throw inside the static
            // constructor and leave the type unusable.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT_IDREF));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_LINE_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT_LINE_IDREF));
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the sequence built in the static constructor.
            return contentModel;
        }
    }
    /// <summary>
    ///  This type was generated from a schema file.
    /// </summary>
    public class ALLOWED_VALUE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Cached list wrapper for the repeatable ALLOWED_VALUE_NAME children. It stays null until
        /// the property is first read or assigned, and each instance has its own.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<ALLOWED_VALUE_NAME> ALLOWED_VALUE_NAMEField;
        
        /// <summary>
        /// Per-instance cached wrapper for the ALLOWED_VALUE_SHORTNAME children, created lazily in
        /// the same way.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<ALLOWED_VALUE_SHORTNAME> ALLOWED_VALUE_SHORTNAMEField;
        
        /// <summary>
        /// Per-instance cached wrapper for the ALLOWED_VALUE_DESCR children, created lazily in the
        /// same way.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<ALLOWED_VALUE_DESCR> ALLOWED_VALUE_DESCRField;
        
        /// <summary>
        /// Static map covering all seven child names, including the three that are exposed as
        /// lists.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Static sequence model of the seven children, shared by all instances.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        public static explicit operator ALLOWED_VALUE(System.Xml.Linq.XElement xe) {
            // Wraps a raw XElement as ALLOWED_VALUE through the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ALLOWED_VALUE>(xe, LinqToXsdTypeManager.Instance);
        }
        static ALLOWED_VALUE() {
            // The dictionary must exist before BuildElementDictionary fills it.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // Seven named entries in schema order: ID, NAME, VERSION, SHORTNAME, DESCR, SYNONYMS,
            // SOURCE. NAME, SHORTNAME and DESCR are the ones exposed as lists.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ALLOWED_VALUE_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ALLOWED_VALUE_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ALLOWED_VALUE_VERSION", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SHORTNAME", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ALLOWED_VALUE_DESCR", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SYNONYMS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SOURCE", "http://www.bmecat.org/bmecat/2005"))});
        }
        public ALLOWED_VALUE() {
        }
        public ALLOWED_VALUE_ID ALLOWED_VALUE_ID {
            get {
                // Single-valued child: the first element with this qualified name, cast to
                // ALLOWED_VALUE_ID.
                System.Xml.Linq.XElement _result = GetElement(System.Xml.Linq.XName.Get("ALLOWED_VALUE_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((ALLOWED_VALUE_ID)(_result));
            }
            set {
                // Stores the ID child under the same name the getter reads.
                SetElement(System.Xml.Linq.XName.Get("ALLOWED_VALUE_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public System.Collections.Generic.IList<ALLOWED_VALUE_NAME> ALLOWED_VALUE_NAME {
            get {
                // Created on first read and bound to this element and the child name, so the list
                // works on the ALLOWED_VALUE_NAME children of this element. Later reads return the
                // same wrapper.
                if ((ALLOWED_VALUE_NAMEField == null)) {
                    ALLOWED_VALUE_NAMEField = new Xml.Schema.Linq.XTypedList<ALLOWED_VALUE_NAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ALLOWED_VALUE_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return ALLOWED_VALUE_NAMEField;
            }
            set {
                // Null only drops the cached wrapper; this branch does not touch the XML itself,
                // and the next read builds a fresh wrapper.
                if ((value == null)) {
                    ALLOWED_VALUE_NAMEField = null;
                }
                else {
                    // With no wrapper cached yet, Initialize builds one bound to this element and
                    // fills it from the given list.
                    if ((ALLOWED_VALUE_NAMEField == null)) {
                        ALLOWED_VALUE_NAMEField = Xml.Schema.Linq.XTypedList<ALLOWED_VALUE_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ALLOWED_VALUE_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // With a wrapper already cached, SetList replaces its contents with the
                        // given items, so references obtained earlier from the getter stay in use.
                        Xml.Schema.Linq.XTypedServices.SetList<ALLOWED_VALUE_NAME>(ALLOWED_VALUE_NAMEField, value);
                    }
                }
            }
        }
        public ALLOWED_VALUE_VERSION ALLOWED_VALUE_VERSION {
            get {
                // Single-valued child read by qualified name and cast to ALLOWED_VALUE_VERSION.
                System.Xml.Linq.XElement _result = GetElement(System.Xml.Linq.XName.Get("ALLOWED_VALUE_VERSION", "http://www.bmecat.org/bmecat/2005"));
                return ((ALLOWED_VALUE_VERSION)(_result));
            }
            set {
                // Stores the VERSION child under the same name.
                SetElement(System.Xml.Linq.XName.Get("ALLOWED_VALUE_VERSION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public System.Collections.Generic.IList<ALLOWED_VALUE_SHORTNAME> ALLOWED_VALUE_SHORTNAME {
            get {
                // Same lazy, bound-list pattern as ALLOWED_VALUE_NAME, keyed on
                // ALLOWED_VALUE_SHORTNAME.
                if ((ALLOWED_VALUE_SHORTNAMEField == null)) {
                    ALLOWED_VALUE_SHORTNAMEField = new Xml.Schema.Linq.XTypedList<ALLOWED_VALUE_SHORTNAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ALLOWED_VALUE_SHORTNAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return ALLOWED_VALUE_SHORTNAMEField;
            }
            set {
                // Assigning null discards only the cached wrapper, as in the NAME setter.
                if ((value == null)) {
                    ALLOWED_VALUE_SHORTNAMEField = null;
                }
                else {
                    // Builds and fills a new wrapper when none exists, or else replaces the
                    // existing wrapper's contents in place.
                    if ((ALLOWED_VALUE_SHORTNAMEField == null)) {
                        ALLOWED_VALUE_SHORTNAMEField = Xml.Schema.Linq.XTypedList<ALLOWED_VALUE_SHORTNAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ALLOWED_VALUE_SHORTNAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<ALLOWED_VALUE_SHORTNAME>(ALLOWED_VALUE_SHORTNAMEField, value);
                    }
                }
            }
        }
        public System.Collections.Generic.IList<ALLOWED_VALUE_DESCR> ALLOWED_VALUE_DESCR {
            get {
                // Same lazy, bound-list pattern, keyed on ALLOWED_VALUE_DESCR.
                if ((ALLOWED_VALUE_DESCRField == null)) {
                    ALLOWED_VALUE_DESCRField = new Xml.Schema.Linq.XTypedList<ALLOWED_VALUE_DESCR>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ALLOWED_VALUE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return ALLOWED_VALUE_DESCRField;
            }
            set {
                // Null drops the cache; any other value either initializes a new wrapper or
                // replaces the contents of the existing one.
                if ((value == null)) {
                    ALLOWED_VALUE_DESCRField = null;
                }
                else {
                    if ((ALLOWED_VALUE_DESCRField == null)) {
                        ALLOWED_VALUE_DESCRField = Xml.Schema.Linq.XTypedList<ALLOWED_VALUE_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ALLOWED_VALUE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<ALLOWED_VALUE_DESCR>(ALLOWED_VALUE_DESCRField, value);
                    }
                }
            }
        }
        public ALLOWED_VALUE_SYNONYMS ALLOWED_VALUE_SYNONYMS {
            get {
                // Single-valued child; it is sixth in the sequence, after the DESCR entries.
                System.Xml.Linq.XElement _result = GetElement(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SYNONYMS", "http://www.bmecat.org/bmecat/2005"));
                return ((ALLOWED_VALUE_SYNONYMS)(_result));
            }
            set {
                // Stores the SYNONYMS child under the same name.
                SetElement(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SYNONYMS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public ALLOWED_VALUE_SOURCE ALLOWED_VALUE_SOURCE {
            get {
                // Single-valued child, last in the content model sequence.
                System.Xml.Linq.XElement _result = GetElement(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SOURCE", "http://www.bmecat.org/bmecat/2005"));
                return ((ALLOWED_VALUE_SOURCE)(_result));
            }
            set {
                // Stores the SOURCE child under the same name the getter uses.
                SetElement(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SOURCE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // Returns the shared static map of all seven children.
                return localElementDictionary;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Element name of this class in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("ALLOWED_VALUE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Element origin, matching the Load, Parse and Save members below.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the untyped element into the caller's stream with the chosen encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        public static ALLOWED_VALUE Load(string xmlFile) {
            // Reads the file at the given path and types its root as ALLOWED_VALUE.
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE>(xmlFile);
        }
        public static ALLOWED_VALUE Load(System.Xml.Linq.XDocument xmlFile) {
            // Types the root of an existing XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE>(xmlFile);
        }
        public static ALLOWED_VALUE Parse(string xml) {
            // Parses XML text rather than a path.
            return Xml.Schema.Linq.XTypedServices.Parse<ALLOWED_VALUE>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Typed copy, returned as the base type.
            return ((Xml.Schema.Linq.XTypedElement)(Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ALLOWED_VALUE>(this)));
        }
        private static void BuildElementDictionary() {
            // Each of the seven names is added exactly once. The list-valued children map to their
            // item class, for example ALLOWED_VALUE_NAME, rather than to a list type.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_ID", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUE_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUE_NAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_VERSION", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUE_VERSION));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SHORTNAME", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUE_SHORTNAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUE_DESCR));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SYNONYMS", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUE_SYNONYMS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SOURCE", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUE_SOURCE));
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the seven-entry sequence built in the static constructor.
            return contentModel;
        }
    }
}
