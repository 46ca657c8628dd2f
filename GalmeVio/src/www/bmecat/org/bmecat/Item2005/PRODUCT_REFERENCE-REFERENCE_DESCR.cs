/*
 * Typed wrappers over elements of the BMEcat 2005 XML namespace, built on LINQ to XSD: each class
 * derives from XTypedElement, keeps its data in the wrapped XElement, and reads or writes child
 * elements, attributes or text through the base helpers. PRODUCT_REFERENCE is the only composite
 * here: its six child elements are looked up by qualified name, and its static constructor builds
 * the name-to-type dictionary and the ordered sequence content model that it reports through
 * IXMetaData. PRODUCT_STATUS, PRODUCT_TYPE, PUBLIC_KEY and REFERENCE_DESCR report the default
 * content model and hold either an attribute or a validated text value. Each class offers the same
 * entry points: Load from a file path or XDocument, Parse from a string, Save to a MemoryStream,
 * Clone, and an explicit cast from XElement.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    /// <summary>
    /// Wraps a PRODUCT_REFERENCE element: the single-valued children are reached through
    /// GetElement/SetElement, the repeating REFERENCE_DESCR children through a cached typed list,
    /// and type and quantity are unqualified attributes.
    /// </summary>
    public class PRODUCT_REFERENCE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<REFERENCE_DESCR> REFERENCE_DESCRField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public PRODUCT_REFERENCE() {
        }

        /// <summary>
        /// Looks up the child by its namespace-qualified name, so an element with the same local
        /// name in another namespace is not matched; the cast runs PROD_ID_TO's conversion from
        /// XElement.
        /// </summary>
        public PROD_ID_TO PROD_ID_TO {
            get {
                System.Xml.Linq.XElement c = base.GetElement(System.Xml.Linq.XName.Get("PROD_ID_TO", "http://www.bmecat.org/bmecat/2005"));
                return ((PROD_ID_TO)(c));
            }
            set {
                // Hands the element name and the new value to the base class, which places the
                // child in the wrapped XElement.
                base.SetElement(System.Xml.Linq.XName.Get("PROD_ID_TO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same lookup-and-cast pattern as PROD_ID_TO, for the SUPPLIER_IDREF child.
        /// </summary>
        public SUPPLIER_IDREF SUPPLIER_IDREF {
            get {
                System.Xml.Linq.XElement c = base.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((SUPPLIER_IDREF)(c));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same lookup-and-cast pattern, for the CATALOG_ID child.
        /// </summary>
        public CATALOG_ID CATALOG_ID {
            get {
                System.Xml.Linq.XElement c = base.GetElement(System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((CATALOG_ID)(c));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same lookup-and-cast pattern, for the CATALOG_VERSION child.
        /// </summary>
        public CATALOG_VERSION CATALOG_VERSION {
            get {
                System.Xml.Linq.XElement c = base.GetElement(System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005"));
                return ((CATALOG_VERSION)(c));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Repeating child exposed as an IList; the getter creates the wrapper on first use and
        /// returns that same instance on every later call.
        /// </summary>
        public System.Collections.Generic.IList<REFERENCE_DESCR> REFERENCE_DESCR {
            get {
                // Lazy creation keeps a single list instance per element, so repeated reads of the
                // property share it.
                if ((this.REFERENCE_DESCRField == null)) {
                    this.REFERENCE_DESCRField = new Xml.Schema.Linq.XTypedList<REFERENCE_DESCR>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("REFERENCE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.REFERENCE_DESCRField;
            }
            set {
                // Null only clears the cached wrapper; the next get builds a new one from this
                // element, the type manager and the REFERENCE_DESCR name.
                if ((value == null)) {
                    this.REFERENCE_DESCRField = null;
                }
                else {
                    // With no wrapper yet, Initialize builds one from the incoming list and stores
                    // it, and the early return skips SetList, which needs an existing wrapper.
                    if ((this.REFERENCE_DESCRField == null)) {
                        this.REFERENCE_DESCRField = Xml.Schema.Linq.XTypedList<REFERENCE_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("REFERENCE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                        return;
                    }
                    // With a wrapper already cached, its contents are replaced by the given items
                    // through SetList and the same list object is kept.
                    Xml.Schema.Linq.XTypedServices.SetList(this.REFERENCE_DESCRField, value);
                }
            }
        }
        
        /// <summary>
        /// Same lookup-and-cast pattern, for the MIME_INFO child.
        /// </summary>
        public MIME_INFO MIME_INFO {
            get {
                System.Xml.Linq.XElement c = base.GetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((MIME_INFO)(c));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Attribute named "type" with no namespace, read and written as an xs:string through the
        /// built-in String datatype.
        /// </summary>
        public string type {
            get {
                System.Xml.Linq.XAttribute c = base.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(c, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Optional attribute returned as a nullable decimal, parsed against the built-in
        /// xs:integer datatype.
        /// </summary>
        public System.Nullable<decimal> quantity {
            get {
                System.Xml.Linq.XAttribute c = base.Attribute(System.Xml.Linq.XName.Get("quantity", ""));
                // A missing attribute yields a null decimal without calling ParseValue; for
                // quantity="3", ParseValue returns 3 as a decimal.
                if ((c == null)) {
                    return new System.Nullable<decimal>();
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(c, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set {
                // The nullable value goes to SetAttribute together with the xs:integer datatype
                // used when writing it.
                base.SetAttribute(System.Xml.Linq.XName.Get("quantity", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
        }
        
        /// <summary>
        /// The IXMetaData members below are explicit implementations, so they are reached only
        /// through the interface, and the attribute keeps them out of debugger views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // Returns the static dictionary shared by all PRODUCT_REFERENCE instances, not a
                // per-instance copy.
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The qualified element name this wrapper stands for; it matches the name in the
                // element's namespace.
                return System.Xml.Linq.XName.Get("PRODUCT_REFERENCE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Marks the type as coming from a schema element declaration.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // Every wrapper in this namespace reports the same LinqToXsdTypeManager singleton,
                // which the list wrapper and the XElement casts also use.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the wrapped untyped XElement into the given stream, encoded with pEncoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads and types the root element of the file at the given path as PRODUCT_REFERENCE.
        /// </summary>
        public static PRODUCT_REFERENCE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_REFERENCE>(xmlFile);
        }
        
        /// <summary>
        /// Types the root of an XDocument already in memory.
        /// </summary>
        public static PRODUCT_REFERENCE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_REFERENCE>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text and types its root element.
        /// </summary>
        public static PRODUCT_REFERENCE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PRODUCT_REFERENCE>(xml);
        }
        
        /// <summary>
        /// Returns a copy typed as PRODUCT_REFERENCE, made by XTypedServices.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRODUCT_REFERENCE>(this);
        }
        
        /// <summary>
        /// Runs once before first use of the class. The dictionary is created before
        /// BuildElementDictionary, whose Add calls would fail on a null map.
        /// </summary>
        static PRODUCT_REFERENCE() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence lists the six children in the order PROD_ID_TO, SUPPLIER_IDREF,
            // CATALOG_ID, CATALOG_VERSION, REFERENCE_DESCR, MIME_INFO, which sets the order the
            // content model describes.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PROD_ID_TO", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("REFERENCE_DESCR", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        /// <summary>
        /// Registers each of the six child names with its wrapper type. Dictionary.Add throws on a
        /// duplicate key, so a second call on the filled map would fail; the static constructor is
        /// its only caller.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PROD_ID_TO", "http://www.bmecat.org/bmecat/2005"), typeof(PROD_ID_TO));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_VERSION));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_DESCR));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
        }
        
        /// <summary>
        /// Hands out the shared sequence model built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
        
        /// <summary>
        /// Wraps an existing XElement as PRODUCT_REFERENCE through XTypedServices and the shared
        /// type manager; the property getters above cast child elements the same way through their
        /// own types.
        /// </summary>
        public static explicit operator PRODUCT_REFERENCE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRODUCT_REFERENCE>(xe, LinqToXsdTypeManager.Instance);
        }
    }
    
    /// <summary>
    /// Wraps a PRODUCT_STATUS element that holds a type attribute and the default content model; it
    /// has no children of its own and no dictionary.
    /// </summary>
    public class PRODUCT_STATUS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public PRODUCT_STATUS() {
        }
        
        /// <summary>
        /// Unqualified "type" attribute, read and written as xs:string, the same way as the type
        /// attribute of PRODUCT_REFERENCE.
        /// </summary>
        public string type {
            get {
                System.Xml.Linq.XAttribute c = base.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(c, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name reported to the metadata interface for this element.
                return System.Xml.Linq.XName.Get("PRODUCT_STATUS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the wrapped XElement to the stream in the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a file and types its root as PRODUCT_STATUS.
        /// </summary>
        public static PRODUCT_STATUS Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_STATUS>(xmlFile);
        }
        
        public static PRODUCT_STATUS Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_STATUS>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text into a PRODUCT_STATUS.
        /// </summary>
        public static PRODUCT_STATUS Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PRODUCT_STATUS>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRODUCT_STATUS>(this);
        }
        
        /// <summary>
        /// No child structure, so the library's default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Wraps an XElement as PRODUCT_STATUS with the shared type manager.
        /// </summary>
        public static explicit operator PRODUCT_STATUS(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRODUCT_STATUS>(xe, LinqToXsdTypeManager.Instance);
        }
    }
    
    /// <summary>
    /// Wraps a PRODUCT_TYPE element whose text content is limited to a fixed list of strings.
    /// </summary>
    public class PRODUCT_TYPE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public PRODUCT_TYPE() {
        }
		
        /// <summary>
        /// Holder for the validator that PRODUCT_TYPE's TypedValue setter applies; its private
        /// constructor means it is never instantiated, only its static field is used.
        /// </summary>
        private class PRODUCT_TYPE1LocalType {
            
            private PRODUCT_TYPE1LocalType() {
            }
            
            /// <summary>
            /// String restriction with the Enumeration, MinLength and MaxLength flags set; the
            /// eleven listed words are the accepted values, and whitespace is preserved, so padded
            /// text is not trimmed before the check.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.Enumeration | Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength), new object[] {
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
                            "service"}, ((int)(0)), ((int)(0)), null, null, ((int)(50)), null, null, ((int)(1)), null, ((int)(0)), Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
        
        /// <summary>
        /// Text content of the element, read as xs:string and written only after validation.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement c = this.Untyped;
                // Reading does no enumeration check, so text that came from loaded XML is returned
                // as it stands.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(c, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writing checks the value against the enumeration validator before it is stored;
                // "bundle" is one of the listed values.
                base.SetValueWithValidation(value, "TypedValue", PRODUCT_TYPE1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name reported to the metadata interface.
                return System.Xml.Linq.XName.Get("PRODUCT_TYPE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the element to the stream in the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRODUCT_TYPE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_TYPE>(xmlFile);
        }
        
        /// <summary>
        /// Types the root of an XDocument as PRODUCT_TYPE.
        /// </summary>
        public static PRODUCT_TYPE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_TYPE>(xmlFile);
        }
        
        public static PRODUCT_TYPE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PRODUCT_TYPE>(xml);
        }
        
        /// <summary>
        /// Copy typed as PRODUCT_TYPE.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRODUCT_TYPE>(this);
        }
        
        /// <summary>
        /// Text-only element, so the default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Wraps an XElement as PRODUCT_TYPE through the shared type manager.
        /// </summary>
        public static explicit operator PRODUCT_TYPE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRODUCT_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }
    }
    
    /// <summary>
    /// Wraps a PUBLIC_KEY element that carries validated text plus an unqualified type attribute.
    /// </summary>
    public class PUBLIC_KEY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public PUBLIC_KEY() {
        }
        
        /// <summary>
        /// Element text, read as xs:string; the setter checks it first.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement c = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(c, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
				// Validation uses typeSTRING64000.TypeDefinition before the text is written.
				base.SetValueWithValidation(value, "TypedValue", typeSTRING64000.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Unqualified "type" attribute, read and written as xs:string.
        /// </summary>
        public string type {
            get {
                System.Xml.Linq.XAttribute c = base.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(c, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name reported to the metadata interface.
                return System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the element to the stream in the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PUBLIC_KEY Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PUBLIC_KEY>(xmlFile);
        }
        
        public static PUBLIC_KEY Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PUBLIC_KEY>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text into a PUBLIC_KEY.
        /// </summary>
        public static PUBLIC_KEY Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PUBLIC_KEY>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PUBLIC_KEY>(this);
        }
        
        /// <summary>
        /// Default content model for this text-only element.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Wraps an XElement as PUBLIC_KEY through the shared type manager.
        /// </summary>
        public static explicit operator PUBLIC_KEY(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PUBLIC_KEY>(xe, LinqToXsdTypeManager.Instance);
        }
    }
    
    /// <summary>
    /// Wraps one REFERENCE_DESCR element; PRODUCT_REFERENCE holds these in its typed list.
    /// </summary>
    public class REFERENCE_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public REFERENCE_DESCR() {
        }
		
        /// <summary>
        /// Nested holder for a plain string validator with no restriction facets.
        /// </summary>
        private class REFERENCE_DESCR1LocalType {
            
            private REFERENCE_DESCR1LocalType() {
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
        
        /// <summary>
        /// Element text, read as xs:string and checked before writing.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement c = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(c, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The setter validates against dtSTRING.TypeDefinition before storing the text.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name reported to the metadata interface; it matches the name
                // PRODUCT_REFERENCE uses for its list.
                return System.Xml.Linq.XName.Get("REFERENCE_DESCR", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the element to the stream in the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static REFERENCE_DESCR Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<REFERENCE_DESCR>(xmlFile);
        }
        
        public static REFERENCE_DESCR Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<REFERENCE_DESCR>(xmlFile);
        }
        
        public static REFERENCE_DESCR Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<REFERENCE_DESCR>(xml);
        }
        
        /// <summary>
        /// Copy typed as REFERENCE_DESCR.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<REFERENCE_DESCR>(this);
        }
        
        /// <summary>
        /// Text-only element, so the default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Wraps an XElement as REFERENCE_DESCR; the typed list in PRODUCT_REFERENCE relies on the
        /// same type manager to type its items.
        /// </summary>
        public static explicit operator REFERENCE_DESCR(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<REFERENCE_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
    }
}
