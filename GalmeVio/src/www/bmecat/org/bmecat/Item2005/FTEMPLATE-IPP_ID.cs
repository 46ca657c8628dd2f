/*
 * Maps several catalog XML elements onto typed .NET wrappers built on the Xml.Schema.Linq runtime,
 * each reporting its element name and handing out the shared LinqToXsdTypeManager.Instance.
 * FTEMPLATE is a complex element: it holds a typeFTEMPLATE content object and forwards all of its
 * child properties to it, so reads and writes land in the XElement tree that the content wraps.
 * The other classes each carry one simple value through TypedValue, whose getter parses the
 * element text with a built-in XML Schema datatype and whose setter validates against a separate
 * type definition before storing. Any of them can be built from an XElement by explicit cast,
 * loaded from a file path or an XDocument, parsed from a string, cloned, or saved into a
 * MemoryStream with a chosen encoding.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    /// <summary>
    /// Wrapper for the FTEMPLATE element whose child elements live in a separate typeFTEMPLATE
    /// object; the wrapper adds the element name and metadata, and each child property below simply
    /// forwards to that inner object.
    /// </summary>
    public class FTEMPLATE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Inner content object that owns the child properties; it is assigned only through
        /// SetInnerType, and Untyped keeps its element in step with the wrapper's element.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private typeFTEMPLATE ContentField;
        
        /// <summary>
        /// Initializes a new instance of class FTEMPLATE from XML data that is stored 
        /// in the supplied XElement (XML tree).
        /// </summary>
        public static explicit operator FTEMPLATE(global::System.Xml.Linq.XElement xe) {
            // Converts an existing element by passing both the wrapper type and its content type,
            // plus the type manager, so the runtime can build the inner typeFTEMPLATE around the
            // same XElement.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<FTEMPLATE, typeFTEMPLATE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of class FTEMPLATE.
        /// </summary>
        public FTEMPLATE() {
            // Starts from an empty typeFTEMPLATE; SetInnerType then renames its element to
            // FTEMPLATE, so a freshly built instance already carries the right element name.
            this.SetInnerType(new typeFTEMPLATE());
        }
        
        /// <summary>
        /// Initializes a new instance of class FTEMPLATE 
        /// from supplied content of type typeFTEMPLATE.
        /// </summary>
        public FTEMPLATE(typeFTEMPLATE content) {
            // Wraps caller-supplied content; because SetInnerType may take a copy, the object
            // passed in is not necessarily the one later returned by Content.
            this.SetInnerType(content);
        }
        
        /// <summary>
        /// Setting Untyped must update both the wrapper and the inner content, otherwise the
        /// forwarding properties would keep reading and writing the old element.
        /// </summary>
        public override global::System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                // Points the content at the same new XElement, so both objects share one tree
                // after the assignment.
                this.ContentField.Untyped = value;
            }
        }
        
        /// <summary>
        /// Gets {inner property type} FTEMPLATE.Content. 
        /// </summary>
        public typeFTEMPLATE Content {
            // Read-only access to the inner content object; replacing it is possible only through
            // the constructors, which go through SetInnerType.
            get {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// Gets or sets {property type} FTEMPLATE.FT_ID.
        /// </summary>
        public FT_ID FT_ID {
            // Reads and writes go straight to the content object; the wrapper keeps no copy, so a
            // change through either object is visible through the other.
            get {
                return this.ContentField.FT_ID;
            }
            set {
                this.ContentField.FT_ID = value;
            }
        }
        
        /// <summary>
        /// Gets or sets {property type} FTEMPLATE.FT_NAME.
        /// </summary>
        public global::System.Collections.Generic.IList<FT_NAME> FT_NAME {
            // The list is whatever the content object returns, handed to the caller as is; the
            // setter passes the new list to the content unchanged.
            get {
                return this.ContentField.FT_NAME;
            }
            set {
                this.ContentField.FT_NAME = value;
            }
        }
        
        /// <summary>
        /// Gets or sets {property type} FTEMPLATE.FT_SHORTNAME.
        /// </summary>
        public global::System.Collections.Generic.IList<FT_SHORTNAME> FT_SHORTNAME {
            // Same forwarding as FT_NAME: the wrapper adds no checks of its own and relies on
            // typeFTEMPLATE for list handling.
            get {
                return this.ContentField.FT_SHORTNAME;
            }
            set {
                this.ContentField.FT_SHORTNAME = value;
            }
        }
        
        /// <summary>
        /// Gets or sets {property type} FTEMPLATE.FT_DESCR.
        /// </summary>
        public global::System.Collections.Generic.IList<FT_DESCR> FT_DESCR {
            get {
                return this.ContentField.FT_DESCR;
            }
            set {
                this.ContentField.FT_DESCR = value;
            }
        }
        
        /// <summary>
        /// Gets or sets {property type} FTEMPLATE.FT_VERSION.
        /// </summary>
        public FT_VERSION FT_VERSION {
            // Single-valued child forwarded to the content; any validation or removal on
            // assignment is done by typeFTEMPLATE, not here.
            get {
                return this.ContentField.FT_VERSION;
            }
            set {
                this.ContentField.FT_VERSION = value;
            }
        }
        
        /// <summary>
        /// Gets or sets {property type} FTEMPLATE.FT_GROUP_IDREF.
        /// </summary>
        public FT_GROUP_IDREF FT_GROUP_IDREF {
            // Forwarded reference child; the wrapper does not check that the referenced group
            // exists anywhere else in the document.
            get {
                return this.ContentField.FT_GROUP_IDREF;
            }
            set {
                this.ContentField.FT_GROUP_IDREF = value;
            }
        }
        
        /// <summary>
        /// Gets or sets {property type} FTEMPLATE.FT_GROUP_NAME.
        /// </summary>
        public global::System.Collections.Generic.IList<FT_GROUP_NAME> FT_GROUP_NAME {
            get {
                return this.ContentField.FT_GROUP_NAME;
            }
            set {
                this.ContentField.FT_GROUP_NAME = value;
            }
        }
        
        /// <summary>
        /// Gets or sets {property type} FTEMPLATE.FT_DEPENDENCIES.
        /// </summary>
        public FT_DEPENDENCIES FT_DEPENDENCIES {
            // Forwarded like the other children, so the wrapper and Content.FT_DEPENDENCIES always
            // return the same object.
            get {
                return this.ContentField.FT_DEPENDENCIES;
            }
            set {
                this.ContentField.FT_DEPENDENCIES = value;
            }
        }
        
        /// <summary>
        /// Gets or sets {property type} FTEMPLATE.FEATURE_CONTENT.
        /// </summary>
        public FEATURE_CONTENT FEATURE_CONTENT {
            // Last forwarded child; together with the properties above it covers every child
            // property this wrapper exposes.
            get {
                return this.ContentField.FEATURE_CONTENT;
            }
            set {
                this.ContentField.FEATURE_CONTENT = value;
            }
        }
        
        /// <summary>
        /// The local element map comes from the content object's own IXMetaData, so the wrapper
        /// never keeps a separate table of child element types.
        /// </summary>
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // The cast to the interface is needed because LocalElementsDictionary is
                // implemented explicitly on the content type.
                global::Xml.Schema.Linq.IXMetaData me = this.Content;
                return me.LocalElementsDictionary;
            }
        }
        
        /// <summary>
        /// Gives the runtime the inner content as the object that owns the child elements, matching
        /// the public Content property.
        /// </summary>
        global::Xml.Schema.Linq.XTypedElement global::Xml.Schema.Linq.IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        /// <summary>
        /// Supplies the qualified element name FTEMPLATE in the catalog namespace that every class
        /// in this file uses; SetInnerType relies on it when renaming the element.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("FTEMPLATE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Marks the type as coming from an element declaration rather than a named type, which is
        /// what tells it apart from typeFTEMPLATE.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Every class here returns the same type manager instance, so lookups for these elements
        /// go through one shared registry.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the current Untyped element into the caller's stream with the given encoding;
        /// the stream is neither rewound nor closed by this call.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads the file at the given path and builds the wrapper and its content through the type
        /// manager, in the same way as the explicit cast.
        /// </summary>
        public static FTEMPLATE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FTEMPLATE, typeFTEMPLATE>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Same as the path overload but starts from an XDocument that is already loaded, so no
        /// file access takes place.
        /// </summary>
        public static FTEMPLATE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FTEMPLATE, typeFTEMPLATE>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Parses XML text held in memory instead of reading it from a file; the result is typed
        /// like the other loaders.
        /// </summary>
        public static FTEMPLATE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<FTEMPLATE, typeFTEMPLATE>(xml, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Deep-copies the content and wraps the copy in a new FTEMPLATE, so later edits to either
        /// instance do not reach the other.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return new FTEMPLATE(((typeFTEMPLATE)(this.Content.Clone())));
        }
        
        /// <summary>
        /// Shared step for both constructors: it attaches the content and renames its element, and
        /// it is the only place ContentField is assigned.
        /// </summary>
        private void SetInnerType(typeFTEMPLATE ContentField) {
            // GetCloneIfRooted copies content whose element already sits in another XML tree, so
            // attaching it here does not detach it from its current parent.
            this.ContentField = ((typeFTEMPLATE)(global::Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            // Renames the content's element to this wrapper's schema name, so content built as
            // typeFTEMPLATE serializes as an FTEMPLATE element.
            global::Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        
        /// <summary>
        /// Returns the default content model; no ordering rule for the children is declared at this
        /// level.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Simple-content element holding a single string value; unlike FTEMPLATE there is no inner
    /// content object, and Untyped holds the text directly.
    /// </summary>
    public class GENERATION_DATE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {   
        /// <summary>
        /// Initializes a new instance of class GENERATION_DATE from XML data that is stored 
        /// in the supplied XElement (XML tree).
        /// </summary>
        public static explicit operator GENERATION_DATE(global::System.Xml.Linq.XElement xe) {
            // Only the wrapper type is given, since a simple element has no separate content type
            // to build.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<GENERATION_DATE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of class GENERATION_DATE.
        /// </summary>
        public GENERATION_DATE() {
        }
        
        /// <summary>
        /// Initializes a new instance of class GENERATION_DATE 
        /// from supplied content of base type .NET datatype string.
        /// </summary>
        public GENERATION_DATE(string content) {
            // The constructor goes through the TypedValue setter, so the value is validated while
            // the object is being built rather than stored unchecked.
            this.TypedValue = content;
        }
        
        /// <summary>
        /// The value is not cached; each read parses the current element text, so direct edits to
        /// Untyped show up on the next read.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement v = this.Untyped;
                // The getter reads the text with the built-in xs:string datatype, so the value
                // comes back as the raw text without any date conversion.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(v, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The setter validates against dtDATETIME.TypeDefinition, even though the property
                // type in .NET stays string.
                base.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }

        /// <summary>
        /// Element name reported to the runtime; the explicit cast and the loaders use it to match
        /// this class to the element.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("GENERATION_DATE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes just this one element to the stream with the given encoding, exactly as the
        /// FTEMPLATE version does.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Unlike the FTEMPLATE loaders, these pass no type manager and no content type, because
        /// there is only the single typed element to create.
        /// </summary>
        public static GENERATION_DATE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<GENERATION_DATE>(xmlFile);
        }
        
        public static GENERATION_DATE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<GENERATION_DATE>(xmlFile);
        }
        
        public static GENERATION_DATE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<GENERATION_DATE>(xml);
        }
        
        /// <summary>
        /// The library clone helper copies the element, so the new object does not share its
        /// XElement with this one.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Simple content has no child elements, so the default content model is enough.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Simple-content element whose integer value is exposed to .NET as decimal.
    /// </summary>
    public class GROUP_ORDER : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Initializes a new instance of class GROUP_ORDER from XML data that is stored 
        /// in the supplied XElement (XML tree).
        /// </summary>
        public static explicit operator GROUP_ORDER(global::System.Xml.Linq.XElement xe) {
            // The type manager is passed here as in the other explicit casts, although the static
            // loaders below do without it.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<GROUP_ORDER>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of class GROUP_ORDER.
        /// </summary>
        public GROUP_ORDER() {
        }
        
        /// <summary>
        /// Initializes a new instance of class GROUP_ORDER 
        /// from supplied content of base type .NET datatype decimal.
        /// </summary>
        public GROUP_ORDER(decimal content) {
            // Runs through the setter, so a value such as 4 is validated against dtINTEGER before
            // it is written as the element text 4.
            this.TypedValue = content;
        }
        
        public decimal TypedValue {
            get {
                global::System.Xml.Linq.XElement v = this.Untyped;
                // Parsed with the built-in xs:integer datatype: element text 7 yields 7m, while
                // text with a fraction such as 2.5 is not accepted by that datatype.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(v, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set {
                // Validation uses dtINTEGER's TypeDefinition, which is the only place any further
                // limits on the value can come from.
                base.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Element name GROUP_ORDER in the shared catalog namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("GROUP_ORDER", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from a path with no type manager; the element in the file has to match this
        /// class's schema name.
        /// </summary>
        public static GROUP_ORDER Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<GROUP_ORDER>(xmlFile);
        }
        
        public static GROUP_ORDER Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<GROUP_ORDER>(xmlFile);
        }
        
        public static GROUP_ORDER Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<GROUP_ORDER>(xml);
        }
        
        /// <summary>
        /// The copy is independent, so changing its TypedValue leaves the original element
        /// untouched.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Integer-valued element laid out exactly like GROUP_ORDER, with its own element name.
    /// </summary>
    public class GROUP_PRODUCT_ORDER : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Initializes a new instance of class GROUP_PRODUCT_ORDER from XML data that is stored 
        /// in the supplied XElement (XML tree).
        /// </summary>
        public static explicit operator GROUP_PRODUCT_ORDER(global::System.Xml.Linq.XElement xe) {
            // The cast builds the wrapper around the existing XElement rather than copying its
            // text into a new one.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<GROUP_PRODUCT_ORDER>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of class GROUP_PRODUCT_ORDER.
        /// </summary>
        public GROUP_PRODUCT_ORDER() {
        }
        
        /// <summary>
        /// Initializes a new instance of class GROUP_PRODUCT_ORDER 
        /// from supplied content of base type .NET datatype decimal.
        /// </summary>
        public GROUP_PRODUCT_ORDER(decimal content) {
            // A value such as 12 passes through the setter and its dtINTEGER validation before it
            // is stored.
            this.TypedValue = content;
        }
        
        public decimal TypedValue {
            get {
                global::System.Xml.Linq.XElement v = this.Untyped;
                // Each read parses the text with xs:integer and returns it as decimal, so text 12
                // yields 12m.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(v, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set {
                // Checked against dtINTEGER.TypeDefinition, the same definition GROUP_ORDER uses.
                base.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("GROUP_PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// The path, XDocument and string loaders differ only in where the XML comes from; all
        /// three produce a GROUP_PRODUCT_ORDER.
        /// </summary>
        public static GROUP_PRODUCT_ORDER Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<GROUP_PRODUCT_ORDER>(xmlFile);
        }
        
        public static GROUP_PRODUCT_ORDER Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<GROUP_PRODUCT_ORDER>(xmlFile);
        }
        
        public static GROUP_PRODUCT_ORDER Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<GROUP_PRODUCT_ORDER>(xml);
        }
        
        /// <summary>
        /// Produces a separate element, so the clone can be added to another tree without moving
        /// the original.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element whose value is held as a string in .NET.
    /// </summary>
    public class GROUPID_HIERARCHY : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Initializes a new instance of class GROUPID_HIERARCHY from XML data that is stored 
        /// in the supplied XElement (XML tree).
        /// </summary>
        public static explicit operator GROUPID_HIERARCHY(global::System.Xml.Linq.XElement xe) {
            // Wraps the given XElement; TypedValue then reads that element's text.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<GROUPID_HIERARCHY>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of class GROUPID_HIERARCHY.
        /// </summary>
        public GROUPID_HIERARCHY() {
        }
        
        /// <summary>
        /// Initializes a new instance of class GROUPID_HIERARCHY 
        /// from supplied content of base type .NET datatype string.
        /// </summary>
        public GROUPID_HIERARCHY(string content) {
            // Construction with a value runs the same validation as a later assignment through
            // TypedValue.
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement v = this.Untyped;
                // The text is read with xs:string, so whatever the element holds comes back
                // unchanged as a string.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(v, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validation is against dtBOOLEAN.TypeDefinition, so the accepted strings are
                // those allowed by that definition, not any text.
                base.SetValueWithValidation(value, "TypedValue", dtBOOLEAN.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("GROUPID_HIERARCHY", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from a file path; no type manager is passed here, unlike in the explicit cast.
        /// </summary>
        public static GROUPID_HIERARCHY Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<GROUPID_HIERARCHY>(xmlFile);
        }
        
        public static GROUPID_HIERARCHY Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<GROUPID_HIERARCHY>(xmlFile);
        }
        
        public static GROUPID_HIERARCHY Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<GROUPID_HIERARCHY>(xml);
        }
        
        /// <summary>
        /// Deep copy through the library helper, independent of this instance's tree.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Another element whose value is held as a string in .NET, laid out the same way as
    /// GROUPID_HIERARCHY.
    /// </summary>
    public class INHERITANCE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Initializes a new instance of class INHERITANCE from XML data that is stored 
        /// in the supplied XElement (XML tree).
        /// </summary>
        public static explicit operator INHERITANCE(global::System.Xml.Linq.XElement xe) {
            // Explicit cast from an existing element, resolved with the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<INHERITANCE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of class INHERITANCE.
        /// </summary>
        public INHERITANCE() {
        }
        
        /// <summary>
        /// Initializes a new instance of class INHERITANCE 
        /// from supplied content of base type .NET datatype string.
        /// </summary>
        public INHERITANCE(string content) {
            // Goes through the TypedValue setter, so dtBOOLEAN validation also applies to the
            // constructor argument.
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement v = this.Untyped;
                // Parsed as xs:string on every read; nothing is converted to a .NET bool.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(v, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Uses the same dtBOOLEAN definition as GROUPID_HIERARCHY, so both elements accept
                // the same set of values.
                base.SetValueWithValidation(value, "TypedValue", dtBOOLEAN.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("INHERITANCE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves only this element into the supplied MemoryStream, encoded as the caller asks.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static INHERITANCE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INHERITANCE>(xmlFile);
        }
        
        public static INHERITANCE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INHERITANCE>(xmlFile);
        }
        
        public static INHERITANCE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<INHERITANCE>(xml);
        }
        
        /// <summary>
        /// Returns a new INHERITANCE holding a copy of this element.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element carrying a decimal value that may have a fractional part, unlike the integer-valued
    /// classes above.
    /// </summary>
    public class INTERVALVALUE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Initializes a new instance of class INTERVALVALUE from XML data that is stored 
        /// in the supplied XElement (XML tree).
        /// </summary>
        public static explicit operator INTERVALVALUE(global::System.Xml.Linq.XElement xe) {
            // Wraps an existing element of this name using the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<INTERVALVALUE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of class INTERVALVALUE.
        /// </summary>
        public INTERVALVALUE() {
        }
        
        /// <summary>
        /// Initializes a new instance of class INTERVALVALUE 
        /// from supplied content of base type .NET datatype decimal.
        /// </summary>
        public INTERVALVALUE(decimal content) {
            // A value such as 2.5 goes through the setter and is checked against dtNUMBER before
            // being stored.
            this.TypedValue = content;
        }
        
        public decimal TypedValue {
            get {
                global::System.Xml.Linq.XElement v = this.Untyped;
                // Parsed with the built-in xs:decimal datatype, so text 2.5 yields 2.5m, where
                // GROUP_ORDER's integer datatype would not accept it.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(v, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set {
                // The stored value must satisfy dtNUMBER.TypeDefinition, which sets any range or
                // precision limits beyond plain xs:decimal.
                base.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("INTERVALVALUE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Path-based loader without a type manager, like the other simple-value classes.
        /// </summary>
        public static INTERVALVALUE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INTERVALVALUE>(xmlFile);
        }
        
        public static INTERVALVALUE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INTERVALVALUE>(xmlFile);
        }
        
        public static INTERVALVALUE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<INTERVALVALUE>(xml);
        }
        
        /// <summary>
        /// The clone holds its own copy of the element and value.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element holding an identifier as a string, validated against typeIPP_ID rather than one of
    /// the dt definitions.
    /// </summary>
    public class IPP_ID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Initializes a new instance of class IPP_ID from XML data that is stored 
        /// in the supplied XElement (XML tree).
        /// </summary>
        public static explicit operator IPP_ID(global::System.Xml.Linq.XElement xe) {
            // Explicit cast from XElement resolved through the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<IPP_ID>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of class IPP_ID.
        /// </summary>
        public IPP_ID() {
        }
        
        /// <summary>
        /// Initializes a new instance of class IPP_ID 
        /// from supplied content of base type .NET datatype string.
        /// </summary>
        public IPP_ID(string content) {
            // Validated on construction because the value is assigned through TypedValue.
            this.TypedValue = content;
        }
        
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement v = this.Untyped;
                // Read back as plain xs:string text on each access.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(v, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Checked against typeIPP_ID.TypeDefinition; whatever pattern or length rules
                // apply come from that definition.
                base.SetValueWithValidation(value, "TypedValue", typeIPP_ID.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("IPP_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from a file path and builds an IPP_ID from the element found there.
        /// </summary>
        public static IPP_ID Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_ID>(xmlFile);
        }
        
        public static IPP_ID Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_ID>(xmlFile);
        }
        
        public static IPP_ID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<IPP_ID>(xml);
        }
        
        /// <summary>
        /// Copies the element through the library helper, so the copy and the original can be
        /// changed separately.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// No child elements, so the default content model applies, as in every simple-value class
        /// in this file.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
