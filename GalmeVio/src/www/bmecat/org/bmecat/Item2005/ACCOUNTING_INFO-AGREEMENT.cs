/*
 * Wraps three XML elements of the bmecat 2005 namespace, plus one element type declared locally
 * inside AGREEMENT, as typed objects over LINQ to XML, so callers read and write children and
 * attributes through properties instead of raw XElement calls. Each class keeps static metadata
 * that is built once per type. This metadata is a map from child element name to the .NET class
 * used for that child, and a content model listing the children in sequence. Both are handed out
 * through the IXMetaData members. The properties pass a fully qualified XName to the base class's
 * GetElement, SetElement, Attribute and SetAttribute. Instances come from the public constructors,
 * from the explicit XElement conversions, or from the static Load and Parse helpers, and Save
 * writes the wrapped element to a memory stream.
 */
#pragma warning disable 1591

namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    using System.Xml.Linq;
    using System.Diagnostics;
    using System.Collections;
    using System.Collections.Generic;
    using System;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Element with three single-occurrence children (COST_CATEGORY_ID, COST_TYPE, COST_ACCOUNT)
    /// and no attributes.
    /// </summary>
    public class ACCOUNTING_INFO : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Shared by every ACCOUNTING_INFO instance and filled once by the static constructor. Keys
        /// are namespace-qualified, so a child with the same local name in another namespace has no
        /// entry.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Assigned in the static constructor after the dictionary is filled. The order of the
        /// three named entries there is the sequence order of the children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement through the shared type manager. Casts such as
        /// (ACCOUNTING_INFO)element go through here.
        /// </summary>
        public static explicit operator ACCOUNTING_INFO(XElement xe) {
            return XTypedServices.ToXTypedElement<ACCOUNTING_INFO>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// The getter looks the child up by its qualified name and casts the raw element to the
        /// typed wrapper. Because the namespace is part of the name, an unqualified
        /// COST_CATEGORY_ID child is a different XName and is not matched.
        /// </summary>
        public COST_CATEGORY_ID COST_CATEGORY_ID {
            get {
                XElement xresult = GetElement(XName.Get("COST_CATEGORY_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((COST_CATEGORY_ID)(xresult));
            }
            set {
                SetElement(XName.Get("COST_CATEGORY_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same pattern as COST_CATEGORY_ID. XName.Get returns the atomized name, so rebuilding it
        /// on each access yields the same XName object each time.
        /// </summary>
        public COST_TYPE COST_TYPE {
            get {
                XElement xresult = GetElement(XName.Get("COST_TYPE", "http://www.bmecat.org/bmecat/2005"));
                return ((COST_TYPE)(xresult));
            }
            set {
                SetElement(XName.Get("COST_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public COST_ACCOUNT COST_ACCOUNT {
            get {
                XElement xresult = GetElement(XName.Get("COST_ACCOUNT", "http://www.bmecat.org/bmecat/2005"));
                return ((COST_ACCOUNT)(xresult));
            }
            set {
                SetElement(XName.Get("COST_ACCOUNT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Returns the static dictionary itself, not a copy, so a change made through this member
        /// alters the mapping for every ACCOUNTING_INFO.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Uses the same namespace string as the child names. A different string here would
        /// describe a different element.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ACCOUNTING_INFO", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Element marks a top-level element declaration. Compare DATETIMELocalType below, which
        /// reports Fragment.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes base.Untyped, the wrapped XElement, into the given stream with the given
        /// encoding. The signature accepts only a MemoryStream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        /// <summary>
        /// The string is passed to XTypedServices.Load. Use Parse below for a string that holds XML
        /// markup itself.
        /// </summary>
        public static ACCOUNTING_INFO Load(string xmlFile) {
            return XTypedServices.Load<ACCOUNTING_INFO>(xmlFile);
        }
        
        public static ACCOUNTING_INFO Load(XDocument xmlFile) {
            return XTypedServices.Load<ACCOUNTING_INFO>(xmlFile);
        }
        
        public static ACCOUNTING_INFO Parse(string xml) {
            return XTypedServices.Parse<ACCOUNTING_INFO>(xml);
        }
        
        /// <summary>
        /// The clone is returned as XTypedElement, so callers must cast it back to ACCOUNTING_INFO.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// The dictionary has to exist before BuildElementDictionary calls Add on it. Swapping the
        /// two lines would throw a NullReferenceException, surfaced as a
        /// TypeInitializationException on first use of the type. The runtime runs this block once,
        /// before the first use of the class.
        /// </summary>
        static ACCOUNTING_INFO() {
            localElementDictionary = new System.Collections.Generic.Dictionary<XName, System.Type>();
            BuildElementDictionary();
            contentModel=new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("COST_CATEGORY_ID", "http://www.bmecat.org/bmecat/2005")), 
                        new NamedContentModelEntity(XName.Get("COST_TYPE", "http://www.bmecat.org/bmecat/2005")), 
                        new NamedContentModelEntity(XName.Get("COST_ACCOUNT", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public ACCOUNTING_INFO() {
        }
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, so each name may appear only
        /// once. Keep these three entries in step with the properties above and with the content
        /// model.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("COST_CATEGORY_ID", "http://www.bmecat.org/bmecat/2005"), typeof(COST_CATEGORY_ID));
            localElementDictionary.Add(XName.Get("COST_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(COST_TYPE));
            localElementDictionary.Add(XName.Get("COST_ACCOUNT", "http://www.bmecat.org/bmecat/2005"), typeof(COST_ACCOUNT));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Element whose content is a single string value with no child elements. For that reason
    /// GetContentModel returns ContentModelEntity.Default and the class keeps no local element map.
    /// </summary>
    public class ADDRESS_REMARKS : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Same wrapping conversion as ACCOUNTING_INFO, for ADDRESS_REMARKS elements.
        /// </summary>
        public static explicit operator ADDRESS_REMARKS(XElement xe) {
            return XTypedServices.ToXTypedElement<ADDRESS_REMARKS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public ADDRESS_REMARKS() {
        }
        
        /// <summary>
        /// The getter parses the element's own text with the built-in xs:string datatype. The
        /// setter instead validates through dtSTRING.TypeDefinition before storing the value.
        /// </summary>
        public string TypedValue {
            get {
                XElement xresult = Untyped;
                return XTypedServices.ParseValue<string>(xresult, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ADDRESS_REMARKS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Same as ACCOUNTING_INFO.Save: writes the underlying element into the caller's
        /// MemoryStream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static ADDRESS_REMARKS Load(string xmlFile) {
            return XTypedServices.Load<ADDRESS_REMARKS>(xmlFile);
        }
        
        public static ADDRESS_REMARKS Load(XDocument xmlFile) {
            return XTypedServices.Load<ADDRESS_REMARKS>(xmlFile);
        }
        
        public static ADDRESS_REMARKS Parse(string xml) {
            return XTypedServices.Parse<ADDRESS_REMARKS>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Default signals that there is no ordered child sequence to enforce.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holder for a static validator only. The private constructor prevents instances.
        /// </summary>
        private class ADDRESS_REMARKS1LocalType {
            
            private ADDRESS_REMARKS1LocalType() {
            }
            
            /// <summary>
            /// Static initializer that builds an atomic validator over the built-in xs:string type
            /// once, on first access to this class.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), null);
        }
    }
    
    /// <summary>
    /// Element with eight children in sequence, of which DATETIME may repeat and is exposed as a
    /// list. It also carries two unqualified attributes, type and default.
    /// </summary>
    public class AGREEMENT : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Per-instance list wrapper over the DATETIME children. It stays null until the DATETIME
        /// getter or setter first creates it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private XTypedList<AGREEMENT.DATETIMELocalType> DATETIMEField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, System.Type> localElementDictionary;
        /// <summary>
        /// Static field initializers run before the static constructor body. That is why this model
        /// is ready even though the constructor below never assigns it. DATETIME sits fifth,
        /// between AGREEMENT_END_DATE and SUPPLIER_IDREF.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("AGREEMENT_ID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("AGREEMENT_LINE_ID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("AGREEMENT_START_DATE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("AGREEMENT_END_DATE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("AGREEMENT_DESCR", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Wraps an existing XElement as AGREEMENT through the shared type manager.
        /// </summary>
        public static explicit operator AGREEMENT(XElement xe) {
            return XTypedServices.ToXTypedElement<AGREEMENT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Single-occurrence child read and written by qualified name, like the ACCOUNTING_INFO
        /// properties. AGREEMENT_LINE_ID through MIME_INFO below follow the same pattern.
        /// </summary>
        public AGREEMENT_ID AGREEMENT_ID {
            get {
                XElement xresult = GetElement(XName.Get("AGREEMENT_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((AGREEMENT_ID)(xresult));
            }
            set {
                SetElement(XName.Get("AGREEMENT_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public AGREEMENT_LINE_ID AGREEMENT_LINE_ID {
            get {
                XElement xresult = GetElement(XName.Get("AGREEMENT_LINE_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((AGREEMENT_LINE_ID)(xresult));
            }
            set {
                SetElement(XName.Get("AGREEMENT_LINE_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public AGREEMENT_START_DATE AGREEMENT_START_DATE {
            get {
                XElement xresult = GetElement(XName.Get("AGREEMENT_START_DATE", "http://www.bmecat.org/bmecat/2005"));
                return ((AGREEMENT_START_DATE)(xresult));
            }
            set {
                SetElement(XName.Get("AGREEMENT_START_DATE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public AGREEMENT_END_DATE AGREEMENT_END_DATE {
            get {
                XElement xresult = GetElement(XName.Get("AGREEMENT_END_DATE", "http://www.bmecat.org/bmecat/2005"));
                return ((AGREEMENT_END_DATE)(xresult));
            }
            set {
                SetElement(XName.Get("AGREEMENT_END_DATE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// The list is created lazily on first read and then reused. Repeated reads return the same
        /// wrapper, bound to this element and to the DATETIME name.
        /// </summary>
        public IList<AGREEMENT.DATETIMELocalType> DATETIME {
            get {
                if ((this.DATETIMEField == null)) {
                    this.DATETIMEField = new XTypedList<AGREEMENT.DATETIMELocalType>(this, LinqToXsdTypeManager.Instance, XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.DATETIMEField;
            }
            set {
                // Null only drops the cached wrapper. This code removes no XML, and the next get
                // builds a fresh wrapper bound to the same element name.
                if ((value == null)) {
                    this.DATETIMEField = null;
                    return;
                }
                // On the first assignment, Initialize builds the wrapper for this element directly
                // from the supplied items.
                if ((this.DATETIMEField == null)) {
                    this.DATETIMEField = XTypedList<AGREEMENT.DATETIMELocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"));
                    return;
                }
                // Once a wrapper exists, its contents are replaced with the supplied items through
                // SetList, rather than swapping in a new list object.
                XTypedServices.SetList(this.DATETIMEField, value);
            }
        }
        
        public SUPPLIER_IDREF SUPPLIER_IDREF {
            get {
                XElement xresult = GetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((SUPPLIER_IDREF)(xresult));
            }
            set {
                SetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public AGREEMENT_DESCR AGREEMENT_DESCR {
            get {
                XElement xresult = GetElement(XName.Get("AGREEMENT_DESCR", "http://www.bmecat.org/bmecat/2005"));
                return ((AGREEMENT_DESCR)(xresult));
            }
            set {
                SetElement(XName.Get("AGREEMENT_DESCR", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MIME_INFO MIME_INFO {
            get {
                XElement xresult = GetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((MIME_INFO)(xresult));
            }
            set {
                SetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// The empty namespace means the attribute is matched and written without a namespace.
        /// Values are parsed and stored as xs:string.
        /// </summary>
        public string type {
            get {
                XAttribute xresult = Attribute(XName.Get("type", ""));
                return XTypedServices.ParseValue<string>(xresult, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetAttribute(XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// The @ prefix lets the C# keyword default serve as the property name. The XML attribute
        /// itself is named default.
        /// </summary>
        public string @default {
            get {
                XAttribute xresult = Attribute(XName.Get("default", ""));
                return XTypedServices.ParseValue<string>(xresult, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetAttribute(XName.Get("default", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Returns the shared static map, which includes the DATETIME entry pointing at the nested
        /// local type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("AGREEMENT", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the wrapped AGREEMENT element into the supplied MemoryStream with the given
        /// encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static AGREEMENT Load(string xmlFile) {
            return XTypedServices.Load<AGREEMENT>(xmlFile);
        }
        
        public static AGREEMENT Load(XDocument xmlFile) {
            return XTypedServices.Load<AGREEMENT>(xmlFile);
        }
        
        public static AGREEMENT Parse(string xml) {
            return XTypedServices.Parse<AGREEMENT>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Only the dictionary is built here, because the field initializer has already set
        /// contentModel. The dictionary must be created before BuildElementDictionary adds to it.
        /// </summary>
        static AGREEMENT() {
            localElementDictionary = new System.Collections.Generic.Dictionary<XName, System.Type>();
            BuildElementDictionary();
        }
        
        public AGREEMENT() {
        }
        
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("AGREEMENT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT_ID));
            localElementDictionary.Add(XName.Get("AGREEMENT_LINE_ID", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT_LINE_ID));
            localElementDictionary.Add(XName.Get("AGREEMENT_START_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT_START_DATE));
            localElementDictionary.Add(XName.Get("AGREEMENT_END_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT_END_DATE));
            // DATETIME maps to the nested AGREEMENT.DATETIMELocalType rather than to a top-level
            // class, so typed DATETIME children of an AGREEMENT use the nested class.
            localElementDictionary.Add(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT.DATETIMELocalType));
            localElementDictionary.Add(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
            localElementDictionary.Add(XName.Get("AGREEMENT_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT_DESCR));
            // Eight entries, one per name in the content model. A name added there without an
            // entry here has no typed class in this map.
            localElementDictionary.Add(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
        }
        
        /// <summary>
        /// Like ACCOUNTING_INFO, a sequence model is built here, so SetElement places children in
        /// schema order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
        
        /// <summary>
        /// Derives from typeDATETIME and lists IXMetaData again. Through interface
        /// re-implementation, the explicit members declared here answer interface calls for this
        /// class, giving it its own name, origin, element map and content model. It also adds its
        /// own unqualified type attribute.
        /// </summary>
        public class DATETIMELocalType : typeDATETIME, IXMetaData {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static System.Collections.Generic.Dictionary<XName, System.Type> localElementDictionary;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            
            /// <summary>
            /// Wraps an XElement as the nested type. AGREEMENT's DATETIME list creates its items
            /// with this type as its argument.
            /// </summary>
            public static explicit operator AGREEMENT.DATETIMELocalType(XElement xe) {
                return XTypedServices.ToXTypedElement<AGREEMENT.DATETIMELocalType>(xe, LinqToXsdTypeManager.Instance);
            }
            
            /// <summary>
            /// Separate from AGREEMENT.type: this attribute belongs to each DATETIME child, not to
            /// the AGREEMENT element.
            /// </summary>
            public string type {
                get {
                    XAttribute xresult = Attribute(XName.Get("type", ""));
                    return XTypedServices.ParseValue<string>(xresult, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
                set {
                    SetAttribute(XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            System.Collections.Generic.Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
                get {
                    return localElementDictionary;
                }
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            XName IXMetaData.SchemaName {
                get {
                    return XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005");
                }
            }
            
            /// <summary>
            /// Fragment, where the top-level classes report Element, marks this as the DATETIME
            /// declaration local to AGREEMENT.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin {
                get {
                    return SchemaOrigin.Fragment;
                }
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager {
                get {
                    return LinqToXsdTypeManager.Instance;
                }
            }
            
            public override XTypedElement Clone() {
                return XTypedServices.CloneXTypedElement(this);
            }
            
            /// <summary>
            /// Same ordering rule as the other static constructors: the dictionary exists before it
            /// is filled. The sequence here is DATE, TIME, TIMEZONE.
            /// </summary>
            static DATETIMELocalType() {
                localElementDictionary = new System.Collections.Generic.Dictionary<XName, System.Type>();
                BuildElementDictionary();
                contentModel=new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("DATE", "http://www.bmecat.org/bmecat/2005")), 
                        new NamedContentModelEntity(XName.Get("TIME", "http://www.bmecat.org/bmecat/2005")), 
                        new NamedContentModelEntity(XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"))});
            }
            
            public DATETIMELocalType() {
            }
            
            /// <summary>
            /// Each of the three child names is added once. A duplicate would make Dictionary.Add
            /// throw during type initialization.
            /// </summary>
            private static void BuildElementDictionary() {
                localElementDictionary.Add(XName.Get("DATE", "http://www.bmecat.org/bmecat/2005"), typeof(DATE));
                localElementDictionary.Add(XName.Get("TIME", "http://www.bmecat.org/bmecat/2005"), typeof(TIME));
                localElementDictionary.Add(XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"), typeof(TIMEZONE));
            }
            
            /// <summary>
            /// Returns the DATE, TIME, TIMEZONE sequence built in this class's static constructor.
            /// </summary>
            ContentModelEntity IXMetaData.GetContentModel() {
                return contentModel;
            }
        }
    }
}
#pragma warning restore 1591
