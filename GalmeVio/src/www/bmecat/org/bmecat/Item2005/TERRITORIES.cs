/*
 * Models a container element that holds a sequence of TERRITORY child elements, each carrying a
 * string value. The children are reached through the TERRITORY list property, which creates its
 * list wrapper lazily on first read. The static constructor fills a name-to-type dictionary and
 * builds a sequence content model. The IXMetaData members hand both of these to the LinqToXsd
 * runtime, which uses them to type and order the children. As in the simple-value classes, Load,
 * Parse, Save and Clone move instances between XML and typed form.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class TERRITORIES : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XSimpleList<TERRITORY> TERRITORYField;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator TERRITORIES(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<TERRITORIES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Order matters: the dictionary must exist before BuildElementDictionary adds to it, or
        /// the Add call throws NullReferenceException.
        /// </summary>
        static TERRITORIES() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // The sequence has a single named entry, TERRITORY, so children of that name are
            // placed in this position.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public TERRITORIES() {
        }
        
        /// <summary>
        /// Each item is read and written as xs:string text of a TERRITORY child element. Reading
        /// the property never returns null, because a wrapper is created on demand.
        /// </summary>
        public global::System.Collections.Generic.IList<TERRITORY> TERRITORY {
            get {
                if ((this.TERRITORYField == null)) {
                    this.TERRITORYField = new global::Xml.Schema.Linq.XSimpleList<TERRITORY>(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, global::System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.TERRITORYField;
            }
            set {
                // Assigning null only drops the cached wrapper, and the next get builds a fresh
                // one over the element.
                if ((value == null)) {
                    this.TERRITORYField = null;
                }
                else {
                    // With no wrapper yet, Initialize creates one from the supplied items.
                    // Otherwise SetList reuses the existing wrapper and replaces its contents with
                    // value.
                    if ((this.TERRITORYField == null)) {
                        this.TERRITORYField = global::Xml.Schema.Linq.XSimpleList<TERRITORY>.Initialize(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, value, global::System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList(this.TERRITORYField, value);
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("TERRITORIES", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static TERRITORIES Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TERRITORIES>(xmlFile);
        }
        
        public static TERRITORIES Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TERRITORIES>(xmlFile);
        }
        
        public static TERRITORIES Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<TERRITORIES>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Delegates copying to the library and returns the base type; callers cast back to
            // TERRITORIES.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Registers exactly one child name; adding the same name twice would make Dictionary.Add
        /// throw ArgumentException.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"), typeof(TERRITORY));
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return TERRITORIES.contentModel;
        }
    }
}
