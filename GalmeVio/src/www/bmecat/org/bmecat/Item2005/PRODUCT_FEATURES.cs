/*
 * Wraps a BMEcat 2005 PRODUCT_FEATURES element as a typed LINQ to XSD class. It has two
 * single-child properties and four list properties for the repeatable children. Each list property
 * builds its XTypedList on the first get and caches it in a private field bound to this element
 * and the child name, so the list works over this element's children. A static name-to-type map
 * and a six-entry sequence content model are set up once per type and reach the library through
 * the IXMetaData members, along with the schema name and the shared type manager. Load, Parse and
 * the XElement cast bring XML in; Save and Clone take it out.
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
    public class PRODUCT_FEATURES : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Converts an untyped XElement into this wrapper through the same type manager the lists
        /// are bound to.
        /// </summary>
        public static explicit operator PRODUCT_FEATURES(XElement xe) { return XTypedServices.ToXTypedElement<PRODUCT_FEATURES>(xe, LinqToXsdTypeManager.Instance); }
        /// <summary>
        /// Cache for the REFERENCE_FEATURE_GROUP_ID list. It stays null until the getter first
        /// runs, and goes back to null when null is assigned. The next three fields play the same
        /// role for their own lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<REFERENCE_FEATURE_GROUP_ID> REFERENCE_FEATURE_GROUP_IDField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<REFERENCE_FEATURE_GROUP_NAME> REFERENCE_FEATURE_GROUP_NAMEField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<REFERENCE_FEATURE_GROUP_ID2> REFERENCE_FEATURE_GROUP_ID2Field;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<FEATURE> FEATUREField;
        /// <summary>
        /// Maps each of the six child names to its wrapper type, shared by every instance. It is
        /// created before the static constructor body fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        /// <summary>
        /// Lists six child names in this order: REFERENCE_FEATURE_SYSTEM_NAME,
        /// REFERENCE_FEATURE_GROUP_ID, REFERENCE_FEATURE_GROUP_NAME, REFERENCE_FEATURE_GROUP_ID2,
        /// GROUP_PRODUCT_ORDER, FEATURE. They are passed as params to the sequence constructor.
        /// BuildElementDictionary registers the same six names, so a child added here needs an
        /// entry there too.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("REFERENCE_FEATURE_GROUP_ID", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("REFERENCE_FEATURE_GROUP_NAME", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("REFERENCE_FEATURE_GROUP_ID2", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("GROUP_PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("FEATURE", "http://www.bmecat.org/bmecat/2005")));
        /// <summary>
        /// GetContentModel returns the sequence model held in a static field, so this class fixes
        /// the child order.
        /// </summary>
        static PRODUCT_FEATURES() {
            // Only the name map is filled here, because contentModel is already set by its field
            // initializer, which runs before this body.
            BuildElementDictionary();
        }
        public PRODUCT_FEATURES() {
        }
        public REFERENCE_FEATURE_SYSTEM_NAME REFERENCE_FEATURE_SYSTEM_NAME {
            get {
                XElement xe = GetElement(XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"));
                return (REFERENCE_FEATURE_SYSTEM_NAME)xe;
            }
            // Stores the value through SetElement under the same name that the getter and the map
            // use.
            set {
                SetElement(XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        /// <summary>
        /// Exposes a repeatable child as a list. The getter never returns null, because it creates
        /// the list on demand.
        /// </summary>
        public global::System.Collections.Generic.IList<REFERENCE_FEATURE_GROUP_ID> REFERENCE_FEATURE_GROUP_ID {
            get {
                if ((REFERENCE_FEATURE_GROUP_IDField == null)) {
                    // The new list is bound to this element, the shared type manager and the child
                    // name. It is kept in the field, so later gets return the same object.
                    REFERENCE_FEATURE_GROUP_IDField = new XTypedList<REFERENCE_FEATURE_GROUP_ID>(this, LinqToXsdTypeManager.Instance, XName.Get("REFERENCE_FEATURE_GROUP_ID", "http://www.bmecat.org/bmecat/2005"));
                }
                return REFERENCE_FEATURE_GROUP_IDField;
            }
            set {
                // Assigning null only clears the cached field in this code. The next get then
                // builds a fresh list over this element.
                if ((value == null)) {
                    REFERENCE_FEATURE_GROUP_IDField = null;
                }
                else {
                    if ((REFERENCE_FEATURE_GROUP_IDField == null)) {
                        // The first non-null assignment lands here, and Initialize builds the
                        // bound list from the given items. For example, setting a two-item list on
                        // a new instance takes this path, and a later set of three items takes the
                        // SetList path below.
                        REFERENCE_FEATURE_GROUP_IDField = XTypedList<REFERENCE_FEATURE_GROUP_ID>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("REFERENCE_FEATURE_GROUP_ID", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // A list already exists, so SetList replaces its content with value and
                        // the cached object stays the same.
                        XTypedServices.SetList(REFERENCE_FEATURE_GROUP_IDField, value);
                    }
                }
            }
        }
        /// <summary>
        /// Same lazy list and three-way setter as REFERENCE_FEATURE_GROUP_ID, here for the group
        /// names.
        /// </summary>
        public global::System.Collections.Generic.IList<REFERENCE_FEATURE_GROUP_NAME> REFERENCE_FEATURE_GROUP_NAME {
            get {
                if ((REFERENCE_FEATURE_GROUP_NAMEField == null)) {
                    REFERENCE_FEATURE_GROUP_NAMEField = new XTypedList<REFERENCE_FEATURE_GROUP_NAME>(this, LinqToXsdTypeManager.Instance, XName.Get("REFERENCE_FEATURE_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return REFERENCE_FEATURE_GROUP_NAMEField;
            }
            set {
                if ((value == null)) {
                    REFERENCE_FEATURE_GROUP_NAMEField = null;
                }
                else {
                    if ((REFERENCE_FEATURE_GROUP_NAMEField == null)) {
                        REFERENCE_FEATURE_GROUP_NAMEField = XTypedList<REFERENCE_FEATURE_GROUP_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("REFERENCE_FEATURE_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(REFERENCE_FEATURE_GROUP_NAMEField, value);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern again, for the REFERENCE_FEATURE_GROUP_ID2 children.
        /// </summary>
        public global::System.Collections.Generic.IList<REFERENCE_FEATURE_GROUP_ID2> REFERENCE_FEATURE_GROUP_ID2 {
            get {
                if ((REFERENCE_FEATURE_GROUP_ID2Field == null)) {
                    REFERENCE_FEATURE_GROUP_ID2Field = new XTypedList<REFERENCE_FEATURE_GROUP_ID2>(this, LinqToXsdTypeManager.Instance, XName.Get("REFERENCE_FEATURE_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"));
                }
                return REFERENCE_FEATURE_GROUP_ID2Field;
            }
            set {
                if ((value == null)) {
                    REFERENCE_FEATURE_GROUP_ID2Field = null;
                }
                else {
                    if ((REFERENCE_FEATURE_GROUP_ID2Field == null)) {
                        REFERENCE_FEATURE_GROUP_ID2Field = XTypedList<REFERENCE_FEATURE_GROUP_ID2>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("REFERENCE_FEATURE_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(REFERENCE_FEATURE_GROUP_ID2Field, value);
                    }
                }
            }
        }
        public GROUP_PRODUCT_ORDER GROUP_PRODUCT_ORDER {
            get {
                // A single child: if GROUP_PRODUCT_ORDER is missing, GetElement gives null and the
                // check keeps it out of the cast.
                XElement xe = GetElement(XName.Get("GROUP_PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005"));
                return xe == null ? null : (GROUP_PRODUCT_ORDER)xe;
            }
            set {
                SetElement(XName.Get("GROUP_PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        /// <summary>
        /// The FEATURE children follow the same lazy list pattern. Even on an instance with no
        /// FEATURE children, the first get returns a list rather than null.
        /// </summary>
        public global::System.Collections.Generic.IList<FEATURE> FEATURE {
            get {
                if ((FEATUREField == null)) {
                    FEATUREField = new XTypedList<FEATURE>(this, LinqToXsdTypeManager.Instance, XName.Get("FEATURE", "http://www.bmecat.org/bmecat/2005"));
                }
                return FEATUREField;
            }
            set {
                if ((value == null)) {
                    FEATUREField = null;
                }
                else {
                    if ((FEATUREField == null)) {
                        FEATUREField = XTypedList<FEATURE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FEATURE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(FEATUREField, value);
                    }
                }
            }
        }
        /// <summary>
        /// Hands the static map to the library, so one dictionary serves every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        /// <summary>
        /// The qualified name of the element this class stands for, in the bmecat 2005 namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("PRODUCT_FEATURES", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        /// <summary>
        /// Returns the same singleton that the cast operator and the lists use.
        /// </summary>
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
        /// Load takes a file location or an XDocument, while Parse takes XML text. All three return
        /// the typed wrapper.
        /// </summary>
        public static PRODUCT_FEATURES Load(string xmlFile) {
            return XTypedServices.Load<PRODUCT_FEATURES>(xmlFile);
        }
        public static PRODUCT_FEATURES Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PRODUCT_FEATURES>(xmlFile);
        }
        public static PRODUCT_FEATURES Parse(string xml) {
            return XTypedServices.Parse<PRODUCT_FEATURES>(xml);
        }
        /// <summary>
        /// The copy comes back typed as XTypedElement, so callers must cast it to PRODUCT_FEATURES.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<PRODUCT_FEATURES>(this);
        }
        /// <summary>
        /// Registers the six child names with their wrapper types once, called from the static
        /// constructor. Dictionary.Add throws on a repeated name, which would fail type
        /// initialization.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_FEATURE_SYSTEM_NAME));
            localElementDictionary.Add(XName.Get("REFERENCE_FEATURE_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_FEATURE_GROUP_ID));
            localElementDictionary.Add(XName.Get("REFERENCE_FEATURE_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_FEATURE_GROUP_NAME));
            localElementDictionary.Add(XName.Get("REFERENCE_FEATURE_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_FEATURE_GROUP_ID2));
            localElementDictionary.Add(XName.Get("GROUP_PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(GROUP_PRODUCT_ORDER));
            localElementDictionary.Add(XName.Get("FEATURE", "http://www.bmecat.org/bmecat/2005"), typeof(FEATURE));
        }
        /// <summary>
        /// The sequence model is returned, so as in the other two wrappers children are placed in
        /// schema order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            // The returned object is the one the field initializer built, shared by every
            // instance.
            return contentModel;
        }
    }
}
