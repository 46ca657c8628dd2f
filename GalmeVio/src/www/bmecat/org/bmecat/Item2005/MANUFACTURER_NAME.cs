/*
 * Holds one MANUFACTURER_NAME element and maps its text to the string property TypedValue. Setting
 * the property validates the value against a nested restriction of 1 to 50 characters before the
 * wrapped XElement changes. Getting it parses the current text without that check. Load, Parse and
 * the explicit cast produce instances through the LINQ to XSD services, and the IXMetaData members
 * supply the name and type manager they rely on.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for MANUFACTURER_NAME in the schema.
    /// </summary>
    public class MANUFACTURER_NAME : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        public MANUFACTURER_NAME() {
        }
        
        /// <summary>
        /// There are no comments for Attribute TypedValue in the schema.
        /// </summary>
        public string TypedValue {
            // Parsed as plain xs:string; the 50-character restriction is not consulted when
            // reading.
            get {
                System.Xml.Linq.XElement value = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // MANUFACTURER_NAME1LocalType decides acceptance. A name of 51 characters or "" is
                // refused, and one of 50 characters is stored.
                base.SetValueWithValidation(value, "TypedValue", MANUFACTURER_NAME.MANUFACTURER_NAME1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator MANUFACTURER_NAME(System.Xml.Linq.XElement xe) {
            // Lets a MANUFACTURER_NAME XElement be used as this typed wrapper through the shared
            // type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MANUFACTURER_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The name and namespace that tie this class to its XML element.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("MANUFACTURER_NAME", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Gives the library the same type manager singleton that the cast uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Save to MemoryStream. (Consider using Untyped.Save(System.IO.Stream, System.Text.Encoding) if possible).
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the wrapped element into the memory stream using the caller's encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load from file.
        /// </summary>
        public static MANUFACTURER_NAME Load(string xmlFile) {
            // Loads and types the root of an XML file. The sibling overload and Parse start from
            // an XDocument or a string instead.
            return global::Xml.Schema.Linq.XTypedServices.Load<MANUFACTURER_NAME>(xmlFile);
        }
        
        /// <summary>
        /// Load from XDocument.
        /// </summary>
        public static MANUFACTURER_NAME Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MANUFACTURER_NAME>(xmlFile);
        }

        public static MANUFACTURER_NAME Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<MANUFACTURER_NAME>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MANUFACTURER_NAME>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Only text content is allowed, so the default content model entity applies.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        private class MANUFACTURER_NAME1LocalType {

            private MANUFACTURER_NAME1LocalType() {
            }
            
            /// <summary>
            /// Of the facet arguments, only the maximum of 50 and the minimum of 1 are in force
            /// because only those flags are set. Whitespace is preserved, so padding spaces add to
            /// the length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MaxLength | global::Xml.Schema.Linq.RestrictionFlags.MinLength), null, 0, 0, null, null, 50, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
