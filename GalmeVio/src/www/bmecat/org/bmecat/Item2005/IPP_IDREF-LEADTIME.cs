/*
 * Typed LINQ to XSD wrappers for elements in the BMEcat 2005 namespace, each bound to one element
 * name. Most wrap simple text content: TypedValue parses the element text with a built-in XSD
 * datatype (string, duration or float) and writes it back through SetValueWithValidation against a
 * schema type definition. IPP_OPERATOR_IDREF instead holds a typePARTY_ID content object and
 * forwards its value, attribute and metadata to it. Every class supplies its schema name, its
 * origin as an element and the shared LinqToXsdTypeManager. These are what XTypedServices uses to
 * convert, load, parse, clone and save instances.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Diagnostics;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text;
    using System.IO;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Wrapper for an IPP_IDREF element whose text is read as an XSD string but validated against
    /// typeIPP_ID when written.
    /// </summary>
    public class IPP_IDREF : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as an IPP_IDREF through the shared type manager, so an
        /// untyped tree can be viewed as this type.
        /// </summary>
        public static explicit operator IPP_IDREF(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Leaves the value unset; no validation runs until TypedValue is assigned.
        /// </summary>
        public IPP_IDREF() {
        }
        
        /// <summary>
        /// Routes the content through the validating TypedValue setter, so this constructor
        /// enforces the same schema rules as later assignments.
        /// </summary>
        public IPP_IDREF(string content) {
            this.TypedValue = content;
        }
        
        /// <summary>
        /// Text content of the element; the getter reads the Untyped element on each access, so
        /// external edits to the XElement are reflected.
        /// </summary>
        public string TypedValue {
            get {
                XElement e = this.Untyped;
                // Parsing uses the plain built-in string datatype, so the getter applies no
                // typeIPP_ID restriction; only the setter checks it.
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The property name is passed along with the value, and the check runs against
                // typeIPP_ID.TypeDefinition rather than the string datatype used by the getter.
                this.SetValueWithValidation(value, "TypedValue", typeIPP_ID.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Hidden from debugger variable windows, so inspecting an instance shows its data rather
        /// than this schema metadata.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Element name plus the BMEcat 2005 namespace URI; this must match the schema for
                // loading and conversion to bind to this class.
                return XName.Get("IPP_IDREF", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Marks the class as coming from a global element declaration rather than a named
                // type.
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                // Every class here returns the same singleton, so all of them resolve types
                // through one mapping.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serialises the underlying XElement into the caller's stream using the given encoding;
        /// the stream is not reset or closed here.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// The string is passed to XTypedServices.Load as a file location to read from, not as XML
        /// text; use Parse for XML text.
        /// </summary>
        public static IPP_IDREF Load(string xmlFile) {
            return XTypedServices.Load<IPP_IDREF>(xmlFile);
        }
        
        /// <summary>
        /// Binds the root of an already loaded XDocument to this type.
        /// </summary>
        public static IPP_IDREF Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_IDREF>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML text, unlike Load(string), which takes a file location.
        /// </summary>
        public static IPP_IDREF Parse(string xml) {
            return XTypedServices.Parse<IPP_IDREF>(xml);
        }
        
        /// <summary>
        /// Delegates the copy to XTypedServices, so the clone is produced from this instance's
        /// element by the library.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// No element content model is declared, since the element holds only simple text.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wrapper for an IPP_OPERATION_ID element holding string text that is validated against
    /// typeIPP_OPERATION_ID on assignment.
    /// </summary>
    public class IPP_OPERATION_ID : XTypedElement, IXMetaData {

        public static explicit operator IPP_OPERATION_ID(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_OPERATION_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_OPERATION_ID() {
        }
        
        public IPP_OPERATION_ID(string content) {
            this.TypedValue = content;
        }

        public string TypedValue {
            get {
                XElement e = this.Untyped;
                // Read side uses the built-in string datatype; the restriction in
                // typeIPP_OPERATION_ID is applied only when a value is set.
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // IPP_OPERATION_IDREF validates against this same type definition, so a value
                // accepted here is accepted there too.
                this.SetValueWithValidation(value, "TypedValue", typeIPP_OPERATION_ID.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_OPERATION_ID", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_OPERATION_ID Load(string xmlFile) {
            return XTypedServices.Load<IPP_OPERATION_ID>(xmlFile);
        }
        
        public static IPP_OPERATION_ID Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_OPERATION_ID>(xmlFile);
        }
        
        public static IPP_OPERATION_ID Parse(string xml) {
            return XTypedServices.Parse<IPP_OPERATION_ID>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Reference element for an operation identifier, with the same value handling as
    /// IPP_OPERATION_ID but a different element name.
    /// </summary>
    public class IPP_OPERATION_IDREF : XTypedElement, IXMetaData {

        public static explicit operator IPP_OPERATION_IDREF(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_OPERATION_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_OPERATION_IDREF() {
        }
        
        public IPP_OPERATION_IDREF(string content) {
            this.TypedValue = content;
        }

        public string TypedValue {
            get {
                XElement e = this.Untyped;
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Shares typeIPP_OPERATION_ID with IPP_OPERATION_ID, so changing that type's rules
                // changes what both elements accept.
                this.SetValueWithValidation(value, "TypedValue", typeIPP_OPERATION_ID.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_OPERATION_IDREF", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_OPERATION_IDREF Load(string xmlFile) {
            return XTypedServices.Load<IPP_OPERATION_IDREF>(xmlFile);
        }
        
        public static IPP_OPERATION_IDREF Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_OPERATION_IDREF>(xmlFile);
        }
        
        public static IPP_OPERATION_IDREF Parse(string xml) {
            return XTypedServices.Parse<IPP_OPERATION_IDREF>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wrapper for the complex-content IPP_OPERATOR_IDREF element; its value and attribute live in
    /// a typePARTY_ID object that this class forwards to.
    /// </summary>
    public class IPP_OPERATOR_IDREF : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Holds the typePARTY_ID that owns the text and type attribute; every forwarding member
        /// here dereferences it, so it must be set by a constructor or by conversion before use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typePARTY_ID ContentField;

        public static explicit operator IPP_OPERATOR_IDREF(XElement xe) {
            // Conversion names both the wrapper and the inner typePARTY_ID so the library can
            // build the content object for the element as well.
            return XTypedServices.ToXTypedElement<IPP_OPERATOR_IDREF, typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_OPERATOR_IDREF() {
            // Starts with a new empty typePARTY_ID, so Content, TypedValue and type can be used
            // straight away.
            this.SetInnerType(new typePARTY_ID());
        }
        
        public IPP_OPERATOR_IDREF(typePARTY_ID content) {
            // Content passes through SetInnerType, which may store a copy instead of the argument;
            // read Content afterwards rather than keeping the argument.
            this.SetInnerType(content);
        }
        
        /// <summary>
        /// Overridden so that replacing the underlying element keeps the wrapper and its content
        /// object on the same XElement.
        /// </summary>
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                // Without this line ContentField would still point at the old element, and
                // TypedValue and type would read and write a tree no longer attached to this
                // wrapper.
                this.ContentField.Untyped = value;
            }
        }

        /// <summary>
        /// Read-only; the content object can be replaced only through the constructors or the
        /// Untyped setter.
        /// </summary>
        public typePARTY_ID Content {
            get {
                return this.ContentField;
            }
        }

        /// <summary>
        /// Pure forwarder, so reads and writes follow whatever rules typePARTY_ID.TypedValue
        /// applies.
        /// </summary>
        public string TypedValue {
            get {
                return this.ContentField.TypedValue;
            }
            set {
                this.ContentField.TypedValue = value;
            }
        }
                
        /// <summary>
        /// Forwards the type attribute held by the inner typePARTY_ID.
        /// </summary>
        public string type {
            get {
                return this.ContentField.type;
            }
            set {
                this.ContentField.type = value;
            }
        }

        /// <summary>
        /// Reports the inner type's local element map, since the wrapper defines no child elements
        /// of its own.
        /// </summary>
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return ((IXMetaData)this.Content).LocalElementsDictionary;
            }
        }
        
        /// <summary>
        /// Exposes the typePARTY_ID instance to the library as the object that carries the real
        /// content.
        /// </summary>
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_OPERATOR_IDREF", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_OPERATOR_IDREF Load(string xmlFile) {
            // Like Conversion, Load and Parse name both the wrapper and typePARTY_ID and pass the
            // type manager explicitly, unlike the simple-content classes.
            return XTypedServices.Load<IPP_OPERATOR_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static IPP_OPERATOR_IDREF Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_OPERATOR_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static IPP_OPERATOR_IDREF Parse(string xml) {
            return XTypedServices.Parse<IPP_OPERATOR_IDREF, typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone() {
            // Clones the inner content and wraps it through the public constructor, so the copy
            // also goes through SetInnerType and gets this element's name.
            return new IPP_OPERATOR_IDREF(((typePARTY_ID)(this.ContentField.Clone())));
        }
        
        /// <summary>
        /// Parameter shadows the field name; the field is assigned with an explicit this qualifier.
        /// </summary>
        private void SetInnerType(typePARTY_ID ContentField) {
            // The stored object comes from GetCloneIfRooted, so it is not necessarily the instance
            // passed in.
            this.ContentField = ((typePARTY_ID)(XTypedServices.GetCloneIfRooted(ContentField)));
            // Gives the content element this wrapper's name, so it serialises as
            // IPP_OPERATOR_IDREF rather than under the content type's own name.
            XTypedServices.SetName(this, this.ContentField);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wrapper for an IPP_PARAM_NAME element whose string text is validated against
    /// typeIPP_PARAM_NAME when set.
    /// </summary>
    public class IPP_PARAM_NAME : XTypedElement, IXMetaData {

        public static explicit operator IPP_PARAM_NAME(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_PARAM_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_PARAM_NAME() {
        }
        
        public IPP_PARAM_NAME(string content) {
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                XElement e = this.Untyped;
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Same type definition as IPP_PARAM_NAMEREF uses, so both accept exactly the same
                // values.
                this.SetValueWithValidation(value, "TypedValue", typeIPP_PARAM_NAME.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_PARAM_NAME", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_PARAM_NAME Load(string xmlFile) {
            return XTypedServices.Load<IPP_PARAM_NAME>(xmlFile);
        }
        
        public static IPP_PARAM_NAME Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_PARAM_NAME>(xmlFile);
        }
        
        public static IPP_PARAM_NAME Parse(string xml) {
            return XTypedServices.Parse<IPP_PARAM_NAME>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Reference counterpart of IPP_PARAM_NAME, differing from it only in element name.
    /// </summary>
    public class IPP_PARAM_NAMEREF : XTypedElement, IXMetaData {

        public static explicit operator IPP_PARAM_NAMEREF(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_PARAM_NAMEREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_PARAM_NAMEREF() {
        }
        
        public IPP_PARAM_NAMEREF(string content) {
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                XElement e = this.Untyped;
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Validation shares typeIPP_PARAM_NAME with IPP_PARAM_NAME rather than using a
                // separate reference type.
                this.SetValueWithValidation(value, "TypedValue", typeIPP_PARAM_NAME.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_PARAM_NAMEREF", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_PARAM_NAMEREF Load(string xmlFile) {
            return XTypedServices.Load<IPP_PARAM_NAMEREF>(xmlFile);
        }
        
        public static IPP_PARAM_NAMEREF Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_PARAM_NAMEREF>(xmlFile);
        }
        
        public static IPP_PARAM_NAMEREF Parse(string xml) {
            return XTypedServices.Parse<IPP_PARAM_NAMEREF>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wrapper for an IPP_RESPONSE_TIME element whose text is an XSD duration exposed as a
    /// TimeSpan.
    /// </summary>
    public class IPP_RESPONSE_TIME : XTypedElement, IXMetaData {

        public static explicit operator IPP_RESPONSE_TIME(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_RESPONSE_TIME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_RESPONSE_TIME() {
        }
        
        /// <summary>
        /// A TimeSpan goes through the validating setter, so it is checked against dtDURATION like
        /// any later assignment.
        /// </summary>
        public IPP_RESPONSE_TIME(TimeSpan content) {
            this.TypedValue = content;
        }
        
        public TimeSpan TypedValue {
            get {
                XElement e = this.Untyped;
                // Parses XSD duration syntax; for example element text PT2H30M yields a TimeSpan
                // of 2 hours 30 minutes, i.e. 02:30:00.
                return XTypedServices.ParseValue<TimeSpan>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Duration).Datatype);
            }
            set {
                // Checked against dtDURATION, so any restriction that type adds beyond the
                // built-in duration applies only on writes.
                this.SetValueWithValidation(value, "TypedValue", dtDURATION.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_RESPONSE_TIME", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_RESPONSE_TIME Load(string xmlFile) {
            return XTypedServices.Load<IPP_RESPONSE_TIME>(xmlFile);
        }
        
        public static IPP_RESPONSE_TIME Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_RESPONSE_TIME>(xmlFile);
        }
        
        public static IPP_RESPONSE_TIME Parse(string xml) {
            return XTypedServices.Parse<IPP_RESPONSE_TIME>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wrapper for a LEADTIME element whose text is an XSD float exposed as a C# float.
    /// </summary>
    public class LEADTIME : XTypedElement, IXMetaData {

        public static explicit operator LEADTIME(XElement xe) {
            return XTypedServices.ToXTypedElement<LEADTIME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public LEADTIME() {
        }
        
        public LEADTIME(float content) {
            this.TypedValue = content;
        }
        
        public float TypedValue {
            get {
                XElement e = this.Untyped;
                // Parses with the built-in XSD float datatype; for example text 2.5 yields 2.5f,
                // and INF is the XSD spelling of infinity.
                return XTypedServices.ParseValue<float>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
            set {
                // Writes are checked against dtFLOAT, while reads use the built-in float datatype
                // directly.
                this.SetValueWithValidation(value, "TypedValue", dtFLOAT.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("LEADTIME", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static LEADTIME Load(string xmlFile) {
            return XTypedServices.Load<LEADTIME>(xmlFile);
        }
        
        public static LEADTIME Load(XDocument xmlFile) {
            return XTypedServices.Load<LEADTIME>(xmlFile);
        }
        
        public static LEADTIME Parse(string xml) {
            return XTypedServices.Parse<LEADTIME>(xml);
        }
        
        public override XTypedElement Clone() {
            // Simple-content clones are made by the library from this element, unlike
            // IPP_OPERATOR_IDREF, which rebuilds itself from its content.
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
