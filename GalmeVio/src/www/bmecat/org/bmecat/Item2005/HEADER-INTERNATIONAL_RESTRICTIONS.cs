/*
 * Typed LINQ to XSD wrappers for five elements of the BMEcat 2005 namespace, each reading and
 * writing an underlying XElement through the base XTypedElement. HEADER is a container: each
 * single child is fetched with GetElement and cast to its own class, set with SetElement, and the
 * repeatable AGREEMENT children are reached through a cached XTypedList view. INCOTERM,
 * INTERNATIONAL_AID, INTERNATIONAL_PID and INTERNATIONAL_RESTRICTIONS hold text content, which
 * their TypedValue setters check against a simple-type validator; the last three also carry a
 * plain string type attribute. HEADER keeps static state, a child-name-to-type map and a sequence
 * content model, filled once by its static constructor before any instance or cast uses them.
 * Every class reports its metadata through IXMetaData and shares LinqToXsdTypeManager.Instance for
 * casts and loading.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// globales Element für HEADER
    /// </summary>
    public class HEADER : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Lets callers write (HEADER)xe over an existing element, resolving the class through the
        /// shared type manager; the child getters below use the same kind of explicit cast on their
        /// child elements.
        /// </summary>
        public static explicit operator HEADER(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<HEADER>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Cached list view over the AGREEMENT children. It is null until the AGREEMENT getter
        /// first runs, and again after null is assigned to the property.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.AGREEMENT> AGREEMENTField;

        /// <summary>
        /// Static map from qualified child name to CLR type, shared by every HEADER instance and
        /// handed out through IXMetaData.LocalElementsDictionary. It is filled exactly once by
        /// BuildElementDictionary; its field initializer runs before the static constructor body,
        /// so the map exists when that method adds to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
        /// <summary>
        /// Sequence of twelve named children: GENERATOR_INFO, CATALOG, BUYER_IDREF, BUYER,
        /// AGREEMENT, LEGAL_INFO, SUPPLIER_IDREF, SUPPLIER, DOCUMENT_CREATOR_IDREF, PARTIES, AREAS,
        /// USER_DEFINED_EXTENSIONS. When adding or reordering a child, keep this list, the
        /// properties and BuildElementDictionary in step, because the content model and the type
        /// map are consulted separately.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("GENERATOR_INFO", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CATALOG", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("BUYER_IDREF", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("BUYER", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("AGREEMENT", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("LEGAL_INFO", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("SUPPLIER", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("DOCUMENT_CREATOR_IDREF", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PARTIES", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("AREAS", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005")));

        /// <summary>
        /// Runs once, before the first instance, cast or static member use, so the type map is
        /// complete before the library queries it for any HEADER.
        /// </summary>
        static HEADER() {
            BuildElementDictionary();
        }

        /// <summary>
        /// Initializes a new instance of the HEADER class.
        /// </summary>
        public HEADER() {
        }

        /// <summary>
        /// Each single-child property follows this pattern: the getter looks up the child by its
        /// qualified name in the BMEcat 2005 namespace and casts it to the child class; the setter
        /// hands the typed value to SetElement under the same name. The name string in getter and
        /// setter must match, or reads and writes would address different children.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.GENERATOR_INFO GENERATOR_INFO {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("GENERATOR_INFO", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.GENERATOR_INFO)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("GENERATOR_INFO", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// The CATALOG child is read and written exactly like GENERATOR_INFO, only under its own
        /// name and class.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CATALOG CATALOG {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("CATALOG", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.CATALOG)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("CATALOG", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// The ID-reference child gets its own class and its own name; it is kept apart from the
        /// BUYER child below, and both are independent entries in the content model.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.BUYER_IDREF BUYER_IDREF {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("BUYER_IDREF", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.BUYER_IDREF)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("BUYER_IDREF", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        public global::www.bmecat.org.bmecat.Item2005.BUYER BUYER {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("BUYER", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.BUYER)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("BUYER", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// Exposes all AGREEMENT children as a live list rather than a single element, because this
        /// is the one child of HEADER that maps to a collection. The getter builds the XTypedList
        /// lazily, bound to this element and the AGREEMENT name, and returns the same cached
        /// instance on later calls.
        /// </summary>
        public global::System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.AGREEMENT> AGREEMENT {
            get {
                if ((this.AGREEMENTField == null)) {
                    this.AGREEMENTField = new global::Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.AGREEMENT>(((global::Xml.Schema.Linq.XTypedElement)(this)), LinqToXsdTypeManager.Instance, ((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("AGREEMENT", "http://www.bmecat.org/bmecat/2005"))));
                }
                return this.AGREEMENTField;
            }
            set {
                // Assigning null only drops the cached view; the shown code does not remove any
                // child here, and the next get builds a fresh view bound to the same name.
                if ((value == null)) {
                    this.AGREEMENTField = null;
                }
                else {
                    // With no cached view yet, Initialize builds one from the supplied items,
                    // bound to this element and the AGREEMENT name.
                    if ((this.AGREEMENTField == null)) {
                        this.AGREEMENTField = global::Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.AGREEMENT>.Initialize(((global::Xml.Schema.Linq.XTypedElement)(this)), LinqToXsdTypeManager.Instance, value, ((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("AGREEMENT", "http://www.bmecat.org/bmecat/2005"))));
                    }
                    else {
                        // With a cached view, SetList puts the supplied items into the existing
                        // list, so earlier references to the list object stay the same instance.
                        global::Xml.Schema.Linq.XTypedServices.SetList<global::www.bmecat.org.bmecat.Item2005.AGREEMENT>(this.AGREEMENTField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// The single LEGAL_INFO child follows the same get/set pattern as GENERATOR_INFO.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.LEGAL_INFO LEGAL_INFO {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("LEGAL_INFO", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.LEGAL_INFO)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("LEGAL_INFO", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// Supplier reference child; like the buyer pair, it is a separate element from SUPPLIER
        /// with its own class.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.SUPPLIER_IDREF SUPPLIER_IDREF {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.SUPPLIER_IDREF)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        public global::www.bmecat.org.bmecat.Item2005.SUPPLIER SUPPLIER {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("SUPPLIER", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.SUPPLIER)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("SUPPLIER", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// Reference child for the document creator, read and written under its own qualified name
        /// like the other single children.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.DOCUMENT_CREATOR_IDREF DOCUMENT_CREATOR_IDREF {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("DOCUMENT_CREATOR_IDREF", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.DOCUMENT_CREATOR_IDREF)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("DOCUMENT_CREATOR_IDREF", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// PARTIES is reached as one typed child; whatever it contains is handled by its own class,
        /// not here.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.PARTIES PARTIES {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("PARTIES", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.PARTIES)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("PARTIES", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// AREAS is likewise exposed as one typed child through GetElement and SetElement.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.AREAS AREAS {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("AREAS", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.AREAS)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("AREAS", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// The property type is udxHEADER while the element name is USER_DEFINED_EXTENSIONS; the
        /// same pairing is registered in BuildElementDictionary, so the map and this cast agree.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.udxHEADER USER_DEFINED_EXTENSIONS {
            get {
                global::System.Xml.Linq.XElement xe = base.GetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.udxHEADER)(xe));
            }
            set {
                base.SetElement(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// Explicit interface member that hands the library the static name-to-type map, letting it
        /// choose the CLR class for each known child of HEADER.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name this class stands for, used to match a HEADER element in the BMEcat 2005
        /// namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("HEADER", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Marks the class as representing a global element, not a named schema type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Points the library at the shared type manager, the same one used by the explicit cast
        /// and the AGREEMENT list.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the underlying untyped element into the caller's stream in the caller's encoding;
        /// both arguments are passed through unchanged and the stream stays owned by the caller.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((global::Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }

        /// <summary>
        /// Loads a HEADER from a file path; new hides the inherited static member so the result is
        /// typed as HEADER.
        /// </summary>
        public static new global::www.bmecat.org.bmecat.Item2005.HEADER Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<HEADER>(xmlFile);
        }

        /// <summary>
        /// Same as the path overload, but starts from an XDocument already in memory.
        /// </summary>
        public static new global::www.bmecat.org.bmecat.Item2005.HEADER Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<HEADER>(xmlFile);
        }

        /// <summary>
        /// Parses XML text held in a string into a typed HEADER.
        /// </summary>
        public static new global::www.bmecat.org.bmecat.Item2005.HEADER Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<HEADER>(xml);
        }

        /// <summary>
        /// Returns a copy made by the library's CloneXTypedElement helper, typed as the base class,
        /// so callers cast back to HEADER.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Registers the twelve children in the same order as contentModel. Dictionary.Add throws
        /// on a duplicate key, so this must run only once, which the static constructor ensures.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("GENERATOR_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.GENERATOR_INFO));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CATALOG", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CATALOG));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("BUYER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.BUYER_IDREF));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("BUYER", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.BUYER));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("AGREEMENT", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.AGREEMENT));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("LEGAL_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.LEGAL_INFO));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.SUPPLIER_IDREF));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("SUPPLIER", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.SUPPLIER));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("DOCUMENT_CREATOR_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.DOCUMENT_CREATOR_IDREF));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PARTIES", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.PARTIES));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("AREAS", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.AREAS));
            // Maps the extension element name to udxHEADER, matching the USER_DEFINED_EXTENSIONS
            // property.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.udxHEADER));
        }

        /// <summary>
        /// Reports the sequence content model, so children are placed in schema order.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Hands back the single static sequence, so every HEADER shares one content model
            // object.
            return contentModel;
        }
    }
    
    /// <summary>
    /// globales Element für INCOTERM
    /// </summary>
    public class INCOTERM : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as INCOTERM through the shared type manager, as HEADER does.
        /// </summary>
        public static explicit operator INCOTERM(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<INCOTERM>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the INCOTERM class.
        /// </summary>
        public INCOTERM() {
        }
        
        /// <summary>
        /// Text content of the element. The getter parses it as a plain xs:string; the setter
        /// checks the new value against INCOTERM1LocalType.TypeDefinition first, so the length rule
        /// applies on every write through this property.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement xe = this.Untyped;
                // Reading does not apply the length rule, so text from a loaded document is
                // returned whatever its length.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Three-character inputs such as "EXW" satisfy the facets; "DDPX" exceeds the
                // maximum length of 3 and "" falls below the minimum of 3, so both fail the check.
                base.SetValueWithValidation(value, "TypedValue", INCOTERM1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name that identifies an INCOTERM element in the BMEcat 2005 namespace.
                return global::System.Xml.Linq.XName.Get("INCOTERM", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // INCOTERM also stands for a global element rather than a named type.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Serializes the untyped element to the caller's stream with the chosen encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((global::Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }

        /// <summary>
        /// Typed loader from a file path; new hides the base static member to return INCOTERM.
        /// </summary>
        public static new global::www.bmecat.org.bmecat.Item2005.INCOTERM Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INCOTERM>(xmlFile);
        }

        public static new global::www.bmecat.org.bmecat.Item2005.INCOTERM Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INCOTERM>(xmlFile);
        }

        public static new global::www.bmecat.org.bmecat.Item2005.INCOTERM Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<INCOTERM>(xml);
        }

        /// <summary>
        /// Copy through the library helper, returned as the base type.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// No child sequence is declared, since the element holds only text; the library's default
        /// model is returned.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        /// <summary>
        /// Private holder for the restricted string type of INCOTERM; the private constructor keeps
        /// it from being instantiated, so only its static validator is used.
        /// </summary>
        private class INCOTERM1LocalType {

            private INCOTERM1LocalType() {
            }

            /// <summary>
            /// Validator built on the built-in xs:string type with both MinLength and MaxLength
            /// flags set; the minLength and maxLength arguments are both 3, so valid values are
            /// exactly three characters long, and whitespace is preserved as entered.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(((global::System.Xml.Schema.XmlSchemaSimpleType)(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String))), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 3, null, null, 3, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    /// globales Element für INTERNATIONAL_AID
    /// </summary>
    public class INTERNATIONAL_AID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as INTERNATIONAL_AID through the shared type manager.
        /// </summary>
        public static explicit operator INTERNATIONAL_AID(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<INTERNATIONAL_AID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the INTERNATIONAL_AID class.
        /// </summary>
        public INTERNATIONAL_AID() {
        }
        
        /// <summary>
        /// Text content parsed as xs:string on read; on write the value is checked against
        /// typeSTRING00100.TypeDefinition before it is stored.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement xe = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetValueWithValidation(value, "TypedValue", typeSTRING00100.TypeDefinition);
            }
        }
        
        /// <summary>
        /// The type attribute has an unqualified name, so it is looked up in no namespace. Reads
        /// and writes use the built-in string datatype with no further restriction, unlike
        /// TypedValue.
        /// </summary>
        public string type {
            get {
                global::System.Xml.Linq.XAttribute attr = this.Attribute(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("type", ""))));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(attr, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("type", ""))), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name that identifies INTERNATIONAL_AID in the BMEcat 2005 namespace.
                return global::System.Xml.Linq.XName.Get("INTERNATIONAL_AID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Serializes the untyped element with the caller's stream and encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((global::Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }

        /// <summary>
        /// Typed loader from a file path, hiding the base static member.
        /// </summary>
        public static new global::www.bmecat.org.bmecat.Item2005.INTERNATIONAL_AID Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INTERNATIONAL_AID>(xmlFile);
        }

        public static new global::www.bmecat.org.bmecat.Item2005.INTERNATIONAL_AID Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INTERNATIONAL_AID>(xmlFile);
        }

        /// <summary>
        /// Parses XML text into a typed INTERNATIONAL_AID.
        /// </summary>
        public static new global::www.bmecat.org.bmecat.Item2005.INTERNATIONAL_AID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<INTERNATIONAL_AID>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Text-only element, so the default content model is reported.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// globales Element für INTERNATIONAL_PID
    /// </summary>
    public class INTERNATIONAL_PID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as INTERNATIONAL_PID through the shared type manager.
        /// </summary>
        public static explicit operator INTERNATIONAL_PID(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<INTERNATIONAL_PID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the INTERNATIONAL_PID class.
        /// </summary>
        public INTERNATIONAL_PID() {
        }
        
        /// <summary>
        /// Shares its validator with INTERNATIONAL_AID: the setter also uses
        /// typeSTRING00100.TypeDefinition, so both elements accept the same values.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement xe = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetValueWithValidation(value, "TypedValue", typeSTRING00100.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Unqualified type attribute, typed as a plain string in both directions.
        /// </summary>
        public string type {
            get {
                global::System.Xml.Linq.XAttribute attr = this.Attribute(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("type", ""))));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(attr, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("type", ""))), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name that identifies INTERNATIONAL_PID in the BMEcat 2005 namespace.
                return global::System.Xml.Linq.XName.Get("INTERNATIONAL_PID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Writes the untyped element to the caller's stream.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((global::Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }

        public static new global::www.bmecat.org.bmecat.Item2005.INTERNATIONAL_PID Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INTERNATIONAL_PID>(xmlFile);
        }

        /// <summary>
        /// Typed loader from an in-memory XDocument.
        /// </summary>
        public static new global::www.bmecat.org.bmecat.Item2005.INTERNATIONAL_PID Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INTERNATIONAL_PID>(xmlFile);
        }

        public static new global::www.bmecat.org.bmecat.Item2005.INTERNATIONAL_PID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<INTERNATIONAL_PID>(xml);
        }

        /// <summary>
        /// Library copy, typed as the base class.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Text-only element; the default content model is returned.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// globales Element für INTERNATIONAL_RESTRICTIONS
    /// </summary>
    public class INTERNATIONAL_RESTRICTIONS : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as INTERNATIONAL_RESTRICTIONS through the shared type
        /// manager.
        /// </summary>
        public static explicit operator INTERNATIONAL_RESTRICTIONS(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<INTERNATIONAL_RESTRICTIONS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the INTERNATIONAL_RESTRICTIONS class.
        /// </summary>
        public INTERNATIONAL_RESTRICTIONS() {
        }
        
        /// <summary>
        /// Text content read as a plain string; writes are checked against
        /// typeSTRING00250.TypeDefinition, a different validator from the one the two identifier
        /// elements share.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement xe = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetValueWithValidation(value, "TypedValue", typeSTRING00250.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Unqualified type attribute stored as a plain string, with no validator beyond the
        /// built-in datatype.
        /// </summary>
        public string type {
            get {
                global::System.Xml.Linq.XAttribute attr = this.Attribute(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("type", ""))));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(attr, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(((global::System.Xml.Linq.XName)(global::System.Xml.Linq.XName.Get("type", ""))), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name that identifies INTERNATIONAL_RESTRICTIONS in the BMEcat 2005
                // namespace.
                return global::System.Xml.Linq.XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Serializes the untyped element with the given stream and encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((global::Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }

        /// <summary>
        /// Typed loader from a file path; new hides the base static member.
        /// </summary>
        public static new global::www.bmecat.org.bmecat.Item2005.INTERNATIONAL_RESTRICTIONS Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INTERNATIONAL_RESTRICTIONS>(xmlFile);
        }

        public static new global::www.bmecat.org.bmecat.Item2005.INTERNATIONAL_RESTRICTIONS Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<INTERNATIONAL_RESTRICTIONS>(xmlFile);
        }

        /// <summary>
        /// Parses XML text into a typed INTERNATIONAL_RESTRICTIONS.
        /// </summary>
        public static new global::www.bmecat.org.bmecat.Item2005.INTERNATIONAL_RESTRICTIONS Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<INTERNATIONAL_RESTRICTIONS>(xml);
        }

        /// <summary>
        /// Copy made by the library helper, returned as the base type.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Text-only element, so the default content model applies.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
