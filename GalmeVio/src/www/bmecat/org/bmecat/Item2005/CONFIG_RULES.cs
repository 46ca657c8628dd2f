/*
 * Wraps a CONFIG_RULES element whose repeating TERM children are exposed as a list. The list is an
 * XTypedList bound to this element, created lazily on first get and then cached in an instance
 * field. Assigning a list either seeds that cache or replaces its contents, and assigning null
 * drops the cache. A static dictionary and a one-item sequence content model, built once in the
 * static constructor, reach the library through the IXMetaData members.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for CONFIG_RULES in the schema.
    /// </summary>
    public class CONFIG_RULES : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<TERM> TERMField;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;

        public static explicit operator CONFIG_RULES(global::System.Xml.Linq.XElement xe) {
            // Wraps an XElement as CONFIG_RULES through the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONFIG_RULES>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        static CONFIG_RULES() {
            // Created before BuildElementDictionary, which adds into it.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // TERM is the only child in this sequence.
            contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(
                new global::Xml.Schema.Linq.ContentModelEntity[] {
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("TERM", "http://www.bmecat.org/bmecat/2005"))
                    });
        }

        public CONFIG_RULES() {
        }

        public global::System.Collections.Generic.IList<TERM> TERM {
            get {
                // The first get builds the list and caches it, so later gets return the same
                // object.
                if ((this.TERMField == null)) {
                    // Binds the list to this wrapper and to the qualified TERM name.
                    this.TERMField = new global::Xml.Schema.Linq.XTypedList<TERM>(this, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("TERM", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.TERMField;
            }
            set {
                // Null clears only the cache; the following get rebuilds a list bound to this
                // element.
                if ((value == null)) {
                    this.TERMField = null;
                    return;
                }
                // No cache yet: Initialize seeds a new list from value. Assigning three TERM items
                // to a fresh object takes this path.
                if ((this.TERMField == null)) {
                    this.TERMField = global::Xml.Schema.Linq.XTypedList<TERM>.Initialize(this, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("TERM", "http://www.bmecat.org/bmecat/2005"));
                    return;
                }
                // A cache already exists, so SetList replaces its contents with value. A later
                // assignment to the same object takes this path.
                global::Xml.Schema.Linq.XTypedServices.SetList(this.TERMField, value);
            }
        }
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // The shared static dictionary.
                return localElementDictionary;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The qualified name of this element itself.
                return global::System.Xml.Linq.XName.Get("CONFIG_RULES", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Reports that this class comes from a schema element.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // The namespace-wide manager, also used by the TERM list.
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
		
		public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            // Writes the live XML, including the TERM children, to the stream with the given
            // encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
		
		public static CONFIG_RULES Load(string xmlFile) {
            // Reads the file named by the string.
            return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_RULES>(xmlFile);
        }
        
        public static CONFIG_RULES Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Starts from an in-memory document.
            return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_RULES>(xmlFile);
        }
        
        public static CONFIG_RULES Parse(string xml) {
            // Parses markup passed as text.
            return global::Xml.Schema.Linq.XTypedServices.Parse<CONFIG_RULES>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is typed as XTypedElement, so callers cast it back.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CONFIG_RULES>(this);
        }

        private static void BuildElementDictionary() {
            // A single Add; registering TERM again would throw.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("TERM", "http://www.bmecat.org/bmecat/2005"), typeof(TERM));
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the sequence built once in the static constructor.
            return contentModel;
        }
    }
}
