/*
 * Wraps a BMEcat 2005 PRODUCT_DIMENSIONS XML element in a typed LINQ to XSD class with five
 * single-child properties: VOLUME, WEIGHT, LENGTH, WIDTH and DEPTH, all in the bmecat 2005
 * namespace. The static constructor runs once per type and fills two things: a map from child name
 * to wrapper type, and a sequence content model. The IXMetaData members hand both to the library,
 * together with the schema name and the shared type manager. Data comes in through the XElement
 * cast, Load or Parse, is edited through the properties, and goes out through Save, Clone or the
 * underlying untyped element.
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
    public class PRODUCT_DIMENSIONS : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Converts an untyped XElement into this wrapper through the shared type manager. The
        /// getters below rely on the matching operators of the child types, for example (VOLUME)xe.
        /// </summary>
        public static explicit operator PRODUCT_DIMENSIONS(XElement xe) { return XTypedServices.ToXTypedElement<PRODUCT_DIMENSIONS>(xe, LinqToXsdTypeManager.Instance); }
        /// <summary>
        /// Maps each child element name to the wrapper type built for it. The field initializer
        /// creates it before the static constructor body runs, so BuildElementDictionary can add to
        /// it. Every instance shares it, and nothing in this class changes it after type setup.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        /// <summary>
        /// Runs once per type before first use. It fills the name map first and then builds the
        /// content model with the five children in the order VOLUME, WEIGHT, LENGTH, WIDTH, DEPTH.
        /// If either step throws, the type fails with TypeInitializationException and cannot be
        /// used afterwards.
        /// </summary>
        static PRODUCT_DIMENSIONS() {
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] { new NamedContentModelEntity(XName.Get("VOLUME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("WEIGHT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("LENGTH", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("WIDTH", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DEPTH", "http://www.bmecat.org/bmecat/2005")) });
        }
        public PRODUCT_DIMENSIONS() {
        }
        public VOLUME VOLUME {
            get {
                // GetElement looks up the child by its namespaced name. If VOLUME is missing it
                // returns null, and the check keeps null out of the cast, so callers must test the
                // property for null.
                XElement xe = GetElement(XName.Get("VOLUME", "http://www.bmecat.org/bmecat/2005"));
                return xe == null ? null : (VOLUME)xe;
            }
            // Passes the name and value to the library's SetElement. The getter reads back through
            // the same name, so the two XName.Get calls must stay spelled alike.
            set {
                SetElement(XName.Get("VOLUME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        /// <summary>
        /// Same get and set pattern as VOLUME, here for WEIGHT. LENGTH, WIDTH and DEPTH follow it
        /// too.
        /// </summary>
        public WEIGHT WEIGHT {
            get {
                XElement xe = GetElement(XName.Get("WEIGHT", "http://www.bmecat.org/bmecat/2005"));
                return xe == null ? null : (WEIGHT)xe;
            }
            set {
                SetElement(XName.Get("WEIGHT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public LENGTH LENGTH {
            get {
                XElement xe = GetElement(XName.Get("LENGTH", "http://www.bmecat.org/bmecat/2005"));
                return xe == null ? null : (LENGTH)xe;
            }
            set {
                SetElement(XName.Get("LENGTH", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public WIDTH WIDTH {
            get {
                XElement xe = GetElement(XName.Get("WIDTH", "http://www.bmecat.org/bmecat/2005"));
                return xe == null ? null : (WIDTH)xe;
            }
            set {
                SetElement(XName.Get("WIDTH", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public DEPTH DEPTH {
            get {
                XElement xe = GetElement(XName.Get("DEPTH", "http://www.bmecat.org/bmecat/2005"));
                return xe == null ? null : (DEPTH)xe;
            }
            set {
                SetElement(XName.Get("DEPTH", "http://www.bmecat.org/bmecat/2005"), value);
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
                return XName.Get("PRODUCT_DIMENSIONS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        /// <summary>
        /// Returns the same singleton that the cast operator uses, so every conversion resolves
        /// names against one registry.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        /// <summary>
        /// Serializes the underlying untyped element into the caller's MemoryStream with the given
        /// encoding. This signature accepts no other stream type.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        /// <summary>
        /// Load takes a file location, while Parse further down takes XML text. Both return the
        /// typed wrapper.
        /// </summary>
        public static PRODUCT_DIMENSIONS Load(string xmlFile) {
            return XTypedServices.Load<PRODUCT_DIMENSIONS>(xmlFile);
        }
        public static PRODUCT_DIMENSIONS Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PRODUCT_DIMENSIONS>(xmlFile);
        }
        public static PRODUCT_DIMENSIONS Parse(string xml) {
            return XTypedServices.Parse<PRODUCT_DIMENSIONS>(xml);
        }
        /// <summary>
        /// The copy comes back typed as XTypedElement, so callers must cast it to
        /// PRODUCT_DIMENSIONS.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<PRODUCT_DIMENSIONS>(this);
        }
        /// <summary>
        /// Adds each of the five child names once. Dictionary.Add throws on a duplicate key, so
        /// listing a name twice would break type initialization.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("VOLUME", "http://www.bmecat.org/bmecat/2005"), typeof(VOLUME));
            localElementDictionary.Add(XName.Get("WEIGHT", "http://www.bmecat.org/bmecat/2005"), typeof(WEIGHT));
            localElementDictionary.Add(XName.Get("LENGTH", "http://www.bmecat.org/bmecat/2005"), typeof(LENGTH));
            localElementDictionary.Add(XName.Get("WIDTH", "http://www.bmecat.org/bmecat/2005"), typeof(WIDTH));
            localElementDictionary.Add(XName.Get("DEPTH", "http://www.bmecat.org/bmecat/2005"), typeof(DEPTH));
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
