/*
 * Groups the parties of a shipment: at most one DELIVERY_PARTY, at most one FINAL_DELIVERY_PARTY
 * and any number of TRANSPORT_PARTY children under a SHIPMENT_PARTIES element of the openTRANS 1.0
 * namespace. The single children are read and replaced by name through GetElement and SetElement.
 * The repeated child is exposed as a cached XTypedList bound to this element, so edits to the list
 * change the XML. The static constructor fills two shared tables that the library reads through
 * the metadata members: the name-to-type dictionary and a sequence content model listing the
 * children in schema order. The explicit cast, the list and TypeManager all use the bmecat
 * LinqToXsdTypeManager instance.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    public class SHIPMENT_PARTIES : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Caches the TRANSPORT_PARTY list wrapper; it stays null until first read or assignment
        /// and holds no data of its own, only a view over this element's children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<TRANSPORT_PARTY> TRANSPORT_PARTYField;
        
        public static explicit operator SHIPMENT_PARTIES(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SHIPMENT_PARTIES>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public SHIPMENT_PARTIES() {
        }
        /// <summary>
        /// Gets the DELIVERY_PARTY child by qualified name and casts it to the typed class; setting
        /// replaces that child.
        /// </summary>
        public DELIVERY_PARTY DELIVERY_PARTY {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((DELIVERY_PARTY)(element));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        /// <summary>
        /// Same pattern as DELIVERY_PARTY for the FINAL_DELIVERY_PARTY child.
        /// </summary>
        public FINAL_DELIVERY_PARTY FINAL_DELIVERY_PARTY {
            get {
                System.Xml.Linq.XElement element = base.GetElement(System.Xml.Linq.XName.Get("FINAL_DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((FINAL_DELIVERY_PARTY)(element));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("FINAL_DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        /// <summary>
        /// Repeated child exposed as a live list: adding or removing items adds or removes
        /// TRANSPORT_PARTY elements under this element.
        /// </summary>
        public System.Collections.Generic.IList<TRANSPORT_PARTY> TRANSPORT_PARTY {
            get {
                // Built lazily on first access, so reading the property on a fresh element creates
                // an empty list bound to this element.
                if ((this.TRANSPORT_PARTYField == null)) {
                    this.TRANSPORT_PARTYField = new Xml.Schema.Linq.XTypedList<TRANSPORT_PARTY>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("TRANSPORT_PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return this.TRANSPORT_PARTYField;
            }
            set {
                // Assigning null only drops the cached wrapper; the next get builds a new one over
                // the same element.
                if ((value == null)) {
                    this.TRANSPORT_PARTYField = null;
                }
                else {
                    if ((this.TRANSPORT_PARTYField == null)) {
                        // With no cached list yet, Initialize creates one bound to this element
                        // and fills it from the assigned items.
                        this.TRANSPORT_PARTYField = Xml.Schema.Linq.XTypedList<TRANSPORT_PARTY>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("TRANSPORT_PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else {
                        // An existing wrapper is kept, and SetList replaces its contents with the
                        // assigned items.
                        Xml.Schema.Linq.XTypedServices.SetList(this.TRANSPORT_PARTYField, value);
                    }
                }
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // Returns the shared static table, so every instance reports the same child-name
                // mapping.
                return localElementDictionary;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", "http://www.opentrans.org/XMLSchema/1.0");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static SHIPMENT_PARTIES Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<SHIPMENT_PARTIES>(xmlFile);
        }
        
        public static SHIPMENT_PARTIES Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<SHIPMENT_PARTIES>(xmlFile);
        }
        
        public static SHIPMENT_PARTIES Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<SHIPMENT_PARTIES>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SHIPMENT_PARTIES>(this);
        }
        
        /// <summary>
        /// Maps each child element name to the CLR type that wraps it; filled once by the static
        /// constructor and shared by all instances.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Order matters: the dictionary must exist before BuildElementDictionary adds to it, or
        /// the Add calls would throw a NullReferenceException during type initialisation.
        /// </summary>
        static SHIPMENT_PARTIES() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // Lists the three children in the order the schema expects them; for example a
            // DELIVERY_PARTY comes before a FINAL_DELIVERY_PARTY, which comes before any
            // TRANSPORT_PARTY.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FINAL_DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("TRANSPORT_PARTY", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        /// <summary>
        /// Registers each of the three child names once; Dictionary.Add throws on a duplicate key,
        /// so a name may not be added twice.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DELIVERY_PARTY));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("FINAL_DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(FINAL_DELIVERY_PARTY));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("TRANSPORT_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(TRANSPORT_PARTY));
        }
        
        /// <summary>
        /// Sequence model built in the static constructor and handed to the library through
        /// GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
