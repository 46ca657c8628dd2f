/*
 * Wraps eight single-value opentrans elements as typed LINQ to XSD objects: QUANTITY, TAX,
 * TAX_AMOUNT and TOTAL_AMOUNT carry a decimal, and the four date classes carry text. Every class
 * follows one pattern. An XElement comes in through the explicit cast, Load or Parse. TypedValue
 * reads the element's text through a built-in XML Schema datatype and writes a new value only
 * through validation against a bmecat simple type. Save, Clone and the IXMetaData members then
 * work on that same underlying element. All eight share the single type manager instance from the
 * bmecat namespace and declare no fields of their own.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    /// <summary>Typed representation of the &lt;QUANTITY&gt; element</summary>
    public class QUANTITY : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>Converts from XElement to QUANTITY.</summary>
        public static explicit operator QUANTITY(global::System.Xml.Linq.XElement xe) {
            // Wraps an XElement that is already loaded instead of reading markup, and passes the
            // shared type manager instance so the library can resolve which typed class belongs to
            // the element.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<QUANTITY>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>Default constructor.</summary>
        public QUANTITY() {
            // The body is only an empty statement, so a new instance has no quantity value until
            // TypedValue is assigned.
            ;
        }
        
        /// <summary>Simple constructor.</summary>
        public QUANTITY(decimal content) {
            // Goes through the TypedValue setter rather than writing text directly, so the decimal
            // is checked against dtNUMBER already at construction; new QUANTITY(5.5m) leaves the
            // element holding 5.5.
            TypedValue = content;
        }

        /// <summary>
        /// TypedValue for the underlying schema element denoted by the &lt;QUANTITY&gt; element.
        /// </summary>
        public decimal TypedValue {
            get {
                // Reads from base.Untyped, the XElement behind this object, so each read reflects
                // the element's current text, including edits made to that element through other
                // references.
                global::System.Xml.Linq.XElement element = base.Untyped;
                // Parses with the built-in xs:decimal datatype, not with dtNUMBER, so reads and
                // writes use different type definitions; text of 12.50 reads as a decimal equal to
                // 12.5, and text that xs:decimal cannot parse makes the read fail instead of
                // yielding zero.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set {
                // The write goes through the base class, which checks the value against the
                // dtNUMBER definition; the "TypedValue" string only names the property for that
                // check.
                base.SetValueWithValidation(value, "TypedValue", global::www.bmecat.org.bmecat.Item2005.dtNUMBER.TypeDefinition);
            }
        }

        /// <summary>
        /// Explicit interface member, hidden from the debugger, that gives the library this
        /// element's qualified name: local name QUANTITY in the opentrans namespace, not the bmecat
        /// one the type manager comes from.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("QUANTITY", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        /// <summary>
        /// Reports to the library that this class stands for an element declaration.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Returns the same singleton the explicit cast uses, so metadata lookups and conversions
        /// resolve types through one registry.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the wrapped element into a caller-owned stream with the caller's encoding; the
        /// stream is not rewound here, so reset its position before reading the bytes back.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // The element itself is the unit written, even when it sits inside a larger document.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads an &lt;QUANTITY&gt; from a file.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY Load(string xmlFile) {
            // The new modifier hides the base Load so the result is typed as QUANTITY without a
            // cast at the call site.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY>(xmlFile);
        }
        
        /// <summary>
        /// Loads an &lt;QUANTITY&gt; from an XDocument.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Works on an XDocument already in memory, so no file is opened here.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY>(xmlFile);
        }
        
        /// <summary>
        /// Parses an &lt;QUANTITY&gt; from a string.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY Parse(string xml) {
            // Expects complete element markup, not bare decimal text such as 5.
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY>(xml);
        }
        
        /// <summary>Creates a deep copy of the current <see cref="QUANTITY"/> object.</summary>
        /// <returns>A deep copy of this object.</returns>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // The library produces a copy with its own element, so setting TypedValue on the copy
            // does not change this instance.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // A simple-content element has no child particles to describe, so the default content
            // model is enough.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>Typed representation of the &lt;QUOTATION_DATE&gt; element</summary>
    public class QUOTATION_DATE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>Converts from XElement to QUOTATION_DATE.</summary>
        public static explicit operator QUOTATION_DATE(global::System.Xml.Linq.XElement xe) {
            // Same conversion as the other classes here: an existing XElement is wrapped through
            // the shared bmecat type manager instance.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<QUOTATION_DATE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>Default constructor.</summary>
        public QUOTATION_DATE() {
            // Leaves the date text unset until TypedValue is assigned.
            ;
        }
        
        /// <summary>Simple constructor.</summary>
        public QUOTATION_DATE(string content) {
            // The string passes through the setter, so it is validated against dtDATETIME before
            // it becomes the element's text.
            TypedValue = content;
        }

        /// <summary>
        /// TypedValue for the underlying schema element denoted by the &lt;QUOTATION_DATE&gt; element.
        /// </summary>
        public string TypedValue {
            get {
                // base.Untyped is the live element, so this getter reads whatever text it holds at
                // the moment of the call.
                global::System.Xml.Linq.XElement element = base.Untyped;
                // Uses the built-in xs:string datatype, so the text comes back exactly as stored,
                // with no date parsing or normalisation; callers that need a date value must
                // convert it themselves.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Unlike the getter, the setter checks the value against the dtDATETIME
                // definition, so text the reader accepts may still be refused on write.
                base.SetValueWithValidation(value, "TypedValue", global::www.bmecat.org.bmecat.Item2005.dtDATETIME.TypeDefinition);
            }
        }

        /// <summary>
        /// Supplies the qualified name QUOTATION_DATE in the opentrans namespace; the attribute
        /// keeps this member out of debugger views.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("QUOTATION_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        /// <summary>
        /// Declares element origin, as the other seven classes in this namespace do.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Shares the bmecat type manager singleton, so this class is resolved in the same registry
        /// as the decimal classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Serialises only the wrapped element into the given stream with the given encoding; the
        /// caller keeps ownership of the stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads an &lt;QUOTATION_DATE&gt; from a file.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE Load(string xmlFile) {
            // Hides the base Load to return a QUOTATION_DATE directly when reading from a file
            // path.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Loads an &lt;QUOTATION_DATE&gt; from an XDocument.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Reads from an XDocument already in memory instead of the file system.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Parses an &lt;QUOTATION_DATE&gt; from a string.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE Parse(string xml) {
            // Takes full element markup as a string, not only the date text.
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE>(xml);
        }
        
        /// <summary>Creates a deep copy of the current <see cref="QUOTATION_DATE"/> object.</summary>
        /// <returns>A deep copy of this object.</returns>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is independent of this instance, so edits to either one's text do not reach
            // the other.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Simple text content, so the library's default content model is returned.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>Typed representation of the &lt;RECEIPTACKNOWLEDGEMENT_DATE&gt; element</summary>
    public class RECEIPTACKNOWLEDGEMENT_DATE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>Converts from XElement to RECEIPTACKNOWLEDGEMENT_DATE.</summary>
        public static explicit operator RECEIPTACKNOWLEDGEMENT_DATE(global::System.Xml.Linq.XElement xe) {
            // Turns an existing XElement into a RECEIPTACKNOWLEDGEMENT_DATE through the shared
            // type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<RECEIPTACKNOWLEDGEMENT_DATE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>Default constructor.</summary>
        public RECEIPTACKNOWLEDGEMENT_DATE() {
            // No content is set here; TypedValue stays unassigned until a value is written.
            ;
        }
        
        /// <summary>Simple constructor.</summary>
        public RECEIPTACKNOWLEDGEMENT_DATE(string content) {
            // Validation happens through the setter, so construction can be refused for text
            // dtDATETIME does not accept.
            TypedValue = content;
        }

        /// <summary>
        /// TypedValue for the underlying schema element denoted by the &lt;RECEIPTACKNOWLEDGEMENT_DATE&gt; element.
        /// </summary>
        public string TypedValue {
            get {
                // Takes the live underlying element, so later edits to that element show up on the
                // next read.
                global::System.Xml.Linq.XElement element = base.Untyped;
                // Reads as plain xs:string, so the text is returned as written and any date
                // interpretation is left to the caller.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Checks against dtDATETIME before storing, matching the other date classes in
                // this namespace.
                base.SetValueWithValidation(value, "TypedValue", global::www.bmecat.org.bmecat.Item2005.dtDATETIME.TypeDefinition);
            }
        }

        /// <summary>
        /// Hidden from the debugger; gives the local name RECEIPTACKNOWLEDGEMENT_DATE in the
        /// opentrans namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("RECEIPTACKNOWLEDGEMENT_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        /// <summary>
        /// Element origin, as for every class in this namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// The same bmecat type manager singleton as everywhere in this namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes this element alone into the caller's memory stream with the chosen encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads an &lt;RECEIPTACKNOWLEDGEMENT_DATE&gt; from a file.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE Load(string xmlFile) {
            // The new modifier lets the call return the typed RECEIPTACKNOWLEDGEMENT_DATE rather
            // than the base type.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Loads an &lt;RECEIPTACKNOWLEDGEMENT_DATE&gt; from an XDocument.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Overload for a document already parsed into an XDocument.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Parses an &lt;RECEIPTACKNOWLEDGEMENT_DATE&gt; from a string.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE Parse(string xml) {
            // Parses complete markup for the element from a string.
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE>(xml);
        }
        
        /// <summary>Creates a deep copy of the current <see cref="RECEIPTACKNOWLEDGEMENT_DATE"/> object.</summary>
        /// <returns>A deep copy of this object.</returns>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Gives a separate element tree, so the clone can be changed without touching this
            // one.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // No child elements to model, so the default is returned.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>Typed representation of the &lt;RECEIPT_DATE&gt; element</summary>
    public class RECEIPT_DATE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>Converts from XElement to RECEIPT_DATE.</summary>
        public static explicit operator RECEIPT_DATE(global::System.Xml.Linq.XElement xe) {
            // Wraps an XElement as a RECEIPT_DATE using the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<RECEIPT_DATE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>Default constructor.</summary>
        public RECEIPT_DATE() {
            // Creates the wrapper with no date text assigned.
            ;
        }
        
        /// <summary>Simple constructor.</summary>
        public RECEIPT_DATE(string content) {
            // Assigns through the setter so the text is checked against dtDATETIME.
            TypedValue = content;
        }

        /// <summary>
        /// TypedValue for the underlying schema element denoted by the &lt;RECEIPT_DATE&gt; element.
        /// </summary>
        public string TypedValue {
            get {
                // The getter works on base.Untyped each time instead of caching a value.
                global::System.Xml.Linq.XElement element = base.Untyped;
                // xs:string parsing returns the stored text unchanged; no date type is applied on
                // read.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The write path alone enforces dtDATETIME; the read path does not re-check it.
                base.SetValueWithValidation(value, "TypedValue", global::www.bmecat.org.bmecat.Item2005.dtDATETIME.TypeDefinition);
            }
        }

        /// <summary>
        /// Qualified name RECEIPT_DATE in the opentrans namespace, hidden from the debugger.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("RECEIPT_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        /// <summary>
        /// Element origin for the library's metadata.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Returns the shared bmecat type manager, the same instance the explicit cast passes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Saves only this element to the given stream and encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads an &lt;RECEIPT_DATE&gt; from a file.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE Load(string xmlFile) {
            // Typed file-based loader that hides the base method.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Loads an &lt;RECEIPT_DATE&gt; from an XDocument.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Typed loader for an in-memory XDocument.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Parses an &lt;RECEIPT_DATE&gt; from a string.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE Parse(string xml) {
            // Builds a RECEIPT_DATE from a markup string.
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE>(xml);
        }
        
        /// <summary>Creates a deep copy of the current <see cref="RECEIPT_DATE"/> object.</summary>
        /// <returns>A deep copy of this object.</returns>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Deep copy through the library, independent of this instance.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Default model, since the element holds text only.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>Typed representation of the &lt;RFQ_DATE&gt; element</summary>
    public class RFQ_DATE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>Converts from XElement to RFQ_DATE.</summary>
        public static explicit operator RFQ_DATE(global::System.Xml.Linq.XElement xe) {
            // Converts an existing XElement to RFQ_DATE through the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<RFQ_DATE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>Default constructor.</summary>
        public RFQ_DATE() {
            // No text is assigned by this constructor.
            ;
        }
        
        /// <summary>Simple constructor.</summary>
        public RFQ_DATE(string content) {
            // Passes the text through the validating setter, so invalid input is refused on
            // construction.
            TypedValue = content;
        }

        /// <summary>
        /// TypedValue for the underlying schema element denoted by the &lt;RFQ_DATE&gt; element.
        /// </summary>
        public string TypedValue {
            get {
                // Reads the live underlying element rather than a stored copy of the text.
                global::System.Xml.Linq.XElement element = base.Untyped;
                // The value is read as xs:string, so exactly the stored text is returned.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // dtDATETIME governs writes; the getter above does not apply it.
                base.SetValueWithValidation(value, "TypedValue", global::www.bmecat.org.bmecat.Item2005.dtDATETIME.TypeDefinition);
            }
        }

        /// <summary>
        /// Debugger-hidden qualified name RFQ_DATE in the opentrans namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("RFQ_DATE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        /// <summary>
        /// Reports element origin to the library.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Shared bmecat type manager singleton, consistent with the explicit cast.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the wrapped element into the caller's stream using the supplied encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads an &lt;RFQ_DATE&gt; from a file.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE Load(string xmlFile) {
            // Hides the base Load so a file load returns RFQ_DATE.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Loads an &lt;RFQ_DATE&gt; from an XDocument.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Same typed load, from an XDocument.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Parses an &lt;RFQ_DATE&gt; from a string.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE Parse(string xml) {
            // Parses RFQ_DATE from element markup in a string.
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE>(xml);
        }
        
        /// <summary>Creates a deep copy of the current <see cref="RFQ_DATE"/> object.</summary>
        /// <returns>A deep copy of this object.</returns>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Produces an independent deep copy.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Text-only element, so the default content model is used.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>Typed representation of the &lt;TAX&gt; element</summary>
    public class TAX : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>Converts from XElement to TAX.</summary>
        public static explicit operator TAX(global::System.Xml.Linq.XElement xe) {
            // Wraps an existing XElement as TAX through the shared type manager, like the other
            // decimal classes.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<TAX>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>Default constructor.</summary>
        public TAX() {
            // TAX starts with no value assigned.
            ;
        }
        
        /// <summary>Simple constructor.</summary>
        public TAX(decimal content) {
            // Decimal input goes through the setter and its dtNUMBER validation, the same path as
            // QUANTITY.
            TypedValue = content;
        }

        /// <summary>
        /// TypedValue for the underlying schema element denoted by the &lt;TAX&gt; element.
        /// </summary>
        public decimal TypedValue {
            get {
                // The live element is read each time TypedValue is accessed.
                global::System.Xml.Linq.XElement element = base.Untyped;
                // Parsed with xs:decimal; text of 19 reads as 19m, and text that is not a valid
                // decimal makes the read fail.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set {
                // Writes are checked against dtNUMBER, the same type definition used by QUANTITY,
                // TAX_AMOUNT and TOTAL_AMOUNT.
                base.SetValueWithValidation(value, "TypedValue", global::www.bmecat.org.bmecat.Item2005.dtNUMBER.TypeDefinition);
            }
        }

        /// <summary>
        /// Qualified name TAX in the opentrans namespace, kept out of the debugger view.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("TAX", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        /// <summary>
        /// Element origin, as for the other classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Same bmecat type manager singleton used in the explicit cast.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes only this element to the caller's stream with the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads an &lt;TAX&gt; from a file.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.TAX Load(string xmlFile) {
            // Typed file loader for TAX.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.TAX>(xmlFile);
        }
        
        /// <summary>
        /// Loads an &lt;TAX&gt; from an XDocument.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.TAX Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Typed loader from an XDocument.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.TAX>(xmlFile);
        }
        
        /// <summary>
        /// Parses an &lt;TAX&gt; from a string.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.TAX Parse(string xml) {
            // Needs full TAX element markup, not the bare number.
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.TAX>(xml);
        }
        
        /// <summary>Creates a deep copy of the current <see cref="TAX"/> object.</summary>
        /// <returns>A deep copy of this object.</returns>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Independent deep copy of this TAX element.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Default content model for simple decimal content.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>Typed representation of the &lt;TAX_AMOUNT&gt; element</summary>
    public class TAX_AMOUNT : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>Converts from XElement to TAX_AMOUNT.</summary>
        public static explicit operator TAX_AMOUNT(global::System.Xml.Linq.XElement xe) {
            // Wraps an existing XElement as TAX_AMOUNT through the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<TAX_AMOUNT>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>Default constructor.</summary>
        public TAX_AMOUNT() {
            // No amount is set until TypedValue is assigned.
            ;
        }
        
        /// <summary>Simple constructor.</summary>
        public TAX_AMOUNT(decimal content) {
            // Validating constructor: new TAX_AMOUNT(3.80m) stores 3.80 after the dtNUMBER check.
            TypedValue = content;
        }

        /// <summary>
        /// TypedValue for the underlying schema element denoted by the &lt;TAX_AMOUNT&gt; element.
        /// </summary>
        public decimal TypedValue {
            get {
                // Reads base.Untyped, so the amount follows later edits to the element.
                global::System.Xml.Linq.XElement element = base.Untyped;
                // xs:decimal parsing turns the element text into a decimal and fails on
                // non-numeric text rather than returning zero.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set {
                // The value is checked against dtNUMBER before the element text changes.
                base.SetValueWithValidation(value, "TypedValue", global::www.bmecat.org.bmecat.Item2005.dtNUMBER.TypeDefinition);
            }
        }

        /// <summary>
        /// Qualified name TAX_AMOUNT in the opentrans namespace, hidden from the debugger.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("TAX_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        /// <summary>
        /// Element origin for library metadata.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// The shared bmecat type manager singleton.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Saves this element alone into the caller's stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads an &lt;TAX_AMOUNT&gt; from a file.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT Load(string xmlFile) {
            // Hides the base Load to return TAX_AMOUNT from a file.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT>(xmlFile);
        }
        
        /// <summary>
        /// Loads an &lt;TAX_AMOUNT&gt; from an XDocument.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Same, from an XDocument.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT>(xmlFile);
        }
        
        /// <summary>
        /// Parses an &lt;TAX_AMOUNT&gt; from a string.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT Parse(string xml) {
            // Parses a TAX_AMOUNT element from markup.
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT>(xml);
        }
        
        /// <summary>Creates a deep copy of the current <see cref="TAX_AMOUNT"/> object.</summary>
        /// <returns>A deep copy of this object.</returns>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // A clone whose amount can change without affecting this instance.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // No child particles, so the default model is returned.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>Typed representation of the &lt;TOTAL_AMOUNT&gt; element</summary>
    public class TOTAL_AMOUNT : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>Converts from XElement to TOTAL_AMOUNT.</summary>
        public static explicit operator TOTAL_AMOUNT(global::System.Xml.Linq.XElement xe) {
            // Wraps an existing XElement as TOTAL_AMOUNT using the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<TOTAL_AMOUNT>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>Default constructor.</summary>
        public TOTAL_AMOUNT() {
            // Leaves the total unset until TypedValue is written.
            ;
        }
        
        /// <summary>Simple constructor.</summary>
        public TOTAL_AMOUNT(decimal content) {
            // Routes the decimal through the validating setter, so an out-of-range total is
            // refused at construction.
            TypedValue = content;
        }

        /// <summary>
        /// TypedValue for the underlying schema element denoted by the &lt;TOTAL_AMOUNT&gt; element.
        /// </summary>
        public decimal TypedValue {
            get {
                // Uses the live element, so the getter always reflects the current text.
                global::System.Xml.Linq.XElement element = base.Untyped;
                // Parses with built-in xs:decimal; text of 100.00 yields a decimal equal to 100.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set {
                // Writes are checked against dtNUMBER, like the other three decimal classes in
                // this namespace.
                base.SetValueWithValidation(value, "TypedValue", global::www.bmecat.org.bmecat.Item2005.dtNUMBER.TypeDefinition);
            }
        }

        /// <summary>
        /// Qualified name TOTAL_AMOUNT in the opentrans namespace, hidden from debugger display.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("TOTAL_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        /// <summary>
        /// Element origin, consistent across this namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Returns the shared bmecat type manager singleton.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes only the wrapped element into the caller's memory stream with the supplied
        /// encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads an &lt;TOTAL_AMOUNT&gt; from a file.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT Load(string xmlFile) {
            // Typed file loader that hides the base Load.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT>(xmlFile);
        }
        
        /// <summary>
        /// Loads an &lt;TOTAL_AMOUNT&gt; from an XDocument.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Typed loader for an XDocument in memory.
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT>(xmlFile);
        }
        
        /// <summary>
        /// Parses an &lt;TOTAL_AMOUNT&gt; from a string.
        /// </summary>
        public static new global::www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT Parse(string xml) {
            // Expects full TOTAL_AMOUNT markup in the string.
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT>(xml);
        }
        
        /// <summary>Creates a deep copy of the current <see cref="TOTAL_AMOUNT"/> object.</summary>
        /// <returns>A deep copy of this object.</returns>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // A deep copy separate from this instance.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Simple decimal content, so the default content model applies.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
