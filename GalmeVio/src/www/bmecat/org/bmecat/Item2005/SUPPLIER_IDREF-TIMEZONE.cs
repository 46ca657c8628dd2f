/*
 * Wraps elements of the BMEcat 2005 XML namespace as typed LINQ to XSD objects, so callers read
 * and write them through properties instead of raw XElement nodes. Two patterns appear.
 * SUPPLIER_IDREF and TIME_SPAN each hold a separate content object (typePARTY_ID, typeTIME_SPAN)
 * and forward their properties, their untyped element and their child-element map to it.
 * SUPPLIER_PIDREF, TAX, TERRITORY, TIME and TIMEZONE keep a single text value directly in their
 * own element: writes are validated against a named schema type, and reads parse the text with a
 * built-in string or decimal datatype. Each class can be created by explicit cast from an
 * XElement, by Load from a file or XDocument, or by Parse from XML text, and can write itself to a
 * MemoryStream with Save.
 */
#pragma warning disable 1591

namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// Element whose schema content is typePARTY_ID. It owns exactly one content object and routes
    /// reads and writes to it, so the wrapper and its content stay two views of the same XML
    /// element.
    /// </summary>
    public class SUPPLIER_IDREF : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Holds the typePARTY_ID that carries the element's value and attributes. It is assigned
        /// only in SetInnerType, and the debugger attribute hides it from variable windows because
        /// Content already shows the same object.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private typePARTY_ID ContentField;
        
        /// <summary>
        /// Wraps xe in a SUPPLIER_IDREF together with a typePARTY_ID content, using the shared type
        /// manager. The second generic argument is what ties the wrapper to its content class.
        /// </summary>
        public static explicit operator SUPPLIER_IDREF(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SUPPLIER_IDREF, typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Starts with a fresh, empty typePARTY_ID, so Content, TypedValue and type never meet a
        /// null ContentField on a new instance.
        /// </summary>
        public SUPPLIER_IDREF() : 
                base() {
            this.SetInnerType(new typePARTY_ID());
        }
        
        /// <summary>
        /// Passes the caller's content to SetInnerType. If that content already sits in another
        /// tree, a clone is stored instead, and later edits to the caller's object no longer reach
        /// this element.
        /// </summary>
        public SUPPLIER_IDREF(typePARTY_ID content) {
            this.SetInnerType(content);
        }
        
        public override System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            // Both assignments are needed. Without the second one, ContentField would keep reading
            // and writing the old element, and TypedValue and type would disagree with Untyped.
            set {
                base.Untyped = value;
                this.ContentField.Untyped = value;
            }
        }
        
        public typePARTY_ID Content {
            get {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// TypedValue and type only forward to the content, so their parsing and validation rules
        /// come from typePARTY_ID rather than from this class.
        /// </summary>
        public string TypedValue {
            get {
                return this.ContentField.TypedValue;
            }
            set {
                this.ContentField.TypedValue = value;
            }
        }
        
        public string type {
            get {
                return this.ContentField.type;
            }
            set {
                this.ContentField.type = value;
            }
        }
        
        /// <summary>
        /// The child-element map belongs to the content type, so it is read through the content's
        /// own IXMetaData view.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                Xml.Schema.Linq.IXMetaData meta = this.Content;
                return meta.LocalElementsDictionary;
            }
        }
        
        /// <summary>
        /// Returns the same object as the public Content property, typed as the base XTypedElement
        /// the library expects.
        /// </summary>
        Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        /// <summary>
        /// The qualified name this class stands for: local name SUPPLIER_IDREF in the BMEcat 2005
        /// namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Reports this type as coming from an element declaration.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// The same LinqToXsdTypeManager.Instance that the cast, Load and Parse pass in, so every
        /// path resolves types with one manager.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Save Xml Document with the specified pMemoryStream
        /// </summary>
        /// <param name="pMemoryStream">
        /// Required MemoryStream to save
        /// </param>
        /// <param name="pEncoding">
        /// Text.Encoding Format
        /// </param>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            // Writes Untyped into pMemoryStream in the given encoding. After the Untyped setter
            // has run, that element is also the content's element, so the saved XML includes the
            // content.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads the document named by xmlFile and builds the wrapper and its typePARTY_ID content
        /// in one step. The XDocument overload and Parse do the same from an in-memory document or
        /// from XML text.
        /// </summary>
        public static SUPPLIER_IDREF Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static SUPPLIER_IDREF Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static SUPPLIER_IDREF Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<SUPPLIER_IDREF, typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Copies the content first and then wraps the copy, so the new element shares no content
        /// object with this one. The constructor then runs SetInnerType on the copy.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return new SUPPLIER_IDREF(((typePARTY_ID)(this.Content.Clone())));
        }
        
        /// <summary>
        /// The parameter shadows the field, so this. marks the stored value. GetCloneIfRooted may
        /// swap in a copy, and SetName then applies this element's name to the stored object.
        /// Naming must therefore act on this.ContentField, not on the argument.
        /// </summary>
        private void SetInnerType(typePARTY_ID ContentField) {
            this.ContentField = ((typePARTY_ID)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        
        /// <summary>
        /// Returns the library's default content model rather than a model of its own.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element holding a single string. Unlike SUPPLIER_IDREF, it has no content object and keeps
    /// the value directly in its own XElement.
    /// </summary>
    public class SUPPLIER_PIDREF : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Only one generic argument is used, because this element has no inner content type to
        /// attach.
        /// </summary>
        public static explicit operator SUPPLIER_PIDREF(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SUPPLIER_PIDREF>(xe, LinqToXsdTypeManager.Instance);
        }

        public SUPPLIER_PIDREF() : base() {
        }

        /// <summary>
        /// Goes through the validating setter, so the string is checked against typeSUPPLIER_PID at
        /// construction time.
        /// </summary>
        public SUPPLIER_PIDREF(string content) {
            this.TypedValue = content;
        }
        
        /// <summary>
        /// Reading and writing use different types. The getter parses the element text as a plain
        /// xs:string, while the setter checks the value against typeSUPPLIER_PID.TypeDefinition
        /// before storing it. Text that arrives through Untyped, Load or Parse is read back with
        /// only the string parse.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement temp0 = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(temp0, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.typeSUPPLIER_PID.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005");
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
        /// Save Xml Document with the specified pMemoryStream
        /// </summary>
        /// <param name="pMemoryStream">
        /// Required MemoryStream to save
        /// </param>
        /// <param name="pEncoding">
        /// Text.Encoding Format
        /// </param>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static SUPPLIER_PIDREF Load(string xmlFile) {
            // The Load and Parse overloads here pass no type manager, unlike the explicit cast.
            return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_PIDREF>(xmlFile);
        }
        
        public static SUPPLIER_PIDREF Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_PIDREF>(xmlFile);
        }
        
        public static SUPPLIER_PIDREF Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<SUPPLIER_PIDREF>(xml);
        }
        
        /// <summary>
        /// Copies this element's XML into a new SUPPLIER_PIDREF. There is no separate content
        /// object to clone.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element holding one decimal number in its text.
    /// </summary>
    public class TAX : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator TAX(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TAX>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TAX() : base() {
        }
        
        /// <summary>
        /// For example, new TAX(19.5m) passes 19.5 through the setter, which validates it against
        /// dtNUMBER and then stores it as the element text.
        /// </summary>
        public TAX(decimal content) {
            this.TypedValue = content;
        }
        
        /// <summary>
        /// The getter parses the element text as xs:decimal, so text 19.5 reads back as 19.5m. The
        /// setter validates against dtNUMBER rather than the built-in decimal.
        /// </summary>
        public decimal TypedValue {
            get {
                System.Xml.Linq.XElement temp0 = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(temp0, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.dtNUMBER.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name TAX in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("TAX", "http://www.bmecat.org/bmecat/2005");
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
        /// Save Xml Document with the specified pMemoryStream
        /// </summary>
        /// <param name="pMemoryStream">
        /// Required MemoryStream to save
        /// </param>
        /// <param name="pEncoding">
        /// Text.Encoding Format
        /// </param>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            // Writes the element, including its current decimal text, into the stream with the
            // given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static TAX Load(string xmlFile) {
            // xmlFile names the document to read; it is not XML text. Use Parse for XML text.
            return Xml.Schema.Linq.XTypedServices.Load<TAX>(xmlFile);
        }
        
        public static TAX Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TAX>(xmlFile);
        }
        
        public static TAX Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TAX>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Produces an independent TAX with the same XML.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element holding one string, validated against dtCOUNTRIES on write.
    /// </summary>
    public class TERRITORY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator TERRITORY(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TERRITORY>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TERRITORY() : base() {
        }
        
        /// <summary>
        /// The value is checked against dtCOUNTRIES already in the constructor.
        /// </summary>
        public TERRITORY(string content) {
            this.TypedValue = content;
        }
        
        /// <summary>
        /// The getter returns the raw text parsed as xs:string. Only values written through the
        /// setter have passed dtCOUNTRIES.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement temp0 = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(temp0, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.dtCOUNTRIES.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name TERRITORY in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005");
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
        /// Save Xml Document with the specified pMemoryStream
        /// </summary>
        /// <param name="pMemoryStream">
        /// Required MemoryStream to save
        /// </param>
        /// <param name="pEncoding">
        /// Text.Encoding Format
        /// </param>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static TERRITORY Load(string xmlFile) {
            // Reads a TERRITORY from the document named by xmlFile, using the overload without a
            // type manager.
            return Xml.Schema.Linq.XTypedServices.Load<TERRITORY>(xmlFile);
        }
        
        public static TERRITORY Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TERRITORY>(xmlFile);
        }
        
        public static TERRITORY Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TERRITORY>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Copies the XML into a new TERRITORY instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element holding a time as text rather than as a DateTime.
    /// </summary>
    public class TIME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator TIME(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TIME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TIME() : base() {
        }
        
        public TIME(string content) {
            this.TypedValue = content;
        }
        
        /// <summary>
        /// Values come back as strings, so any conversion to a .NET time type is up to the caller.
        /// On write, the value must satisfy dtTIMETYPE.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement temp0 = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(temp0, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.dtTIMETYPE.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name TIME in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("TIME", "http://www.bmecat.org/bmecat/2005");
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
        /// Save Xml Document with the specified pMemoryStream
        /// </summary>
        /// <param name="pMemoryStream">
        /// Required MemoryStream to save
        /// </param>
        /// <param name="pEncoding">
        /// Text.Encoding Format
        /// </param>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static TIME Load(string xmlFile) {
            // Reads the document named by xmlFile; use Parse for XML text.
            return Xml.Schema.Linq.XTypedServices.Load<TIME>(xmlFile);
        }
        
        public static TIME Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TIME>(xmlFile);
        }
        
        public static TIME Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TIME>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Copies the XML into a new TIME instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element whose content is typeTIME_SPAN. It follows the same pattern as SUPPLIER_IDREF: one
    /// owned content object, with every child-element property forwarded to it.
    /// </summary>
    public class TIME_SPAN : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Holds the typeTIME_SPAN that stores the child elements. It is assigned only through
        /// SetInnerType.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private typeTIME_SPAN ContentField;
        
        public static explicit operator TIME_SPAN(System.Xml.Linq.XElement xe) {
            // Wraps xe together with a typeTIME_SPAN content through the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TIME_SPAN, typeTIME_SPAN>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Starts with an empty typeTIME_SPAN, so every forwarding property has a content object to
        /// use.
        /// </summary>
        public TIME_SPAN() : base() {
            this.SetInnerType(new typeTIME_SPAN());
        }
        
        public TIME_SPAN(typeTIME_SPAN content) {
            this.SetInnerType(content);
        }
        
        public override System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            // Updates both the wrapper and ContentField to the new element. Skipping the second
            // step would leave the child properties working on the old XML.
            set {
                base.Untyped = value;
                this.ContentField.Untyped = value;
            }
        }
        
        public typeTIME_SPAN Content {
            get {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// TIME_BASE and the four TIME_VALUE properties below read and write the matching children
        /// of the content. Validation and the handling of null values belong to typeTIME_SPAN.
        /// </summary>
        public TIME_BASE TIME_BASE {
            get {
                return this.ContentField.TIME_BASE;
            }
            set {
                this.ContentField.TIME_BASE = value;
            }
        }
        
        public TIME_VALUE_DURATION TIME_VALUE_DURATION {
            get {
                return this.ContentField.TIME_VALUE_DURATION;
            }
            set {
                this.ContentField.TIME_VALUE_DURATION = value;
            }
        }
        
        public TIME_VALUE_INTERVAL TIME_VALUE_INTERVAL {
            get {
                return this.ContentField.TIME_VALUE_INTERVAL;
            }
            set {
                this.ContentField.TIME_VALUE_INTERVAL = value;
            }
        }
        
        public TIME_VALUE_START TIME_VALUE_START {
            get {
                return this.ContentField.TIME_VALUE_START;
            }
            set {
                this.ContentField.TIME_VALUE_START = value;
            }
        }
        
        public TIME_VALUE_END TIME_VALUE_END {
            get {
                return this.ContentField.TIME_VALUE_END;
            }
            set {
                this.ContentField.TIME_VALUE_END = value;
            }
        }
        
        /// <summary>
        /// Returns the content's own list of SUB_TIME_SPANS children, so changing that list acts on
        /// the content itself. The setter hands the new list to the content.
        /// </summary>
        public System.Collections.Generic.IList<SUB_TIME_SPANS> SUB_TIME_SPANS {
            get {
                return this.ContentField.SUB_TIME_SPANS;
            }
            set {
                this.ContentField.SUB_TIME_SPANS = value;
            }
        }
        
        /// <summary>
        /// The child-element map is taken from typeTIME_SPAN through its IXMetaData view.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                Xml.Schema.Linq.IXMetaData meta = this.Content;
                return meta.LocalElementsDictionary;
            }
        }
        
        Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name TIME_SPAN in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("TIME_SPAN", "http://www.bmecat.org/bmecat/2005");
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
        /// Save Xml Document with the specified pMemoryStream
        /// </summary>
        /// <param name="pMemoryStream">
        /// Required MemoryStream to save
        /// </param>
        /// <param name="pEncoding">
        /// Text.Encoding Format
        /// </param>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            // Saves the shared element, so the children set through the forwarding properties are
            // written out.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static TIME_SPAN Load(string xmlFile) {
            // Builds the wrapper and its typeTIME_SPAN content from the document named by xmlFile.
            return Xml.Schema.Linq.XTypedServices.Load<TIME_SPAN, typeTIME_SPAN>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static TIME_SPAN Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TIME_SPAN, typeTIME_SPAN>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static TIME_SPAN Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TIME_SPAN, typeTIME_SPAN>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Clones the content, then wraps the copy, so the two TIME_SPAN instances do not share
            // a content object.
            return new TIME_SPAN(((typeTIME_SPAN)(this.Content.Clone())));
        }
        
        /// <summary>
        /// GetCloneIfRooted may replace an already rooted argument with a copy. SetName is then
        /// applied to the stored object, giving it this element's name.
        /// </summary>
        private void SetInnerType(typeTIME_SPAN ContentField) {
            this.ContentField = ((typeTIME_SPAN)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element holding a time-zone value as a string, validated against dtTIMEZONETYPE on write.
    /// </summary>
    public class TIMEZONE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        public static explicit operator TIMEZONE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TIMEZONE>(xe, LinqToXsdTypeManager.Instance);
        }

        public TIMEZONE() : base() {
        }
        
        /// <summary>
        /// Validates the given string against dtTIMEZONETYPE during construction.
        /// </summary>
        public TIMEZONE(string content) {
            this.TypedValue = content;
        }
        
        /// <summary>
        /// Text that reaches the element without passing the setter's dtTIMEZONETYPE check is still
        /// returned here, parsed only as xs:string.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement temp0 = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(temp0, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.dtTIMEZONETYPE.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name TIMEZONE in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005");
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
        /// Save Xml Document with the specified pMemoryStream
        /// </summary>
        /// <param name="pMemoryStream">
        /// Required MemoryStream to save
        /// </param>
        /// <param name="pEncoding">
        /// Text.Encoding Format
        /// </param>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static TIMEZONE Load(string xmlFile) {
            // Reads the document named by xmlFile; use Parse for XML text.
            return Xml.Schema.Linq.XTypedServices.Load<TIMEZONE>(xmlFile);
        }
        
        public static TIMEZONE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TIMEZONE>(xmlFile);
        }
        
        public static TIMEZONE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TIMEZONE>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Copies the XML into a new TIMEZONE instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
#pragma warning restore 1591
