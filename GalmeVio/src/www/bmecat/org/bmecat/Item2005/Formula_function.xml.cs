/*
 * Wraps FORMULA_FUNCTION, whose content is a sequence of repeating TERM children in the BMEcat
 * 2005 namespace. The TERM property hands out a typed list created on first use, cached on the
 * instance and bound to this element. A one-entry name-to-type table and a one-entry sequence
 * content model are static and shared by every instance. Both are filled at type initialization
 * and reached through the IXMetaData members. Static Load and Parse create instances, and Save
 * writes the underlying element to a memory stream.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Xml.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using Xml.Schema.Linq;
    using System.Diagnostics;
    
    
    /// <summary>
    ///Represents a global XSD element named FORMULA_FUNCTION, in the XML namespace 'http://www.bmecat.org/bmecat/2005'.
    ///</summary>
    public class FORMULA_FUNCTION : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached TERM list. It stays null until the property is first read or set, and goes back
        /// to null when the property is set to null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TERM> TERMField;
        
        /// <summary>
        ///Explictly converts a System.Xml.Linq.XElement instance into a FORMULA_FUNCTION instance.
        ///</summary>
        public static explicit operator FORMULA_FUNCTION(XElement xe) {
            return XTypedServices.ToXTypedElement<FORMULA_FUNCTION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Static table from the TERM qualified name to the TERM type. It is created empty here and
        /// filled by BuildElementDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        /// <summary>
        /// The content model is a sequence whose only entry is TERM.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel =
        new SequenceContentModelEntity(
            new NamedContentModelEntity(XName.Get("TERM", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Field initializers run before this body, so the dictionary exists when
        /// BuildElementDictionary fills it. Because a static constructor runs once, the single Add
        /// never sees a duplicate key.
        /// </summary>
        static FORMULA_FUNCTION() {
            BuildElementDictionary();
        }
        
        /// <summary>
        ///Initializes a new instance of the FORMULA_FUNCTION class.
        ///</summary>
        public FORMULA_FUNCTION() {
        }
        
        /// <summary>
        ///Represents a sequence of child XSD elements named TERM, all of which live in the 'http://www.bmecat.org/bmecat/2005' XML namespace.
        ///</summary>
        public IList<TERM> TERM {
            get {
                // The first read creates a list bound to this element and the TERM name. Every
                // later read returns the same object.
                if ((this.TERMField == null)) {
                    this.TERMField = new Xml.Schema.Linq.XTypedList<TERM>(this, LinqToXsdTypeManager.Instance, XName.Get("TERM", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.TERMField;
            }
            set {
                // A null assignment only drops the cache, and the next read builds a fresh list.
                if ((value == null)) {
                    this.TERMField = null;
                }
                else {
                    // Without a cache, Initialize builds the list from the supplied values. With a
                    // cache, SetList replaces its contents, so a reference from an earlier read
                    // stays valid. For example, reading TERM and then assigning a three-item list
                    // runs SetList on the object that first read returned.
                    if ((this.TERMField == null)) {
                        this.TERMField = XTypedList<TERM>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("TERM", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.TERMField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// The IXMetaData members return the static table, this element's qualified name, its
        /// origin as an element and the type manager singleton.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FORMULA_FUNCTION", "http://www.bmecat.org/bmecat/2005");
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
        
        /// <summary>
        /// Passes the underlying Untyped element to XTypedServices.Save with the caller's stream
        /// and encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        public static FORMULA_FUNCTION Load(string xmlFile) {
            return XTypedServices.Load<FORMULA_FUNCTION>(xmlFile);
        }
        
        public static FORMULA_FUNCTION Load(XDocument xmlFile) {
            return XTypedServices.Load<FORMULA_FUNCTION>(xmlFile);
        }
        
        public static FORMULA_FUNCTION Parse(string xml) {
            return XTypedServices.Parse<FORMULA_FUNCTION>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Registers TERM once; a second Add of the same name would throw.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("TERM", "http://www.bmecat.org/bmecat/2005"), typeof(TERM));
        }
        
        /// <summary>
        /// Returns the shared static sequence holding only TERM.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
