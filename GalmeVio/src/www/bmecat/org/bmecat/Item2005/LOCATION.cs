/*
 * Gives typed access to the text of one LOCATION element. TypedValue reads the wrapped XElement's
 * content as xs:string, and it writes new text only after the nested validator accepts it, which
 * allows 1 to 250 characters. Load, Parse and the explicit cast create instances through the LINQ
 * to XSD services. The IXMetaData members supply the element name and the type manager that those
 * services use.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for LOCATION in the schema.
    /// </summary>
    public class LOCATION : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        public LOCATION() {
        }
        
        /// <summary>
        /// There are no comments for Attribute TypedValue in the schema.
        /// </summary>
        public string TypedValue {
            // Reading uses the built-in xs:string datatype rather than the restricted validator,
            // so the length facets take no part when text is read back.
            get {
                System.Xml.Linq.XElement value = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The new text is checked against LOCATION1LocalType before it is stored. An empty
                // string fails the minimum of 1, a 251-character string fails the maximum, and a
                // 250-character string passes.
                base.SetValueWithValidation(value, "TypedValue", LOCATION.LOCATION1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator LOCATION(System.Xml.Linq.XElement xe) {
            // Treats an existing XElement as a LOCATION, resolving it through the shared type
            // manager singleton.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<LOCATION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The local name and namespace that identify this element to the LINQ to XSD library.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("LOCATION", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// This is the same singleton the explicit cast uses, so both paths resolve types in the
        /// same way.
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
            // Serializes Untyped into the caller's stream using the supplied encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load from file.
        /// </summary>
        public static LOCATION Load(string xmlFile) {
            // Parses the file at this path and returns its root typed as LOCATION. The XDocument
            // overload and Parse do the same from an already loaded document or from XML text.
            return global::Xml.Schema.Linq.XTypedServices.Load<LOCATION>(xmlFile);
        }
        
        /// <summary>
        /// Load from XDocument.
        /// </summary>
        public static LOCATION Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<LOCATION>(xmlFile);
        }

        public static LOCATION Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<LOCATION>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<LOCATION>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element holds text only, so no content model beyond the default is needed.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        private class LOCATION1LocalType {

            private LOCATION1LocalType() {
            }
            
            /// <summary>
            /// Only the MaxLength and MinLength flags are set, so among the arguments just 250 and
            /// 1 apply. Whitespace is preserved, so spaces count toward the length: "  ab" has
            /// length 4.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MaxLength | global::Xml.Schema.Linq.RestrictionFlags.MinLength), null, 0, 0, null, null, 250, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
