/*
 * Wraps an ARTICLE_PRICE_DETAILS XML element as a typed object whose properties read and write its
 * children directly. The static constructor fills a name-to-class map and builds an ordered
 * content model. The IXMetaData members hand both to the shared type manager, which uses them to
 * turn child elements into typed objects and to place new children. List properties bind lazily
 * created wrappers to this element. The nested DATETIMELocalType does the same for DATE, TIME and
 * TIMEZONE children and adds a type attribute.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Typed wrapper over ARTICLE_PRICE_DETAILS: validity dates, optional DATETIME entries, a
    /// daily-price flag and a repeating list of ARTICLE_PRICE children.
    /// </summary>
    public class ARTICLE_PRICE_DETAILS : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Keeps the DATETIME wrapper between calls, so repeated reads return the same list object;
        /// it belongs to each instance, unlike the static map and model further down.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<DATETIMELocalType> DATETIMEField;
        
        /// <summary>
        /// Same caching role as DATETIMEField, for the repeating ARTICLE_PRICE children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private  XTypedList<ARTICLE_PRICE> ARTICLE_PRICEField;
        
        /// <summary>
        /// Assigned in the static constructor rather than by an initializer; static construction
        /// finishes before any instance exists, so GetContentModel on an instance never sees it
        /// unset.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Field initializers run before the static constructor body, so this dictionary already
        /// exists when BuildElementDictionary starts adding to it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        /// <summary>
        /// Wraps the given element in place through the shared type manager.
        /// </summary>
        public static explicit operator ARTICLE_PRICE_DETAILS(XElement xe) {
            return XTypedServices.ToXTypedElement<ARTICLE_PRICE_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Fills the element map once per AppDomain before first use.
        /// </summary>
        static ARTICLE_PRICE_DETAILS() {
            // If Add throws here, for example on a repeated name, the static constructor fails.
            // Every later use of the class then throws TypeInitializationException for the rest of
            // the AppDomain.
            BuildElementDictionary();
            // Fixes the child order as start date, end date, DATETIME, DAILY_PRICE, then
            // ARTICLE_PRICE; setting DAILY_PRICE on an element that already holds ARTICLE_PRICE
            // children places it ahead of them.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("DAILY_PRICE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("ARTICLE_PRICE", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public ARTICLE_PRICE_DETAILS() {
        }
        
        /// <summary>
        /// Yields null when VALID_START_DATE is absent; assigning null removes it.
        /// </summary>
        public VALID_START_DATE VALID_START_DATE {
            get {
                XElement xe = GetElement(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005"));
                return ((VALID_START_DATE)(xe));
            }
            set {
                SetElement(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Nothing here compares this value with VALID_START_DATE, so an end date earlier than the
        /// start date is accepted at this level.
        /// </summary>
        public VALID_END_DATE VALID_END_DATE {
            get {
                XElement xe = GetElement(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005"));
                return ((VALID_END_DATE)(xe));
            }
            set {
                SetElement(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Lazily bound list of DATETIME children typed as the nested DATETIMELocalType, not the
        /// shared date type.
        /// </summary>
        public IList<DATETIMELocalType> DATETIME {
            get {
                if ((DATETIMEField == null)) {
                    // The wrapper is keyed on the namespace-qualified name, so only children named
                    // DATETIME in the 2005 namespace show up in the list.
                    DATETIMEField = new XTypedList<DATETIMELocalType>(this, LinqToXsdTypeManager.Instance, XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"));
                }
                return DATETIMEField;
            }
            // Null clears only the cached wrapper, not the XML; a list value replaces existing
            // DATETIME children.
            set {
                if ((value == null)) {
                    DATETIMEField = null;
                }
                else {
                    // Both branches leave DATETIMEField bound to this element; the test only
                    // decides whether the wrapper must be created first or can be refilled.
                    if ((DATETIMEField == null)) {
                        DATETIMEField = XTypedList<DATETIMELocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(DATETIMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Single optional child handled with the same GetElement and SetElement pattern as the two
        /// date properties.
        /// </summary>
        public DAILY_PRICE DAILY_PRICE {
            get {
                XElement xe = GetElement(XName.Get("DAILY_PRICE", "http://www.bmecat.org/bmecat/2005"));
                return ((DAILY_PRICE)(xe));
            }
            set {
                SetElement(XName.Get("DAILY_PRICE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Each entry is a live ARTICLE_PRICE element; changes to an item edit this document
        /// directly.
        /// </summary>
        public IList<ARTICLE_PRICE> ARTICLE_PRICE {
            get {
                if ((ARTICLE_PRICEField == null)) {
                    ARTICLE_PRICEField = new XTypedList<ARTICLE_PRICE>(this, LinqToXsdTypeManager.Instance, XName.Get("ARTICLE_PRICE", "http://www.bmecat.org/bmecat/2005"));
                }
                return ARTICLE_PRICEField;
            }
            set {
                // Dropping the wrapper leaves the ARTICLE_PRICE children in the XML, and they
                // reappear on the next get; to delete them, remove items through the list the
                // getter returns.
                if ((value == null)) {
                    ARTICLE_PRICEField = null;
                }
                else {
                    if ((ARTICLE_PRICEField == null)) {
                        ARTICLE_PRICEField = XTypedList<ARTICLE_PRICE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ARTICLE_PRICE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(ARTICLE_PRICEField, value);
                    }
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // Every instance returns the same static map, so a change to it would affect how
                // the type manager handles children of all instances.
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The type manager matches on this name, which must equal the element name in the
                // XML for a document to load as this class.
                return XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Marks a global element, in contrast to the nested DATETIMELocalType, which
                // reports Fragment.
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the untyped element into the supplied stream using the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// The string is treated as a file location; to read XML text held in a string, use Parse
        /// instead.
        /// </summary>
        public static ARTICLE_PRICE_DETAILS Load(string xmlFile) {
            return XTypedServices.Load<ARTICLE_PRICE_DETAILS>(xmlFile);
        }
        
        public static ARTICLE_PRICE_DETAILS Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<ARTICLE_PRICE_DETAILS>(xmlFile);
        }
        
        /// <summary>
        /// Takes the XML markup itself, not a path.
        /// </summary>
        public static ARTICLE_PRICE_DETAILS Parse(string xml) {
            return XTypedServices.Parse<ARTICLE_PRICE_DETAILS>(xml);
        }
        
        public override XTypedElement Clone() {
            // The declared return type is XTypedElement, so callers cast the copy back to
            // ARTICLE_PRICE_DETAILS.
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// DATETIME maps to the nested local type so parsed children get the type attribute and
        /// ordered content model below.
        /// </summary>
        private static void BuildElementDictionary() {
            // A child name added to the content model also needs an entry here; otherwise the type
            // manager has no class to map it to.
            localElementDictionary.Add(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(VALID_START_DATE));
            localElementDictionary.Add(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(VALID_END_DATE));
            // DATETIME is the one entry mapped to the nested local type rather than to a
            // standalone class.
            localElementDictionary.Add(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"), typeof(DATETIMELocalType));
            localElementDictionary.Add(XName.Get("DAILY_PRICE", "http://www.bmecat.org/bmecat/2005"), typeof(DAILY_PRICE));
            localElementDictionary.Add(XName.Get("ARTICLE_PRICE", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_PRICE));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
        
        /// <summary>
        /// DATETIME variant local to this element: adds a type attribute on top of typeDATETIME and
        /// has its own element map.
        /// </summary>
        public class DATETIMELocalType : typeDATETIME, IXMetaData {
            
            /// <summary>
            /// Inside the nested class this simple name resolves to its own field, not the outer
            /// class's map, so the two element maps never mix.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
            
            /// <summary>
            /// Separate from the outer contentModel by the same scoping rule; it governs only the
            /// children of a DATETIME element.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            
            public static explicit operator DATETIMELocalType(XElement xe) {
                // Used when a DATETIME child is cast on its own; it produces the same local type
                // the DATETIME list yields.
                return XTypedServices.ToXTypedElement<DATETIMELocalType>(xe, LinqToXsdTypeManager.Instance);
            }
            
            /// <summary>
            /// Element map first, then content model; both are static and built once for every
            /// instance.
            /// </summary>
            static DATETIMELocalType() {
                // Calls the nested class's own private BuildElementDictionary, which fills only
                // the DATE, TIME and TIMEZONE entries.
                BuildElementDictionary();
                // Sequence model: DATE, TIME and TIMEZONE children are kept in that order when
                // set, whatever order the setters are called in.
                contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("DATE", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("TIME", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"))});
            }
            
            public DATETIMELocalType() {
            }
            
            /// <summary>
            /// Unqualified attribute named type, checked only as xs:string, so any text passes; it
            /// is unrelated to the CLR type of the element.
            /// </summary>
            public string type {
                get {
                    XAttribute attr = Attribute(XName.Get("type", ""));
                    return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
                set {
                    SetAttribute(XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
                get {
                    return localElementDictionary;
                }
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            XName IXMetaData.SchemaName {
                get {
                    // Shares the DATETIME name used for the outer map entry, which is how parsed
                    // DATETIME children are matched to this class.
                    return XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005");
                }
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin {
                get {
                    // Local origin: this type exists only inside ARTICLE_PRICE_DETAILS, not as a
                    // global element.
                    return SchemaOrigin.Fragment;
                }
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager {
                get {
                    return LinqToXsdTypeManager.Instance;
                }
            }
            
            public override XTypedElement Clone() {
                // Returns XTypedElement, so the copy must be cast back to DATETIMELocalType before
                // its type attribute can be used.
                return XTypedServices.CloneXTypedElement(this);
            }
            
            private static void BuildElementDictionary() {
                // Each name listed here must also appear in the content model above, in the same
                // DATE, TIME, TIMEZONE order, to be mapped and placed consistently.
                localElementDictionary.Add(XName.Get("DATE", "http://www.bmecat.org/bmecat/2005"), typeof(DATE));
                localElementDictionary.Add(XName.Get("TIME", "http://www.bmecat.org/bmecat/2005"), typeof(TIME));
                localElementDictionary.Add(XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"), typeof(TIMEZONE));
            }
            
            ContentModelEntity IXMetaData.GetContentModel() {
                return contentModel;
            }
        }
    }
}
