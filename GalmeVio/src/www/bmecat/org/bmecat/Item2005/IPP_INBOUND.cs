/*
 * Wraps the IPP_INBOUND element, which groups three child elements: an inbound format, its
 * parameters and a response time. Each child has its own typed property that reads and writes the
 * child by qualified name through GetElement and SetElement. The static constructor registers all
 * three names in the element dictionary. It also records them, in the same order, as a sequence
 * content model that the framework reads through GetContentModel.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    using System.Xml.Linq;

    public class IPP_INBOUND : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<XName, global::System.Type> localElementDictionary;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator IPP_INBOUND(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_INBOUND>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary is created before BuildElementDictionary fills it. Reversing these two
        /// steps would throw on the first Add.
        /// </summary>
        static IPP_INBOUND() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<XName, global::System.Type>();
            BuildElementDictionary();
            // The sequence lists the children in this order: format, params, then response time.
            contentModel = new SequenceContentModelEntity(
                    new Xml.Schema.Linq.ContentModelEntity[] {
                            new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("IPP_INBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005")),
                            new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("IPP_INBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005")),
                            new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("IPP_RESPONSE_TIME", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_INBOUND() {
        }
        
        /// <summary>
        /// The getter looks up the child named IPP_INBOUND_FORMAT and converts it with that type's
        /// explicit operator. The setter hands the typed value to SetElement under the same name.
        /// </summary>
        public IPP_INBOUND_FORMAT IPP_INBOUND_FORMAT {
            get {
                XElement element = GetElement(XName.Get("IPP_INBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_INBOUND_FORMAT)(element));
            }
            set {
                SetElement(XName.Get("IPP_INBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the format property, for the IPP_INBOUND_PARAMS child.
        /// </summary>
        public IPP_INBOUND_PARAMS IPP_INBOUND_PARAMS {
            get {
                XElement element = GetElement(XName.Get("IPP_INBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_INBOUND_PARAMS)(element));
            }
            set {
                SetElement(XName.Get("IPP_INBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Returns null when no IPP_RESPONSE_TIME child exists. The check runs before the
        /// conversion, so the operator is never called with null here.
        /// </summary>
        public IPP_RESPONSE_TIME IPP_RESPONSE_TIME {
            get {
                XElement element = GetElement(XName.Get("IPP_RESPONSE_TIME", "http://www.bmecat.org/bmecat/2005"));
                if ((element == null)) {
                    return null;
                }
                return ((IPP_RESPONSE_TIME)(element));
            }
            set {
                SetElement(XName.Get("IPP_RESPONSE_TIME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_INBOUND", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying element, with whatever children are present, into the caller's
        /// stream using the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from a file path. The next two methods take an XDocument and raw XML text.
        /// </summary>
        public static IPP_INBOUND Load(string xmlFile) {
            return XTypedServices.Load<IPP_INBOUND>(xmlFile);
        }
        
        public static IPP_INBOUND Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_INBOUND>(xmlFile);
        }
        
        public static IPP_INBOUND Parse(string xml) {
            return XTypedServices.Parse<IPP_INBOUND>(xml);
        }
        
        /// <summary>
        /// Returns a copy produced by XTypedServices, typed as IPP_INBOUND.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_INBOUND>(this);
        }
        
        /// <summary>
        /// Each name must be unique for Dictionary.Add. The three calls run once, from the static
        /// constructor.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("IPP_INBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_INBOUND_FORMAT));
            localElementDictionary.Add(XName.Get("IPP_INBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_INBOUND_PARAMS));
            localElementDictionary.Add(XName.Get("IPP_RESPONSE_TIME", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_RESPONSE_TIME));
        }
        
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
