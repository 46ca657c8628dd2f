/*
 * Wraps the BMEcat 2005 DEPARTMENT element, which holds only text, as a typed class whose
 * TypedValue reads and writes that text as an xs:string. Writes pass through a private validator
 * built on the built-in string type with no facets. The IXMetaData members report the element
 * name, its element origin, the shared type manager and the library's default content model.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class DEPARTMENT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as DEPARTMENT through the shared type manager.
        /// </summary>
        public static explicit operator DEPARTMENT(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DEPARTMENT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public DEPARTMENT() {
        }
        
        public string TypedValue {
            get {
                // Reads the text of the underlying element and parses it with the built-in
                // xs:string datatype.
                System.Xml.Linq.XElement e = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validation uses the private local type; because its facets are null, any string
                // passes the type check.
                this.SetValueWithValidation(value, "TypedValue", DEPARTMENT.DEPARTMENT1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("DEPARTMENT", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying element into the memory stream in the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads from a file path; the overload below takes an XDocument, and Parse takes XML text.
        /// </summary>
        public static DEPARTMENT Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DEPARTMENT>(xmlFile);
        }
        
        public static DEPARTMENT Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DEPARTMENT>(xmlFile);
        }
        
        public static DEPARTMENT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DEPARTMENT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DEPARTMENT>(this);
        }
        
        /// <summary>
        /// Returns the library default model, not a child sequence as in types that have child
        /// elements.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class DEPARTMENT1LocalType {
            
            private DEPARTMENT1LocalType() {
            }
            
            /// <summary>
            /// Created once per type; the null facet argument means no length, pattern or
            /// enumeration limits apply.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
