/*
 * Wraps one XML element of the bmecat 2005 namespace as a typed object, where each property reads
 * or writes a named child element or the price_type attribute directly on the underlying tree, so
 * the XML itself holds all the data. Three repeating children (TAX_DETAILS, TERRITORY, PRICE_FLAG)
 * are exposed through list wrappers that are cached in fields and bound to this element. The
 * static constructor fills a name-to-type dictionary, and a static sequence model lists the twelve
 * children in order. Both are handed to the LinqToXsd runtime through IXMetaData. Instances come
 * from the explicit XElement conversion, Load or Parse, and Save writes the untyped tree out.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// IXMetaData is how the runtime learns this class's schema name, child types and child order;
    /// every member of it here returns static or constant data shared by all instances.
    /// </summary>
    public class ARTICLE_PRICE : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached wrapper for the TAX_DETAILS children; it stays null until the property is first
        /// read or set to a non-null list, and setting the property to null only clears this field.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<TAX_DETAILS> TAX_DETAILSField;
        
        /// <summary>
        /// Unlike the typed lists, this wrapper holds simple values checked against the built-in
        /// xs:string datatype rather than typed child objects.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XSimpleList<TERRITORY> TERRITORYField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<PRICE_FLAG> PRICE_FLAGField;
        
        /// <summary>
        /// Shared by every instance and filled once by BuildElementDictionary; Dictionary.Add
        /// throws on a repeated key, so that method must not run a second time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        /// <summary>
        /// The argument order defines the child order the sequence model enforces: with the entries
        /// as listed, a TAX set after LEADTIME already exists is expected to be placed before
        /// LEADTIME, because TAX comes earlier here.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("PRICE_AMOUNT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_FORMULA", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TAX_DETAILS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("LOWER_BOUND", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_BASE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("LEADTIME", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Binds an existing XElement to a new typed wrapper through the shared type manager; the
        /// getters below cast to each child's own type the same way.
        /// </summary>
        public static explicit operator ARTICLE_PRICE(XElement xe) {
            return XTypedServices.ToXTypedElement<ARTICLE_PRICE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The static constructor runs once before first use, which is what keeps the Add calls in
        /// BuildElementDictionary from seeing duplicates.
        /// </summary>
        static ARTICLE_PRICE() {
            BuildElementDictionary();
        }
        
        public ARTICLE_PRICE() {
        }
        
        public PRICE_AMOUNT PRICE_AMOUNT {
            get {
                // The getter returns null when the child is absent and only casts an element that
                // exists, and the setter hands the value to SetElement under the same qualified
                // name.
                XElement xe = GetElement(XName.Get("PRICE_AMOUNT", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((PRICE_AMOUNT)(xe));
            }
            set {
                SetElement(XName.Get("PRICE_AMOUNT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public PRICE_FORMULA PRICE_FORMULA {
            get {
                // Unlike PRICE_AMOUNT, there is no null check, so the result of GetElement goes
                // straight to the cast even when the child is missing.
                XElement xe = GetElement(XName.Get("PRICE_FORMULA", "http://www.bmecat.org/bmecat/2005"));
                return ((PRICE_FORMULA)(xe));
            }
            set {
                SetElement(XName.Get("PRICE_FORMULA", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public PRICE_CURRENCY PRICE_CURRENCY {
            get {
                XElement xe = GetElement(XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"));
                return ((PRICE_CURRENCY)(xe));
            }
            set {
                SetElement(XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public IList<TAX_DETAILS> TAX_DETAILS {
            get {
                // The getter never returns null: a missing cache is replaced by a wrapper over
                // this element, so callers can Add to it at once.
                if ((TAX_DETAILSField == null)) {
                    TAX_DETAILSField = new XTypedList<TAX_DETAILS>(this, LinqToXsdTypeManager.Instance, XName.Get("TAX_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                }
                return TAX_DETAILSField;
            }
            set {
                // A null value just drops the cache; the next read builds a new wrapper over this
                // element.
                if ((value == null)) {
                    TAX_DETAILSField = null;
                }
                else {
                    if ((TAX_DETAILSField == null)) {
                        // The first non-null assignment builds the wrapper from the given items,
                        // while later ones go through SetList and reuse the existing wrapper, so a
                        // list reference a caller already holds stays the same object.
                        TAX_DETAILSField = XTypedList<TAX_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("TAX_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(TAX_DETAILSField, value);
                    }
                }
            }
        }
        
        public TAX TAX {
            get {
                // Optional child: null when absent, otherwise the element wrapped as TAX.
                XElement xe = GetElement(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((TAX)(xe));
            }
            set {
                SetElement(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public PRICE_FACTOR PRICE_FACTOR {
            get {
                XElement xe = GetElement(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((PRICE_FACTOR)(xe));
            }
            set {
                SetElement(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public LOWER_BOUND LOWER_BOUND {
            get {
                XElement xe = GetElement(XName.Get("LOWER_BOUND", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((LOWER_BOUND)(xe));
            }
            set {
                SetElement(XName.Get("LOWER_BOUND", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public IList<TERRITORY> TERRITORY {
            get {
                if ((TERRITORYField == null)) {
                    // Values are checked against the built-in xs:string datatype instead of going
                    // through the type manager, because TERRITORY entries are handled as simple
                    // content.
                    TERRITORYField = new XSimpleList<TERRITORY>(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                }
                return TERRITORYField;
            }
            set {
                if ((value == null)) {
                    TERRITORYField = null;
                }
                else {
                    // The same pattern as TAX_DETAILS: Initialize on the first non-null set and
                    // SetList afterwards, with the string datatype passed both times.
                    if ((TERRITORYField == null)) {
                        TERRITORYField = XSimpleList<TERRITORY>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(TERRITORYField, value);
                    }
                }
            }
        }
        
        public AREA_REFS AREA_REFS {
            get {
                XElement xe = GetElement(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"));
                // Like PRICE_FORMULA, the element is cast without first checking for null.
                return ((AREA_REFS)(xe));
            }
            set {
                SetElement(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public PRICE_BASE PRICE_BASE {
            get {
                XElement xe = GetElement(XName.Get("PRICE_BASE", "http://www.bmecat.org/bmecat/2005"));
                return ((PRICE_BASE)(xe));
            }
            set {
                SetElement(XName.Get("PRICE_BASE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public IList<PRICE_FLAG> PRICE_FLAG {
            get {
                // Built lazily like TAX_DETAILSField and bound to this element, so items added
                // through the returned list go to the PRICE_FLAG children.
                if ((PRICE_FLAGField == null)) {
                    PRICE_FLAGField = new XTypedList<PRICE_FLAG>(this, LinqToXsdTypeManager.Instance, XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"));
                }
                return PRICE_FLAGField;
            }
            set {
                if ((value == null)) {
                    PRICE_FLAGField = null;
                }
                else {
                    if ((PRICE_FLAGField == null)) {
                        PRICE_FLAGField = XTypedList<PRICE_FLAG>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(PRICE_FLAGField, value);
                    }
                }
            }
        }
        
        public LEADTIME LEADTIME {
            get {
                // LEADTIME is the last entry in the content model, so a newly set value goes after
                // every other child.
                XElement xe = GetElement(XName.Get("LEADTIME", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((LEADTIME)(xe));
            }
            set {
                SetElement(XName.Get("LEADTIME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public string price_type {
            get {
                // The attribute name has an empty namespace, so price_type is unqualified even
                // though the child elements are in the bmecat namespace; when it is absent,
                // ParseValue receives a null attribute.
                XAttribute attr = Attribute(XName.Get("price_type", ""));
                return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The value is written through the xs:string datatype, the same one the getter
                // parses with.
                SetAttribute(XName.Get("price_type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // This returns the shared static dictionary itself, so any change to it affects
                // every ARTICLE_PRICE.
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The qualified name must match the one the schema uses for this element, since it
                // identifies the class to the type manager.
                return XName.Get("ARTICLE_PRICE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Element origin marks this class as standing for a schema element and not for a
                // named complex type.
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                // Every instance reports the same singleton manager that the list wrappers and the
                // explicit conversion use.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the underlying untyped element to a stream that the caller supplies, using
            // the given encoding; the stream is not created here.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static ARTICLE_PRICE Load(string xmlFile) {
            // Reads the named file and returns the root as an ARTICLE_PRICE.
            return XTypedServices.Load<ARTICLE_PRICE>(xmlFile);
        }
        
        public static ARTICLE_PRICE Load(System.Xml.Linq.XDocument xmlFile) {
            // Takes an already loaded XDocument instead of a file path.
            return XTypedServices.Load<ARTICLE_PRICE>(xmlFile);
        }
        
        public static ARTICLE_PRICE Parse(string xml) {
            // Parses XML text held in memory and does not read a file.
            return XTypedServices.Parse<ARTICLE_PRICE>(xml);
        }
        
        public override XTypedElement Clone() {
            // Returns the base type, so callers must cast the result back to ARTICLE_PRICE.
            return XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary() {
            // The keys must match the names in contentModel so that each child in the sequence
            // maps to its wrapper type; all twelve use the same namespace.
            localElementDictionary.Add(XName.Get("PRICE_AMOUNT", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_AMOUNT));
            localElementDictionary.Add(XName.Get("PRICE_FORMULA", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_FORMULA));
            localElementDictionary.Add(XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_CURRENCY));
            localElementDictionary.Add(XName.Get("TAX_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(TAX_DETAILS));
            localElementDictionary.Add(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005"), typeof(TAX));
            localElementDictionary.Add(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_FACTOR));
            localElementDictionary.Add(XName.Get("LOWER_BOUND", "http://www.bmecat.org/bmecat/2005"), typeof(LOWER_BOUND));
            localElementDictionary.Add(XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"), typeof(TERRITORY));
            localElementDictionary.Add(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), typeof(AREA_REFS));
            localElementDictionary.Add(XName.Get("PRICE_BASE", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_BASE));
            localElementDictionary.Add(XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_FLAG));
            localElementDictionary.Add(XName.Get("LEADTIME", "http://www.bmecat.org/bmecat/2005"), typeof(LEADTIME));
        }
        
        /// <summary>
        /// Sequence content model: new children are placed in schema order when elements are set.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            // The same static model object is returned for every instance.
            return contentModel;
        }
    }
}
