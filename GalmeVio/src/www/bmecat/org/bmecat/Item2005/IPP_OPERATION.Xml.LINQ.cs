/*
 * Wraps a BMEcat 2005 IPP_OPERATION element as a typed object over its XElement. IPP_OPERATION_ID
 * and IPP_OPERATION_TYPE are single children read and written by name and converted to their typed
 * classes through explicit casts. IPP_OPERATION_DESCR, IPP_OUTBOUND and IPP_INBOUND are repeatable
 * children exposed as lazily built lists that share one pattern. The static constructor fills the
 * type-wide name-to-class dictionary and the sequence content model once, and the IXMetaData
 * members return them. Load, Parse, the explicit cast and Clone create instances; Save writes the
 * element to a stream.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System.Diagnostics;
    
    
    public class IPP_OPERATION : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<IPP_OPERATION_DESCR> IPP_OPERATION_DESCRField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<IPP_OUTBOUND> IPP_OUTBOUNDField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<IPP_INBOUND> IPP_INBOUNDField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator IPP_OPERATION(XElement xe) {
            // Attaches the typed class to the existing XElement through the type manager, which is
            // also how the single-child getters below obtain their typed values.
            return XTypedServices.ToXTypedElement<IPP_OPERATION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static IPP_OPERATION() {
            // Created before BuildElementDictionary because that method calls Add on it; the other
            // order would throw a NullReferenceException.
            localElementDictionary = new System.Collections.Generic.Dictionary<XName, Type>();
            BuildElementDictionary();
            // The children in their sequence order, IPP_OPERATION_ID, IPP_OPERATION_TYPE,
            // IPP_OPERATION_DESCR, IPP_OUTBOUND, IPP_INBOUND, handed out through GetContentModel.
            contentModel = new SequenceContentModelEntity(
                            new ContentModelEntity[] {
                                new NamedContentModelEntity(
                                    XName.Get("IPP_OPERATION_ID", "http://www.bmecat.org/bmecat/2005")),
                                new NamedContentModelEntity(
                                    XName.Get("IPP_OPERATION_TYPE", "http://www.bmecat.org/bmecat/2005")),
                                new NamedContentModelEntity(
                                    XName.Get("IPP_OPERATION_DESCR", "http://www.bmecat.org/bmecat/2005")),
                                new NamedContentModelEntity(
                                    XName.Get("IPP_OUTBOUND", "http://www.bmecat.org/bmecat/2005")),
                                new NamedContentModelEntity(
                                    XName.Get("IPP_INBOUND", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_OPERATION() {
        }
        
        public IPP_OPERATION_ID IPP_OPERATION_ID {
            get {
                // Looks up the child by its namespaced name, and the explicit IPP_OPERATION_ID
                // operator then wraps the found element as that typed class.
                XElement xe = base.GetElement(XName.Get("IPP_OPERATION_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_OPERATION_ID)(xe));
            }
            set {
                // Writes through the base class under the same name the getter reads, so getter
                // and setter stay bound to one child.
                base.SetElement(XName.Get("IPP_OPERATION_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public IPP_OPERATION_TYPE IPP_OPERATION_TYPE {
            get {
                // Same lookup as IPP_OPERATION_ID, converted by the IPP_OPERATION_TYPE cast.
                XElement xe = base.GetElement(XName.Get("IPP_OPERATION_TYPE", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_OPERATION_TYPE)(xe));
            }
            set {
                base.SetElement(XName.Get("IPP_OPERATION_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public System.Collections.Generic.IList<IPP_OPERATION_DESCR> IPP_OPERATION_DESCR {
            get {
                // The wrapper is bound to this element and the IPP_OPERATION_DESCR name on first
                // read and then reused.
                if ((IPP_OPERATION_DESCRField == null)) {
                    IPP_OPERATION_DESCRField = new XTypedList<IPP_OPERATION_DESCR>(((XTypedElement)(this)), LinqToXsdTypeManager.Instance, XName.Get("IPP_OPERATION_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return IPP_OPERATION_DESCRField;
            }
            set {
                // Null discards only the cached wrapper; this setter itself removes no XML, and
                // the next get binds a fresh list to the same name.
                if ((value == null)) {
                    IPP_OPERATION_DESCRField = null;
                }
                else {
                    // The first assignment builds the wrapper from the given items, and later
                    // assignments go through SetList on the existing wrapper.
                    if ((IPP_OPERATION_DESCRField == null)) {
                        IPP_OPERATION_DESCRField = XTypedList<IPP_OPERATION_DESCR>.Initialize(((XTypedElement)(this)), LinqToXsdTypeManager.Instance, value, XName.Get("IPP_OPERATION_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(IPP_OPERATION_DESCRField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<IPP_OUTBOUND> IPP_OUTBOUND {
            get {
                // Same lazy pattern as IPP_OPERATION_DESCR, bound to the IPP_OUTBOUND name.
                if ((IPP_OUTBOUNDField == null)) {
                    IPP_OUTBOUNDField = new XTypedList<IPP_OUTBOUND>(((XTypedElement)(this)), LinqToXsdTypeManager.Instance, XName.Get("IPP_OUTBOUND", "http://www.bmecat.org/bmecat/2005"));
                }
                return IPP_OUTBOUNDField;
            }
            set {
                // Dropping the wrapper here leaves the IPP_OUTBOUND children to the XML; only the
                // cache is cleared.
                if ((value == null)) {
                    IPP_OUTBOUNDField = null;
                }
                else {
                    if ((IPP_OUTBOUNDField == null)) {
                        IPP_OUTBOUNDField = XTypedList<IPP_OUTBOUND>.Initialize(((XTypedElement)(this)), LinqToXsdTypeManager.Instance, value, XName.Get("IPP_OUTBOUND", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(IPP_OUTBOUNDField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<IPP_INBOUND> IPP_INBOUND {
            get {
                // Same lazy pattern again, bound to the IPP_INBOUND name.
                if ((IPP_INBOUNDField == null)) {
                    IPP_INBOUNDField = new XTypedList<IPP_INBOUND>(((XTypedElement)(this)), LinqToXsdTypeManager.Instance, XName.Get("IPP_INBOUND", "http://www.bmecat.org/bmecat/2005"));
                }
                return IPP_INBOUNDField;
            }
            set {
                if ((value == null)) {
                    IPP_INBOUNDField = null;
                }
                else {
                    // Initialize is used only while no wrapper exists; after that SetList replaces
                    // the items of the existing wrapper.
                    if ((IPP_INBOUNDField == null)) {
                        IPP_INBOUNDField = XTypedList<IPP_INBOUND>.Initialize(((XTypedElement)(this)), LinqToXsdTypeManager.Instance, value, XName.Get("IPP_INBOUND", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(IPP_INBOUNDField, value);
                    }
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The name the library reports for this type, namespaced like every child name in
                // the class.
                return XName.Get("IPP_OPERATION", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serializes the underlying XElement, not a copy, into the caller's stream with the
            // given encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_OPERATION Load(string xmlFile) {
            // Reads the XML at the given path or URI and returns its root typed as IPP_OPERATION.
            return XTypedServices.Load<IPP_OPERATION>(xmlFile);
        }
        
        public static IPP_OPERATION Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_OPERATION>(xmlFile);
        }
        
        public static IPP_OPERATION Parse(string xml) {
            // Takes XML text instead of a location and returns its root typed as IPP_OPERATION.
            return XTypedServices.Parse<IPP_OPERATION>(xml);
        }
        
        public override XTypedElement Clone() {
            // Returns the copy typed as XTypedElement, so callers cast it back to IPP_OPERATION.
            return XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary() {
            // Each name is added exactly once; Dictionary.Add throws on a duplicate key, so
            // listing a name twice would make the static constructor fail.
            localElementDictionary.Add(XName.Get("IPP_OPERATION_ID", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_OPERATION_ID));
            localElementDictionary.Add(XName.Get("IPP_OPERATION_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_OPERATION_TYPE));
            localElementDictionary.Add(XName.Get("IPP_OPERATION_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_OPERATION_DESCR));
            localElementDictionary.Add(XName.Get("IPP_OUTBOUND", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_OUTBOUND));
            localElementDictionary.Add(XName.Get("IPP_INBOUND", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_INBOUND));
        }
        
        /// <summary>
        /// Returns the single content model built in the static constructor, shared by all
        /// instances.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
