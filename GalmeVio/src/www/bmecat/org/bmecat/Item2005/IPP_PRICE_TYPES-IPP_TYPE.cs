/*
 * Typed LINQ to XSD wrappers for six elements of the BMEcat 2005 namespace, each an XTypedElement
 * whose properties read and write the underlying XElement's attributes, children or text.
 * IPP_PRICE_TYPES and IPP_TERRITORIES declare a sequence with one repeated string child and expose
 * those children as a list. IPP_PRODUCTCONFIG_IDREF, IPP_PRODUCTLIST_IDREF and IPP_SUPPLIER_PID
 * carry only the occurence attribute. IPP_TYPE holds text restricted to five fixed strings. Every
 * class reports its schema name, origin, type manager and content model through IXMetaData, and
 * the two list classes fill their static name tables in static constructors before that metadata
 * is used.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;

    /// <summary>
    /// Element whose content is a sequence of PRICE_TYPE children, each holding plain string text;
    /// the children are exposed through one list property and the occurence attribute is carried
    /// alongside.
    /// </summary>
    public class IPP_PRICE_TYPES : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<PRICE_TYPE> PRICE_TYPEField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement as this typed class through the shared type manager, for
        /// example (IPP_PRICE_TYPES)someElement.
        /// </summary>
        public static explicit operator IPP_PRICE_TYPES(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_PRICE_TYPES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must exist before BuildElementDictionary runs, because that method adds
        /// to it; swapping these two lines would throw a NullReferenceException during type
        /// initialization.
        /// </summary>
        static IPP_PRICE_TYPES() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                new NamedContentModelEntity(XName.Get("PRICE_TYPE", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_PRICE_TYPES() {
        }
        
        /// <summary>
        /// Each item is the text of one PRICE_TYPE child in the BMEcat 2005 namespace, handled as
        /// the built-in string type.
        /// </summary>
        public IList<PRICE_TYPE> PRICE_TYPE {
            get {
                // Built on the first get and bound to this element and the child name, so later
                // gets return the same list object.
                if (this.PRICE_TYPEField == null) {
                    this.PRICE_TYPEField = new XSimpleList<PRICE_TYPE>(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, XName.Get("PRICE_TYPE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PRICE_TYPEField;
            }
            set {
                // Null only clears the cached wrapper; the next get builds a new one over this
                // element.
                if (value == null) {
                    this.PRICE_TYPEField = null;
                }
                else {
                    // The first assignment builds the wrapper from the given items; later
                    // assignments keep the existing wrapper and replace its contents, so a list
                    // obtained from an earlier get is still the object in use.
                    if (this.PRICE_TYPEField == null) {
                        this.PRICE_TYPEField = XSimpleList<PRICE_TYPE>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, XName.Get("PRICE_TYPE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList<PRICE_TYPE>(this.PRICE_TYPEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Attribute with an empty namespace; the getter parses its current value as a string on
        /// every read, and the setter writes through SetAttribute with the same string type.
        /// </summary>
        public string occurence {
            get {
                XAttribute x = this.Attribute(XName.Get("occurence", ""));
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("occurence", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Lets the library find the generated class for a child element name, here only
        /// PRICE_TYPE.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Qualified name the library pairs with this class when wrapping or loading XML.
                return XName.Get("IPP_PRICE_TYPES", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Marks this class as generated from a top-level element rather than from a named
                // type.
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying untyped element, not the wrapper, into the given stream using the
        /// given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads the document at the given path and returns its root typed as this class.
        /// </summary>
        public static IPP_PRICE_TYPES Load(string xmlFile) {
            return XTypedServices.Load<IPP_PRICE_TYPES>(xmlFile);
        }
        
        /// <summary>
        /// Same result as the path overload, but from a document that is already loaded.
        /// </summary>
        public static IPP_PRICE_TYPES Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_PRICE_TYPES>(xmlFile);
        }
        
        /// <summary>
        /// Takes the XML text itself rather than a file path.
        /// </summary>
        public static IPP_PRICE_TYPES Parse(string xml) {
            return XTypedServices.Parse<IPP_PRICE_TYPES>(xml);
        }
        
        /// <summary>
        /// Returns a new instance of this same class produced by the library's clone service.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_PRICE_TYPES>(this);
        }
        
        /// <summary>
        /// Runs once from the static constructor; a second call would throw, because Dictionary.Add
        /// rejects a key that is already present.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("PRICE_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_TYPE));
        }
        
        /// <summary>
        /// Hands back the shared sequence model built during type initialization.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Element with no modeled children, only the occurence attribute, so it needs no name table
    /// and reports the library's default content model.
    /// </summary>
    public class IPP_PRODUCTCONFIG_IDREF : XTypedElement, IXMetaData {
        
        public static explicit operator IPP_PRODUCTCONFIG_IDREF(XElement xe) {
            // Same wrapping as the other explicit operators, typed as IPP_PRODUCTCONFIG_IDREF.
            return XTypedServices.ToXTypedElement<IPP_PRODUCTCONFIG_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_PRODUCTCONFIG_IDREF() {
        }
        
        /// <summary>
        /// Read and written on every access; nothing is cached in this class.
        /// </summary>
        public string occurence {
            get {
                XAttribute x = this.Attribute(XName.Get("occurence", ""));
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("occurence", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_PRODUCTCONFIG_IDREF", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the underlying element into the caller's stream; the stream stays the
        /// caller's to manage.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_PRODUCTCONFIG_IDREF Load(string xmlFile) {
            return XTypedServices.Load<IPP_PRODUCTCONFIG_IDREF>(xmlFile);
        }
        
        public static IPP_PRODUCTCONFIG_IDREF Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_PRODUCTCONFIG_IDREF>(xmlFile);
        }
        
        public static IPP_PRODUCTCONFIG_IDREF Parse(string xml) {
            return XTypedServices.Parse<IPP_PRODUCTCONFIG_IDREF>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_PRODUCTCONFIG_IDREF>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Default model, because this element declares no child elements.
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Same shape as IPP_PRODUCTCONFIG_IDREF, but matched under its own element name.
    /// </summary>
    public class IPP_PRODUCTLIST_IDREF : XTypedElement, IXMetaData {
        
        public static explicit operator IPP_PRODUCTLIST_IDREF(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_PRODUCTLIST_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_PRODUCTLIST_IDREF() {
        }
        
        /// <summary>
        /// Unqualified occurence attribute, parsed as a string on each read.
        /// </summary>
        public string occurence {
            get {
                XAttribute x = this.Attribute(XName.Get("occurence", ""));
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("occurence", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_PRODUCTLIST_IDREF", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_PRODUCTLIST_IDREF Load(string xmlFile) {
            return XTypedServices.Load<IPP_PRODUCTLIST_IDREF>(xmlFile);
        }
        
        public static IPP_PRODUCTLIST_IDREF Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_PRODUCTLIST_IDREF>(xmlFile);
        }
        
        public static IPP_PRODUCTLIST_IDREF Parse(string xml) {
            return XTypedServices.Parse<IPP_PRODUCTLIST_IDREF>(xml);
        }
        
        /// <summary>
        /// Produces a new IPP_PRODUCTLIST_IDREF through the library's clone service.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_PRODUCTLIST_IDREF>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Another attribute-only element, matched under the IPP_SUPPLIER_PID name.
    /// </summary>
    public class IPP_SUPPLIER_PID : XTypedElement, IXMetaData {
        
        public static explicit operator IPP_SUPPLIER_PID(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_SUPPLIER_PID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_SUPPLIER_PID() {
        }
        
        public string occurence {
            get {
                XAttribute x = this.Attribute(XName.Get("occurence", ""));
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("occurence", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Name the library matches when mapping XML to this class.
                return XName.Get("IPP_SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_SUPPLIER_PID Load(string xmlFile) {
            return XTypedServices.Load<IPP_SUPPLIER_PID>(xmlFile);
        }
        
        public static IPP_SUPPLIER_PID Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_SUPPLIER_PID>(xmlFile);
        }
        
        public static IPP_SUPPLIER_PID Parse(string xml) {
            return XTypedServices.Parse<IPP_SUPPLIER_PID>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_SUPPLIER_PID>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Same pattern as IPP_PRICE_TYPES, with TERRITORY as the repeated string child.
    /// </summary>
    public class IPP_TERRITORIES : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<TERRITORY> TERRITORYField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator IPP_TERRITORIES(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_TERRITORIES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates the table before BuildElementDictionary adds to it, for the same reason as in
        /// IPP_PRICE_TYPES.
        /// </summary>
        static IPP_TERRITORIES() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // A sequence with one named TERRITORY entry; repetition of the child is reflected in
            // the list property.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                new NamedContentModelEntity(XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_TERRITORIES() {
        }
        
        public IList<TERRITORY> TERRITORY {
            get {
                // Built lazily and reused, so repeated gets return one list bound to this element.
                if (this.TERRITORYField == null) {
                    this.TERRITORYField = new XSimpleList<TERRITORY>(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.TERRITORYField;
            }
            set {
                // Null resets only the cached wrapper; a later get starts a fresh one over this
                // element.
                if (value == null) {
                    this.TERRITORYField = null;
                }
                else {
                    // Initialize on the first assignment; after that SetList replaces the items in
                    // the existing wrapper.
                    if (this.TERRITORYField == null) {
                        this.TERRITORYField = XSimpleList<TERRITORY>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList<TERRITORY>(this.TERRITORYField, value);
                    }
                }
            }
        }
        
        public string occurence {
            get {
                XAttribute x = this.Attribute(XName.Get("occurence", ""));
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("occurence", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_TERRITORIES", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_TERRITORIES Load(string xmlFile) {
            return XTypedServices.Load<IPP_TERRITORIES>(xmlFile);
        }
        
        public static IPP_TERRITORIES Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_TERRITORIES>(xmlFile);
        }
        
        public static IPP_TERRITORIES Parse(string xml) {
            return XTypedServices.Parse<IPP_TERRITORIES>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_TERRITORIES>(this);
        }
        
        private static void BuildElementDictionary() {
            // Only TERRITORY is registered, matching the single entry in the content model.
            localElementDictionary.Add(XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"), typeof(TERRITORY));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Element with simple text content and no children; on assignment the text is checked against
    /// a nested validator that allows exactly five strings.
    /// </summary>
    public class IPP_TYPE : XTypedElement, IXMetaData {
        
        public static explicit operator IPP_TYPE(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_TYPE() {
        }
        
        public string TypedValue {
            get {
                // Parses the element text with the built-in string type, not with the restricted
                // validator, so reading applies no enumeration check.
                XElement x = this.Untyped;
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Writing validates against TypeDefinition first; for example "rfq" is in the list
                // and is stored, while "RFQ" matches no listed string and fails validation.
                this.SetValueWithValidation(value, "TypedValue", IPP_TYPE1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_TYPE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Top-level element origin, like the other classes here.
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_TYPE Load(string xmlFile) {
            return XTypedServices.Load<IPP_TYPE>(xmlFile);
        }
        
        public static IPP_TYPE Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_TYPE>(xmlFile);
        }
        
        public static IPP_TYPE Parse(string xml) {
            return XTypedServices.Parse<IPP_TYPE>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_TYPE>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Default model, because the content is text only.
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Container for the validator used by the IPP_TYPE text setter; its constructor is
        /// private, so only the static field is used.
        /// </summary>
        private class IPP_TYPE1LocalType {
            
            /// <summary>
            /// The flags enable the minLength, maxLength and enumeration facets; by the library's
            /// argument order, maxLength is 20 and minLength is 1, and whitespace is preserved. The
            /// longest listed value, availability_request, is exactly 20 characters, so all five
            /// fit within the bounds.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
                new RestrictionFacets(
                    RestrictionFlags.MinLength | RestrictionFlags.MaxLength | RestrictionFlags.Enumeration,
                    new object[] {
                        "availability_request",
                        "external_catalog",
                        "price_request",
                        "product_request",
                        "rfq"},
                    0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
            
            /// <summary>
            /// Private, so the type cannot be instantiated and serves only as a static holder.
            /// </summary>
            private IPP_TYPE1LocalType() {
            }
        }
    }
}
