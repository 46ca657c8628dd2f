/*
 * Wraps a MAPPING_LEVEL element whose text is a string restricted to an enumeration. TypedValue's
 * setter accepts only values allowed by the nested validator's list and by its length bounds of 1
 * to 20, while the getter returns the stored text as parsed xs:string. Load, Parse and the
 * explicit cast produce instances through LINQ to XSD, with the IXMetaData members naming the
 * element and its type manager.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for MAPPING_LEVEL in the schema.
    /// </summary>
    public class MAPPING_LEVEL : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        public MAPPING_LEVEL() {
        }
        
        /// <summary>
        /// There are no comments for Attribute TypedValue in the schema.
        /// </summary>
        public string TypedValue {
            // The text is parsed as plain xs:string; the enumeration is not checked on this read
            // path.
            get {
                System.Xml.Linq.XElement value = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // MAPPING_LEVEL1LocalType must accept the value first. For example, "leaf" and
                // "leaf_or_node" are stored, while "node" (not listed) or "" (below the minimum
                // length of 1) is refused.
                base.SetValueWithValidation(value, "TypedValue", MAPPING_LEVEL.MAPPING_LEVEL1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator MAPPING_LEVEL(System.Xml.Linq.XElement xe) {
            // Lets an XElement named MAPPING_LEVEL be handled as this class through the shared
            // type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MAPPING_LEVEL>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The qualified name the library matches to this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("MAPPING_LEVEL", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// This is the same singleton that the explicit cast supplies.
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
            // Serializes Untyped into the given stream using the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load from file.
        /// </summary>
        public static MAPPING_LEVEL Load(string xmlFile) {
            // Returns the XML file's root typed as MAPPING_LEVEL. The XDocument overload and Parse
            // start from a document or a string.
            return global::Xml.Schema.Linq.XTypedServices.Load<MAPPING_LEVEL>(xmlFile);
        }
        
        /// <summary>
        /// Load from XDocument.
        /// </summary>
        public static MAPPING_LEVEL Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MAPPING_LEVEL>(xmlFile);
        }

        public static MAPPING_LEVEL Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<MAPPING_LEVEL>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MAPPING_LEVEL>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // A text-only element, so the default content model is enough.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        private class MAPPING_LEVEL1LocalType {

            private MAPPING_LEVEL1LocalType() {
            }
            
            /// <summary>
            /// Three flags are set: Enumeration, MaxLength and MinLength. A value must match one of
            /// the two listed strings exactly and be 1 to 20 characters long, with whitespace
            /// preserved, so "leaf " with a trailing space matches neither entry.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets(((global::Xml.Schema.Linq.RestrictionFlags.Enumeration | global::Xml.Schema.Linq.RestrictionFlags.MaxLength)
                            | global::Xml.Schema.Linq.RestrictionFlags.MinLength), new object[] {
                            "leaf",
                            "leaf_or_node"}, 0, 0, null, null, 20, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
