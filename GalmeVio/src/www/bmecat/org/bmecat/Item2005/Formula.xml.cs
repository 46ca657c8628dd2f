/*
 * Wraps a FORMULA element of the BMEcat 2005 namespace as a typed LINQ to XSD object. Each
 * single-valued child is read by looking it up by qualified name and casting it to its typed
 * class, and is written through the base class's SetElement. The two repeating children go through
 * lazily created typed lists bound to this element. Two static values are shared by every
 * instance: a name-to-type table filled once in the static constructor, and a fixed sequence
 * content model. Both reach the library through the IXMetaData members. Static Load and Parse
 * build an instance from a file, an XDocument or a string, and Save writes the underlying element
 * to a memory stream.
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
    ///Represents the XSD type __anonymous_complextype which maps to the XML schema element named FORMULA and lives in the XML namespace 'http://www.bmecat.org/bmecat/2005'.
    ///</summary>
    public class FORMULA : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached typed list for the repeating FORMULA_NAME children. It stays null until the
        /// property is first read or set, and becomes null again when the property is set to null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<FORMULA_NAME> FORMULA_NAMEField;
        
        /// <summary>
        /// Cached typed list for the FORMULA_DESCR children, handled exactly like the FORMULA_NAME
        /// cache above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<FORMULA_DESCR> FORMULA_DESCRField;
        
        /// <summary>
        ///Explictly converts a System.Xml.Linq.XElement instance into a FORMULA instance.
        ///</summary>
        public static explicit operator FORMULA(XElement xe) {
            // Goes through the same type manager singleton that every other member here passes to
            // the library.
            return XTypedServices.ToXTypedElement<FORMULA>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Maps each qualified child name to its typed class. Because it is static, one table
        /// serves all instances. This initializer only creates it empty, and BuildElementDictionary
        /// fills it from the static constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        /// <summary>
        /// Declares the eight children as one sequence in fixed order, from FORMULA_ID through
        /// PARAMETER_DEFINITIONS. The library reaches it through GetContentModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel =
        new SequenceContentModelEntity(
            new NamedContentModelEntity(XName.Get("FORMULA_ID", "http://www.bmecat.org/bmecat/2005")),
            new NamedContentModelEntity(XName.Get("FORMULA_VERSION", "http://www.bmecat.org/bmecat/2005")),
            new NamedContentModelEntity(XName.Get("FORMULA_NAME", "http://www.bmecat.org/bmecat/2005")),
            new NamedContentModelEntity(XName.Get("FORMULA_DESCR", "http://www.bmecat.org/bmecat/2005")),
            new NamedContentModelEntity(XName.Get("FORMULA_SOURCE", "http://www.bmecat.org/bmecat/2005")),
            new NamedContentModelEntity(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")),
            new NamedContentModelEntity(XName.Get("FORMULA_FUNCTION", "http://www.bmecat.org/bmecat/2005")),
            new NamedContentModelEntity(XName.Get("PARAMETER_DEFINITIONS", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Static field initializers run before this body, so the dictionary already exists when it
        /// is filled. Because a static constructor runs once per type, the Add calls never meet a
        /// key they added earlier.
        /// </summary>
        static FORMULA() {
            BuildElementDictionary();
        }
        
        /// <summary>
        ///Initializes a new instance of the FORMULA class.
        ///</summary>
        public FORMULA() {
        }
        
        public FORMULA_ID FORMULA_ID {
            get {
                // GetElement finds the child with this qualified name, and the explicit cast then
                // wraps that element as a FORMULA_ID.
                XElement e = GetElement(XName.Get("FORMULA_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((FORMULA_ID)(e));
            }
            set {
                // Writes through the base class's SetElement under the same qualified name the
                // getter reads.
                SetElement(XName.Get("FORMULA_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FORMULA_VERSION FORMULA_VERSION {
            get {
                XElement e = GetElement(XName.Get("FORMULA_VERSION", "http://www.bmecat.org/bmecat/2005"));
                return ((FORMULA_VERSION)(e));
            }
            set {
                SetElement(XName.Get("FORMULA_VERSION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        ///Represents a sequence of child XSD elements named FORMULA_NAME, all of which live in the 'http://www.bmecat.org/bmecat/2005' XML namespace.
        ///</summary>
        public IList<FORMULA_NAME> FORMULA_NAME {
            get {
                // The first read builds a list bound to this element and the FORMULA_NAME name.
                // Later reads return that same cached object, so changes made through it show up
                // on every read.
                if ((this.FORMULA_NAMEField == null)) {
                    this.FORMULA_NAMEField = new Xml.Schema.Linq.XTypedList<FORMULA_NAME>(this, LinqToXsdTypeManager.Instance, XName.Get("FORMULA_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FORMULA_NAMEField;
            }
            set {
                // Setting null only discards the cached list, and the next read builds a new one.
                if ((value == null)) {
                    this.FORMULA_NAMEField = null;
                }
                else {
                    if ((this.FORMULA_NAMEField == null)) {
                        // With no cache yet, Initialize creates the list from the supplied values.
                        // With a cache, SetList replaces its contents instead, so a list reference
                        // obtained earlier stays the live one. For example, assigning a two-item
                        // list after the property was read runs SetList on the object that read
                        // returned.
                        this.FORMULA_NAMEField = XTypedList<FORMULA_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FORMULA_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.FORMULA_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents a sequence of child XSD elements named FORMULA_DESCR, all of which live in the 'http://www.bmecat.org/bmecat/2005' XML namespace.
        ///</summary>
        public IList<FORMULA_DESCR> FORMULA_DESCR {
            get {
                // Same lazy cache pattern as FORMULA_NAME, keyed on the FORMULA_DESCR name and
                // field.
                if ((this.FORMULA_DESCRField == null)) {
                    this.FORMULA_DESCRField = new Xml.Schema.Linq.XTypedList<FORMULA_DESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("FORMULA_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FORMULA_DESCRField;
            }
            set {
                if ((value == null)) {
                    this.FORMULA_DESCRField = null;
                }
                else {
                    if ((this.FORMULA_DESCRField == null)) {
                        this.FORMULA_DESCRField = XTypedList<FORMULA_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FORMULA_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.FORMULA_DESCRField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Like FORMULA_ID, this and the next three single-child properties look the child up by
        /// qualified name and cast it, and write through SetElement.
        /// </summary>
        public FORMULA_SOURCE FORMULA_SOURCE {
            get {
                XElement e = GetElement(XName.Get("FORMULA_SOURCE", "http://www.bmecat.org/bmecat/2005"));
                return ((FORMULA_SOURCE)(e));
            }
            set {
                SetElement(XName.Get("FORMULA_SOURCE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MIME_INFO MIME_INFO {
            get {
                XElement e = GetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((MIME_INFO)(e));
            }
            set {
                SetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FORMULA_FUNCTION FORMULA_FUNCTION {
            get {
                XElement e = GetElement(XName.Get("FORMULA_FUNCTION", "http://www.bmecat.org/bmecat/2005"));
                return ((FORMULA_FUNCTION)(e));
            }
            set {
                SetElement(XName.Get("FORMULA_FUNCTION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public PARAMETER_DEFINITIONS PARAMETER_DEFINITIONS {
            get {
                XElement e = GetElement(XName.Get("PARAMETER_DEFINITIONS", "http://www.bmecat.org/bmecat/2005"));
                return ((PARAMETER_DEFINITIONS)(e));
            }
            set {
                SetElement(XName.Get("PARAMETER_DEFINITIONS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// The IXMetaData members return the shared static table and content model, plus this
        /// element's qualified name, its origin as a schema element, and the type manager
        /// singleton.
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
                return XName.Get("FORMULA", "http://www.bmecat.org/bmecat/2005");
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
        /// Passes Untyped, the underlying XElement, to XTypedServices.Save with the caller's stream
        /// and encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        /// The two Load overloads and Parse all return a FORMULA, read from a file path, an
        /// existing XDocument or XML text respectively.
        /// </summary>
        public static FORMULA Load(string xmlFile) {
            return XTypedServices.Load<FORMULA>(xmlFile);
        }
        
        public static FORMULA Load(XDocument xmlFile) {
            return XTypedServices.Load<FORMULA>(xmlFile);
        }
        
        public static FORMULA Parse(string xml) {
            return XTypedServices.Parse<FORMULA>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Adds the eight child names, each exactly once; Dictionary.Add would throw on a repeated
        /// name, so any new entry needs a distinct name.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("FORMULA_ID", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULA_ID));
            localElementDictionary.Add(XName.Get("FORMULA_VERSION", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULA_VERSION));
            localElementDictionary.Add(XName.Get("FORMULA_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULA_NAME));
            localElementDictionary.Add(XName.Get("FORMULA_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULA_DESCR));
            localElementDictionary.Add(XName.Get("FORMULA_SOURCE", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULA_SOURCE));
            localElementDictionary.Add(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
            localElementDictionary.Add(XName.Get("FORMULA_FUNCTION", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULA_FUNCTION));
            localElementDictionary.Add(XName.Get("PARAMETER_DEFINITIONS", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_DEFINITIONS));
        }
        
        /// <summary>
        /// Hands out the shared static sequence rather than building one per instance.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
