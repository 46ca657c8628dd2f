/*
 * Wraps a UNIT element of the BMEcat 2005 namespace as a typed view over an XElement. UNIT_ID,
 * UNIT_CODE and UNIT_URI children are exposed as single typed elements, UNIT_NAME, UNIT_SHORTNAME
 * and UNIT_DESCR as lists, and the unqualified system attribute as a string. The static
 * constructor builds a name-to-type map and a six-entry sequence content model once for the type,
 * and the Xml.Schema.Linq runtime reads both through the IXMetaData members. Accessors read and
 * write the underlying XML directly, so the only per-instance state is the three cached list
 * wrappers.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    public class UNIT : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached list view over the UNIT_NAME children, created on the first get and bound to this
        /// element, so it reads and edits the XML rather than a separate copy.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<UNIT_NAME> UNIT_NAMEField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<UNIT_SHORTNAME> UNIT_SHORTNAMEField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<UNIT_DESCR> UNIT_DESCRField;
        
        /// <summary>
        /// Shared by every UNIT instance: maps each child element name to the typed class used for
        /// it, filled once in the static constructor and handed out through
        /// IXMetaData.LocalElementsDictionary.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Shared sequence model of the six child names in schema order, returned unchanged by
        /// IXMetaData.GetContentModel for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        ///Represents an explicit cast from System.Xml.Linq.XElement into a 'UNIT' element.
        ///</summary>
        public static explicit operator UNIT(System.Xml.Linq.XElement xe) {
            // Turns a plain XElement into a UNIT through the shared type manager; the
            // single-element getters of other types use casts like this one.
            return XTypedServices.ToXTypedElement<UNIT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static UNIT() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // only adds to it.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The order of the entries here is the child order of the sequence: UNIT_ID, then
            // names, short names, descriptions, code and URI.
            contentModel = new SequenceContentModelEntity(
                        new ContentModelEntity[] {
                                new NamedContentModelEntity(
                                    System.Xml.Linq.XName.Get("UNIT_ID", "http://www.bmecat.org/bmecat/2005")),
                                new NamedContentModelEntity(
                                    System.Xml.Linq.XName.Get("UNIT_NAME", "http://www.bmecat.org/bmecat/2005")),
                                new NamedContentModelEntity(
                                    System.Xml.Linq.XName.Get("UNIT_SHORTNAME", "http://www.bmecat.org/bmecat/2005")),
                                new NamedContentModelEntity(
                                    System.Xml.Linq.XName.Get("UNIT_DESCR", "http://www.bmecat.org/bmecat/2005")),
                                new NamedContentModelEntity(
                                    System.Xml.Linq.XName.Get("UNIT_CODE", "http://www.bmecat.org/bmecat/2005")),
                                new NamedContentModelEntity(
                                    System.Xml.Linq.XName.Get("UNIT_URI", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        /// <summary>
        ///Default constructor. 
        ///</summary>
        public UNIT() {
        }
        
        public UNIT_ID UNIT_ID {
            get {
                // Looks up the UNIT_ID child by its namespaced name and converts the result with
                // the UNIT_ID explicit cast.
                System.Xml.Linq.XElement xe = GetElement(System.Xml.Linq.XName.Get("UNIT_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((UNIT_ID)(xe));
            }
            set {
                // Hands the typed value to SetElement under the same name, leaving the placement
                // of the child to the base class and the content model above.
                SetElement(System.Xml.Linq.XName.Get("UNIT_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public System.Collections.Generic.IList<UNIT_NAME> UNIT_NAME {
            get {
                // The list wrapper is created lazily, so a UNIT with no UNIT_NAME children still
                // returns a usable, empty list.
                if ((this.UNIT_NAMEField == null)) {
                    this.UNIT_NAMEField = new XTypedList<UNIT_NAME>(
                            this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("UNIT_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.UNIT_NAMEField;
            }
            set {
                // Null only discards the cached wrapper; nothing in this setter removes child
                // elements, and the next get builds a fresh view over whatever UNIT_NAME children
                // remain.
                if ((value == null)) {
                    this.UNIT_NAMEField = null;
                }
                else {
                    if ((this.UNIT_NAMEField == null)) {
                        // The first non-null assignment builds the wrapper directly from the
                        // supplied items.
                        this.UNIT_NAMEField = XTypedList<UNIT_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("UNIT_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // Later assignments keep the existing wrapper object and pass it the new
                        // contents through SetList, so a list obtained from an earlier get is
                        // still the one in use.
                        XTypedServices.SetList(this.UNIT_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern as UNIT_NAME, applied to the UNIT_SHORTNAME children and their
        /// own cached field.
        /// </summary>
        public System.Collections.Generic.IList<UNIT_SHORTNAME> UNIT_SHORTNAME {
            get {
                if ((this.UNIT_SHORTNAMEField == null)) {
                    this.UNIT_SHORTNAMEField = new XTypedList<UNIT_SHORTNAME>(
                            this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("UNIT_SHORTNAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.UNIT_SHORTNAMEField;
            }
            set {
                if ((value == null)) {
                    this.UNIT_SHORTNAMEField = null;
                }
                else {
                    if ((this.UNIT_SHORTNAMEField == null)) {
                        this.UNIT_SHORTNAMEField = XTypedList<UNIT_SHORTNAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("UNIT_SHORTNAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.UNIT_SHORTNAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern as UNIT_NAME, applied to the UNIT_DESCR children and their own
        /// cached field.
        /// </summary>
        public System.Collections.Generic.IList<UNIT_DESCR> UNIT_DESCR {
            get {
                if ((this.UNIT_DESCRField == null)) {
                    this.UNIT_DESCRField = new XTypedList<UNIT_DESCR>(
                            this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("UNIT_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.UNIT_DESCRField;
            }
            set {
                if ((value == null)) {
                    this.UNIT_DESCRField = null;
                }
                else {
                    if ((this.UNIT_DESCRField == null)) {
                        this.UNIT_DESCRField = XTypedList<UNIT_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("UNIT_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.UNIT_DESCRField, value);
                    }
                }
            }
        }
        
        public UNIT_CODE UNIT_CODE {
            get {
                // Reads the UNIT_CODE child by name and converts it with the UNIT_CODE explicit
                // cast.
                System.Xml.Linq.XElement xe = GetElement(System.Xml.Linq.XName.Get("UNIT_CODE", "http://www.bmecat.org/bmecat/2005"));
                return ((UNIT_CODE)(xe));
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("UNIT_CODE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public UNIT_URI UNIT_URI {
            get {
                // Reads the UNIT_URI child by name and converts it with the UNIT_URI explicit
                // cast.
                System.Xml.Linq.XElement xe = GetElement(System.Xml.Linq.XName.Get("UNIT_URI", "http://www.bmecat.org/bmecat/2005"));
                return ((UNIT_URI)(xe));
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("UNIT_URI", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public string system {
            get {
                // The attribute name has an empty namespace, so it matches an unprefixed system
                // attribute, not one in the BMEcat namespace.
                System.Xml.Linq.XAttribute attribute = Attribute(System.Xml.Linq.XName.Get("system", ""));
                // The value is parsed as built-in xs:string with no facets, so any text is
                // returned as it stands.
                return XTypedServices.ParseValue<string>(attribute, XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value is written with the same plain string datatype that the getter reads
                // with.
                SetAttribute(System.Xml.Linq.XName.Get("system", ""), value, XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                // Returns the static map itself, so every instance reports the same
                // child-name-to-type entries.
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName {
            get {
                // Qualified name this class stands for: UNIT in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("UNIT", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the untyped XElement behind this wrapper into the caller's stream using the
            // given encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding); 
        }

        /// <summary>
        ///Loads an instance of UNIT from the supplied file name. 
        ///</summary>
        ///<param name="xmlFile">Name of the file. </param>
        public static UNIT Load(string xmlFile) {
            // Delegates file loading to the library, which returns the document's root as a typed
            // UNIT.
            return XTypedServices.Load<UNIT>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT from the supplied XDocument. 
        ///</summary>
        ///<param name="xmlFile">The XDocument. </param>
        public static UNIT Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<UNIT>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT from the supplied string. 
        ///</summary>
        ///<param name="xml">The string to load from. </param>
        public static UNIT Parse(string xml) {
            return XTypedServices.Parse<UNIT>(xml);
        }
        
        public override XTypedElement Clone() {
            // Returns the library's clone of this element as a new typed element, which callers
            // cast back to UNIT.
            return XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary() {
            // Each key here must match a name in the content model; Dictionary.Add throws on a
            // duplicate key, so this method can run only once per dictionary.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(UNIT_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(UNIT_NAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_SHORTNAME", "http://www.bmecat.org/bmecat/2005"), typeof(UNIT_SHORTNAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(UNIT_DESCR));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_CODE", "http://www.bmecat.org/bmecat/2005"), typeof(UNIT_CODE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_URI", "http://www.bmecat.org/bmecat/2005"), typeof(UNIT_URI));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
