/*
 * Wraps a BMEcat 2005 element that carries only text, and exposes that text as a string through
 * LINQ to XSD. TypedValue reads the element text with the built-in xs:string datatype. Its setter
 * passes each new value through dtSTRING.TypeDefinition before storing it. The IXMetaData members
 * report the element name, its origin as an element declaration and a default content model,
 * because there are no children to track. Load, Parse, the explicit cast, Clone and Save convert
 * between this wrapper and files, strings, documents, plain XElements and streams.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class ALLOWED_VALUE_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator ALLOWED_VALUE_DESCR(System.Xml.Linq.XElement xe) {
            // Converts a plain XElement to this wrapper through the shared type manager. Use this
            // when the element comes from an already loaded tree.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ALLOWED_VALUE_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public ALLOWED_VALUE_DESCR() {
        }
        
        public string TypedValue {
            get {
                // The text is read straight from the untyped element on every access; no value is
                // cached in this class.
                System.Xml.Linq.XElement p = ((Xml.Schema.Linq.XTypedElement)(this)).Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(p, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value goes through the validator before it reaches the element. The name
                // "TypedValue" is passed along to identify the property in any validation report.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ALLOWED_VALUE_DESCR", "http://www.bmecat.org/bmecat/2005");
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
            // Serializes the underlying XElement into the given memory stream using the caller's
            // encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }
        
        public static ALLOWED_VALUE_DESCR Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_DESCR>(xmlFile);
        }
        
        public static ALLOWED_VALUE_DESCR Load(System.Xml.Linq.XDocument xmlFile) {
            // Takes an already loaded document and returns its root typed as ALLOWED_VALUE_DESCR.
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_DESCR>(xmlFile);
        }
        
        public static ALLOWED_VALUE_DESCR Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ALLOWED_VALUE_DESCR>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ALLOWED_VALUE_DESCR>(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Text-only content has no child sequence, so the library's default model is returned
            // and no local element dictionary exists.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class ALLOWED_VALUE_DESCR1LocalType {
            
            private ALLOWED_VALUE_DESCR1LocalType() {
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
