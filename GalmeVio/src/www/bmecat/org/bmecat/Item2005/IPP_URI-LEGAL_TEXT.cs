/*
 * Wraps seven elements of the BMEcat 2005 namespace (IPP_URI, IPP_USER_INFO, JURISDICTION,
 * KEYWORD, LANGUAGE, LEGAL_INFO, LEGAL_TEXT) as LINQ to XSD typed objects over an underlying
 * XElement. Each class reports its qualified name, its origin and the shared LinqToXsdTypeManager
 * through IXMetaData, so the library can match element names to these classes when casting,
 * loading or filling lists. Classes with a TypedValue read their text as xs:string and check
 * writes against a validator. IPP_USER_INFO and LANGUAGE also expose an unqualified attribute.
 * LEGAL_INFO alone has child elements: its static constructor builds a name-to-type dictionary and
 * a sequence content model, and its list property works on the AREA_LEGAL_INFO children of the
 * wrapped element.
 */
using System.Diagnostics;
using System.IO;
using System.Text;

using System;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
using System.Collections.Generic;

namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// Typed wrapper for the text-only IPP_URI element; all of its state lives in the wrapped
    /// XElement, so the class holds no fields of its own.
    /// </summary>
    public class IPP_URI : XTypedElement, IXMetaData {
        
        /// <summary>
        /// The cast hands the XElement and the shared type manager to XTypedServices, which returns
        /// an IPP_URI over that same element, so `(IPP_URI)xe` gives typed access to a node that is
        /// already in a tree.
        /// </summary>
        public static explicit operator IPP_URI(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_URI>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_URI() {
        }
        
        public String TypedValue {
            get {
                XElement e = this.Untyped;
                // The getter takes the element's text from Untyped and parses it with the built-in
                // xs:string datatype, so the text comes back unchanged apart from what that parse
                // does.
                return XTypedServices.ParseValue<String>(e, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The setter passes the property name and dtSTRING.TypeDefinition to
                // SetValueWithValidation, so a value is checked against that validator before it
                // becomes the element's content.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
            }
            
        /// <summary>
        /// The explicit IXMetaData members are hidden from debugger views. SchemaName is the key
        /// the type manager uses to tie elements named IPP_URI in the BMEcat 2005 namespace to this
        /// class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_URI" , "http://www.bmecat.org/bmecat/2005");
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
        /// Writes this.Untyped, the wrapped element itself, into the caller's MemoryStream in the
        /// given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads from a file path and returns the root as an IPP_URI. The XDocument overload below
        /// does the same for a document that is already loaded.
        /// </summary>
        public static IPP_URI Load(string xmlFile) {
            return XTypedServices.Load<IPP_URI>(xmlFile);
        }
        
        public static IPP_URI Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_URI>(xmlFile);
        }
        
        /// <summary>
        /// Builds an IPP_URI from XML text instead of from a file.
        /// </summary>
        public static IPP_URI Parse(String xml) {
            return XTypedServices.Parse<IPP_URI>(xml);
        }
        
        /// <summary>
        /// The copy comes back typed as XTypedElement, so callers have to cast it back to IPP_URI.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// The element has no child elements, so the default content model is returned rather than
        /// a sequence.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class IPP_URI1LocalType
        {
            private IPP_URI1LocalType() {
            }
            
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            
            null);
        }
    }

    /// <summary>
    /// Wrapper for IPP_USER_INFO. It has no TypedValue and no child elements, and its only typed
    /// member is the occurence attribute.
    /// </summary>
    public class IPP_USER_INFO : XTypedElement, IXMetaData {
        
        public static explicit operator IPP_USER_INFO(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_USER_INFO>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_USER_INFO() {
        }
        
        public String occurence {
            get {
                // The attribute name has an empty namespace, so only an unprefixed occurence
                // attribute matches. An attribute in the BMEcat namespace would not be found.
                XAttribute a = this.Attribute(XName.Get("occurence", ""));
                return XTypedServices.ParseValue<String>(a, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Writes the attribute through SetAttribute with the xs:string datatype; the
                // spelling occurence has to stay as written to match the documents.
                this.SetAttribute(XName.Get("occurence", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            } 
            }
            
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Qualified name that ties IPP_USER_INFO elements in the 2005 namespace to this
                // class.
                return XName.Get("IPP_USER_INFO" , "http://www.bmecat.org/bmecat/2005");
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
        /// Same save path as the other classes: the wrapped element is written to the stream in the
        /// chosen encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_USER_INFO Load(string xmlFile) {
            return XTypedServices.Load<IPP_USER_INFO>(xmlFile);
        }
        
        public static IPP_USER_INFO Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_USER_INFO>(xmlFile);
        }
        
        public static IPP_USER_INFO Parse(String xml) {
            return XTypedServices.Parse<IPP_USER_INFO>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Text-only wrapper for JURISDICTION. It is laid out like IPP_URI, and only the schema name
    /// differs.
    /// </summary>
    public class JURISDICTION : XTypedElement, IXMetaData {
        
        public static explicit operator JURISDICTION(XElement xe) {
            return XTypedServices.ToXTypedElement<JURISDICTION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public JURISDICTION() {
        }
        
        public String TypedValue {
            get {
                XElement e = this.Untyped;
                // Reads the text as xs:string, parsed the same way as in the other text-only
                // classes.
                return XTypedServices.ParseValue<String>(e, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Writes go through dtSTRING.TypeDefinition, so a value that validator rejects
                // does not replace the content.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
            }
            
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // SchemaName for JURISDICTION in the BMEcat 2005 namespace; changing it would stop
                // the type manager from mapping these elements to this class.
                return XName.Get("JURISDICTION" , "http://www.bmecat.org/bmecat/2005");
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
        
        public static JURISDICTION Load(string xmlFile) {
            return XTypedServices.Load<JURISDICTION>(xmlFile);
        }
        
        public static JURISDICTION Load(XDocument xmlFile) {
            return XTypedServices.Load<JURISDICTION>(xmlFile);
        }
        
        public static JURISDICTION Parse(String xml) {
            return XTypedServices.Parse<JURISDICTION>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Has no child elements, so the content model is the default one.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class JURISDICTION1LocalType
        {
            private JURISDICTION1LocalType() {
            }
            
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            
            null);
        }
    }

    /// <summary>
    /// Text-only wrapper for KEYWORD, with the same read, validate-on-write and load helpers as
    /// LEGAL_TEXT.
    /// </summary>
    public class KEYWORD : XTypedElement, IXMetaData {
        
        public static explicit operator KEYWORD(XElement xe) {
            return XTypedServices.ToXTypedElement<KEYWORD>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public KEYWORD() {
        }
        
        public String TypedValue {
            get {
                XElement e = this.Untyped;
                return XTypedServices.ParseValue<String>(e, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The setter validates against dtSTRING.TypeDefinition before changing the element
                // text.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
            }
            
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The name the type manager matches for KEYWORD elements.
                return XName.Get("KEYWORD" , "http://www.bmecat.org/bmecat/2005");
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
        
        public static KEYWORD Load(string xmlFile) {
            return XTypedServices.Load<KEYWORD>(xmlFile);
        }
        
        public static KEYWORD Load(XDocument xmlFile) {
            return XTypedServices.Load<KEYWORD>(xmlFile);
        }
        
        /// <summary>
        /// Parses KEYWORD from XML text; the root is expected to be the KEYWORD element this name
        /// identifies.
        /// </summary>
        public static KEYWORD Parse(String xml) {
            return XTypedServices.Parse<KEYWORD>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class KEYWORD1LocalType
        {
            private KEYWORD1LocalType() {
            }
            
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            
            null);
        }
    }

    /// <summary>
    /// Wrapper for LANGUAGE: text content plus an unqualified default attribute.
    /// </summary>
    public class LANGUAGE : XTypedElement, IXMetaData {
        
        public static explicit operator LANGUAGE(XElement xe) {
            return XTypedServices.ToXTypedElement<LANGUAGE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public LANGUAGE() {
        }
        
        public String TypedValue {
            get {
                XElement e = this.Untyped;
                // Reads go through the plain xs:string datatype, while writes in the setter below
                // use a different validator.
                return XTypedServices.ParseValue<String>(e, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Uses dtLANG.TypeDefinition rather than dtSTRING, so the text a caller sets must
                // satisfy that validator, even though the getter returns whatever text is present.
                this.SetValueWithValidation(value, "TypedValue", dtLANG.TypeDefinition);
            }
            }
            
        /// <summary>
        /// The @ prefix lets the C# keyword default serve as a property name. It maps to the
        /// attribute named default in no namespace.
        /// </summary>
        public String @default {
            get {
                XAttribute a = this.Attribute(XName.Get("default", ""));
                return XTypedServices.ParseValue<String>(a, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Stores the value with the xs:string datatype; no validator narrower than string
                // is applied to this attribute.
                this.SetAttribute(XName.Get("default", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            } 
            }
            
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("LANGUAGE" , "http://www.bmecat.org/bmecat/2005");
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
        
        public static LANGUAGE Load(string xmlFile) {
            return XTypedServices.Load<LANGUAGE>(xmlFile);
        }
        
        public static LANGUAGE Load(XDocument xmlFile) {
            return XTypedServices.Load<LANGUAGE>(xmlFile);
        }
        
        public static LANGUAGE Parse(String xml) {
            return XTypedServices.Parse<LANGUAGE>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Wrapper for LEGAL_INFO, whose content is a sequence of AREA_LEGAL_INFO children reached
    /// through a typed list.
    /// </summary>
    public class LEGAL_INFO : XTypedElement, IXMetaData {
        /// <summary>
        /// Cached list view of the AREA_LEGAL_INFO children. It stays null until the getter first
        /// runs, and again after the property is set to null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<AREA_LEGAL_INFO> AREA_LEGAL_INFOField;
        
        /// <summary>
        /// Static and shared by all LEGAL_INFO instances; it maps each child element name to the
        /// CLR type used to wrap it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName,Type> localElementDictionary;
        
        /// <summary>
        /// Static content model describing the child sequence, returned by GetContentModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator LEGAL_INFO(XElement xe) {
            return XTypedServices.ToXTypedElement<LEGAL_INFO>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// Runs once per type before first use. The dictionary must be created before
        /// BuildElementDictionary adds to it, otherwise Add would throw NullReferenceException.
        /// </summary>
        static LEGAL_INFO() {
            localElementDictionary = new Dictionary<XName,Type>();
            BuildElementDictionary();
            // The sequence has one named entry, AREA_LEGAL_INFO, the same name registered in the
            // dictionary above.
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("AREA_LEGAL_INFO", "http://www.bmecat.org/bmecat/2005"))
            );
        }
        
        public LEGAL_INFO() {
        }
        
        /// <summary>
        /// The getter creates the list on first access, bound to this element, the shared type
        /// manager and the child name, and returns that same instance on later calls.
        /// </summary>
        public IList<AREA_LEGAL_INFO> AREA_LEGAL_INFO {
            get {
                if ((this.AREA_LEGAL_INFOField == null)) {
                    this.AREA_LEGAL_INFOField = new XTypedList<AREA_LEGAL_INFO>(this, LinqToXsdTypeManager.Instance, XName.Get("AREA_LEGAL_INFO", "http://www.bmecat.org/bmecat/2005"));
                }
                return AREA_LEGAL_INFOField;
            }
            set {
                // Setting null only drops the cached list; the next get builds a new list over the
                // element.
                if (value == null) {
                    AREA_LEGAL_INFOField = null;
                    return;
                }
                if ((AREA_LEGAL_INFOField == null)) {
                    // With no cached list yet, Initialize builds one bound to this element and
                    // fills it from the supplied values.
                    AREA_LEGAL_INFOField = XTypedList<AREA_LEGAL_INFO>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("AREA_LEGAL_INFO", "http://www.bmecat.org/bmecat/2005"));
                }
                else {
                    // With a list already cached, SetList puts the new values into it, so
                    // references obtained earlier from the getter stay in use.
                    XTypedServices.SetList(this.AREA_LEGAL_INFOField, value);
                }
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
                // Qualified name matched for LEGAL_INFO elements.
                return XName.Get("LEGAL_INFO" , "http://www.bmecat.org/bmecat/2005");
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
        
        public static LEGAL_INFO Load(string xmlFile) {
            return XTypedServices.Load<LEGAL_INFO>(xmlFile);
        }
        
        public static LEGAL_INFO Load(XDocument xmlFile) {
            return XTypedServices.Load<LEGAL_INFO>(xmlFile);
        }
        
        public static LEGAL_INFO Parse(String xml) {
            return XTypedServices.Parse<LEGAL_INFO>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Adds the single child mapping. Dictionary.Add throws on a duplicate key, which cannot
        /// happen while this runs once from the static constructor.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("AREA_LEGAL_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(AREA_LEGAL_INFO));
        }
        
        /// <summary>
        /// Returns the sequence model built in the static constructor rather than the default used
        /// by the text-only classes.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return LEGAL_INFO.contentModel;
        }
    }

    /// <summary>
    /// Text-only wrapper for LEGAL_TEXT, which keeps the legal wording as the element's string
    /// content.
    /// </summary>
    public class LEGAL_TEXT : XTypedElement, IXMetaData {
        
        public static explicit operator LEGAL_TEXT(XElement xe) {
            return XTypedServices.ToXTypedElement<LEGAL_TEXT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public LEGAL_TEXT() {
        }
        
        public String TypedValue {
            get {
                XElement e = this.Untyped;
                // Returns the text parsed as xs:string, read from the wrapped element on each
                // call.
                return XTypedServices.ParseValue<String>(e, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The value must pass dtSTRING.TypeDefinition before it is stored as the element's
                // text.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
            }
            
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Schema name for LEGAL_TEXT in the BMEcat 2005 namespace.
                return XName.Get("LEGAL_TEXT" , "http://www.bmecat.org/bmecat/2005");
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
        
        public static LEGAL_TEXT Load(string xmlFile) {
            return XTypedServices.Load<LEGAL_TEXT>(xmlFile);
        }
        
        public static LEGAL_TEXT Load(XDocument xmlFile) {
            return XTypedServices.Load<LEGAL_TEXT>(xmlFile);
        }
        
        public static LEGAL_TEXT Parse(String xml) {
            return XTypedServices.Parse<LEGAL_TEXT>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Has no child elements, so the default content model applies.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class LEGAL_TEXT1LocalType
        {
            private LEGAL_TEXT1LocalType() {
            }
            
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            
            null);
        }
    }
}
