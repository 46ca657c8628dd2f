/*
 * Wraps the IPP_DEFINITIONS element of the BMEcat 2005 namespace as a typed object over a LINQ to
 * XML element, and exposes its repeated IPP_DEFINITION children as a list. The static constructor
 * fills a shared name-to-type dictionary and a one-entry sequence content model. The
 * Xml.Schema.Linq framework reads both back through the IXMetaData members. Instances can be made
 * with the constructor, the explicit XElement conversion, Load, Parse or Clone, and Save writes
 * the underlying element out.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    using System.Xml.Linq;

    public class IPP_DEFINITIONS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<IPP_DEFINITION> IPP_DEFINITIONField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<XName, global::System.Type> localElementDictionary;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement as this type through the shared type manager, so typed access
        /// works on a tree that was built or loaded elsewhere.
        /// </summary>
        public static explicit operator IPP_DEFINITIONS(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_DEFINITIONS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Order matters here: the dictionary must exist before BuildElementDictionary adds to it,
        /// otherwise the Add call would throw a NullReferenceException.
        /// </summary>
        static IPP_DEFINITIONS() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<XName, global::System.Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                    new Xml.Schema.Linq.ContentModelEntity[] {
                            new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("IPP_DEFINITION", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_DEFINITIONS() {
        }

        
        /// <summary>
        /// The getter builds the list lazily, bound to this element and the IPP_DEFINITION name, so
        /// later reads return the same list object. Assigning null only resets the cached field. A
        /// non-null value either initialises a new bound list from it or, when a list is already
        /// cached, replaces that list's contents through SetList.
        /// </summary>
        public global::System.Collections.Generic.IList<IPP_DEFINITION> IPP_DEFINITION {
            get {
                if ((IPP_DEFINITIONField == null)) {
                    IPP_DEFINITIONField = new XTypedList<IPP_DEFINITION>(this, LinqToXsdTypeManager.Instance, XName.Get("IPP_DEFINITION", "http://www.bmecat.org/bmecat/2005"));
                }
                return IPP_DEFINITIONField;
            }
            set {
                if ((value == null)) {
                    IPP_DEFINITIONField = null;
                }
                else {
                    if ((IPP_DEFINITIONField == null)) {
                        IPP_DEFINITIONField = XTypedList<IPP_DEFINITION>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("IPP_DEFINITION", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(IPP_DEFINITIONField, value);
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
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_DEFINITIONS", "http://www.bmecat.org/bmecat/2005");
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
        /// Serialises the underlying untyped element into the caller's stream, using the given
        /// encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads the file at the given path and returns its root typed as IPP_DEFINITIONS. The
        /// XDocument overload and Parse do the same for an existing document and for XML text.
        /// </summary>
        public static IPP_DEFINITIONS Load(string xmlFile) {
            return XTypedServices.Load<IPP_DEFINITIONS>(xmlFile);
        }
        
        public static IPP_DEFINITIONS Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_DEFINITIONS>(xmlFile);
        }
        
        public static IPP_DEFINITIONS Parse(string xml) {
            return XTypedServices.Parse<IPP_DEFINITIONS>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_DEFINITIONS>(this);
        }
        
        /// <summary>
        /// Registers the single child name. Dictionary.Add throws on a duplicate key, so each name
        /// may appear only once.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("IPP_DEFINITION", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_DEFINITION));
        }
        
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
