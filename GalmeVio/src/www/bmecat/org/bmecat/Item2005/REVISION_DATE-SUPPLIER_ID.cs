/*
 * Typed LINQ to XSD wrappers for seven elements of the BMEcat 2005 namespace, each keeping its XML
 * in the XElement exposed as Untyped. Five of them carry simple content: TypedValue parses the
 * element text with a built-in XML Schema datatype when read, and passes through
 * SetValueWithValidation against a schema type definition when written. SUB_TIME_SPANS and
 * SUPPLIER_ID instead wrap a complex content object, typeTIME_SPAN or typePARTY_ID, that shares
 * their XElement, and forward their properties to it. Every class reports its qualified name, its
 * element origin and LinqToXsdTypeManager.Instance through explicit IXMetaData members, and hands
 * loading, parsing, casting and cloning to XTypedServices.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;


    /// <summary>
    /// Simple-content element whose text is read back as a plain string but must pass the
    /// dtDATETIME definition when set, so TypedValue returns the stored lexical text unchanged
    /// rather than a parsed date.
    /// </summary>
    public class REVISION_DATE : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Binds an existing XElement to this typed wrapper through the shared type manager, so
        /// edits made through the wrapper land in that same element.
        /// </summary>
        public static explicit operator REVISION_DATE(XElement xe) {
            return XTypedServices.ToXTypedElement<REVISION_DATE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Leaves the element empty; TypedValue is unset until assigned or until an element is
        /// bound through the cast, Load or Parse.
        /// </summary>
        public REVISION_DATE() {
        }
        
        /// <summary>
        /// Routes the argument through the TypedValue setter, so a value that fails dtDATETIME
        /// validation surfaces here during construction.
        /// </summary>
        public REVISION_DATE(string content) {
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                XElement x = this.Untyped;
                // Reads the current text of Untyped on every call; no value is cached, so changes
                // made directly to the XElement are seen at once.
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The "TypedValue" string names the member in validation reporting; the check uses
                // the schema simple type, not the built-in string datatype used for reading.
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Namespace-qualified name that identifies this element in BMEcat 2005 documents;
                // it must match the schema exactly for loading and casting to pick this class.
                return XName.Get("REVISION_DATE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Marks the class as mapping a global element rather than a named schema type.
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
        /// Writes only this element's XML, not any document it sits in, to the given stream in the
        /// chosen encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads a file whose root is this element and returns it typed; the overload below does
        /// the same from an already loaded XDocument.
        /// </summary>
        public static REVISION_DATE Load(string xmlFile) {
            return XTypedServices.Load<REVISION_DATE>(xmlFile);
        }
        
        public static REVISION_DATE Load(XDocument xmlFile) {
            return XTypedServices.Load<REVISION_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text whose root element is this one.
        /// </summary>
        public static REVISION_DATE Parse(string xml) {
            return XTypedServices.Parse<REVISION_DATE>(xml);
        }
        
        /// <summary>
        /// Returns a deep copy that owns its own XElement, so edits to the copy leave the original
        /// untouched.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<REVISION_DATE>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Simple-content elements have no child particles, so the default content model is
            // enough.
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Simple-content element holding a decimal; reads use the built-in xs:decimal datatype, writes
    /// are validated against dtNUMBER.
    /// </summary>
    public class STATISTICS_FACTOR : XTypedElement, IXMetaData {
        
        public static explicit operator STATISTICS_FACTOR(XElement xe) {
            return XTypedServices.ToXTypedElement<STATISTICS_FACTOR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public STATISTICS_FACTOR() {
        }
        
        /// <summary>
        /// Assigns through TypedValue so the number is validated as it is stored.
        /// </summary>
        public STATISTICS_FACTOR(decimal content) {
            this.TypedValue = content;
        }
        
        public decimal TypedValue {
            get {
                XElement x = this.Untyped;
                // Returns the parsed decimal, e.g. element text "1.5" gives 1.5m; text the
                // datatype cannot parse raises an error from the parse rather than a default
                // value.
                return XTypedServices.ParseValue<decimal>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("STATISTICS_FACTOR", "http://www.bmecat.org/bmecat/2005");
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
        
        public static STATISTICS_FACTOR Load(string xmlFile) {
            return XTypedServices.Load<STATISTICS_FACTOR>(xmlFile);
        }
        
        public static STATISTICS_FACTOR Load(XDocument xmlFile) {
            return XTypedServices.Load<STATISTICS_FACTOR>(xmlFile);
        }
        
        public static STATISTICS_FACTOR Parse(string xml) {
            return XTypedServices.Parse<STATISTICS_FACTOR>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<STATISTICS_FACTOR>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element whose value is held in a decimal but parsed with the built-in xs:integer datatype
    /// and validated against dtINTEGER, so the decimal carries integer content.
    /// </summary>
    public class STEP_ORDER : XTypedElement, IXMetaData {
        
        public static explicit operator STEP_ORDER(XElement xe) {
            return XTypedServices.ToXTypedElement<STEP_ORDER>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public STEP_ORDER() {
        }
        
        public STEP_ORDER(decimal content) {
            this.TypedValue = content;
        }
        
        public decimal TypedValue {
            get {
                XElement x = this.Untyped;
                // Parsing with the integer datatype means text such as "3" yields 3m; the decimal
                // return type leaves room for integers beyond the long range.
                return XTypedServices.ParseValue<decimal>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set {
                // Validation uses dtINTEGER rather than the built-in type, so any further
                // restriction defined there applies on write.
                this.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("STEP_ORDER", "http://www.bmecat.org/bmecat/2005");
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
        
        public static STEP_ORDER Load(string xmlFile) {
            return XTypedServices.Load<STEP_ORDER>(xmlFile);
        }
        
        public static STEP_ORDER Load(XDocument xmlFile) {
            return XTypedServices.Load<STEP_ORDER>(xmlFile);
        }
        
        public static STEP_ORDER Parse(string xml) {
            return XTypedServices.Parse<STEP_ORDER>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<STEP_ORDER>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Element wrapper whose content is a typeTIME_SPAN; both objects point at one XElement, and
    /// the wrapper's properties read and write through the inner content.
    /// </summary>
    public class SUB_TIME_SPANS : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeTIME_SPAN contentField;
        
        public static explicit operator SUB_TIME_SPANS(XElement xe) {
            // The two type arguments let the cast build the wrapper and its typeTIME_SPAN content
            // together over the given element.
            return XTypedServices.ToXTypedElement<SUB_TIME_SPANS, typeTIME_SPAN>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public SUB_TIME_SPANS() {
            // Starts from fresh, unattached typeTIME_SPAN content, so no cloning happens here.
            this.SetInnerType(new typeTIME_SPAN());
        }
        
        public SUB_TIME_SPANS(typeTIME_SPAN content) {
            // The supplied content may be cloned first if it already sits in a tree, so callers
            // should keep using Content rather than their own reference.
            this.SetInnerType(content);
        }
        
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                // Rebinding must update both objects; skipping the second assignment would leave
                // forwarded properties such as TIME_BASE reading the old element.
                base.Untyped = value;
                this.contentField.Untyped = value;
            }
        }

        /// <summary>
        /// Gives direct access to the inner content object that all forwarding properties use.
        /// </summary>
        public typeTIME_SPAN Content {
            get {
                return this.contentField;
            }
        }

        /// <summary>
        /// Forwards to the content's TIME_BASE child; the property may share its type's name
        /// because C# resolves that case by context.
        /// </summary>
        public TIME_BASE TIME_BASE
        {
            get
            {
                return this.contentField.TIME_BASE;
            }
            set
            {
                this.contentField.TIME_BASE = value;
            }
        }

        /// <summary>
        /// The TIME_VALUE_* properties below forward to the matching children of the inner content
        /// in the same way.
        /// </summary>
        public TIME_VALUE_DURATION TIME_VALUE_DURATION
        {
            get
            {
                return this.contentField.TIME_VALUE_DURATION;
            }
            set
            {
                this.contentField.TIME_VALUE_DURATION = value;
            }
        }

        public TIME_VALUE_INTERVAL TIME_VALUE_INTERVAL
        {
            get
            {
                return this.contentField.TIME_VALUE_INTERVAL;
            }
            set
            {
                this.contentField.TIME_VALUE_INTERVAL = value;
            }
        }

        public TIME_VALUE_START TIME_VALUE_START
        {
            get
            {
                return this.contentField.TIME_VALUE_START;
            }
            set
            {
                this.contentField.TIME_VALUE_START = value;
            }
        }

        public TIME_VALUE_END TIME_VALUE_END
        {
            get
            {
                return this.contentField.TIME_VALUE_END;
            }
            set
            {
                this.contentField.TIME_VALUE_END = value;
            }
        }

        /// <summary>
        /// Suffixed with 1 because C# forbids a member named like its enclosing class; it exposes
        /// nested SUB_TIME_SPANS elements of the content, so spans can nest to any depth.
        /// </summary>
        public System.Collections.Generic.IList<SUB_TIME_SPANS> SUB_TIME_SPANS1
        {
            get
            {
                return this.contentField.SUB_TIME_SPANS;
            }
            set
            {
                this.contentField.SUB_TIME_SPANS = value;
            }
        }
        
        /// <summary>
        /// The explicit IXMetaData implementation on the content is reached through a cast, since
        /// the member is not public on typeTIME_SPAN.
        /// </summary>
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                IXMetaData inner = this.Content;
                return inner.LocalElementsDictionary;
            }
        }
        
        /// <summary>
        /// Hands the library the inner content object as this element's typed content.
        /// </summary>
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("SUB_TIME_SPANS", "http://www.bmecat.org/bmecat/2005");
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
        
        public static SUB_TIME_SPANS Load(string xmlFile) {
            // Uses the two-type overload with the type manager so the loaded root gets
            // typeTIME_SPAN content; the XDocument and Parse variants follow the same pattern.
            return XTypedServices.Load<SUB_TIME_SPANS, typeTIME_SPAN>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static SUB_TIME_SPANS Load(XDocument xmlFile) {
            return XTypedServices.Load<SUB_TIME_SPANS, typeTIME_SPAN>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static SUB_TIME_SPANS Parse(string xml) {
            return XTypedServices.Parse<SUB_TIME_SPANS, typeTIME_SPAN>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone() {
            // Clones the content, then wraps it through the constructor, so the copy gets its own
            // XElement renamed to SUB_TIME_SPANS.
            return new SUB_TIME_SPANS((typeTIME_SPAN)this.Content.Clone());
        }
        
        /// <summary>
        /// Shared by both constructors; it must run before any forwarding property is used, as
        /// those dereference contentField.
        /// </summary>
        private void SetInnerType(typeTIME_SPAN content) {
            // If the content is already rooted in another tree a copy is taken, so attaching it
            // here does not detach it from its current parent.
            this.contentField = (typeTIME_SPAN)XTypedServices.GetCloneIfRooted(content);
            // Gives the shared XElement this element's schema name, since typeTIME_SPAN alone
            // carries no element name.
            XTypedServices.SetName(this, this.contentField);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Simple-content element read as a string and validated on write against typeSUPPLIER_PID, the
    /// same definition SUPPLIER_AIDREF uses.
    /// </summary>
    public class SUPPLIER_AID : XTypedElement, IXMetaData {
        
        public static explicit operator SUPPLIER_AID(XElement xe) {
            return XTypedServices.ToXTypedElement<SUPPLIER_AID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public SUPPLIER_AID() {
        }
        
        public SUPPLIER_AID(string content) {
            // Validation runs during construction, so an identifier rejected by typeSUPPLIER_PID
            // fails here.
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                XElement x = this.Untyped;
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", typeSUPPLIER_PID.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005");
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
        
        public static SUPPLIER_AID Load(string xmlFile) {
            return XTypedServices.Load<SUPPLIER_AID>(xmlFile);
        }
        
        public static SUPPLIER_AID Load(XDocument xmlFile) {
            return XTypedServices.Load<SUPPLIER_AID>(xmlFile);
        }
        
        public static SUPPLIER_AID Parse(string xml) {
            return XTypedServices.Parse<SUPPLIER_AID>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<SUPPLIER_AID>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Same shape as SUPPLIER_AID under a different element name; values are checked against
    /// typeSUPPLIER_PID as well.
    /// </summary>
    public class SUPPLIER_AIDREF : XTypedElement, IXMetaData {
        
        public static explicit operator SUPPLIER_AIDREF(XElement xe) {
            return XTypedServices.ToXTypedElement<SUPPLIER_AIDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public SUPPLIER_AIDREF() {
        }
        
        public SUPPLIER_AIDREF(string content) {
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                XElement x = this.Untyped;
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", typeSUPPLIER_PID.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("SUPPLIER_AIDREF", "http://www.bmecat.org/bmecat/2005");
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
        
        public static SUPPLIER_AIDREF Load(string xmlFile) {
            return XTypedServices.Load<SUPPLIER_AIDREF>(xmlFile);
        }
        
        public static SUPPLIER_AIDREF Load(XDocument xmlFile) {
            return XTypedServices.Load<SUPPLIER_AIDREF>(xmlFile);
        }
        
        public static SUPPLIER_AIDREF Parse(string xml) {
            // Parses text whose root must be SUPPLIER_AIDREF in the BMEcat 2005 namespace.
            return XTypedServices.Parse<SUPPLIER_AIDREF>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<SUPPLIER_AIDREF>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Element wrapper over typePARTY_ID content sharing one XElement, exposing its TypedValue and
    /// type through forwarding properties.
    /// </summary>
    public class SUPPLIER_ID : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typePARTY_ID contentField;
        
        public static explicit operator SUPPLIER_ID(XElement xe) {
            // Casting builds both the wrapper and its typePARTY_ID content over the given element.
            return XTypedServices.ToXTypedElement<SUPPLIER_ID, typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public SUPPLIER_ID() {
            // Fresh content needs no cloning; SetInnerType still renames its element to
            // SUPPLIER_ID.
            this.SetInnerType(new typePARTY_ID());
        }
        
        public SUPPLIER_ID(typePARTY_ID content) {
            this.SetInnerType(content);
        }
        
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                // Both assignments are needed so TypedValue and type keep reading the element just
                // bound.
                base.Untyped = value;
                this.contentField.Untyped = value;
            }
        }

        public typePARTY_ID Content {
            get {
                return this.contentField;
            }
        }

        /// <summary>
        /// Text value and validation come from typePARTY_ID; this wrapper adds no checks of its
        /// own.
        /// </summary>
        public string TypedValue
        {
            get
            {
                return this.contentField.TypedValue;
            }
            set
            {
                this.contentField.TypedValue = value;
            }
        }

        /// <summary>
        /// Forwarded as is; the lowercase name mirrors the member of typePARTY_ID.
        /// </summary>
        public string type
        {
            get
            {
                return this.contentField.type;
            }
            set
            {
                this.contentField.type = value;
            }
        }
        
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                // Reached through an IXMetaData cast because the content implements the member
                // explicitly.
                IXMetaData inner = this.Content;
                return inner.LocalElementsDictionary;
            }
        }
        
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("SUPPLIER_ID", "http://www.bmecat.org/bmecat/2005");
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
        
        public static SUPPLIER_ID Load(string xmlFile) {
            // Uses the two-type overload so the loaded root is paired with typePARTY_ID content;
            // the other loaders match.
            return XTypedServices.Load<SUPPLIER_ID, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static SUPPLIER_ID Load(XDocument xmlFile) {
            return XTypedServices.Load<SUPPLIER_ID, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static SUPPLIER_ID Parse(string xml) {
            return XTypedServices.Parse<SUPPLIER_ID, typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone() {
            // Copies the content and wraps it through the constructor, which renames the copy's
            // element back to SUPPLIER_ID.
            return new SUPPLIER_ID((typePARTY_ID)this.Content.Clone());
        }
        
        private void SetInnerType(typePARTY_ID content) {
            // Copies content already placed in another tree before taking ownership of it, then
            // gives the element this schema name.
            this.contentField = (typePARTY_ID)XTypedServices.GetCloneIfRooted(content);
            XTypedServices.SetName(this, this.contentField);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
