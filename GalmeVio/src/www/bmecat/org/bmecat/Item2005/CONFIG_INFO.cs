/*
 * Wraps a CONFIG_INFO element as a typed object with two children, CONFIG_CODE and
 * PRODUCT_PRICE_DETAILS, each exposed as a typed property. The static constructor first fills the
 * child-name-to-type dictionary and then builds a sequence content model listing the two names in
 * that order. The library receives both through the explicit IXMetaData members. The wrapper
 * stores no child values of its own: getters look the child up in the XML each time, and setters
 * write it back, so the XML tree is the only state.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for CONFIG_INFO in the schema.
    /// </summary>
    public class CONFIG_INFO : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;

        public static explicit operator CONFIG_INFO(global::System.Xml.Linq.XElement xe) {
            // Wraps an existing XElement as CONFIG_INFO through the namespace's shared type
            // manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONFIG_INFO>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        static CONFIG_INFO() {
            // This must come before BuildElementDictionary, which adds entries into this field.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // Keeps CONFIG_CODE first and PRODUCT_PRICE_DETAILS second, the same order the
            // dictionary uses.
            contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(
                new global::Xml.Schema.Linq.ContentModelEntity[] {
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"))
                    });
        }

        public CONFIG_INFO() {
        }

        public CONFIG_CODE CONFIG_CODE {
            get {
                // Matches on namespace and local name together; both must match the 2005 namespace
                // used here.
                global::System.Xml.Linq.XElement element = base.GetElement(global::System.Xml.Linq.XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"));
                // CONFIG_CODE's explicit operator gives the typed view of the raw child.
                return ((CONFIG_CODE)(element));
            }
            set {
                // Writes under the name the getter reads, so a set followed by a get finds the new
                // child.
                base.SetElement(global::System.Xml.Linq.XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public PRODUCT_PRICE_DETAILS PRODUCT_PRICE_DETAILS {
            get {
                // Looked up afresh on every get, so changes made directly to the XML show up here.
                global::System.Xml.Linq.XElement element = base.GetElement(global::System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                // Typed through PRODUCT_PRICE_DETAILS's explicit XElement operator.
                return ((PRODUCT_PRICE_DETAILS)(element));
            }
            set {
                // Replaces or adds the price details child through the base class.
                base.SetElement(global::System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // The same static map for every instance, so a change here would reach all
                // CONFIG_INFO objects.
                return localElementDictionary;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This element's own qualified name, as opposed to its children's names.
                return global::System.Xml.Linq.XName.Get("CONFIG_INFO", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Tells the library this class comes from a schema element.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // The shared manager, the same one the explicit cast operator uses.
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
		
		public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            // Writes the live XML, including edits made through the properties, to the stream in
            // the chosen encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
		
		public static CONFIG_INFO Load(string xmlFile) {
            // The argument is a file name. Parse below takes the XML text itself.
            return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_INFO>(xmlFile);
        }
        
        public static CONFIG_INFO Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Wraps a document already loaded into memory.
            return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_INFO>(xmlFile);
        }
        
        public static CONFIG_INFO Parse(string xml) {
            // Builds the object from a string of markup.
            return global::Xml.Schema.Linq.XTypedServices.Parse<CONFIG_INFO>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Returns a copy typed as the base class, so callers cast it back to CONFIG_INFO.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CONFIG_INFO>(this);
        }

        private static void BuildElementDictionary() {
            // Add throws if the name is already present, so each child is registered once.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_CODE));
            // The second child; it pairs with the second entry of the content model.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_PRICE_DETAILS));
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The sequence shared by all instances.
            return contentModel;
        }
    }
}
