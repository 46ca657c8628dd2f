/*
 * Wraps a BMEcat 2005 PREDEFINED_CONFIG element as a typed object over an underlying XElement in
 * the bmecat 2005 namespace. The single children (code, order, price details and supplier id) are
 * read and written by qualified name through GetElement and SetElement. The repeatable name,
 * description and international id children are exposed as lazily created XTypedList views bound
 * to this element. A static constructor fills a name-to-type dictionary and a sequence content
 * model once per type, and the library reads both through the IXMetaData members to map children
 * to classes and to know their expected order. Load, Parse, Save and Clone move whole elements
 * between files, documents, text and streams.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class PREDEFINED_CONFIG : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Cached list view over the PREDEFINED_CONFIG_NAME children; it stays null until the
        /// property is first read or assigned, so an instance that never touches names carries no
        /// wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PREDEFINED_CONFIG_NAME> PREDEFINED_CONFIG_NAMEField;
        
        /// <summary>
        /// Same lazily built cache, for the description children.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PREDEFINED_CONFIG_DESCR> PREDEFINED_CONFIG_DESCRField;
        
        /// <summary>
        /// Same lazily built cache, for the INTERNATIONAL_PID children.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<INTERNATIONAL_PID> INTERNATIONAL_PIDField;

        /// <summary>
        /// Shared by all instances: maps each child element name to the class used to wrap it. It
        /// is filled once in the static constructor and handed out through
        /// IXMetaData.LocalElementsDictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        /// <summary>
        /// Shared sequence of the seven expected children in schema order; GetContentModel returns
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;

        /// <summary>
        /// Turns an untyped XElement into this wrapper through the shared type manager; the getters
        /// below use the matching casts of their child types in the same way.
        /// </summary>
        public static explicit operator PREDEFINED_CONFIG(global::System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PREDEFINED_CONFIG>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static PREDEFINED_CONFIG() {
            // The dictionary must exist before BuildElementDictionary adds to it; swapping these
            // two lines would make the Add calls fail on a null field.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The order of entries matters, because it is the sequence the library consults for
            // this element's children: CODE, NAME, DESCR, ORDER, PRODUCT_PRICE_DETAILS,
            // SUPPLIER_PID, then INTERNATIONAL_PID.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(
                        new Xml.Schema.Linq.ContentModelEntity[] {
                            new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_CODE", "http://www.bmecat.org/bmecat/2005")), 
                            new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_NAME", "http://www.bmecat.org/bmecat/2005")), 
                            new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_DESCR", "http://www.bmecat.org/bmecat/2005")), 
                            new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_ORDER", "http://www.bmecat.org/bmecat/2005")), 
                            new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005")), 
                            new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005")), 
                            new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("INTERNATIONAL_PID", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        /// <summary>
        /// Creates an empty wrapper; children are added later through the property setters.
        /// </summary>
        public PREDEFINED_CONFIG() {
        }
        
        /// <summary>
        /// Single CODE child: the getter looks it up by qualified name and casts it, and the setter
        /// passes the value to SetElement under the same name. Both must use the identical
        /// namespace string or they would address different elements.
        /// </summary>
        public PREDEFINED_CONFIG_CODE PREDEFINED_CONFIG_CODE {
            get {
                global::System.Xml.Linq.XElement xe = this.GetElement(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"));
                return ((PREDEFINED_CONFIG_CODE)(xe));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Repeatable NAME children. The getter creates the XTypedList on first access and returns
        /// that same instance afterwards, so edits to the returned list act on this element's
        /// children.
        /// </summary>
        public System.Collections.Generic.IList<PREDEFINED_CONFIG_NAME> PREDEFINED_CONFIG_NAME {
            get {
                if ((this.PREDEFINED_CONFIG_NAMEField == null)) {
                    this.PREDEFINED_CONFIG_NAMEField = new Xml.Schema.Linq.XTypedList<PREDEFINED_CONFIG_NAME>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PREDEFINED_CONFIG_NAMEField;
            }
            set {
                // Null only drops the cached wrapper and touches no child element; the next get
                // builds a fresh list over the same name.
                if ((value == null)) {
                    this.PREDEFINED_CONFIG_NAMEField = null;
                }
                else {
                    // With no wrapper yet, Initialize builds one from the supplied items.
                    // Otherwise SetList refills the existing wrapper object instead of replacing
                    // it.
                    if ((this.PREDEFINED_CONFIG_NAMEField == null)) {
                        this.PREDEFINED_CONFIG_NAMEField = Xml.Schema.Linq.XTypedList<PREDEFINED_CONFIG_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<PREDEFINED_CONFIG_NAME>(this.PREDEFINED_CONFIG_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Description children, handled like the name list: created lazily on get, dropped on
        /// null, filled through Initialize or SetList on assignment.
        /// </summary>
        public System.Collections.Generic.IList<PREDEFINED_CONFIG_DESCR> PREDEFINED_CONFIG_DESCR {
            get {
                if ((this.PREDEFINED_CONFIG_DESCRField == null)) {
                    this.PREDEFINED_CONFIG_DESCRField = new Xml.Schema.Linq.XTypedList<PREDEFINED_CONFIG_DESCR>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PREDEFINED_CONFIG_DESCRField;
            }
            set {
                if ((value == null)) {
                    this.PREDEFINED_CONFIG_DESCRField = null;
                }
                else {
                    if ((this.PREDEFINED_CONFIG_DESCRField == null)) {
                        this.PREDEFINED_CONFIG_DESCRField = Xml.Schema.Linq.XTypedList<PREDEFINED_CONFIG_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<PREDEFINED_CONFIG_DESCR>(this.PREDEFINED_CONFIG_DESCRField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Optional ORDER child: unlike the other single-child getters, this one checks for a
        /// missing element and returns null itself before any cast is attempted.
        /// </summary>
        public PREDEFINED_CONFIG_ORDER PREDEFINED_CONFIG_ORDER {
            get {
                global::System.Xml.Linq.XElement xe = this.GetElement(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_ORDER", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((PREDEFINED_CONFIG_ORDER)(xe));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// PRODUCT_PRICE_DETAILS child: the getter reads it by name and casts it with no null check
        /// of its own, and the setter writes it through SetElement.
        /// </summary>
        public PRODUCT_PRICE_DETAILS PRODUCT_PRICE_DETAILS {
            get {
                global::System.Xml.Linq.XElement xe = this.GetElement(global::System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                return ((PRODUCT_PRICE_DETAILS)(xe));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// SUPPLIER_PID child, following the same pattern as PRODUCT_PRICE_DETAILS.
        /// </summary>
        public SUPPLIER_PID SUPPLIER_PID {
            get {
                global::System.Xml.Linq.XElement xe = this.GetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"));
                return ((SUPPLIER_PID)(xe));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// INTERNATIONAL_PID children, following the same lazy-list pattern as names and
        /// descriptions.
        /// </summary>
        public System.Collections.Generic.IList<INTERNATIONAL_PID> INTERNATIONAL_PID {
            get {
                if ((this.INTERNATIONAL_PIDField == null)) {
                    this.INTERNATIONAL_PIDField = new Xml.Schema.Linq.XTypedList<INTERNATIONAL_PID>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("INTERNATIONAL_PID", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.INTERNATIONAL_PIDField;
            }
            set {
                if ((value == null)) {
                    this.INTERNATIONAL_PIDField = null;
                }
                else {
                    if ((this.INTERNATIONAL_PIDField == null)) {
                        this.INTERNATIONAL_PIDField = Xml.Schema.Linq.XTypedList<INTERNATIONAL_PID>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("INTERNATIONAL_PID", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<INTERNATIONAL_PID>(this.INTERNATIONAL_PIDField, value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the shared static dictionary itself, so any change made through this property
        /// would reach every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name this type answers to: the local name PREDEFINED_CONFIG in the bmecat 2005
        /// namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG", "http://www.bmecat.org/bmecat/2005");
            }
        }

        /// <summary>
        /// Marks the type as coming from a schema element declaration.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Returns the same LinqToXsdTypeManager.Instance that the casts and list views in this
        /// class pass to the library.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the untyped element this object wraps into the given memory stream, using the
        /// given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads the XML file at the given path and returns its root as this type.
        /// </summary>
        public static PREDEFINED_CONFIG Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG>(xmlFile);
        }
        
        /// <summary>
        /// Same as the path overload, but starts from an already loaded XDocument.
        /// </summary>
        public static PREDEFINED_CONFIG Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML text instead of a path.
        /// </summary>
        public static PREDEFINED_CONFIG Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PREDEFINED_CONFIG>(xml);
        }

        /// <summary>
        /// Returns a copy typed as PREDEFINED_CONFIG through the library's clone helper.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PREDEFINED_CONFIG>(this);
        }

        /// <summary>
        /// Registers the seven child names with their wrapper classes. Dictionary.Add throws on a
        /// repeated key, so each name may appear only once here.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"), typeof(PREDEFINED_CONFIG_CODE));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(PREDEFINED_CONFIG_NAME));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(PREDEFINED_CONFIG_DESCR));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(PREDEFINED_CONFIG_ORDER));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_PRICE_DETAILS));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_PID));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("INTERNATIONAL_PID", "http://www.bmecat.org/bmecat/2005"), typeof(INTERNATIONAL_PID));
        }

        /// <summary>
        /// Hands the library the sequence built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
