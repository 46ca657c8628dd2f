/*
 * Wraps eight single-value openTRANS elements in the opentrans 1.0 namespace as typed LINQ to XML
 * objects. Each class keeps its element in the Untyped XElement it inherits from XTypedElement. It
 * reads the element's text back through a built-in XML Schema datatype, and it writes new text
 * only through the base class's validating setter, which checks it against a schema simple type.
 * Every class answers metadata queries through explicit IXMetaData members. Each one resolves
 * types through the one LinqToXsdTypeManager instance from the bmecat namespace, so raw XElements
 * cast to these classes and documents loaded from files are typed by the same registry. Static
 * Load and Parse create instances, Save writes the element out, and Clone passes the instance to
 * the library's clone helper.
 */
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    /// Element whose only payload is its text. That text is handled as a string but is checked
    /// against dtDATETIME whenever it is assigned through TypedValue.
    /// </summary>
    public class ORDER_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an XElement the caller already has, such as one found inside a larger order
        /// document, instead of building a new one. The type manager passed here is the same
        /// instance that TypeManager reports, so casting and metadata agree.
        /// </summary>
        public static explicit operator ORDER_DATE(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<ORDER_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public ORDER_DATE() {
        }
        
        /// <summary>
        /// Assigning through TypedValue instead of writing the text directly means the content is
        /// checked against dtDATETIME during construction, not only on a later assignment.
        /// </summary>
        public ORDER_DATE(string content) {
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                // Reads from Untyped, the XElement under this wrapper, so changes made directly to
                // that element show up on the next read.
                XElement tempXe = this.Untyped;
                // Parses with the built-in xs:string datatype, not dtDATETIME. The getter
                // therefore returns the date as its raw lexical text, and converting it to a
                // DateTime is left to the caller.
                return XTypedServices.ParseValue<string>(tempXe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Passes the property name together with dtDATETIME.TypeDefinition, so the base
                // class knows which schema simple type to check the new text against before
                // storing it.
                base.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Qualified name of the element: local name ORDER_DATE in the opentrans 1.0 namespace. As
        /// an explicit interface member it is hidden from the debugger and reachable only through
        /// IXMetaData.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ORDER_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        /// Reports Element as the origin, meaning the class stands for a schema element
        /// declaration.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// The manager comes from the bmecat namespace, not an opentrans one, so these opentrans
        /// elements share that type registry.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Takes a MemoryStream rather than a path, so the serialized Untyped tree stays in memory
        /// in the requested encoding for the caller to read back.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Three entry points create an instance: a file path here, an already parsed XDocument in
        /// the next overload, and raw XML text in Parse.
        /// </summary>
        public static ORDER_DATE Load(string xmlFile) {
            return XTypedServices.Load<ORDER_DATE>(xmlFile);
        }
        
        public static ORDER_DATE Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<ORDER_DATE>(xmlFile);
        }
        
        public static ORDER_DATE Parse(string xml) {
            return XTypedServices.Parse<ORDER_DATE>(xml);
        }
        
        /// <summary>
        /// The return type is the base XTypedElement, so callers must cast the result back to
        /// ORDER_DATE.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Returns the default content model because the class declares no child elements, only
        /// text.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Same structure as ORDER_DATE, except that assigned text is checked against dtPUNIT.
    /// </summary>
    public class ORDER_UNIT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator ORDER_UNIT(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<ORDER_UNIT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public ORDER_UNIT() {
        }
        
        public ORDER_UNIT(string content) {
            // Routing the argument through the setter runs the dtPUNIT check at construction time.
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                XElement tempXe = this.Untyped;
                // A plain string parse, so the unit text is returned as stored and is not mapped
                // to any enumeration.
                return XTypedServices.ParseValue<string>(tempXe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Only assignments through this setter are checked. Editing the Untyped XElement
                // directly bypasses the dtPUNIT check.
                base.SetValueWithValidation(value, "TypedValue", dtPUNIT.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The local name ORDER_UNIT under the same namespace URI is what distinguishes
                // this element from its siblings in this set.
                return System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.opentrans.org/XMLSchema/1.0");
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
                // This is the same shared instance that the explicit cast above passes to the
                // library.
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes only this element, not any document that contains it.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load by file path. The XDocument overload below suits callers who have already parsed
        /// the XML.
        /// </summary>
        public static ORDER_UNIT Load(string xmlFile) {
            return XTypedServices.Load<ORDER_UNIT>(xmlFile);
        }
        
        public static ORDER_UNIT Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<ORDER_UNIT>(xmlFile);
        }
        
        public static ORDER_UNIT Parse(string xml) {
            return XTypedServices.Parse<ORDER_UNIT>(xml);
        }
        
        /// <summary>
        /// Returns XTypedElement, so a cast back to ORDER_UNIT is needed.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// A flag element: assigned text must satisfy dtBOOLEAN, but the value is exposed as a string.
    /// </summary>
    public class PARTIAL_SHIPMENT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator PARTIAL_SHIPMENT(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<PARTIAL_SHIPMENT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PARTIAL_SHIPMENT() {
        }
        
        public PARTIAL_SHIPMENT(string content) {
            // For example, new PARTIAL_SHIPMENT("true") sends "true" through the dtBOOLEAN check
            // in the setter.
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                XElement tempXe = this.Untyped;
                // Because the getter parses with xs:string, reading that instance back yields the
                // string "true", not a bool. Callers compare or convert the text themselves.
                return XTypedServices.ParseValue<string>(tempXe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The schema check applies to writes only. The getter does no dtBOOLEAN parsing.
                base.SetValueWithValidation(value, "TypedValue", dtBOOLEAN.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name PARTIAL_SHIPMENT in the opentrans 1.0 namespace.
                return System.Xml.Linq.XName.Get("PARTIAL_SHIPMENT", "http://www.opentrans.org/XMLSchema/1.0");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PARTIAL_SHIPMENT Load(string xmlFile) {
            return XTypedServices.Load<PARTIAL_SHIPMENT>(xmlFile);
        }
        
        public static PARTIAL_SHIPMENT Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PARTIAL_SHIPMENT>(xmlFile);
        }
        
        public static PARTIAL_SHIPMENT Parse(string xml) {
            return XTypedServices.Parse<PARTIAL_SHIPMENT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Handles values exactly like PARTIAL_SHIPMENT: string in and out, checked against dtBOOLEAN.
    /// The two classes differ only in their element name.
    /// </summary>
    public class PARTIAL_SHIPMENT_ALLOWED : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator PARTIAL_SHIPMENT_ALLOWED(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<PARTIAL_SHIPMENT_ALLOWED>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PARTIAL_SHIPMENT_ALLOWED() {
        }
        
        public PARTIAL_SHIPMENT_ALLOWED(string content) {
            // The dtBOOLEAN check runs here at construction, just as it does on any later
            // assignment.
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                XElement tempXe = this.Untyped;
                // Like its sibling, the getter returns the stored text unchanged in form, because
                // it parses with xs:string.
                return XTypedServices.ParseValue<string>(tempXe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                base.SetValueWithValidation(value, "TypedValue", dtBOOLEAN.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This qualified name is the only thing that separates this class from
                // PARTIAL_SHIPMENT in serialized XML.
                return System.Xml.Linq.XName.Get("PARTIAL_SHIPMENT_ALLOWED", "http://www.opentrans.org/XMLSchema/1.0");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PARTIAL_SHIPMENT_ALLOWED Load(string xmlFile) {
            return XTypedServices.Load<PARTIAL_SHIPMENT_ALLOWED>(xmlFile);
        }
        
        public static PARTIAL_SHIPMENT_ALLOWED Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PARTIAL_SHIPMENT_ALLOWED>(xmlFile);
        }
        
        public static PARTIAL_SHIPMENT_ALLOWED Parse(string xml) {
            return XTypedServices.Parse<PARTIAL_SHIPMENT_ALLOWED>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// The first of three decimal-valued elements. Here TypedValue is a decimal in both directions
    /// instead of a string.
    /// </summary>
    public class PRICE_AMOUNT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator PRICE_AMOUNT(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<PRICE_AMOUNT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PRICE_AMOUNT() {
        }
        
        /// <summary>
        /// Accepts a decimal, for example new PRICE_AMOUNT(12.50m), and stores it through the
        /// dtNUMBER-checked setter.
        /// </summary>
        public PRICE_AMOUNT(decimal content) {
            this.TypedValue = content;
        }
        
        public decimal TypedValue {
            get {
                XElement tempXe = this.Untyped;
                // Reads with the built-in xs:decimal datatype, so callers get a decimal back
                // without parsing it themselves.
                return XTypedServices.ParseValue<decimal>(tempXe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            set {
                // Reading and writing use different definitions: dtNUMBER when writing and
                // built-in xs:decimal when reading.
                base.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name PRICE_AMOUNT in the opentrans 1.0 namespace.
                return System.Xml.Linq.XName.Get("PRICE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRICE_AMOUNT Load(string xmlFile) {
            return XTypedServices.Load<PRICE_AMOUNT>(xmlFile);
        }
        
        public static PRICE_AMOUNT Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PRICE_AMOUNT>(xmlFile);
        }
        
        public static PRICE_AMOUNT Parse(string xml) {
            return XTypedServices.Parse<PRICE_AMOUNT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// String element whose assigned text is checked against dtCURRENCIES.
    /// </summary>
    public class PRICE_CURRENCY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator PRICE_CURRENCY(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<PRICE_CURRENCY>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PRICE_CURRENCY() {
        }
        
        public PRICE_CURRENCY(string content) {
            // A currency code passed here is checked against dtCURRENCIES right away through the
            // setter.
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                XElement tempXe = this.Untyped;
                // Returns the currency text exactly as parsed by xs:string. No lookup or case
                // change happens here.
                return XTypedServices.ParseValue<string>(tempXe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Only values written through this setter go through the dtCURRENCIES check.
                base.SetValueWithValidation(value, "TypedValue", dtCURRENCIES.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name PRICE_CURRENCY in the opentrans 1.0 namespace.
                return System.Xml.Linq.XName.Get("PRICE_CURRENCY", "http://www.opentrans.org/XMLSchema/1.0");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRICE_CURRENCY Load(string xmlFile) {
            return XTypedServices.Load<PRICE_CURRENCY>(xmlFile);
        }
        
        public static PRICE_CURRENCY Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PRICE_CURRENCY>(xmlFile);
        }
        
        public static PRICE_CURRENCY Parse(string xml) {
            return XTypedServices.Parse<PRICE_CURRENCY>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Same value handling as PRICE_AMOUNT: a decimal TypedValue, checked against dtNUMBER on write
    /// and read as xs:decimal.
    /// </summary>
    public class PRICE_LINE_AMOUNT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator PRICE_LINE_AMOUNT(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<PRICE_LINE_AMOUNT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PRICE_LINE_AMOUNT() {
        }
        
        public PRICE_LINE_AMOUNT(decimal content) {
            // Construction with a decimal runs the dtNUMBER check before the instance is returned.
            this.TypedValue = content;
        }
        
        public decimal TypedValue {
            get {
                XElement tempXe = this.Untyped;
                // Same xs:decimal read path as PRICE_AMOUNT, so both classes return values of the
                // same type.
                return XTypedServices.ParseValue<decimal>(tempXe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            set {
                base.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name PRICE_LINE_AMOUNT distinguishes this element from PRICE_AMOUNT, which
                // holds the same kind of value.
                return System.Xml.Linq.XName.Get("PRICE_LINE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRICE_LINE_AMOUNT Load(string xmlFile) {
            return XTypedServices.Load<PRICE_LINE_AMOUNT>(xmlFile);
        }
        
        public static PRICE_LINE_AMOUNT Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PRICE_LINE_AMOUNT>(xmlFile);
        }
        
        public static PRICE_LINE_AMOUNT Parse(string xml) {
            return XTypedServices.Parse<PRICE_LINE_AMOUNT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// The third decimal element. All three decimal classes pass dtNUMBER.TypeDefinition to the
    /// same base method, so a value accepted for one is accepted for the others.
    /// </summary>
    public class PRICE_QUANTITY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator PRICE_QUANTITY(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<PRICE_QUANTITY>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PRICE_QUANTITY() {
        }
        
        public PRICE_QUANTITY(decimal content) {
            // For example, new PRICE_QUANTITY(5m) stores 5 after the dtNUMBER check.
            this.TypedValue = content;
        }
        
        public decimal TypedValue {
            get {
                XElement tempXe = this.Untyped;
                // Reads with xs:decimal, so the quantity keeps its fractional part instead of
                // being truncated to an integer.
                return XTypedServices.ParseValue<decimal>(tempXe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            set {
                base.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name PRICE_QUANTITY in the opentrans 1.0 namespace.
                return System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.opentrans.org/XMLSchema/1.0");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the Untyped element into the caller's stream in the chosen encoding, as the other
        /// classes in this set do.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRICE_QUANTITY Load(string xmlFile) {
            return XTypedServices.Load<PRICE_QUANTITY>(xmlFile);
        }
        
        public static PRICE_QUANTITY Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PRICE_QUANTITY>(xmlFile);
        }
        
        /// <summary>
        /// Builds an instance from XML text held in memory, with no file involved.
        /// </summary>
        public static PRICE_QUANTITY Parse(string xml) {
            return XTypedServices.Parse<PRICE_QUANTITY>(xml);
        }
        
        /// <summary>
        /// Returns the base type, so callers cast back to PRICE_QUANTITY.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The default content model matches the text-only structure of the class, which
            // declares no child elements.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
