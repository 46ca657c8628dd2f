/*
 * Wraps a PREDEFINED_CONFIG_DESCR element whose content is a single string, exposed through
 * TypedValue. Reading parses the text with the built-in string type. Writing passes the value
 * through SetValueWithValidation using dtSTRING.TypeDefinition. The IXMetaData members give the
 * library the element name, its origin, the shared type manager and a default content model with
 * no children. Load, Parse, Save and Clone handle whole elements.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class PREDEFINED_CONFIG_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        public static explicit operator PREDEFINED_CONFIG_DESCR(global::System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PREDEFINED_CONFIG_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public PREDEFINED_CONFIG_DESCR() {
        }
        
        /// <summary>
        /// Text content of the element; the getter and setter use different type definitions.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement xe = this.Untyped;
                // Parses the element text as a plain built-in string.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validates against dtSTRING.TypeDefinition rather than the local type declared in
                // this class.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }

        private class PREDEFINED_CONFIG_DESCR1LocalType {
            private PREDEFINED_CONFIG_DESCR1LocalType() {
            }
            
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_DESCR", "http://www.bmecat.org/bmecat/2005");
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
        public static PREDEFINED_CONFIG_DESCR Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG_DESCR>(xmlFile);
        }
        
        public static PREDEFINED_CONFIG_DESCR Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG_DESCR>(xmlFile);
        }
        
        /// <summary>
        /// Builds an instance from XML text instead of a file.
        /// </summary>
        public static PREDEFINED_CONFIG_DESCR Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<PREDEFINED_CONFIG_DESCR>(xml);
        }

        /// <summary>
        /// Returns a copy typed as PREDEFINED_CONFIG_DESCR through the library's clone helper.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PREDEFINED_CONFIG_DESCR>(this);
        }

        /// <summary>
        /// Text-only element, so the library's default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
