/*
 * Wraps the BMEcat 2005 CITY element, a text-only element whose value is exposed as the string
 * property TypedValue. Reading parses the element text as xs:string, and writing goes through
 * validation against dtSTRING.TypeDefinition. The metadata members report the element name and the
 * library's default content model.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class CITY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Nested holder for an xs:string validator that carries no restriction facets.
        /// </summary>
        private class CITY1LocalType {
            private CITY1LocalType() {
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
            global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }

        public static explicit operator CITY(global::System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CITY>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CITY() {
        }

        /// <summary>
        /// The getter reads the text of the underlying element and parses it as an xs:string.
        /// </summary>
        public string TypedValue 
        {
            get {
                global::System.Xml.Linq.XElement e = base.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            
            // Validation uses dtSTRING's TypeDefinition rather than the nested CITY1LocalType
            // validator.
            set {
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Qualified name of this element: CITY in the bmecat 2005 namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("CITY", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from the location held in xmlFile and returns the root as a CITY wrapper.
        /// </summary>
        public static CITY Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CITY>(xmlFile);
        }
        
        public static CITY Load(global::System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CITY>(xmlFile);
        }
        
        public static CITY Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CITY>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// CITY has no child elements, so the library's default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
