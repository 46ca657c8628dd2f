/*
 * Wraps the BMEcat 2005 DESCRIPTION_SHORT element as a typed class holding a single text value,
 * exposed as an xs:string through TypedValue. Writes are checked by a private validator on the
 * built-in string type with no facets, so this class itself sets no length limit despite the name.
 * The IXMetaData members give the library the element name, origin, shared type manager and
 * default content model.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class DESCRIPTION_SHORT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as DESCRIPTION_SHORT through the shared type manager.
        /// </summary>
        public static explicit operator DESCRIPTION_SHORT(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DESCRIPTION_SHORT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public DESCRIPTION_SHORT() {
        }
        
        public string TypedValue {
            get {
                // Parses the underlying element's text with the built-in xs:string datatype.
                System.Xml.Linq.XElement e = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value passes through the nested validator before it is stored; with null
                // facets, any string passes the type check.
                this.SetValueWithValidation(value, "TypedValue", DESCRIPTION_SHORT.DESCRIPTION_SHORT1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("DESCRIPTION_SHORT", "http://www.bmecat.org/bmecat/2005");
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
        /// Writes the untyped element into the given MemoryStream using the chosen encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Reads from a file path; the XDocument overload and Parse cover loaded documents and raw
        /// XML text.
        /// </summary>
        public static DESCRIPTION_SHORT Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DESCRIPTION_SHORT>(xmlFile);
        }
        
        public static DESCRIPTION_SHORT Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DESCRIPTION_SHORT>(xmlFile);
        }
        
        public static DESCRIPTION_SHORT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DESCRIPTION_SHORT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DESCRIPTION_SHORT>(this);
        }
        
        /// <summary>
        /// The default content model is used because this element carries text and no child
        /// sequence.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class DESCRIPTION_SHORT1LocalType {
            
            private DESCRIPTION_SHORT1LocalType() {
            }
            
            /// <summary>
            /// Built once per type with null facets, so neither a minimum nor a maximum length is
            /// enforced.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
