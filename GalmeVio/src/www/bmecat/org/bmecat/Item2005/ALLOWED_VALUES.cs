/*
 * Gives typed access, through the LINQ to XSD library, to a BMEcat 2005 element whose only
 * children are repeated SYNONYM-free ALLOWED_VALUE elements. The static constructor runs once per
 * type and fills a shared name-to-type map and a sequence content model. The library reads both
 * through the IXMetaData members when it wraps, orders or validates children. The ALLOWED_VALUE
 * property hands out those children as a list that is built on first use and stays bound to the
 * underlying XElement. Load, Parse, the explicit cast, Clone and Save move the element between
 * files, strings, documents, other wrappers and streams.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class ALLOWED_VALUES : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<ALLOWED_VALUE> ALLOWED_VALUEField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator ALLOWED_VALUES(System.Xml.Linq.XElement xe) {
            // Wraps a plain XElement as this type through the shared type manager. Because the
            // operator is explicit, the conversion never happens silently.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ALLOWED_VALUES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static ALLOWED_VALUES() {
            // The dictionary has to exist before BuildElementDictionary adds to it, so these two
            // steps must stay in this order.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence has a single named entry. How often ALLOWED_VALUE may repeat is not
            // recorded here, and the list property accepts any count.
            Xml.Schema.Linq.NamedContentModelEntity m0 = new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ALLOWED_VALUE", "http://www.bmecat.org/bmecat/2005"));
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        m0});
        }
        
        public ALLOWED_VALUES() {
        }
        
        public System.Collections.Generic.IList<ALLOWED_VALUE> ALLOWED_VALUE {
            get {
                if ((this.ALLOWED_VALUEField == null)) {
                    // The first read binds a new list to this element and the ALLOWED_VALUE name.
                    // An element with no such children therefore yields an empty list, not null.
                    Xml.Schema.Linq.XTypedList<ALLOWED_VALUE> p = new Xml.Schema.Linq.XTypedList<ALLOWED_VALUE>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ALLOWED_VALUE", "http://www.bmecat.org/bmecat/2005"));
                    this.ALLOWED_VALUEField = p;
                }
                return this.ALLOWED_VALUEField;
            }
            set {
                if ((value == null)) {
                    // Null only drops the cached list object, and the next get builds a fresh one
                    // over the same element.
                    this.ALLOWED_VALUEField = null;
                }
                else {
                    if ((this.ALLOWED_VALUEField == null)) {
                        // With nothing cached yet, Initialize creates the list bound to this
                        // element and loads the given items into it.
                        this.ALLOWED_VALUEField = Xml.Schema.Linq.XTypedList<ALLOWED_VALUE>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ALLOWED_VALUE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // An existing list is refilled in place from value, so a list reference
                        // obtained earlier reflects the new contents.
                        Xml.Schema.Linq.XTypedServices.SetList(this.ALLOWED_VALUEField, value);
                    }
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the wrapped untyped XElement, not the wrapper object, into the caller's
            // stream with the chosen encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }
        
        public static ALLOWED_VALUES Load(string xmlFile) {
            // Reads the XML at the given file path and returns its root element typed as
            // ALLOWED_VALUES.
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUES>(xmlFile);
        }
        
        public static ALLOWED_VALUES Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUES>(xmlFile);
        }
        
        public static ALLOWED_VALUES Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ALLOWED_VALUES>(xml);
        }
        
        /// <summary>
        /// Clone is declared with the base return type, so callers must cast the copy back to
        /// ALLOWED_VALUES.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ALLOWED_VALUES>(this);
        }
        
        private static void BuildElementDictionary() {
            // Dictionary.Add throws on a duplicate key, so this must run only once, from the
            // static constructor.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUE));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
