/*
 * Wraps BMEcat 2005 XML elements in typed LINQ to XSD classes, so callers read and write child
 * elements, attributes and text values as typed properties while the data stays in the underlying
 * element tree. Classes with child elements (ARTICLE_REFERENCE, AUTHENTIFICATION) use a static
 * constructor to build a map from each child's qualified name to its wrapper type, plus a sequence
 * content model giving the schema's child order; both are handed to the library through the
 * IXMetaData members. The text-only classes (ARTICLE_TYPE, BOXNO) parse their content as a
 * built-in string on read and run a validator on write, and ARTICLE_STATUS carries only an
 * attribute. Every class routes conversion, loading, parsing, saving and cloning through
 * XTypedServices with the shared LinqToXsdTypeManager.Instance.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    
    
    /// <summary>
    ///Reference to another article (directed relation)
    ///</summary>
    public class ARTICLE_REFERENCE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Backing store for the REFERENCE_DESCR list wrapper; stays null until the property getter
        /// first runs or a non-null list is assigned, and is reset to null when null is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<REFERENCE_DESCR> REFERENCE_DESCRField;
        
        /// <summary>
        /// Map from child element name to wrapper type, shared by all instances and filled once by
        /// the static constructor; the library reads it through LocalElementsDictionary to know
        /// which class to build for each child.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Shared sequence content model built once in the static constructor and returned by
        /// GetContentModel; it lists the five permitted children in schema order.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        ///Convert <see cref="T:System.Xml.Linq.XElement"/> to <see cref="ARTICLE_REFERENCE"/>
        ///</summary>
        public static explicit operator ARTICLE_REFERENCE(System.Xml.Linq.XElement xe) {
            // Wraps an existing XElement as this type using the project-wide type manager, so the
            // typed view reads and writes that same element tree.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ARTICLE_REFERENCE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Static setup runs once before first use of the class; if it throws, for example on a
        /// duplicate name, the whole type becomes unusable for the rest of the process.
        /// </summary>
        static ARTICLE_REFERENCE() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // only calls Add on it and would hit a null reference otherwise.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // Sequence order here is ART_ID_TO, SUPPLIER_IDREF, CATALOG_ID, CATALOG_VERSION,
            // REFERENCE_DESCR; it should match the element order in BuildElementDictionary and the
            // schema, so new children go in at the correct position.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ART_ID_TO", "http://www.bmecat.org/bmecat/2005")), 
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), 
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005")), 
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005")), 
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("REFERENCE_DESCR", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        /// <summary>
        ///Default constructor to initialize an empty instance.
        ///</summary>
        public ARTICLE_REFERENCE() {
        }
        
        /// <summary>
        /// Single child element with the same name in the BMEcat 2005 namespace; the getter looks
        /// it up by qualified name and casts it to the typed wrapper, and the setter writes it back
        /// through SetElement.
        /// </summary>
        public ART_ID_TO ART_ID_TO {
            get {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("ART_ID_TO", "http://www.bmecat.org/bmecat/2005"));
                // The explicit cast runs the ART_ID_TO conversion operator, which wraps the found
                // XElement as an ART_ID_TO.
                return ((ART_ID_TO)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("ART_ID_TO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same get/set pattern as ART_ID_TO, applied to the SUPPLIER_IDREF child.
        /// </summary>
        public SUPPLIER_IDREF SUPPLIER_IDREF {
            get {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((SUPPLIER_IDREF)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same get/set pattern as ART_ID_TO, applied to the CATALOG_ID child.
        /// </summary>
        public CATALOG_ID CATALOG_ID {
            get {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((CATALOG_ID)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same get/set pattern as ART_ID_TO, applied to the CATALOG_VERSION child.
        /// </summary>
        public CATALOG_VERSION CATALOG_VERSION {
            get {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005"));
                return ((CATALOG_VERSION)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        ///Information describing the reference (directed relation):Text that explains the semantics of the relation.
        ///</summary>
        public System.Collections.Generic.IList<REFERENCE_DESCR> REFERENCE_DESCR {
            get {
                // Lazy creation: the list wrapper is built on first access and cached, so repeated
                // gets return the same instance.
                if ((this.REFERENCE_DESCRField == null)) {
                    // The list is bound to this element and to the REFERENCE_DESCR name, so its
                    // entries are REFERENCE_DESCR children of this element.
                    this.REFERENCE_DESCRField = new Xml.Schema.Linq.XTypedList<REFERENCE_DESCR>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("REFERENCE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.REFERENCE_DESCRField;
            }
            set {
                // Assigning null only drops the cached wrapper; the next get builds a fresh one
                // through the lazy branch above.
                if ((value == null)) {
                    this.REFERENCE_DESCRField = null;
                }
                else {
                    // With no cached wrapper yet, Initialize creates one bound to this element and
                    // loads it from the given items.
                    if ((this.REFERENCE_DESCRField == null)) {
                        this.REFERENCE_DESCRField = Xml.Schema.Linq.XTypedList<REFERENCE_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("REFERENCE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // With a wrapper already cached, SetList replaces its contents with the
                        // given items, so the same list instance stays in use.
                        Xml.Schema.Linq.XTypedServices.SetList<REFERENCE_DESCR>(this.REFERENCE_DESCRField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Unqualified "type" attribute (empty namespace), read and written as a built-in XML
        /// string.
        /// </summary>
        public string type {
            get {
                // An empty namespace name in XName.Get means the attribute is looked up with no
                // namespace prefix, unlike the child elements.
                System.Xml.Linq.XAttribute attribute = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///Optional. Quantity of the referenced article.
        ///</summary>
        public System.Nullable<decimal> quantity {
            // Reads the unqualified "quantity" attribute, or null when it is absent.
            get {
                System.Xml.Linq.XAttribute attribute = this.Attribute(System.Xml.Linq.XName.Get("quantity", ""));
                // A missing attribute yields null instead of a parse, which is what makes the
                // property nullable; for example an element with no quantity attribute returns
                // null, while quantity="3" goes on to parse.
                if ((attribute == null)) {
                    return null;
                }
                // Parsing uses the XML Integer datatype but returns decimal, so quantity="3"
                // becomes 3m; text that is not a valid integer lexical form fails to parse.
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(attribute, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set {
                // Writes the value with the same Integer datatype used for reading, so a value
                // written here is read back through the same type.
                this.SetAttribute(System.Xml.Linq.XName.Get("quantity", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
        }
        
        /// <summary>
        /// Explicit IXMetaData member exposing the static child-name map to the library; it is
        /// hidden from the debugger and not reachable through the class type without a cast.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return ARTICLE_REFERENCE.localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name of this element in the BMEcat 2005 namespace, used by the library to
        /// identify the type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ARTICLE_REFERENCE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Marks the type as coming from a schema element declaration rather than a named type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Returns the shared type manager, the same one used by the conversion operator and the
        /// list wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save compiled <see cref="ARTICLE_REFERENCE"/> data to an XML document.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the underlying untyped element, not the wrapper, into the caller's stream
            // with the given encoding; the caller owns the stream and its position afterwards.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        ///Create an instance of <see cref="ARTICLE_REFERENCE"/> from an XML document.
        ///</summary>
        public static ARTICLE_REFERENCE Load(string xmlFile) {
            // Loads from a file path and returns the root as this type.
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_REFERENCE>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="ARTICLE_REFERENCE"/> from an XML document.
        ///</summary>
        public static ARTICLE_REFERENCE Load(System.Xml.Linq.XDocument xmlFile) {
            // Builds the typed view from an already loaded XDocument rather than reading from
            // disk.
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_REFERENCE>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="ARTICLE_REFERENCE"/> from an XML string.
        ///</summary>
        public static ARTICLE_REFERENCE Parse(string xml) {
            // Parses XML text held in memory into this type.
            return Xml.Schema.Linq.XTypedServices.Parse<ARTICLE_REFERENCE>(xml);
        }
        
        /// <summary>
        ///Create a duplicate of this node.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Produces a separate copy typed as ARTICLE_REFERENCE, so later edits to the copy do
            // not touch this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ARTICLE_REFERENCE>(this);
        }
        
        /// <summary>
        /// Called only from the static constructor; each Add throws on a duplicate key, so every
        /// child name may appear at most once.
        /// </summary>
        private static void BuildElementDictionary() {
            // Each entry pairs a qualified child name with the wrapper class the library builds
            // for it.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ART_ID_TO", "http://www.bmecat.org/bmecat/2005"), typeof(ART_ID_TO));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_VERSION));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_DESCR));
        }
        
        /// <summary>
        /// Returns the cached sequence model, so all instances share one content model object.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return ARTICLE_REFERENCE.contentModel;
        }
    }
    
    /// <summary>
    ///Status
    ///</summary>
    public class ARTICLE_STATUS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Convert <see cref="T:System.Xml.Linq.XElement"/> to <see cref="ARTICLE_STATUS"/>
        ///</summary>
        public static explicit operator ARTICLE_STATUS(System.Xml.Linq.XElement xe) {
            // Same conversion as the other classes: wraps the given XElement using the shared type
            // manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ARTICLE_STATUS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor to initialize an empty instance.
        ///</summary>
        public ARTICLE_STATUS() {
        }
        
        /// <summary>
        /// The only data this element exposes: an unqualified "type" attribute handled as a
        /// built-in string.
        /// </summary>
        public string type {
            get {
                System.Xml.Linq.XAttribute attribute = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                // Unlike quantity there is no null check before parsing, so the attribute value
                // goes straight to ParseValue.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Qualified name ARTICLE_STATUS in the BMEcat 2005 namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ARTICLE_STATUS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Element-declaration origin, as for the other classes here.
        /// </summary>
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
        ///Save compiled <see cref="ARTICLE_STATUS"/> data to an XML document.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Saves the underlying element into the caller's stream with the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        ///Create an instance of <see cref="ARTICLE_STATUS"/> from an XML document.
        ///</summary>
        public static ARTICLE_STATUS Load(string xmlFile) {
            // Loads this type from a file path.
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_STATUS>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="ARTICLE_STATUS"/> from an XML document.
        ///</summary>
        public static ARTICLE_STATUS Load(System.Xml.Linq.XDocument xmlFile) {
            // Builds this type from a loaded XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_STATUS>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="ARTICLE_STATUS"/> from an XML string.
        ///</summary>
        public static ARTICLE_STATUS Parse(string xml) {
            // Parses XML text into this type.
            return Xml.Schema.Linq.XTypedServices.Parse<ARTICLE_STATUS>(xml);
        }
        
        /// <summary>
        ///Create a duplicate of this node.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Copies this element as a new ARTICLE_STATUS.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ARTICLE_STATUS>(this);
        }
        
        /// <summary>
        /// No child elements are declared, so the library's default content model is returned
        /// instead of a cached sequence.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///Type of an article
    ///</summary>
    public class ARTICLE_TYPE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Convert <see cref="T:System.Xml.Linq.XElement"/> to <see cref="ARTICLE_TYPE"/>
        ///</summary>
        public static explicit operator ARTICLE_TYPE(System.Xml.Linq.XElement xe) {
            // Wraps the given XElement as ARTICLE_TYPE with the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ARTICLE_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor to initialize an empty instance.
        ///</summary>
        public ARTICLE_TYPE() {
        }
        
        /// <summary>
        /// Text content of the element; reading and writing take different paths.
        /// </summary>
        public string TypedValue {
            get {
                // Untyped is the raw XElement behind this wrapper, whose text is parsed.
                System.Xml.Linq.XElement untypedRef = this.Untyped;
                // Reading parses with the plain built-in string datatype and does not check the
                // allowed values, so text that breaks the restriction can still be read.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(untypedRef, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writing checks the value against the nested local type's enumeration and length
                // facets before storing it; for example "bundle" is in the list while "Bundle" is
                // not, since string comparison is case-sensitive.
                this.SetValueWithValidation(value, "TypedValue", ARTICLE_TYPE.ARTICLE_TYPE1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Qualified name ARTICLE_TYPE in the BMEcat 2005 namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ARTICLE_TYPE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Shared type manager, as in the other classes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save compiled <see cref="ARTICLE_TYPE"/> data to an XML document.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Saves the underlying element into the caller's stream with the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        ///Create an instance of <see cref="ARTICLE_TYPE"/> from an XML document.
        ///</summary>
        public static ARTICLE_TYPE Load(string xmlFile) {
            // Loads this type from a file path.
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_TYPE>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="ARTICLE_TYPE"/> from an XML document.
        ///</summary>
        public static ARTICLE_TYPE Load(System.Xml.Linq.XDocument xmlFile) {
            // Builds this type from a loaded XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_TYPE>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="ARTICLE_TYPE"/> from an XML string.
        ///</summary>
        public static ARTICLE_TYPE Parse(string xml) {
            // Parses XML text into this type.
            return Xml.Schema.Linq.XTypedServices.Parse<ARTICLE_TYPE>(xml);
        }
        
        /// <summary>
        ///Create a duplicate of this node.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Copies this element as a new ARTICLE_TYPE.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ARTICLE_TYPE>(this);
        }
        
        /// <summary>
        /// Text-only element, so the default content model is used.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Nested holder for the restriction used by the TypedValue setter; it has no instance
        /// members.
        /// </summary>
        private class ARTICLE_TYPE1LocalType {
            
            /// <summary>
            /// The private constructor keeps the holder from being instantiated; only its static
            /// field is used.
            /// </summary>
            private ARTICLE_TYPE1LocalType() {
            }
            
            /// <summary>
            /// Validator over the built-in string type whose flags enable enumeration,
            /// maximum-length and minimum-length checks; the object array holds the eleven allowed
            /// values, and whitespace is preserved rather than collapsed before checking.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
                global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), 
                new Xml.Schema.Linq.RestrictionFacets(((Xml.Schema.Linq.RestrictionFlags)((Xml.Schema.Linq.RestrictionFlags.Enumeration | Xml.Schema.Linq.RestrictionFlags.MaxLength) | Xml.Schema.Linq.RestrictionFlags.MinLength)), new object[] {
                            "bundle",
                            "component",
                            "configurable",
                            "contract",
                            "license",
                            "major",
                            "minor",
                            "must_be_configured",
                            "physical",
                            "professional_services",
                            "service"}
                    , 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    ///Authentification element
    ///</summary>
    public class AUTHENTIFICATION : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Child-name map for LOGIN and PASSWORD, filled once by the static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Sequence model for the two children, built once and returned by GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        ///Convert <see cref="T:System.Xml.Linq.XElement"/> to <see cref="AUTHENTIFICATION"/>
        ///</summary>
        public static explicit operator AUTHENTIFICATION(System.Xml.Linq.XElement xe) {
            // Wraps the given XElement as AUTHENTIFICATION with the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<AUTHENTIFICATION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Same setup order as ARTICLE_REFERENCE: create the dictionary, fill it, then build the
        /// sequence model.
        /// </summary>
        static AUTHENTIFICATION() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // Schema order is LOGIN first, then PASSWORD.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("LOGIN", "http://www.bmecat.org/bmecat/2005")), 
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PASSWORD", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        /// <summary>
        ///Default constructor to initialize an empty instance.
        ///</summary>
        public AUTHENTIFICATION() {
        }
        
        /// <summary>
        /// LOGIN child looked up by qualified name and cast to its wrapper; the setter writes
        /// through SetElement.
        /// </summary>
        public LOGIN LOGIN {
            get {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("LOGIN", "http://www.bmecat.org/bmecat/2005"));
                return ((LOGIN)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("LOGIN", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// PASSWORD child, handled with the same get/set pattern as LOGIN.
        /// </summary>
        public PASSWORD PASSWORD {
            get {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("PASSWORD", "http://www.bmecat.org/bmecat/2005"));
                return ((PASSWORD)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("PASSWORD", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Exposes the static child map to the library through the interface.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return AUTHENTIFICATION.localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name AUTHENTIFICATION in the BMEcat 2005 namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("AUTHENTIFICATION", "http://www.bmecat.org/bmecat/2005");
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
        ///Save compiled <see cref="AUTHENTIFICATION"/> data to an XML document.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Saves the underlying element into the caller's stream with the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        ///Create an instance of <see cref="AUTHENTIFICATION"/> from an XML document.
        ///</summary>
        public static AUTHENTIFICATION Load(string xmlFile) {
            // Loads this type from a file path.
            return Xml.Schema.Linq.XTypedServices.Load<AUTHENTIFICATION>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="AUTHENTIFICATION"/> from an XML document.
        ///</summary>
        public static AUTHENTIFICATION Load(System.Xml.Linq.XDocument xmlFile) {
            // Builds this type from a loaded XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<AUTHENTIFICATION>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="AUTHENTIFICATION"/> from an XML string.
        ///</summary>
        public static AUTHENTIFICATION Parse(string xml) {
            // Parses XML text into this type.
            return Xml.Schema.Linq.XTypedServices.Parse<AUTHENTIFICATION>(xml);
        }
        
        /// <summary>
        ///Create a duplicate of this node.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Copies this element as a new AUTHENTIFICATION.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<AUTHENTIFICATION>(this);
        }
        
        /// <summary>
        /// Called only from the static constructor; a repeated name would make Add throw.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("LOGIN", "http://www.bmecat.org/bmecat/2005"), typeof(LOGIN));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PASSWORD", "http://www.bmecat.org/bmecat/2005"), typeof(PASSWORD));
        }
        
        /// <summary>
        /// Returns the cached two-child sequence model.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return AUTHENTIFICATION.contentModel;
        }
    }
    
    /// <summary>
    ///Diese Daten werden benötigt, um den Karton innerhalb einer Lieferung zu identifizieren
    ///</summary>
    public class BOXNO : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Convert <see cref="T:System.Xml.Linq.XElement"/> to <see cref="BOXNO"/>
        ///</summary>
        public static explicit operator BOXNO(System.Xml.Linq.XElement xe) {
            // Wraps the given XElement as BOXNO with the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<BOXNO>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor to initialize an empty instance.
        ///</summary>
        public BOXNO() {
        }
        
        /// <summary>
        /// Text content of the element, read as a built-in string and written through a validator.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement untypedRef = this.Untyped;
                // Reading parses the raw element text with the built-in string datatype.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(untypedRef, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writing validates against dtSTRING.TypeDefinition, a validator defined on
                // another type, not against the nested BOXNO1LocalType below.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Qualified name BOXNO in the BMEcat 2005 namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("BOXNO", "http://www.bmecat.org/bmecat/2005");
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
        ///Save compiled <see cref="BOXNO"/> data to an XML document.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Saves the underlying element into the caller's stream with the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        ///Create an instance of <see cref="BOXNO"/> from an XML document.
        ///</summary>
        public static BOXNO Load(string xmlFile) {
            // Loads this type from a file path.
            return Xml.Schema.Linq.XTypedServices.Load<BOXNO>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="BOXNO"/> from an XML document.
        ///</summary>
        public static BOXNO Load(System.Xml.Linq.XDocument xmlFile) {
            // Builds this type from a loaded XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<BOXNO>(xmlFile);
        }
        
        /// <summary>
        ///Create an instance of <see cref="BOXNO"/> from an XML string.
        ///</summary>
        public static BOXNO Parse(string xml) {
            // Parses XML text into this type.
            return Xml.Schema.Linq.XTypedServices.Parse<BOXNO>(xml);
        }
        
        /// <summary>
        ///Create a duplicate of this node.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Copies this element as a new BOXNO.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<BOXNO>(this);
        }
        
        /// <summary>
        /// Text-only element, so the default content model is used.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Nested holder for a string validator with no restriction facets.
        /// </summary>
        private class BOXNO1LocalType {
            
            private BOXNO1LocalType() {
            }
            
            /// <summary>
            /// Validator over the built-in string type with null facets, so it applies only the
            /// checks of the base string type.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
                global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
