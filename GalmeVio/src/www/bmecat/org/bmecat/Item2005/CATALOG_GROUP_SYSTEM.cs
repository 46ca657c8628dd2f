/*
 * Wraps the BMEcat 2005 CATALOG_GROUP_SYSTEM element, whose children are one GROUP_SYSTEM_ID
 * followed by repeating GROUP_SYSTEM_NAME, CATALOG_STRUCTURE and GROUP_SYSTEM_DESCRIPTION
 * elements. The static constructor fills two shared tables before any instance is used: a map from
 * child name to wrapper type, and the sequence content model. These tables reach the library
 * through IXMetaData. The single child is read and written directly on the underlying element.
 * Each repeating child is exposed through an XTypedList that is built lazily, cached in a field,
 * and bound to this element and the child's name.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    using System.Xml;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System;
    using System.Xml.Linq;
    
    
    public class CATALOG_GROUP_SYSTEM : XTypedElement, IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<GROUP_SYSTEM_NAME> GROUP_SYSTEM_NAMEField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<CATALOG_STRUCTURE> CATALOG_STRUCTUREField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<GROUP_SYSTEM_DESCRIPTION> GROUP_SYSTEM_DESCRIPTIONField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator CATALOG_GROUP_SYSTEM(XElement xe) {
            return XTypedServices.ToXTypedElement<CATALOG_GROUP_SYSTEM>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static CATALOG_GROUP_SYSTEM() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // only adds entries to it.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // The order of this array is the child order the model describes: ID, NAME, STRUCTURE,
            // DESCRIPTION.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("GROUP_SYSTEM_ID", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("GROUP_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("CATALOG_STRUCTURE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("GROUP_SYSTEM_DESCRIPTION", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public CATALOG_GROUP_SYSTEM() {
        }
        
        public GROUP_SYSTEM_ID GROUP_SYSTEM_ID {
            get {
                // GetElement looks up the child by its qualified name, and the cast then wraps the
                // result through GROUP_SYSTEM_ID's explicit XElement conversion.
                XElement e = base.GetElement(XName.Get("GROUP_SYSTEM_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((GROUP_SYSTEM_ID)(e));
            }
            set {
                base.SetElement(XName.Get("GROUP_SYSTEM_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public IList<GROUP_SYSTEM_NAME> GROUP_SYSTEM_NAME {
            get {
                // The wrapper is created on first access, so reading the property on an element
                // with no such children still returns a usable list rather than null.
                if ((GROUP_SYSTEM_NAMEField == null)) {
                    GROUP_SYSTEM_NAMEField = new XTypedList<GROUP_SYSTEM_NAME>(this, LinqToXsdTypeManager.Instance, XName.Get("GROUP_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return GROUP_SYSTEM_NAMEField;
            }
            set {
                // Setting null only drops the cached wrapper. No child element is touched here,
                // and the next get builds a fresh list over this element.
                if ((value == null)) {
                    GROUP_SYSTEM_NAMEField = null;
                }
                else {
                    if ((GROUP_SYSTEM_NAMEField == null)) {
                        // When no wrapper exists yet, Initialize creates one that is already bound
                        // to this element and filled from value.
                        GROUP_SYSTEM_NAMEField = XTypedList<GROUP_SYSTEM_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("GROUP_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // An existing wrapper is reused, and its contents are replaced by those of
                        // value.
                        XTypedServices.SetList(GROUP_SYSTEM_NAMEField, value);
                    }
                }
            }
        }
        
        public IList<CATALOG_STRUCTURE> CATALOG_STRUCTURE {
            get {
                if ((CATALOG_STRUCTUREField == null)) {
                    // This follows the same lazy, cached pattern as GROUP_SYSTEM_NAME, keyed on
                    // the CATALOG_STRUCTURE name.
                    CATALOG_STRUCTUREField = new XTypedList<CATALOG_STRUCTURE>(this, LinqToXsdTypeManager.Instance, XName.Get("CATALOG_STRUCTURE", "http://www.bmecat.org/bmecat/2005"));
                }
                return CATALOG_STRUCTUREField;
            }
            set {
                // As with the other lists, null clears only the cached wrapper.
                if ((value == null)) {
                    CATALOG_STRUCTUREField = null;
                }
                else {
                    if ((CATALOG_STRUCTUREField == null)) {
                        CATALOG_STRUCTUREField = XTypedList<CATALOG_STRUCTURE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CATALOG_STRUCTURE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(CATALOG_STRUCTUREField, value);
                    }
                }
            }
        }
        
        public IList<GROUP_SYSTEM_DESCRIPTION> GROUP_SYSTEM_DESCRIPTION {
            get {
                if ((GROUP_SYSTEM_DESCRIPTIONField == null)) {
                    // This follows the same lazy, cached pattern, keyed on the
                    // GROUP_SYSTEM_DESCRIPTION name.
                    GROUP_SYSTEM_DESCRIPTIONField = new XTypedList<GROUP_SYSTEM_DESCRIPTION>(this, LinqToXsdTypeManager.Instance, XName.Get("GROUP_SYSTEM_DESCRIPTION", "http://www.bmecat.org/bmecat/2005"));
                }
                return GROUP_SYSTEM_DESCRIPTIONField;
            }
            set {
                if ((value == null)) {
                    GROUP_SYSTEM_DESCRIPTIONField = null;
                }
                else {
                    if ((GROUP_SYSTEM_DESCRIPTIONField == null)) {
                        GROUP_SYSTEM_DESCRIPTIONField = XTypedList<GROUP_SYSTEM_DESCRIPTION>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("GROUP_SYSTEM_DESCRIPTION", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(GROUP_SYSTEM_DESCRIPTIONField, value);
                    }
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // The library reads this map to decide which wrapper type to build for each child
                // element.
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CATALOG_GROUP_SYSTEM", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // This writes the untyped element into the caller's stream using the given encoding.
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static CATALOG_GROUP_SYSTEM Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_GROUP_SYSTEM>(xmlFile);
        }
        
        public static CATALOG_GROUP_SYSTEM Load(XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_GROUP_SYSTEM>(xmlFile);
        }
        
        public static CATALOG_GROUP_SYSTEM Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CATALOG_GROUP_SYSTEM>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<CATALOG_GROUP_SYSTEM>(this);
        }
        
        private static void BuildElementDictionary() {
            // Dictionary.Add throws on a repeated key, so each of the four names may be registered
            // only once.
            localElementDictionary.Add(XName.Get("GROUP_SYSTEM_ID", "http://www.bmecat.org/bmecat/2005"), typeof(GROUP_SYSTEM_ID));
            localElementDictionary.Add(XName.Get("GROUP_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(GROUP_SYSTEM_NAME));
            localElementDictionary.Add(XName.Get("CATALOG_STRUCTURE", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_STRUCTURE));
            localElementDictionary.Add(XName.Get("GROUP_SYSTEM_DESCRIPTION", "http://www.bmecat.org/bmecat/2005"), typeof(GROUP_SYSTEM_DESCRIPTION));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Unlike the simple-content wrappers, this returns the sequence built in the static
            // constructor.
            return contentModel;
        }
    }
}
