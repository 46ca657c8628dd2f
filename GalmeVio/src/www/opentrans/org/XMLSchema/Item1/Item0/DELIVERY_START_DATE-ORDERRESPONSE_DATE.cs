namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///An element with the following structure:
    ///<xsd:element name="DELIVERY_START_DATE">
    ///  <xsd:complexType>
    ///    <xsd:simpleContent>
    ///      <xsd:extension base="dtDATETIME"/>
    ///    </xsd:simpleContent>
    ///  </xsd:complexType>
    ///</xsd:element>
    ///</summary>
    public class DELIVERY_START_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explicit conversion from XElement to DELIVERY_START_DATE.
        ///</summary>
        ///<param name="xe">Instance of XElement to be converted.</param>
        public static explicit operator DELIVERY_START_DATE(System.Xml.Linq.XElement xe) {
            // Conversion resolves the element through the shared type manager instance, which must
            // know this type for the cast to produce a DELIVERY_START_DATE. The same instance is
            // returned by IXMetaData.TypeManager below, so the two must stay in step.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DELIVERY_START_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor for DELIVERY_START_DATE.
        ///</summary>
        public DELIVERY_START_DATE() {
        }
        
        /// <summary>
        ///Constructor that initializes DELIVERY_START_DATE from a string.
        ///</summary>
        public DELIVERY_START_DATE(string content) {
            // Assigning through TypedValue rather than setting the text directly means the
            // constructor runs the same dtDATETIME validation as any later assignment. Invalid
            // content therefore fails at construction time.
            this.TypedValue = content;
        }
        
        /// <summary>
        ///The typed value of this element. Returns a string.
        ///</summary>
        public string TypedValue {
            get {
                // The getter parses the element text as a plain xs:string and does not check it
                // against dtDATETIME. Text that came in through Load or Parse is returned exactly
                // as stored, even if it would fail the setter's validation.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Every assignment, including the one in the string constructor, is validated
                // against dtDATETIME. Changing this type name changes which date formats the
                // element accepts.
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        /// <summary>
        ///Returns the XML Schema qualified name of this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Both the local name and the namespace must match the element in incoming
                // documents, or loading and casting will not map the element to this class.
                return System.Xml.Linq.XName.Get("DELIVERY_START_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        ///Returns the origin of the type of this element (local, global, or none).
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Global origin marks this as a top-level schema element rather than a local one,
                // which lets it be the root of a loaded or parsed document.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        ///Returns the Type manager that manages the types for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save to a XML file or stream.
        ///</summary>
        ///<param name="pMemoryStream">The memory stream where the file will be saved.</param>
        ///<param name="pEncoding">The encoding of the XML file.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Only the underlying XElement is written, in the given encoding, into the caller's
            // stream. The stream stays owned by the caller, who must rewind it before reading the
            // result back.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads DELIVERY_START_DATE XML.
        ///</summary>
        public static DELIVERY_START_DATE Load(string xmlFile) {
            // The file's root must be this element, and the value is not revalidated on load.
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_START_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Loads DELIVERY_START_DATE XML.
        ///</summary>
        public static DELIVERY_START_DATE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_START_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Parses the XML string and returns corresponding instance of the class.
        ///</summary>
        public static DELIVERY_START_DATE Parse(string xml) {
            // The root of the XML string must be this element, and the date text is not
            // revalidated while parsing.
            return Xml.Schema.Linq.XTypedServices.Parse<DELIVERY_START_DATE>(xml);
        }
        
        /// <summary>
        ///Creates a deep copy of the current XTypedElement object.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is deep, so changing the clone's value never affects this instance or the
            // document it belongs to.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DELIVERY_START_DATE>(this);
        }
        
        /// <summary>
        ///Old method replaced by GetSchemaInfo.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Simple content has no child model, so the default entity is all this element needs.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///An element with the following structure:
    ///<xsd:element name="DISPATCHNOTIFICATION_DATE">
    ///  <xsd:complexType>
    ///    <xsd:simpleContent>
    ///      <xsd:extension base="dtDATETIME"/>
    ///    </xsd:simpleContent>
    ///  </xsd:complexType>
    ///</xsd:element>
    ///</summary>
    public class DISPATCHNOTIFICATION_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explicit conversion from XElement to DISPATCHNOTIFICATION_DATE.
        ///</summary>
        ///<param name="xe">Instance of XElement to be converted.</param>
        public static explicit operator DISPATCHNOTIFICATION_DATE(System.Xml.Linq.XElement xe) {
            // This cast uses the same type manager instance that IXMetaData.TypeManager returns,
            // and the two must stay in step.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DISPATCHNOTIFICATION_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor for DISPATCHNOTIFICATION_DATE.
        ///</summary>
        public DISPATCHNOTIFICATION_DATE() {
        }
        
        /// <summary>
        ///Constructor that initializes DISPATCHNOTIFICATION_DATE from a string.
        ///</summary>
        public DISPATCHNOTIFICATION_DATE(string content) {
            // Going through TypedValue applies the dtDATETIME validation at construction time.
            this.TypedValue = content;
        }
        
        /// <summary>
        ///The typed value of this element. Returns a string.
        ///</summary>
        public string TypedValue {
            get {
                // The text is read back as a plain xs:string without any dtDATETIME check, so
                // loaded text that would fail validation is still returned unchanged.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Assignments are validated against dtDATETIME, so the string constructor rejects
                // content that does not match that type.
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        /// <summary>
        ///Returns the XML Schema qualified name of this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The name and namespace here must match incoming documents exactly for this class
                // to be chosen.
                return System.Xml.Linq.XName.Get("DISPATCHNOTIFICATION_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        ///Returns the origin of the type of this element (local, global, or none).
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        ///Returns the Type manager that manages the types for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save to a XML file or stream.
        ///</summary>
        ///<param name="pMemoryStream">The memory stream where the file will be saved.</param>
        ///<param name="pEncoding">The encoding of the XML file.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Only the underlying element is written, and the stream stays owned by the caller.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads DISPATCHNOTIFICATION_DATE XML.
        ///</summary>
        public static DISPATCHNOTIFICATION_DATE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DISPATCHNOTIFICATION_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Loads DISPATCHNOTIFICATION_DATE XML.
        ///</summary>
        public static DISPATCHNOTIFICATION_DATE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DISPATCHNOTIFICATION_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Parses the XML string and returns corresponding instance of the class.
        ///</summary>
        public static DISPATCHNOTIFICATION_DATE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DISPATCHNOTIFICATION_DATE>(xml);
        }
        
        /// <summary>
        ///Creates a deep copy of the current XTypedElement object.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is deep and independent of this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DISPATCHNOTIFICATION_DATE>(this);
        }
        
        /// <summary>
        ///Old method replaced by GetSchemaInfo.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///An element with the following structure:
    ///<xsd:element name="GENERATION_DATE">
    ///  <xsd:complexType>
    ///    <xsd:simpleContent>
    ///      <xsd:extension base="dtDATETIME"/>
    ///    </xsd:simpleContent>
    ///  </xsd:complexType>
    ///</xsd:element>
    ///</summary>
    public class GENERATION_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explicit conversion from XElement to GENERATION_DATE.
        ///</summary>
        ///<param name="xe">Instance of XElement to be converted.</param>
        public static explicit operator GENERATION_DATE(System.Xml.Linq.XElement xe) {
            // The type manager passed here must match the one returned by IXMetaData.TypeManager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<GENERATION_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor for GENERATION_DATE.
        ///</summary>
        public GENERATION_DATE() {
        }
        
        /// <summary>
        ///Constructor that initializes GENERATION_DATE from a string.
        ///</summary>
        public GENERATION_DATE(string content) {
            // Going through TypedValue applies the dtDATETIME validation at construction time.
            this.TypedValue = content;
        }
        
        /// <summary>
        ///The typed value of this element. Returns a string.
        ///</summary>
        public string TypedValue {
            get {
                // The read path uses the built-in string type only, and the dtDATETIME rules are
                // applied only when a value is written.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validation against dtDATETIME happens on every write, including the one made by
                // the string constructor.
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        /// <summary>
        ///Returns the XML Schema qualified name of this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The name and namespace here must match incoming documents exactly for this class
                // to be chosen.
                return System.Xml.Linq.XName.Get("GENERATION_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        ///Returns the origin of the type of this element (local, global, or none).
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        ///Returns the Type manager that manages the types for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save to a XML file or stream.
        ///</summary>
        ///<param name="pMemoryStream">The memory stream where the file will be saved.</param>
        ///<param name="pEncoding">The encoding of the XML file.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Only the underlying element is written, and the stream stays owned by the caller.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads GENERATION_DATE XML.
        ///</summary>
        public static GENERATION_DATE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<GENERATION_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Loads GENERATION_DATE XML.
        ///</summary>
        public static GENERATION_DATE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<GENERATION_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Parses the XML string and returns corresponding instance of the class.
        ///</summary>
        public static GENERATION_DATE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<GENERATION_DATE>(xml);
        }
        
        /// <summary>
        ///Creates a deep copy of the current XTypedElement object.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is deep and independent of this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<GENERATION_DATE>(this);
        }
        
        /// <summary>
        ///Old method replaced by GetSchemaInfo.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///An element with the following structure:
    ///<xsd:element name="INVOICE_DATE">
    ///  <xsd:complexType>
    ///    <xsd:simpleContent>
    ///      <xsd:extension base="dtDATETIME"/>
    ///    </xsd:simpleContent>
    ///  </xsd:complexType>
    ///</xsd:element>
    ///</summary>
    public class INVOICE_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explicit conversion from XElement to INVOICE_DATE.
        ///</summary>
        ///<param name="xe">Instance of XElement to be converted.</param>
        public static explicit operator INVOICE_DATE(System.Xml.Linq.XElement xe) {
            // This cast uses the same type manager that is reported through
            // IXMetaData.TypeManager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<INVOICE_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor for INVOICE_DATE.
        ///</summary>
        public INVOICE_DATE() {
        }
        
        /// <summary>
        ///Constructor that initializes INVOICE_DATE from a string.
        ///</summary>
        public INVOICE_DATE(string content) {
            // Going through TypedValue applies the dtDATETIME validation at construction time.
            this.TypedValue = content;
        }
        
        /// <summary>
        ///The typed value of this element. Returns a string.
        ///</summary>
        public string TypedValue {
            get {
                // The value is read as a plain string, and no date validation is applied when
                // reading.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writes are validated against dtDATETIME, so invalid invoice dates are rejected
                // on assignment but not on load.
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        /// <summary>
        ///Returns the XML Schema qualified name of this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The name and namespace here must match incoming documents exactly for this class
                // to be chosen.
                return System.Xml.Linq.XName.Get("INVOICE_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        ///Returns the origin of the type of this element (local, global, or none).
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        ///Returns the Type manager that manages the types for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save to a XML file or stream.
        ///</summary>
        ///<param name="pMemoryStream">The memory stream where the file will be saved.</param>
        ///<param name="pEncoding">The encoding of the XML file.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Only the underlying element is written, and the stream stays owned by the caller.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads INVOICE_DATE XML.
        ///</summary>
        public static INVOICE_DATE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<INVOICE_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Loads INVOICE_DATE XML.
        ///</summary>
        public static INVOICE_DATE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<INVOICE_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Parses the XML string and returns corresponding instance of the class.
        ///</summary>
        public static INVOICE_DATE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<INVOICE_DATE>(xml);
        }
        
        /// <summary>
        ///Creates a deep copy of the current XTypedElement object.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is deep and independent of this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<INVOICE_DATE>(this);
        }
        
        /// <summary>
        ///Old method replaced by GetSchemaInfo.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///An element with the following structure:
    ///<xsd:element name="MIME_ORDER">
    ///  <xsd:complexType>
    ///    <xsd:simpleContent>
    ///      <xsd:extension base="dtINTEGER"/>
    ///    </xsd:simpleContent>
    ///  </xsd:complexType>
    ///</xsd:element>
    ///</summary>
    public class MIME_ORDER : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explicit conversion from XElement to MIME_ORDER.
        ///</summary>
        ///<param name="xe">Instance of XElement to be converted.</param>
        public static explicit operator MIME_ORDER(System.Xml.Linq.XElement xe) {
            // The type manager passed here is the same one that IXMetaData.TypeManager returns for
            // this type.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MIME_ORDER>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor for MIME_ORDER.
        ///</summary>
        public MIME_ORDER() {
        }
        
        /// <summary>
        ///Constructor that initializes MIME_ORDER from a decimal.
        ///</summary>
        public MIME_ORDER(decimal content) {
            // Going through TypedValue applies the dtINTEGER validation at construction time, so a
            // fractional decimal is rejected here.
            this.TypedValue = content;
        }
        
        /// <summary>
        ///The typed value of this element. Returns a decimal.
        ///</summary>
        public decimal TypedValue {
            get {
                // Reading parses the element text as a built-in xs:integer and returns it as a
                // decimal, so whole numbers larger than a long can still be read. Text with a
                // fractional part or a non-numeric value is not an integer and cannot be parsed
                // here.
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(this.Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set {
                // Writing checks the value against the dtINTEGER facets rather than plain
                // xs:integer, so a decimal with a fractional part such as 2.5 does not pass, while
                // 2.0 does.
                this.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        
        /// <summary>
        ///Returns the XML Schema qualified name of this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The name and namespace here must match incoming documents exactly for this class
                // to be chosen.
                return System.Xml.Linq.XName.Get("MIME_ORDER", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        ///Returns the origin of the type of this element (local, global, or none).
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        ///Returns the Type manager that manages the types for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save to a XML file or stream.
        ///</summary>
        ///<param name="pMemoryStream">The memory stream where the file will be saved.</param>
        ///<param name="pEncoding">The encoding of the XML file.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Only the underlying element is written, and the stream stays owned by the caller.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads MIME_ORDER XML.
        ///</summary>
        public static MIME_ORDER Load(string xmlFile) {
            // The file's root must be MIME_ORDER, and its text is checked only when it is later
            // read as an integer.
            return Xml.Schema.Linq.XTypedServices.Load<MIME_ORDER>(xmlFile);
        }
        
        /// <summary>
        ///Loads MIME_ORDER XML.
        ///</summary>
        public static MIME_ORDER Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<MIME_ORDER>(xmlFile);
        }
        
        /// <summary>
        ///Parses the XML string and returns corresponding instance of the class.
        ///</summary>
        public static MIME_ORDER Parse(string xml) {
            // The root must be MIME_ORDER, and the text is checked only when TypedValue is read.
            return Xml.Schema.Linq.XTypedServices.Parse<MIME_ORDER>(xml);
        }
        
        /// <summary>
        ///Creates a deep copy of the current XTypedElement object.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is deep and independent of this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MIME_ORDER>(this);
        }
        
        /// <summary>
        ///Old method replaced by GetSchemaInfo.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///An element with the following structure:
    ///<xsd:element name="ORDERCHANGE_DATE">
    ///  <xsd:complexType>
    ///    <xsd:simpleContent>
    ///      <xsd:extension base="dtDATETIME"/>
    ///    </xsd:simpleContent>
    ///  </xsd:complexType>
    ///</xsd:element>
    ///</summary>
    public class ORDERCHANGE_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explicit conversion from XElement to ORDERCHANGE_DATE.
        ///</summary>
        ///<param name="xe">Instance of XElement to be converted.</param>
        public static explicit operator ORDERCHANGE_DATE(System.Xml.Linq.XElement xe) {
            // This cast uses the same type manager instance as IXMetaData.TypeManager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ORDERCHANGE_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor for ORDERCHANGE_DATE.
        ///</summary>
        public ORDERCHANGE_DATE() {
        }
        
        /// <summary>
        ///Constructor that initializes ORDERCHANGE_DATE from a string.
        ///</summary>
        public ORDERCHANGE_DATE(string content) {
            // Going through TypedValue applies the dtDATETIME validation at construction time.
            this.TypedValue = content;
        }
        
        /// <summary>
        ///The typed value of this element. Returns a string.
        ///</summary>
        public string TypedValue {
            get {
                // The value is read as a plain xs:string, so loaded text is returned unvalidated.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Each assignment is validated against dtDATETIME.
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        /// <summary>
        ///Returns the XML Schema qualified name of this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The name and namespace here must match incoming documents exactly for this class
                // to be chosen.
                return System.Xml.Linq.XName.Get("ORDERCHANGE_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        ///Returns the origin of the type of this element (local, global, or none).
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        ///Returns the Type manager that manages the types for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save to a XML file or stream.
        ///</summary>
        ///<param name="pMemoryStream">The memory stream where the file will be saved.</param>
        ///<param name="pEncoding">The encoding of the XML file.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Only the underlying element is written, and the stream stays owned by the caller.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads ORDERCHANGE_DATE XML.
        ///</summary>
        public static ORDERCHANGE_DATE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ORDERCHANGE_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Loads ORDERCHANGE_DATE XML.
        ///</summary>
        public static ORDERCHANGE_DATE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ORDERCHANGE_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Parses the XML string and returns corresponding instance of the class.
        ///</summary>
        public static ORDERCHANGE_DATE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ORDERCHANGE_DATE>(xml);
        }
        
        /// <summary>
        ///Creates a deep copy of the current XTypedElement object.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is deep and independent of this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ORDERCHANGE_DATE>(this);
        }
        
        /// <summary>
        ///Old method replaced by GetSchemaInfo.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///An element with the following structure:
    ///<xsd:element name="ORDERCHANGE_SEQUENCE_ID">
    ///  <xsd:complexType>
    ///    <xsd:simpleContent>
    ///      <xsd:extension base="dt_COUNT"/>
    ///    </xsd:simpleContent>
    ///  </xsd:complexType>
    ///</xsd:element>
    ///</summary>
    public class ORDERCHANGE_SEQUENCE_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explicit conversion from XElement to ORDERCHANGE_SEQUENCE_ID.
        ///</summary>
        ///<param name="xe">Instance of XElement to be converted.</param>
        public static explicit operator ORDERCHANGE_SEQUENCE_ID(System.Xml.Linq.XElement xe) {
            // The type manager passed here must match the one reported by IXMetaData.TypeManager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ORDERCHANGE_SEQUENCE_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor for ORDERCHANGE_SEQUENCE_ID.
        ///</summary>
        public ORDERCHANGE_SEQUENCE_ID() {
        }
        
        /// <summary>
        ///Constructor that initializes ORDERCHANGE_SEQUENCE_ID from a decimal.
        ///</summary>
        public ORDERCHANGE_SEQUENCE_ID(decimal content) {
            // Going through TypedValue applies the dt_COUNT validation at construction time.
            this.TypedValue = content;
        }
        
        /// <summary>
        ///The typed value of this element. Returns a decimal.
        ///</summary>
        public decimal TypedValue {
            get {
                // The read side uses the built-in xs:integer datatype, not dt_COUNT. Text loaded
                // from a document is therefore not checked against the dt_COUNT facets until a
                // value is written back through the setter.
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(this.Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set {
                // Validation uses dt_COUNT, so a value outside the facets of that type is rejected
                // here. The element keeps its previous text in that case, because the new value is
                // never stored.
                this.SetValueWithValidation(value, "TypedValue", dt_COUNT.TypeDefinition);
            }
        }
        
        /// <summary>
        ///Returns the XML Schema qualified name of this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The name and namespace here must match incoming documents exactly for this class
                // to be chosen.
                return System.Xml.Linq.XName.Get("ORDERCHANGE_SEQUENCE_ID", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        ///Returns the origin of the type of this element (local, global, or none).
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        ///Returns the Type manager that manages the types for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save to a XML file or stream.
        ///</summary>
        ///<param name="pMemoryStream">The memory stream where the file will be saved.</param>
        ///<param name="pEncoding">The encoding of the XML file.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Only the underlying element is written, and the stream stays owned by the caller.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads ORDERCHANGE_SEQUENCE_ID XML.
        ///</summary>
        public static ORDERCHANGE_SEQUENCE_ID Load(string xmlFile) {
            // The root must be ORDERCHANGE_SEQUENCE_ID, and the dt_COUNT facets are not applied on
            // load.
            return Xml.Schema.Linq.XTypedServices.Load<ORDERCHANGE_SEQUENCE_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads ORDERCHANGE_SEQUENCE_ID XML.
        ///</summary>
        public static ORDERCHANGE_SEQUENCE_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ORDERCHANGE_SEQUENCE_ID>(xmlFile);
        }
        
        /// <summary>
        ///Parses the XML string and returns corresponding instance of the class.
        ///</summary>
        public static ORDERCHANGE_SEQUENCE_ID Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ORDERCHANGE_SEQUENCE_ID>(xml);
        }
        
        /// <summary>
        ///Creates a deep copy of the current XTypedElement object.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is deep and independent of this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ORDERCHANGE_SEQUENCE_ID>(this);
        }
        
        /// <summary>
        ///Old method replaced by GetSchemaInfo.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///An element with the following structure:
    ///<xsd:element name="ORDERRESPONSE_DATE">
    ///  <xsd:complexType>
    ///    <xsd:simpleContent>
    ///      <xsd:extension base="dtDATETIME"/>
    ///    </xsd:simpleContent>
    ///  </xsd:complexType>
    ///</xsd:element>
    ///</summary>
    public class ORDERRESPONSE_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explicit conversion from XElement to ORDERRESPONSE_DATE.
        ///</summary>
        ///<param name="xe">Instance of XElement to be converted.</param>
        public static explicit operator ORDERRESPONSE_DATE(System.Xml.Linq.XElement xe) {
            // This cast uses the same type manager as IXMetaData.TypeManager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ORDERRESPONSE_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor for ORDERRESPONSE_DATE.
        ///</summary>
        public ORDERRESPONSE_DATE() {
        }
        
        /// <summary>
        ///Constructor that initializes ORDERRESPONSE_DATE from a string.
        ///</summary>
        public ORDERRESPONSE_DATE(string content) {
            // Going through TypedValue applies the dtDATETIME validation at construction time.
            this.TypedValue = content;
        }
        
        /// <summary>
        ///The typed value of this element. Returns a string.
        ///</summary>
        public string TypedValue {
            get {
                // The getter returns the raw text as a string, with no dtDATETIME check on read.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Each assignment is validated against dtDATETIME, and that includes the string
                // constructor.
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        /// <summary>
        ///Returns the XML Schema qualified name of this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The name and namespace here must match incoming documents exactly for this class
                // to be chosen.
                return System.Xml.Linq.XName.Get("ORDERRESPONSE_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        ///Returns the origin of the type of this element (local, global, or none).
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        ///Returns the Type manager that manages the types for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Save to a XML file or stream.
        ///</summary>
        ///<param name="pMemoryStream">The memory stream where the file will be saved.</param>
        ///<param name="pEncoding">The encoding of the XML file.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Only the underlying element is written, and the stream stays owned by the caller.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads ORDERRESPONSE_DATE XML.
        ///</summary>
        public static ORDERRESPONSE_DATE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ORDERRESPONSE_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Loads ORDERRESPONSE_DATE XML.
        ///</summary>
        public static ORDERRESPONSE_DATE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ORDERRESPONSE_DATE>(xmlFile);
        }
        
        /// <summary>
        ///Parses the XML string and returns corresponding instance of the class.
        ///</summary>
        public static ORDERRESPONSE_DATE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ORDERRESPONSE_DATE>(xml);
        }
        
        /// <summary>
        ///Creates a deep copy of the current XTypedElement object.
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is deep and independent of this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ORDERRESPONSE_DATE>(this);
        }
        
        /// <summary>
        ///Old method replaced by GetSchemaInfo.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
