/*
 * Wraps one LOGIN element so that its string content can be read and written through TypedValue,
 * while the raw XElement stays reachable as Untyped. Writes are validated against a nested type
 * that allows 1 to 60 characters, but reads are not. Instances come from Load, Parse or the
 * explicit cast, and the IXMetaData members tell the library how this class maps to the element.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for LOGIN in the schema.
    /// </summary>
    public class LOGIN : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        public LOGIN() {
        }
        
        /// <summary>
        /// There are no comments for Attribute TypedValue in the schema.
        /// </summary>
        public string TypedValue {
            // The text is parsed with the unrestricted xs:string datatype, so the 60-character
            // limit is not applied on read.
            get {
                System.Xml.Linq.XElement value = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Goes through LOGIN1LocalType's validator before the element changes. For
                // example, a 61-character login or "" is refused, while a 60-character value is
                // written.
                base.SetValueWithValidation(value, "TypedValue", LOGIN.LOGIN1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator LOGIN(System.Xml.Linq.XElement xe) {
            // Views a LOGIN-named XElement as this class through the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<LOGIN>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The qualified name the library compares against when it maps XML elements to LOGIN.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("LOGIN", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Returns the same type manager instance that the cast passes in.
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
            // Writes the wrapped element to the memory stream in the chosen encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load from file.
        /// </summary>
        public static LOGIN Load(string xmlFile) {
            // Loads from a file path. The overload below starts from an XDocument, and Parse
            // starts from an XML string.
            return global::Xml.Schema.Linq.XTypedServices.Load<LOGIN>(xmlFile);
        }
        
        /// <summary>
        /// Load from XDocument.
        /// </summary>
        public static LOGIN Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<LOGIN>(xmlFile);
        }

        public static LOGIN Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<LOGIN>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<LOGIN>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element carries only text content, so the default content model entity is
            // returned.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        private class LOGIN1LocalType {

            private LOGIN1LocalType() {
            }
            
            /// <summary>
            /// MaxLength and MinLength are the only flags set, so the values 60 and 1 are the
            /// bounds and the other arguments are ignored. Because whitespace is preserved,
            /// surrounding spaces count as characters.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MaxLength | global::Xml.Schema.Linq.RestrictionFlags.MinLength), null, 0, 0, null, null, 60, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
