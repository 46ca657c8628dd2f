/*
 * Provides typed read and write access to the text of a MANUFACTURER_PID element. The setter runs
 * each value through a nested xs:string restriction of 1 to 50 characters before the wrapped
 * XElement is changed, whereas the getter just parses the stored text. Instances come from Load,
 * Parse or the explicit cast through LINQ to XSD, and the IXMetaData members supply the element's
 * name and type manager.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for MANUFACTURER_PID in the schema.
    /// </summary>
    public class MANUFACTURER_PID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        public MANUFACTURER_PID() {
        }
        
        /// <summary>
        /// There are no comments for Attribute TypedValue in the schema.
        /// </summary>
        public string TypedValue {
            // Uses the unrestricted string datatype, so the stored text is returned without
            // checking its length.
            get {
                System.Xml.Linq.XElement value = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value must pass MANUFACTURER_PID1LocalType before it is stored. For example,
                // a 50-character identifier passes, while a 51-character one or "" does not.
                base.SetValueWithValidation(value, "TypedValue", MANUFACTURER_PID.MANUFACTURER_PID1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator MANUFACTURER_PID(System.Xml.Linq.XElement xe) {
            // Wraps an XElement named MANUFACTURER_PID as this class through the shared type
            // manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MANUFACTURER_PID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The qualified element name the library associates with this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("MANUFACTURER_PID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// This is the same singleton that the cast hands to the library.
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
            // Serializes Untyped into the given stream in the requested encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load from file.
        /// </summary>
        public static MANUFACTURER_PID Load(string xmlFile) {
            // Returns the root of the XML file typed as MANUFACTURER_PID. The XDocument overload
            // and Parse take a loaded document or raw XML text.
            return global::Xml.Schema.Linq.XTypedServices.Load<MANUFACTURER_PID>(xmlFile);
        }
        
        /// <summary>
        /// Load from XDocument.
        /// </summary>
        public static MANUFACTURER_PID Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MANUFACTURER_PID>(xmlFile);
        }

        public static MANUFACTURER_PID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<MANUFACTURER_PID>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MANUFACTURER_PID>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // A text-only element needs nothing beyond the default content model.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        private class MANUFACTURER_PID1LocalType {

            private MANUFACTURER_PID1LocalType() {
            }
            
            /// <summary>
            /// Only MaxLength and MinLength are flagged, which makes 50 and 1 the bounds.
            /// Whitespace is preserved, so leading and trailing spaces count toward both limits.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MaxLength | global::Xml.Schema.Linq.RestrictionFlags.MinLength), null, 0, 0, null, null, 50, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
