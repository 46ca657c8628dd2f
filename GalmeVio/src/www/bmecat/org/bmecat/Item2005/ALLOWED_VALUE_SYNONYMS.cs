/*
 * Gives typed access, through LINQ to XSD, to a BMEcat 2005 element whose children are repeated
 * SYNONYM elements. A static constructor runs once per type and prepares a shared dictionary from
 * child name to wrapper type, plus a one-entry sequence content model. The library reads both
 * through the IXMetaData members when it creates typed children or places new ones. The SYNONYM
 * property lazily builds a list bound to this element. Its setter either clears the cache,
 * initializes a new list or refills the existing one. Load, Parse, the cast, Clone and Save handle
 * conversion to and from files, strings, documents and streams.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class ALLOWED_VALUE_SYNONYMS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<SYNONYM> SYNONYMField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator ALLOWED_VALUE_SYNONYMS(System.Xml.Linq.XElement xe) {
            // Explicit conversion from an XElement through the shared type manager, so a plain
            // element never becomes this type by accident.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ALLOWED_VALUE_SYNONYMS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static ALLOWED_VALUE_SYNONYMS() {
            // The dictionary is created before BuildElementDictionary fills it; reversing these
            // calls would fail on a null dictionary.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The single entry names SYNONYM. Repetition is not encoded here, and the list
            // property accepts any number of items.
            Xml.Schema.Linq.NamedContentModelEntity m0 = new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"));
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        m0});
        }
        
        public ALLOWED_VALUE_SYNONYMS() {
        }
        
        public System.Collections.Generic.IList<SYNONYM> SYNONYM {
            get {
                if ((this.SYNONYMField == null)) {
                    // Built on first read and bound to this element and the SYNONYM name. An
                    // element without synonyms gives an empty list, never null.
                    Xml.Schema.Linq.XTypedList<SYNONYM> p = new Xml.Schema.Linq.XTypedList<SYNONYM>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"));
                    this.SYNONYMField = p;
                }
                return this.SYNONYMField;
            }
            set {
                if ((value == null)) {
                    // Null discards only the cached list object, and a later get creates a new one
                    // over the same element.
                    this.SYNONYMField = null;
                }
                else {
                    if ((this.SYNONYMField == null)) {
                        // When nothing is cached, Initialize creates the bound list and fills it
                        // from value in one step.
                        this.SYNONYMField = Xml.Schema.Linq.XTypedList<SYNONYM>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // When a list already exists, it is refilled in place, so references
                        // returned earlier see the new items.
                        Xml.Schema.Linq.XTypedServices.SetList(this.SYNONYMField, value);
                    }
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ALLOWED_VALUE_SYNONYMS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Saves the untyped XElement behind this wrapper into the memory stream with the
            // chosen encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }
        
        public static ALLOWED_VALUE_SYNONYMS Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_SYNONYMS>(xmlFile);
        }
        
        public static ALLOWED_VALUE_SYNONYMS Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_SYNONYMS>(xmlFile);
        }
        
        public static ALLOWED_VALUE_SYNONYMS Parse(string xml) {
            // Parses XML text, not a file path, and returns its root typed as
            // ALLOWED_VALUE_SYNONYMS.
            return Xml.Schema.Linq.XTypedServices.Parse<ALLOWED_VALUE_SYNONYMS>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ALLOWED_VALUE_SYNONYMS>(this);
        }
        
        private static void BuildElementDictionary() {
            // Dictionary.Add throws if the name is already present, so this must run only once,
            // from the static constructor.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"), typeof(SYNONYM));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the same shared model instance for every object of this type.
            return contentModel;
        }
    }
}
