/*
 * Wraps a PREDEFINED_CONFIG_CODE element whose whole content is one string, exposed through
 * TypedValue. Reading parses the text with the plain built-in string type, while writing validates
 * against a private local type with length limits. The IXMetaData members give the library the
 * element name, its origin, the shared type manager and a default content model with no children.
 * Load, Parse, Save and Clone handle whole elements.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class PREDEFINED_CONFIG_CODE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        public static explicit operator PREDEFINED_CONFIG_CODE(global::System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PREDEFINED_CONFIG_CODE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public PREDEFINED_CONFIG_CODE() {
        }
        
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement xe = this.Untyped;
                // Parses with the plain string datatype only, so the length facets play no part
                // when reading.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Checked against the local type below: for example, an empty string fails the
                // minimum length of 1, and a 6001-character string fails the maximum of 6000.
                this.SetValueWithValidation(value, "TypedValue", PREDEFINED_CONFIG_CODE1LocalType.TypeDefinition);
            }
        }

        /// <summary>
        /// Holds the string restriction used by the TypedValue setter; the private constructor
        /// keeps the class from being instantiated.
        /// </summary>
        private class PREDEFINED_CONFIG_CODE1LocalType {
            private PREDEFINED_CONFIG_CODE1LocalType() {
            }
            
            /// <summary>
            /// Only MinLength and MaxLength are set in the flags, so the limits that apply are a
            /// minimum of 1 and a maximum of 6000 characters, with whitespace preserved.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 6000, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_CODE", "http://www.bmecat.org/bmecat/2005");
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
        
        public static PREDEFINED_CONFIG_CODE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG_CODE>(xmlFile);
        }
        
        public static PREDEFINED_CONFIG_CODE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG_CODE>(xmlFile);
        }
        
        public static PREDEFINED_CONFIG_CODE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<PREDEFINED_CONFIG_CODE>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PREDEFINED_CONFIG_CODE>(this);
        }

        /// <summary>
        /// The element has only text content, so the library's default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
