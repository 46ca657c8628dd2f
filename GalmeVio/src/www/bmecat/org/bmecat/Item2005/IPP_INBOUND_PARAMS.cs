/*
 * Wraps the IPP_INBOUND_PARAMS element as a container for repeated IPP_PARAM_DEFINITION children,
 * exposed as a list that stays bound to the element. The static constructor registers that one
 * child name with its wrapper type and a one-entry sequence content model. Both are returned
 * through the IXMetaData members, so the framework can map children to types. Instances come from
 * the constructor, the explicit XElement conversion, Load, Parse or Clone, and Save serialises the
 * element.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    using System.Xml.Linq;

    public class IPP_INBOUND_PARAMS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<IPP_PARAM_DEFINITION> IPP_PARAM_DEFINITIONField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<XName, global::System.Type> localElementDictionary;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator IPP_INBOUND_PARAMS(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_INBOUND_PARAMS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates the dictionary before filling it, then builds the content model. Both are per
        /// type and shared by every instance.
        /// </summary>
        static IPP_INBOUND_PARAMS() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<XName, global::System.Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                    new Xml.Schema.Linq.ContentModelEntity[] {
                            new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("IPP_PARAM_DEFINITION", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_INBOUND_PARAMS() {
        }

        /// <summary>
        /// On first read, the getter creates an XTypedList over this element's IPP_PARAM_DEFINITION
        /// children and caches it, so repeated reads return the same list object.
        /// </summary>
        public global::System.Collections.Generic.IList<IPP_PARAM_DEFINITION> IPP_PARAM_DEFINITION {
            get {
                if ((IPP_PARAM_DEFINITIONField == null)) {
                    IPP_PARAM_DEFINITIONField = new XTypedList<IPP_PARAM_DEFINITION>(this, LinqToXsdTypeManager.Instance, XName.Get("IPP_PARAM_DEFINITION", "http://www.bmecat.org/bmecat/2005"));
                }
                return IPP_PARAM_DEFINITIONField;
            }
            set {
                // Assigning null clears only the cache, so the next read builds a fresh list bound
                // to the element.
                if ((value == null)) {
                    IPP_PARAM_DEFINITIONField = null;
                }
                else {
                    // The first non-null assignment initialises a bound list from the value. Later
                    // assignments keep the cached object and replace its contents with SetList, so
                    // earlier references to that list see the new contents.
                    if ((IPP_PARAM_DEFINITIONField == null)) {
                        IPP_PARAM_DEFINITIONField = XTypedList<IPP_PARAM_DEFINITION>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("IPP_PARAM_DEFINITION", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(IPP_PARAM_DEFINITIONField, value);
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name of this element in the BMEcat 2005 namespace, reported to the framework
        /// through IXMetaData.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_INBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005");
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
        /// Serialises the underlying element into the caller's stream, using the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from a file path. The XDocument overload and Parse cover an existing document and
        /// XML text.
        /// </summary>
        public static IPP_INBOUND_PARAMS Load(string xmlFile) {
            return XTypedServices.Load<IPP_INBOUND_PARAMS>(xmlFile);
        }
        
        public static IPP_INBOUND_PARAMS Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_INBOUND_PARAMS>(xmlFile);
        }
        
        public static IPP_INBOUND_PARAMS Parse(string xml) {
            return XTypedServices.Parse<IPP_INBOUND_PARAMS>(xml);
        }
        
        /// <summary>
        /// Returns a copy produced by XTypedServices, typed as IPP_INBOUND_PARAMS.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_INBOUND_PARAMS>(this);
        }
        
        /// <summary>
        /// Registers the only child name. A second Add with the same name would throw an
        /// ArgumentException.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("IPP_PARAM_DEFINITION", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PARAM_DEFINITION));
        }
        
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
