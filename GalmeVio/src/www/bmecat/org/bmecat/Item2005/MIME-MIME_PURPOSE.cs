/*
 * Typed LINQ to XSD wrappers for five elements of the BMEcat 2005 namespace: a MIME record, a
 * MIME_INFO container that holds a list of MIME records, and three string-valued leaf elements,
 * MIME_ALT, MIME_DESCR and MIME_PURPOSE. Each class wraps an underlying XElement, exposed as
 * Untyped. Children are read and written through the base GetElement and SetElement calls, or
 * through XTypedList views bound to one child name. The container classes build a name-to-type
 * dictionary and a sequence content model once per type in a static constructor, and hand both to
 * the shared LinqToXsdTypeManager through IXMetaData. The leaf classes expose their text as
 * TypedValue and check every write against a SimpleTypeValidator.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using Xml.Schema.Linq;
    using System;
    using System.Diagnostics;
    
    
    public partial class MIME : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Shared by all MIME instances: maps each child element's qualified name to the CLR type
        /// it is wrapped as. BuildElementDictionary fills it once, from the static constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Sequence of the six child names built in the static constructor and returned unchanged
        /// by GetContentModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Cached list view over the MIME_SOURCE children. It stays null until the property is
        /// first read or assigned, and becomes null again when null is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<MIME_SOURCE> MIME_SOURCEField;
        
        /// <summary>
        /// Cached list view over the MIME_DESCR children, with the same lifecycle as
        /// MIME_SOURCEField.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<MIME_DESCR> MIME_DESCRField;
        
        /// <summary>
        /// Cached list view over the MIME_ALT children, with the same lifecycle as
        /// MIME_SOURCEField.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<MIME_ALT> MIME_ALTField;
        
        /// <summary>
        /// Turns a plain XElement into a typed MIME through the shared type manager, for example
        /// (MIME)element when walking a loaded tree.
        /// </summary>
        public static explicit operator MIME(XElement xe) {
            return XTypedServices.ToXTypedElement<MIME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must be created before BuildElementDictionary runs, because that method
        /// only calls Add on it; reversing the two lines would throw a NullReferenceException
        /// during type initialization.
        /// </summary>
        static MIME() {
            localElementDictionary = new Dictionary<XName, System.Type>();
            BuildElementDictionary();
            // The children are listed in schema order: MIME_TYPE, MIME_SOURCE, MIME_DESCR,
            // MIME_ALT, MIME_PURPOSE, MIME_ORDER. Reordering these entries changes the sequence
            // the library is given for this element.
            contentModel = new SequenceContentModelEntity(
                    new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("MIME_TYPE", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("MIME_SOURCE", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("MIME_DESCR", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("MIME_ALT", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("MIME_PURPOSE", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("MIME_ORDER", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public MIME() {
        }
        
        /// <summary>
        /// Single optional-or-required child. The getter finds it by qualified name and converts it
        /// with MIME_TYPE's explicit operator, with no null check of its own, unlike MIME_ORDER.
        /// The setter passes the value straight to SetElement.
        /// </summary>
        public MIME_TYPE MIME_TYPE {
            get {
                XElement element = GetElement(XName.Get("MIME_TYPE", "http://www.bmecat.org/bmecat/2005"));
                return ((MIME_TYPE)(element));
            }
            set {
                SetElement(XName.Get("MIME_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Lazily creates an XTypedList bound to this element and the MIME_SOURCE name. Repeated
        /// reads therefore return the same list object until null is assigned.
        /// </summary>
        public System.Collections.Generic.IList<MIME_SOURCE> MIME_SOURCE {
            get {
                if ((MIME_SOURCEField == null)) {
                    MIME_SOURCEField = new XTypedList<MIME_SOURCE>(this, LinqToXsdTypeManager.Instance, XName.Get("MIME_SOURCE", "http://www.bmecat.org/bmecat/2005"));
                }
                return MIME_SOURCEField;
            }
            set {
                // Assigning null only drops the cached view. The next read builds a fresh view
                // over the same child name.
                if ((value == null)) {
                    MIME_SOURCEField = null;
                }
                else {
                    // With no cached view yet, Initialize builds one bound to this element and
                    // seeds it from value. The return skips SetList, which would otherwise apply
                    // the same items a second time.
                    if ((MIME_SOURCEField == null)) {
                        MIME_SOURCEField = XTypedList<MIME_SOURCE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("MIME_SOURCE", "http://www.bmecat.org/bmecat/2005"));
                        return;
                    }
                    // When a view already exists, SetList brings it in line with the supplied
                    // items instead of creating a new list object.
                    XTypedServices.SetList(MIME_SOURCEField, value);
                }
            }
        }
        
        /// <summary>
        /// Same lazy-view and assignment rules as MIME_SOURCE, applied to the MIME_DESCR children.
        /// </summary>
        public System.Collections.Generic.IList<MIME_DESCR> MIME_DESCR {
            get {
                if ((MIME_DESCRField == null)) {
                    MIME_DESCRField = new XTypedList<MIME_DESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("MIME_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return MIME_DESCRField;
            }
            set {
                if ((value == null)) {
                    MIME_DESCRField = null;
                }
                else {
                    if ((MIME_DESCRField == null)) {
                        MIME_DESCRField = XTypedList<MIME_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("MIME_DESCR", "http://www.bmecat.org/bmecat/2005"));
                        return;
                    }
                    XTypedServices.SetList(MIME_DESCRField, value);
                }
            }
        }
        
        /// <summary>
        /// Same lazy-view and assignment rules as MIME_SOURCE, applied to the MIME_ALT children.
        /// </summary>
        public System.Collections.Generic.IList<MIME_ALT> MIME_ALT {
            get {
                if ((MIME_ALTField == null)) {
                    MIME_ALTField = new XTypedList<MIME_ALT>(this, LinqToXsdTypeManager.Instance, XName.Get("MIME_ALT", "http://www.bmecat.org/bmecat/2005"));
                }
                return MIME_ALTField;
            }
            set {
                if ((value == null)) {
                    MIME_ALTField = null;
                }
                else {
                    if ((MIME_ALTField == null)) {
                        MIME_ALTField = XTypedList<MIME_ALT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("MIME_ALT", "http://www.bmecat.org/bmecat/2005"));
                        return;
                    }
                    XTypedServices.SetList(MIME_ALTField, value);
                }
            }
        }
        
        /// <summary>
        /// Single child read through GetElement and MIME_PURPOSE's explicit operator, written
        /// through SetElement. Its text is checked by MIME_PURPOSE.TypedValue, not here.
        /// </summary>
        public MIME_PURPOSE MIME_PURPOSE {
            get {
                XElement element = GetElement(XName.Get("MIME_PURPOSE", "http://www.bmecat.org/bmecat/2005"));
                return ((MIME_PURPOSE)(element));
            }
            set {
                SetElement(XName.Get("MIME_PURPOSE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MIME_ORDER MIME_ORDER {
            get {
                XElement element = GetElement(XName.Get("MIME_ORDER", "http://www.bmecat.org/bmecat/2005"));
                // When no MIME_ORDER child exists, the getter returns null without invoking the
                // cast at all.
                if ((element == null)) {
                    return null;
                }
                return ((MIME_ORDER)(element));
            }
            set {
                SetElement(XName.Get("MIME_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Returns the static dictionary itself, so every MIME instance hands the library the same
        /// object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name under which this class is registered: MIME in the BMEcat 2005 namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("MIME", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Marks the class as mapped from a schema element.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// All classes here resolve types through the one LinqToXsdTypeManager.Instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the underlying element into the caller's MemoryStream using the given
        /// encoding. The caller keeps ownership of the stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a MIME from the file path or URI in xmlFile.
        /// </summary>
        public static MIME Load(string xmlFile) {
            return XTypedServices.Load<MIME>(xmlFile);
        }
        
        /// <summary>
        /// Wraps the content of an already parsed XDocument as a MIME.
        /// </summary>
        public static MIME Load(XDocument xmlFile) {
            return XTypedServices.Load<MIME>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text, not a path, into a MIME.
        /// </summary>
        public static MIME Parse(string xml) {
            return XTypedServices.Parse<MIME>(xml);
        }
        
        /// <summary>
        /// Returns a copy produced by XTypedServices, typed as the base XTypedElement, so callers
        /// cast back to MIME.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so each of the six names may
        /// appear only once here.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("MIME_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_TYPE));
            localElementDictionary.Add(XName.Get("MIME_SOURCE", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_SOURCE));
            localElementDictionary.Add(XName.Get("MIME_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_DESCR));
            localElementDictionary.Add(XName.Get("MIME_ALT", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_ALT));
            localElementDictionary.Add(XName.Get("MIME_PURPOSE", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_PURPOSE));
            localElementDictionary.Add(XName.Get("MIME_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_ORDER));
        }
        
        /// <summary>
        /// Gives the library the sequence model built once in the static constructor.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    public partial class MIME_ALT : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Wraps an XElement as MIME_ALT through the shared type manager.
        /// </summary>
        public static explicit operator MIME_ALT(XElement xe) {
            return XTypedServices.ToXTypedElement<MIME_ALT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public MIME_ALT() {
        }
        
        /// <summary>
        /// The getter parses the element's text with the built-in xs:string datatype. The setter
        /// runs SetValueWithValidation against dtSTRING.TypeDefinition before the text is stored.
        /// </summary>
        public string TypedValue {
            get {
                XElement element = this.Untyped;
                return XTypedServices.ParseValue<string>(element, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)));
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Non-instantiable holder, because of its private constructor, for a static validator
        /// built from built-in xs:string with null restriction facets.
        /// </summary>
        private class MIME_ALT1LocalType {
            
            private MIME_ALT1LocalType() {
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), ((RestrictionFacets)(null)));
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("MIME_ALT", "http://www.bmecat.org/bmecat/2005");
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
        /// Writes the underlying element into the caller's stream with the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a MIME_ALT from a file path or URI.
        /// </summary>
        public static MIME_ALT Load(string xmlFile) {
            return XTypedServices.Load<MIME_ALT>(xmlFile);
        }
        
        public static MIME_ALT Load(XDocument xmlFile) {
            return XTypedServices.Load<MIME_ALT>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text into a MIME_ALT.
        /// </summary>
        public static MIME_ALT Parse(string xml) {
            return XTypedServices.Parse<MIME_ALT>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// The leaf element has only text content, so it returns the library's default content
        /// model rather than a sequence.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    public partial class MIME_DESCR : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Wraps an XElement as MIME_DESCR through the shared type manager.
        /// </summary>
        public static explicit operator MIME_DESCR(XElement xe) {
            return XTypedServices.ToXTypedElement<MIME_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public MIME_DESCR() {
        }
        
        /// <summary>
        /// The getter reads the text as xs:string. The setter validates with
        /// dtSTRING.TypeDefinition, the same path MIME_ALT uses.
        /// </summary>
        public string TypedValue {
            get {
                XElement element = this.Untyped;
                return XTypedServices.ParseValue<string>(element, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)));
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Holder for an xs:string validator with null facets. Its private constructor prevents
        /// instances.
        /// </summary>
        private class MIME_DESCR1LocalType {
            
            private MIME_DESCR1LocalType() {
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), ((RestrictionFacets)(null)));
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("MIME_DESCR", "http://www.bmecat.org/bmecat/2005");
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
        /// Serializes the underlying element into the caller's MemoryStream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static MIME_DESCR Load(string xmlFile) {
            return XTypedServices.Load<MIME_DESCR>(xmlFile);
        }
        
        public static MIME_DESCR Load(XDocument xmlFile) {
            return XTypedServices.Load<MIME_DESCR>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text into a MIME_DESCR.
        /// </summary>
        public static MIME_DESCR Parse(string xml) {
            return XTypedServices.Parse<MIME_DESCR>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Text-only element, so it returns the default content model.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    public partial class MIME_INFO : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Name-to-type map for MIME_INFO's single child kind. It is filled once by
        /// BuildElementDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// One-entry sequence model built in the static constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Cached list view over the MIME children. It is null until first use or after null is
        /// assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<MIME> MIMEField;
        
        /// <summary>
        /// Wraps an XElement as MIME_INFO through the shared type manager.
        /// </summary>
        public static explicit operator MIME_INFO(XElement xe) {
            return XTypedServices.ToXTypedElement<MIME_INFO>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// As in MIME, the dictionary has to exist before BuildElementDictionary adds to it.
        /// </summary>
        static MIME_INFO() {
            localElementDictionary = new Dictionary<XName, System.Type>();
            BuildElementDictionary();
            // The sequence has a single entry, MIME; repetition is handled by the list property
            // rather than by extra entries here.
            contentModel = new SequenceContentModelEntity(
                    new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("MIME", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public MIME_INFO() {
        }
        
        /// <summary>
        /// Each item is a MIME child, read and written through an XTypedList bound to this element.
        /// Assigning null drops only the cached view. The first non-null assignment goes through
        /// Initialize. Later assignments go through SetList on the existing view.
        /// </summary>
        public System.Collections.Generic.IList<MIME> MIME {
            get {
                if ((MIMEField == null)) {
                    MIMEField = new XTypedList<MIME>(this, LinqToXsdTypeManager.Instance, XName.Get("MIME", "http://www.bmecat.org/bmecat/2005"));
                }
                return MIMEField;
            }
            set {
                if ((value == null)) {
                    MIMEField = null;
                }
                else {
                    if ((MIMEField == null)) {
                        MIMEField = XTypedList<MIME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("MIME", "http://www.bmecat.org/bmecat/2005"));
                        return;
                    }
                    XTypedServices.SetList(MIMEField, value);
                }
            }
        }
        
        /// <summary>
        /// Returns the static one-entry dictionary shared by all MIME_INFO instances.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Registered name: MIME_INFO in the BMEcat 2005 namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005");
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
        /// Serializes the whole MIME_INFO subtree, MIME children included, into the caller's
        /// stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a MIME_INFO from a file path or URI.
        /// </summary>
        public static MIME_INFO Load(string xmlFile) {
            return XTypedServices.Load<MIME_INFO>(xmlFile);
        }
        
        public static MIME_INFO Load(XDocument xmlFile) {
            return XTypedServices.Load<MIME_INFO>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text into a MIME_INFO.
        /// </summary>
        public static MIME_INFO Parse(string xml) {
            return XTypedServices.Parse<MIME_INFO>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Only one key is added. A second Add of the same name would throw ArgumentException
        /// during type initialization.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("MIME", "http://www.bmecat.org/bmecat/2005"), typeof(MIME));
        }
        
        /// <summary>
        /// Returns the one-entry sequence built in the static constructor.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    public partial class MIME_PURPOSE : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Wraps an XElement as MIME_PURPOSE through the shared type manager; MIME.MIME_PURPOSE
        /// relies on this cast.
        /// </summary>
        public static explicit operator MIME_PURPOSE(XElement xe) {
            return XTypedServices.ToXTypedElement<MIME_PURPOSE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public MIME_PURPOSE() {
        }
        
        /// <summary>
        /// The getter parses the text as plain xs:string. Unlike MIME_ALT and MIME_DESCR, the
        /// setter validates against this class's own MIME_PURPOSE1LocalType.TypeDefinition, so any
        /// value that the restriction facets reject fails in SetValueWithValidation.
        /// </summary>
        public string TypedValue {
            get {
                XElement element = this.Untyped;
                return XTypedServices.ParseValue<string>(element, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)));
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", MIME_PURPOSE.MIME_PURPOSE1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Non-instantiable holder for the facet-restricted validator that the TypedValue setter
        /// uses.
        /// </summary>
        private class MIME_PURPOSE1LocalType {
            
            private MIME_PURPOSE1LocalType() {
            }
            
            /// <summary>
            /// Built from built-in xs:string plus a RestrictionFacets object. That object receives
            /// a flags value, a list of eight strings, and further numeric and null arguments whose
            /// meaning RestrictionFacets defines. Editing the string list changes what the setter
            /// accepts. The validator is a static field, so it is built once per process.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), new RestrictionFacets(((RestrictionFlags)(22)), new object[] {
                            "data_sheet",
                            "detail",
                            "icon",
                            "logo",
                            "normal",
                            "safety_data_sheet",
                            "thumbnail",
                            "others"}, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
        
        /// <summary>
        /// Registered name: MIME_PURPOSE in the BMEcat 2005 namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("MIME_PURPOSE", "http://www.bmecat.org/bmecat/2005");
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
        /// Writes the underlying element into the caller's MemoryStream with the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a MIME_PURPOSE from a file path or URI.
        /// </summary>
        public static MIME_PURPOSE Load(string xmlFile) {
            return XTypedServices.Load<MIME_PURPOSE>(xmlFile);
        }
        
        public static MIME_PURPOSE Load(XDocument xmlFile) {
            return XTypedServices.Load<MIME_PURPOSE>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text into a MIME_PURPOSE.
        /// </summary>
        public static MIME_PURPOSE Parse(string xml) {
            return XTypedServices.Parse<MIME_PURPOSE>(xml);
        }
        
        /// <summary>
        /// Returns a library-made copy typed as XTypedElement.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Text-only element, so it returns the default content model.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
