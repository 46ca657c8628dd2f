/*
 * Wraps a CONFIG_FORMULAS element as a typed object whose one declared child is a CONFIG_FORMULA,
 * reached through a property of the same name. Static metadata is built once per type: a
 * dictionary with one entry and a one-item sequence content model. The IXMetaData members pass
 * both to the library. The property is a single-valued get and set, not a list like those in
 * CONFIG_PARTS and CONFIG_RULES, so one CONFIG_FORMULA child is exposed here. Reads and writes go
 * straight to the wrapped XML.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for CONFIG_FORMULAS in the schema.
    /// </summary>
    public class CONFIG_FORMULAS : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;

        public static explicit operator CONFIG_FORMULAS(global::System.Xml.Linq.XElement xe) {
            // Lets code write (CONFIG_FORMULAS)someXElement, with the target class resolved
            // through the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONFIG_FORMULAS>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        static CONFIG_FORMULAS() {
            // Created first, because BuildElementDictionary adds into this field directly.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // The sequence names only CONFIG_FORMULA.
            contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(
                new global::Xml.Schema.Linq.ContentModelEntity[] {
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CONFIG_FORMULA", "http://www.bmecat.org/bmecat/2005"))
                    });
        }

        public CONFIG_FORMULAS() {
        }

        public CONFIG_FORMULA CONFIG_FORMULA {
            get {
                // Fetches the child by its namespace-qualified name; the same local name in any
                // other namespace is not found.
                global::System.Xml.Linq.XElement element = base.GetElement(global::System.Xml.Linq.XName.Get("CONFIG_FORMULA", "http://www.bmecat.org/bmecat/2005"));
                // Converts through CONFIG_FORMULA's explicit XElement operator.
                return ((CONFIG_FORMULA)(element));
            }
            set {
                // Stores the value under the same name the getter reads.
                base.SetElement(global::System.Xml.Linq.XName.Get("CONFIG_FORMULA", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // The shared static dictionary, common to all instances.
                return localElementDictionary;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The name of this wrapper's own element, which identifies the class to the
                // library.
                return global::System.Xml.Linq.XName.Get("CONFIG_FORMULAS", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Reports element origin, as the other classes in this namespace do.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // The singleton used across this namespace for type lookups.
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
		
		public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            // Writes the live Untyped tree into the caller's stream with the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
		
		public static CONFIG_FORMULAS Load(string xmlFile) {
            // Reads the file named by the argument.
            return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_FORMULAS>(xmlFile);
        }
        
        public static CONFIG_FORMULAS Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Builds the wrapper from an in-memory document.
            return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_FORMULAS>(xmlFile);
        }
        
        public static CONFIG_FORMULAS Parse(string xml) {
            // Parses markup text rather than a file name.
            return global::Xml.Schema.Linq.XTypedServices.Parse<CONFIG_FORMULAS>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // The result is typed as XTypedElement and needs a cast back.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CONFIG_FORMULAS>(this);
        }

        private static void BuildElementDictionary() {
            // A single Add. A second entry with the same name would throw ArgumentException.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CONFIG_FORMULA", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_FORMULA));
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the static sequence built once in the static constructor.
            return contentModel;
        }
    }
}
