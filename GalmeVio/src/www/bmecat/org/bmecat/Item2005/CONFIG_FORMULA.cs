/*
 * Wraps a CONFIG_FORMULA element of the 2005 BMEcat namespace as a typed object over an XElement,
 * exposing its FORMULA_IDREF and PARAMETERS children as typed properties. The static constructor
 * builds a child-name-to-type dictionary and a sequence content model once for the whole type. The
 * library reads both through the IXMetaData members when it maps child elements to their typed
 * classes. Instances come from the explicit XElement cast, Load, Parse or Clone. Each property
 * getter and setter goes to the underlying XML through GetElement or SetElement; none keeps its
 * own field.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for CONFIG_FORMULA in the schema.
    /// </summary>
    public class CONFIG_FORMULA : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;

        /// <summary>
        /// Turns an untyped XElement into this class through the shared LinqToXsdTypeManager, so
        /// code can write (CONFIG_FORMULA)xe on parsed XML.
        /// </summary>
        public static explicit operator CONFIG_FORMULA(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONFIG_FORMULA>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        static CONFIG_FORMULA() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // adds straight into this field and would fail on null.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // FORMULA_IDREF comes before PARAMETERS here, the same order as the properties and the
            // dictionary entries.
            contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(
                new global::Xml.Schema.Linq.ContentModelEntity[] {
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("FORMULA_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PARAMETERS", "http://www.bmecat.org/bmecat/2005"))
                    });
        }

        public CONFIG_FORMULA() {
        }

        public FORMULA_IDREF FORMULA_IDREF {
            get {
                // The lookup uses the namespace-qualified name, so a FORMULA_IDREF child in
                // another namespace does not match.
                global::System.Xml.Linq.XElement element = base.GetElement(global::System.Xml.Linq.XName.Get("FORMULA_IDREF", "http://www.bmecat.org/bmecat/2005"));
                // The explicit operator of FORMULA_IDREF turns the raw element into its typed
                // wrapper.
                return ((FORMULA_IDREF)(element));
            }
            set {
                // Writes the value into the XML under the same qualified name the getter reads, so
                // a later get sees the new child.
                base.SetElement(global::System.Xml.Linq.XName.Get("FORMULA_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public PARAMETERS PARAMETERS {
            get {
                global::System.Xml.Linq.XElement element = base.GetElement(global::System.Xml.Linq.XName.Get("PARAMETERS", "http://www.bmecat.org/bmecat/2005"));
                return ((PARAMETERS)(element));
            }
            set {
                base.SetElement(global::System.Xml.Linq.XName.Get("PARAMETERS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The qualified name of this element itself, distinct from the child names above.
                return global::System.Xml.Linq.XName.Get("CONFIG_FORMULA", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Marks the class as standing for a schema element rather than a named type.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // The same singleton the cast operator uses, so both paths resolve child types
                // alike.
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
		
		/// <summary>
		/// Serializes Untyped, the live tree behind this wrapper, so edits made through the
		/// properties are written out in the given encoding.
		/// </summary>
		public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
		
		/// <summary>
		/// The string names a file to read. Parse takes XML text instead.
		/// </summary>
		public static CONFIG_FORMULA Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_FORMULA>(xmlFile);
        }
        
        /// <summary>
        /// Starts from a document already in memory, with no file access.
        /// </summary>
        public static CONFIG_FORMULA Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_FORMULA>(xmlFile);
        }
        
        /// <summary>
        /// Takes the markup itself as a string.
        /// </summary>
        public static CONFIG_FORMULA Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<CONFIG_FORMULA>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // The copy comes back typed as the base XTypedElement, so callers cast it to
            // CONFIG_FORMULA.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CONFIG_FORMULA>(this);
        }

        private static void BuildElementDictionary() {
            // Dictionary.Add throws on a duplicate key, so each child name may appear only once.
            // The static constructor calls this method only once per type.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("FORMULA_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULA_IDREF));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PARAMETERS", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETERS));
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Hands the library the sequence built in the static constructor.
            return contentModel;
        }
    }
}
