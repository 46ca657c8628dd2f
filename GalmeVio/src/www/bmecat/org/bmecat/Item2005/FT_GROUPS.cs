/*
 * Wraps an FT_GROUPS element of the bmecat 2005 namespace as a typed object whose only declared
 * content is a sequence of FT_GROUP child elements. Reads and writes go through the underlying
 * XElement, which the Xml.Schema.Linq runtime reaches via Untyped and the shared
 * LinqToXsdTypeManager. The static constructor builds the child-name dictionary and content model
 * once, and the IXMetaData members hand these to the runtime together with the element name.
 * Instances come from the constructor, the XElement cast, Load or Parse, and go back out through
 * Save or Clone.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.IO;

namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    ///An element which is of type anonymous.  It is global with local name "FT_GROUPS".
    /// </summary>
    public class FT_GROUPS : XTypedElement, IXMetaData {
        /// <summary>
        /// Cached list view over the FT_GROUP children. It stays null until the getter first runs,
        /// and becomes null again when null is assigned to the property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<global::www.bmecat.org.bmecat.Item2005.FT_GROUP> FT_GROUPField;

        /// <summary>
        /// Lets an existing XElement, for example one taken from an XDocument, be viewed as
        /// FT_GROUPS without building a new element.
        /// </summary>
        public static explicit operator FT_GROUPS(XElement xe) {
            return XTypedServices.ToXTypedElement<FT_GROUPS>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="FT_GROUPS"/> class from scratch.
        /// </summary>
        public FT_GROUPS() : 
                base() {
        }

        /// <summary>
        ///Gets the collection of "FT_GROUP" elements.
        /// </summary>
        public System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.FT_GROUP> FT_GROUP {
            // Creates the list on first access, bound to this element and to the FT_GROUP name in
            // the 2005 namespace. The getter therefore never returns null, and later reads reuse
            // the same list.
            get {
                if ((this.FT_GROUPField == null)) {
                    this.FT_GROUPField = new XTypedList<global::www.bmecat.org.bmecat.Item2005.FT_GROUP>(((XTypedElement)(this))
                                , LinqToXsdTypeManager.Instance
                                , XName.Get("FT_GROUP", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FT_GROUPField;
            }
            // Assigning null only drops the cached list. The next get then creates a new list
            // bound to this element.
            set {
                if ((value == null)) {
                    this.FT_GROUPField = null;
                }
                else {
                    // With no cached list, Initialize builds one from the given values. Otherwise
                    // the existing list object is kept and SetList receives the new values, so
                    // references callers already hold stay the list in use.
                    if ((this.FT_GROUPField == null)) {
                        this.FT_GROUPField = XTypedList<global::www.bmecat.org.bmecat.Item2005.FT_GROUP>.Initialize(((XTypedElement)(this))
                                        , LinqToXsdTypeManager.Instance
                                        , value
                                        , XName.Get("FT_GROUP", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList(this.FT_GROUPField, value);
                    }
                }
            }
        }

        /// <summary>
        ///Gets the dictionary of member XName and Type pair.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Dictionary<XName, Type> localElementDictionary;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        /// <summary>
        /// Registers FT_GROUP as the only local child element, mapped to its typed class, so the
        /// runtime can hand back typed objects for those children.
        /// </summary>
        static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("FT_GROUP", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.FT_GROUP));
        }

        /// <summary>
        /// Order matters: the dictionary must exist before BuildElementDictionary adds to it, or
        /// Add would throw a NullReferenceException. This runs once per type, so every instance
        /// shares both the dictionary and the content model.
        /// </summary>
        static FT_GROUPS() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // The content model is a sequence holding the single named FT_GROUP entity.
            contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("FT_GROUP", "http://www.bmecat.org/bmecat/2005")));
        }

        /// <summary>
        ///Gets the XName of the XElement that corresponds to this FT_GROUPS instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            // Name the runtime uses to match and create the FT_GROUPS element.
            get {
                return XName.Get("FT_GROUPS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return  SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Serializes the underlying XElement, including its FT_GROUP children, into the caller's
        /// stream with the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, (this as global::Xml.Schema.Linq.XTypedElement).Untyped, pEncoding);
        }

        /// <summary>
        /// Passes the string to XTypedServices.Load as a file name; use Parse when the string holds
        /// XML text.
        /// </summary>
        public static FT_GROUPS Load(string xmlFile) {
            return XTypedServices.Load<FT_GROUPS>(xmlFile);
        }

        public static FT_GROUPS Load(XDocument xmlFile) {
            return XTypedServices.Load<FT_GROUPS>(xmlFile);
        }

        public static FT_GROUPS Parse(string xml) {
            return XTypedServices.Parse<FT_GROUPS>(xml);
        }

        /// <summary>
        /// The result is typed as XTypedElement, so callers cast it back to FT_GROUPS.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ContentModelEntity contentModel;
        /// <summary>
        /// Returns the sequence that the static constructor built.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
