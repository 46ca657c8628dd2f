/*
 * Wraps the CASH XML element as a typed LinqToXsd object whose only declared child is a
 * PAYMENT_TERM element, with warning 1591 disabled for the undocumented public members. The static
 * constructor fills two fields shared by all instances: a map from child element names to classes,
 * and a sequence content model listing PAYMENT_TERM. The runtime reads both through the IXMetaData
 * members. The PAYMENT_TERM property reads and writes that child by its qualified name. Loading,
 * parsing, casting, cloning and saving all delegate to XTypedServices, as in the simple-content
 * element classes.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///COD, Cash On Delivery
    ///        D.7.8.1.12.08.005.023
    ///        Barzahlung
    ///        Zahlungsmittelangaben für die bargeldlose Verbuchung einer Zahlung
    ///        100010
    ///    
    ///    {http://www.opentrans.org/XMLSchema/1.0}CASH
    ///</summary>
    public class CASH : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Maps child element names to wrapper classes. It is filled once in the static constructor
        /// and read by the runtime through LocalElementsDictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        /// <summary>
        /// The sequence model built in the static constructor, returned by GetContentModel.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator CASH(global::System.Xml.Linq.XElement xe) {
            // Wraps an XElement as CASH by way of XTypedServices and the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CASH>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once, before any CASH member is used.
        /// </summary>
        static CASH() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // calls Add on this field and would fail if the field were still null.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // The sequence has one entry, so the only child the content model describes is
            // PAYMENT_TERM.
            contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(new global::Xml.Schema.Linq.ContentModelEntity[] {
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        /// <summary>
        /// Creates a CASH element with no PAYMENT_TERM child until the property is set.
        /// </summary>
        public CASH() {
        }
        
        public PAYMENT_TERM PAYMENT_TERM {
            get {
                // Looks up the child by its full qualified name, so a PAYMENT_TERM element in a
                // different namespace is not found.
                global::System.Xml.Linq.XElement pName = this.GetElement(global::System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"));
                // Converts the found child into its typed wrapper through PAYMENT_TERM's explicit
                // cast.
                return ((PAYMENT_TERM)(pName));
            }
            set {
                // Hands the value to SetElement under the same qualified name the getter uses, so
                // a later read finds what was written.
                this.SetElement(global::System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // Gives the runtime the shared map, which is the same for every instance.
                return localElementDictionary;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name the runtime reports for this class: CASH in the namespace shown.
                return global::System.Xml.Linq.XName.Get("CASH", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Marks the class as mapping an element declaration.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // The same manager instance the cast operator uses.
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes only this element, including any PAYMENT_TERM child, to the caller's memory
            // stream in the chosen encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CASH Load(string xmlFile) {
            // Loads the named file and types its root as CASH.
            return global::Xml.Schema.Linq.XTypedServices.Load<CASH>(xmlFile);
        }
        
        public static CASH Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Overload for a document that has already been parsed.
            return global::Xml.Schema.Linq.XTypedServices.Load<CASH>(xmlFile);
        }
        
        public static CASH Parse(string xml) {
            // Creates an instance from XML text.
            return global::Xml.Schema.Linq.XTypedServices.Parse<CASH>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Produces a separate CASH copy through XTypedServices.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CASH>(this);
        }
        
        private static void BuildElementDictionary() {
            // Registers PAYMENT_TERM as the only known child. Calling this a second time would add
            // a duplicate key, so it runs only from the static constructor.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PAYMENT_TERM));
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the shared sequence model, not a per-instance copy, so all CASH elements
            // follow the same child order.
            return contentModel;
        }
    }
}

#pragma warning restore 1591
