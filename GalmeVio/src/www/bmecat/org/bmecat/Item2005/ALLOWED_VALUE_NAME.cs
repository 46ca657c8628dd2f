/*
 * Exposes the text of a BMEcat 2005 element as a string through LINQ to XSD. The getter parses the
 * untyped element's content with the built-in xs:string datatype on each read. The setter
 * validates through dtSTRING.TypeDefinition first. The IXMetaData members supply the qualified
 * element name, the element origin, the shared type manager and the default content model used for
 * text-only elements. Static Load and Parse, the explicit cast, Clone and Save cover conversion
 * between this wrapper and files, strings, documents, plain XElements and memory streams.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class ALLOWED_VALUE_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator ALLOWED_VALUE_NAME(System.Xml.Linq.XElement xe) {
            // Converts an XElement already in memory to the typed wrapper using the shared type
            // manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ALLOWED_VALUE_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public ALLOWED_VALUE_NAME() {
        }
        
        public string TypedValue {
            get {
                System.Xml.Linq.XElement p = ((Xml.Schema.Linq.XTypedElement)(this)).Untyped;
                // Nothing is cached here; every read goes back to the underlying element's current
                // text.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(p, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The new value is checked by the validator before the element's text changes.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ALLOWED_VALUE_NAME", "http://www.bmecat.org/bmecat/2005");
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
            // Writes the untyped XElement behind this wrapper into the stream, encoded as the
            // caller asks.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }
        
        public static ALLOWED_VALUE_NAME Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_NAME>(xmlFile);
        }
        
        public static ALLOWED_VALUE_NAME Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_NAME>(xmlFile);
        }
        
        public static ALLOWED_VALUE_NAME Parse(string xml) {
            // Parses a string of XML markup, not a path, and returns its root typed as
            // ALLOWED_VALUE_NAME.
            return Xml.Schema.Linq.XTypedServices.Parse<ALLOWED_VALUE_NAME>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ALLOWED_VALUE_NAME>(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // With text-only content there are no child names to order, so the library default
            // model is returned.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class ALLOWED_VALUE_NAME1LocalType {
            
            private ALLOWED_VALUE_NAME1LocalType() {
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
