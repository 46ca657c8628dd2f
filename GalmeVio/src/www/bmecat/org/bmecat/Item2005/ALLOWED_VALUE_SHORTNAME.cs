/*
 * Presents a text-only BMEcat 2005 element as a string property through LINQ to XSD. Reads parse
 * the current element text with the built-in xs:string datatype. Writes are validated by
 * dtSTRING.TypeDefinition before the element changes. The IXMetaData implementation tells the
 * library the qualified name, that the type comes from an element declaration, which type manager
 * to use, and that the default content model applies. The static Load overloads, Parse, the
 * explicit cast, Clone and Save convert between this wrapper and files, documents, strings,
 * XElements and streams.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class ALLOWED_VALUE_SHORTNAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator ALLOWED_VALUE_SHORTNAME(System.Xml.Linq.XElement xe) {
            // Typed view of an existing XElement, obtained through the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ALLOWED_VALUE_SHORTNAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public ALLOWED_VALUE_SHORTNAME() {
        }
        
        public string TypedValue {
            get {
                System.Xml.Linq.XElement p = ((Xml.Schema.Linq.XTypedElement)(this)).Untyped;
                // The string is reparsed from the element on each access, so edits made directly
                // to the XElement show up here.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(p, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The "TypedValue" name is passed with the value so that a validation failure can
                // identify this property.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ALLOWED_VALUE_SHORTNAME", "http://www.bmecat.org/bmecat/2005");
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
            // Writes the underlying element, not the wrapper, into the caller's memory stream
            // using the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }
        
        public static ALLOWED_VALUE_SHORTNAME Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_SHORTNAME>(xmlFile);
        }
        
        public static ALLOWED_VALUE_SHORTNAME Load(System.Xml.Linq.XDocument xmlFile) {
            // Returns the root of an already loaded document, typed as ALLOWED_VALUE_SHORTNAME.
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_SHORTNAME>(xmlFile);
        }
        
        public static ALLOWED_VALUE_SHORTNAME Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ALLOWED_VALUE_SHORTNAME>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is returned as the base XTypedElement, so a cast is needed to use it as
            // ALLOWED_VALUE_SHORTNAME.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ALLOWED_VALUE_SHORTNAME>(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // No child elements exist, so the library's default content model is used.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class ALLOWED_VALUE_SHORTNAME1LocalType {
            
            private ALLOWED_VALUE_SHORTNAME1LocalType() {
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
