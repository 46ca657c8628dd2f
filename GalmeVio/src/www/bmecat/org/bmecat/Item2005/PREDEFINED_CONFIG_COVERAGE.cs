/*
 * Wraps a PREDEFINED_CONFIG_COVERAGE element holding one string, exposed through TypedValue.
 * Reading parses the text as a plain string. Writing validates it against a private local type
 * that permits only two listed values and bounds their length. The IXMetaData members give the
 * library the element name, its origin, the shared type manager and a default content model, and
 * Load, Parse, Save and Clone handle whole elements.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class PREDEFINED_CONFIG_COVERAGE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        public static explicit operator PREDEFINED_CONFIG_COVERAGE(global::System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PREDEFINED_CONFIG_COVERAGE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public PREDEFINED_CONFIG_COVERAGE() {
        }
        
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement xe = this.Untyped;
                // Reads with the plain string datatype, without the enumeration check that the
                // setter applies.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Every assigned value goes through the local validator, so a value such as
                // "complete" is rejected here.
                this.SetValueWithValidation(value, "TypedValue", PREDEFINED_CONFIG_COVERAGE1LocalType.TypeDefinition);
            }
        }

        /// <summary>
        /// Private holder for the restricted string type used only by the TypedValue setter.
        /// </summary>
        private class PREDEFINED_CONFIG_COVERAGE1LocalType {
            private PREDEFINED_CONFIG_COVERAGE1LocalType() {
            }
            
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.Enumeration | Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength), new object[] {
                            "full",
                            "partial"}, 0, 0, null, null, 20, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_COVERAGE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the underlying element into the given memory stream with the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from a file path and returns the root element as this type.
        /// </summary>
        public static PREDEFINED_CONFIG_COVERAGE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG_COVERAGE>(xmlFile);
        }
        
        public static PREDEFINED_CONFIG_COVERAGE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG_COVERAGE>(xmlFile);
        }
        
        public static PREDEFINED_CONFIG_COVERAGE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<PREDEFINED_CONFIG_COVERAGE>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PREDEFINED_CONFIG_COVERAGE>(this);
        }

        /// <summary>
        /// Text-only element, so the library's default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
