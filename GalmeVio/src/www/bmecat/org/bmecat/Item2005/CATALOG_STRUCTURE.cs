/*
 * Wraps a BMEcat 2005 CATALOG_STRUCTURE XML element in a typed object built on the LinqToXsd
 * runtime, so callers work with its children and its type attribute as properties instead of raw
 * XElement calls. Single children are read and written through the base GetElement and SetElement
 * using names in the bmecat 2005 namespace. Repeated children (GROUP_NAME, GROUP_DESCRIPTION,
 * KEYWORD) are exposed as lazily created XTypedList views bound to this element. A static
 * constructor builds the name-to-type map and the sequence content model once, before the type is
 * first used. The library reads both through the explicit IXMetaData members, and Save, Load,
 * Parse and Clone hand straight off to XTypedServices.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class CATALOG_STRUCTURE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached list wrapper for GROUP_NAME children; it stays null until the property getter or
        /// setter first creates it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<GROUP_NAME> GROUP_NAMEField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<GROUP_DESCRIPTION> GROUP_DESCRIPTIONField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<KEYWORD> KEYWORDField;
        
        /// <summary>
        /// Shared by every instance; it maps each child element name to the typed class used to
        /// wrap that child, and the library reads it through IXMetaData.LocalElementsDictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        /// <summary>
        /// Ordered sequence of child names that the library returns from GetContentModel for every
        /// instance; the order runs GROUP_ID, GROUP_NAME, GROUP_DESCRIPTION, PARENT_ID,
        /// GROUP_ORDER, MIME_INFO, USER_DEFINED_EXTENSIONS, KEYWORD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Turns an untyped XElement into this typed wrapper by way of the project's type manager,
        /// for example (CATALOG_STRUCTURE)someXElement.
        /// </summary>
        public static explicit operator CATALOG_STRUCTURE(global::System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CATALOG_STRUCTURE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once, before the type is first used, so every instance shares the same map and
        /// content model.
        /// </summary>
        static CATALOG_STRUCTURE() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            // The dictionary must exist before this call, because BuildElementDictionary adds to
            // it directly.
            BuildElementDictionary();
            // Each name listed here also has an entry in the element dictionary, so the library
            // can both order and type each child.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("GROUP_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("GROUP_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("GROUP_DESCRIPTION", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PARENT_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("GROUP_ORDER", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public CATALOG_STRUCTURE() {
        }
        
        /// <summary>
        /// Single required child; the getter casts whatever GetElement returns to the GROUP_ID
        /// wrapper.
        /// </summary>
        public GROUP_ID GROUP_ID {
            get {
                global::System.Xml.Linq.XElement pe = base.GetElement(global::System.Xml.Linq.XName.Get("GROUP_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((GROUP_ID)(pe));
            }
            set {
                base.SetElement(global::System.Xml.Linq.XName.Get("GROUP_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// The getter builds the list on first use and then returns the same wrapper on every later
        /// call, so edits to the returned list act on this element's GROUP_NAME children.
        /// </summary>
        public global::System.Collections.Generic.IList<GROUP_NAME> GROUP_NAME {
            get {
                if ((GROUP_NAMEField == null)) {
                    GROUP_NAMEField = new Xml.Schema.Linq.XTypedList<GROUP_NAME>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return GROUP_NAMEField;
            }
            set {
                // A null assignment only drops the cached wrapper; the next get creates a new one
                // over this element.
                if ((value == null)) {
                    GROUP_NAMEField = null;
                }
                else 
                    if ((GROUP_NAMEField == null)) {
                    // On first assignment the list is created and filled from the given values in
                    // one step.
                    GROUP_NAMEField = Xml.Schema.Linq.XTypedList<GROUP_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                else {
                    // Once a wrapper exists, the new values are pushed into it instead of
                    // replacing the field, so lists handed out earlier stay bound to this element.
                    Xml.Schema.Linq.XTypedServices.SetList(GROUP_NAMEField, value);
                }
            }
        }
        
        public global::System.Collections.Generic.IList<GROUP_DESCRIPTION> GROUP_DESCRIPTION {
            get {
                if ((GROUP_DESCRIPTIONField == null)) {
                    GROUP_DESCRIPTIONField = new Xml.Schema.Linq.XTypedList<GROUP_DESCRIPTION>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("GROUP_DESCRIPTION", "http://www.bmecat.org/bmecat/2005"));
                }
                return GROUP_DESCRIPTIONField;
            }
            set {
                if ((value == null)) {
                    GROUP_DESCRIPTIONField = null;
                }
                else 
                    if ((GROUP_DESCRIPTIONField == null)) {
                    GROUP_DESCRIPTIONField = Xml.Schema.Linq.XTypedList<GROUP_DESCRIPTION>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("GROUP_DESCRIPTION", "http://www.bmecat.org/bmecat/2005"));
                }
                else {
                    Xml.Schema.Linq.XTypedServices.SetList(GROUP_DESCRIPTIONField, value);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the PARENT_ID child the same way as GROUP_ID.
        /// </summary>
        public PARENT_ID PARENT_ID {
            get {
                global::System.Xml.Linq.XElement pe = base.GetElement(global::System.Xml.Linq.XName.Get("PARENT_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((PARENT_ID)(pe));
            }
            set {
                base.SetElement(global::System.Xml.Linq.XName.Get("PARENT_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Optional child: the getter returns null at once when no GROUP_ORDER element is present,
        /// so callers must test for null before using it.
        /// </summary>
        public GROUP_ORDER GROUP_ORDER {
            get {
                global::System.Xml.Linq.XElement pe = base.GetElement(global::System.Xml.Linq.XName.Get("GROUP_ORDER", "http://www.bmecat.org/bmecat/2005"));
                if ((pe == null)) {
                    return null;
                }
                return ((GROUP_ORDER)(pe));
            }
            set {
                base.SetElement(global::System.Xml.Linq.XName.Get("GROUP_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MIME_INFO MIME_INFO {
            get {
                global::System.Xml.Linq.XElement pe = base.GetElement(global::System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((MIME_INFO)(pe));
            }
            set {
                base.SetElement(global::System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// The USER_DEFINED_EXTENSIONS child is wrapped as the udxCATALOGGROUP type, matching its
        /// entry in the element dictionary.
        /// </summary>
        public udxCATALOGGROUP USER_DEFINED_EXTENSIONS {
            get {
                global::System.Xml.Linq.XElement pe = base.GetElement(global::System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"));
                return ((udxCATALOGGROUP)(pe));
            }
            set {
                base.SetElement(global::System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// KEYWORD is last in the content model, so its elements come after every other child in
        /// the sequence.
        /// </summary>
        public global::System.Collections.Generic.IList<KEYWORD> KEYWORD {
            get {
                if ((KEYWORDField == null)) {
                    KEYWORDField = new Xml.Schema.Linq.XTypedList<KEYWORD>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005"));
                }
                return KEYWORDField;
            }
            set {
                if ((value == null)) {
                    KEYWORDField = null;
                }
                else 
                    if ((KEYWORDField == null)) {
                    KEYWORDField = Xml.Schema.Linq.XTypedList<KEYWORD>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005"));
                }
                else {
                    Xml.Schema.Linq.XTypedServices.SetList(KEYWORDField, value);
                }
            }
        }
        
        /// <summary>
        /// Attribute named "type" with no namespace; the getter parses it and the setter writes it,
        /// both through the built-in xs:string datatype.
        /// </summary>
        public string type {
            get {
                global::System.Xml.Linq.XAttribute pa = base.Attribute(global::System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(pa, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(global::System.Xml.Linq.XName.Get("type", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Lets the library find the typed class for a child element by its XName.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name of this element: CATALOG_STRUCTURE in the bmecat 2005 namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("CATALOG_STRUCTURE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Marks this class as generated from a global element rather than from a named complex
        /// type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Every typed conversion in this class goes through the same LinqToXsdTypeManager
        /// singleton.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the underlying XElement into the given MemoryStream using the given text
        /// encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads from the location held in xmlFile and returns the root as this typed wrapper.
        /// </summary>
        public static CATALOG_STRUCTURE Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_STRUCTURE>(xmlFile);
        }

        /// <summary>
        /// Wraps the root of an XDocument that has already been loaded.
        /// </summary>
        public static CATALOG_STRUCTURE Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_STRUCTURE>(xmlFile);
        }

        /// <summary>
        /// Builds the wrapper from a string that holds XML markup rather than a file location.
        /// </summary>
        public static CATALOG_STRUCTURE Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CATALOG_STRUCTURE>(xml);
        }

        /// <summary>
        /// Returns a new typed wrapper made by XTypedServices.CloneXTypedElement from this
        /// instance.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each child name must appear exactly once
        /// here.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("GROUP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(GROUP_ID));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("GROUP_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(GROUP_NAME));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("GROUP_DESCRIPTION", "http://www.bmecat.org/bmecat/2005"), typeof(GROUP_DESCRIPTION));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PARENT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(PARENT_ID));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("GROUP_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(GROUP_ORDER));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(udxCATALOGGROUP));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005"), typeof(KEYWORD));
        }
        
        /// <summary>
        /// Hands the library the shared sequence built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return CATALOG_STRUCTURE.contentModel;
        }
    }
}
