/*
 * Wraps the BMEcat 2005 DESCRIPTION_LONG element as a typed class whose only content is a text
 * value, read and written through TypedValue as an xs:string. Setting the value is checked by a
 * private validator on the built-in string type with no facets, so any length is accepted. Load,
 * Parse and the explicit cast produce instances, and Save writes the element back out through the
 * library.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class DESCRIPTION_LONG : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as DESCRIPTION_LONG through the shared type manager.
        /// </summary>
        public static explicit operator DESCRIPTION_LONG(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DESCRIPTION_LONG>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public DESCRIPTION_LONG() {
        }
        
        public string TypedValue {
            get {
                // Reads the element's text through the built-in string datatype, so the stored
                // text comes back without conversion to another type.
                System.Xml.Linq.XElement e = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Routes the write through the nested validator, which has no facets, so long text
                // is not limited here.
                this.SetValueWithValidation(value, "TypedValue", DESCRIPTION_LONG.DESCRIPTION_LONG1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("DESCRIPTION_LONG", "http://www.bmecat.org/bmecat/2005");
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
        /// Serializes the untyped element into the given MemoryStream with the chosen encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads from a file path; the XDocument overload and Parse cover already-loaded documents
        /// and raw XML text.
        /// </summary>
        public static DESCRIPTION_LONG Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DESCRIPTION_LONG>(xmlFile);
        }
        
        public static DESCRIPTION_LONG Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DESCRIPTION_LONG>(xmlFile);
        }
        
        public static DESCRIPTION_LONG Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DESCRIPTION_LONG>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DESCRIPTION_LONG>(this);
        }
        
        /// <summary>
        /// The default content model fits an element whose content is text alone.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class DESCRIPTION_LONG1LocalType {
            
            private DESCRIPTION_LONG1LocalType() {
            }
            
            /// <summary>
            /// Static and built once; the string type is used with null facets, so no length or
            /// pattern limit applies.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
