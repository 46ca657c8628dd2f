/*
 * Wraps a BMEcat 2005 PRODUCT_IPP_DETAILS element as a typed LINQ to XSD class whose only content
 * is a repeatable IPP child, exposed as a list created on demand. The static constructor registers
 * IPP in a name-to-type map and builds a one-entry sequence content model. The IXMetaData members
 * pass both to the library, along with the schema name and the shared type manager. XML comes in
 * through Load, Parse or the XElement cast and goes out through Save or Clone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Xml.Schema.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using System.IO;

namespace www.bmecat.org.bmecat.Item2005
{
    public class PRODUCT_IPP_DETAILS : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Converts an untyped XElement into this wrapper through the same type manager the IPP
        /// list is bound to.
        /// </summary>
        public static explicit operator PRODUCT_IPP_DETAILS(XElement xe) { return XTypedServices.ToXTypedElement<PRODUCT_IPP_DETAILS>(xe, LinqToXsdTypeManager.Instance); }
        /// <summary>
        /// Cache for the IPP list. It stays null until the first get, and goes back to null when
        /// null is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<IPP> IPPField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        /// <summary>
        /// Runs once per type: it fills the map first, then wraps the single IPP name in a sequence
        /// model. If either step throws, the type fails with TypeInitializationException.
        /// </summary>
        static PRODUCT_IPP_DETAILS() {
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] { new NamedContentModelEntity(XName.Get("IPP", "http://www.bmecat.org/bmecat/2005")) });
        }
        public PRODUCT_IPP_DETAILS() {
        }
        /// <summary>
        /// The getter never returns null, because it creates and caches the list on first access.
        /// </summary>
        public global::System.Collections.Generic.IList<IPP> IPP {
            get {
                if ((IPPField == null)) {
                    // The list is bound to this element and the IPP name, so it works over this
                    // element's IPP children.
                    IPPField = new XTypedList<IPP>(this, LinqToXsdTypeManager.Instance, XName.Get("IPP", "http://www.bmecat.org/bmecat/2005"));
                }
                return IPPField;
            }
            set {
                // Null only clears the cache here, and the next get builds a fresh list.
                if ((value == null)) {
                    IPPField = null;
                }
                else {
                    if ((IPPField == null)) {
                        // On the first non-null set, Initialize builds the bound list from the
                        // given items.
                        IPPField = XTypedList<IPP>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("IPP", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // Later sets go through SetList, which replaces the content of the
                        // existing list and keeps the same object.
                        XTypedServices.SetList(IPPField, value);
                    }
                }
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("PRODUCT_IPP_DETAILS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        /// <summary>
        /// Serializes the underlying untyped element into the caller's MemoryStream with the given
        /// encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        /// <summary>
        /// Load takes a file location or an XDocument, while Parse takes XML text.
        /// </summary>
        public static PRODUCT_IPP_DETAILS Load(string xmlFile) {
            return XTypedServices.Load<PRODUCT_IPP_DETAILS>(xmlFile);
        }
        public static PRODUCT_IPP_DETAILS Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PRODUCT_IPP_DETAILS>(xmlFile);
        }
        public static PRODUCT_IPP_DETAILS Parse(string xml) {
            return XTypedServices.Parse<PRODUCT_IPP_DETAILS>(xml);
        }
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<PRODUCT_IPP_DETAILS>(this);
        }
        /// <summary>
        /// Adds IPP once. A repeated Add would throw and fail type initialization.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("IPP", "http://www.bmecat.org/bmecat/2005"), typeof(IPP));
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        /// <summary>
        /// Returns the one-entry model built by the static constructor, shared by every instance.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
