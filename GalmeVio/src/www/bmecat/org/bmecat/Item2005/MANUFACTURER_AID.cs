/*
 * Exposes the text of a MANUFACTURER_AID element as a validated string. The setter checks each new
 * value against a nested xs:string restriction of 1 to 50 characters before storing it in the
 * wrapped XElement, and the getter simply parses the current text. Static loaders, Parse and the
 * explicit cast build instances through LINQ to XSD, with the IXMetaData members naming the
 * element and its type manager.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for MANUFACTURER_AID in the schema.
    /// </summary>
    public class MANUFACTURER_AID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        public MANUFACTURER_AID() {
        }
        
        /// <summary>
        /// There are no comments for Attribute TypedValue in the schema.
        /// </summary>
        public string TypedValue {
            // Reads the element text with the built-in string datatype; no length check happens on
            // this path.
            get {
                System.Xml.Linq.XElement value = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validates against MANUFACTURER_AID1LocalType first. A value of 51 characters or
                // an empty string is rejected, and 1 to 50 characters are accepted.
                base.SetValueWithValidation(value, "TypedValue", MANUFACTURER_AID.MANUFACTURER_AID1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator MANUFACTURER_AID(System.Xml.Linq.XElement xe) {
            // Converts an XElement named MANUFACTURER_AID into this wrapper through the shared
            // type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MANUFACTURER_AID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The element name and namespace that the library uses to recognise this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("MANUFACTURER_AID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// This is the singleton type manager shared with the explicit cast.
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
            // Serializes Untyped into the given stream with the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load from file.
        /// </summary>
        public static MANUFACTURER_AID Load(string xmlFile) {
            // Reads the XML file and returns its root as MANUFACTURER_AID. The XDocument overload
            // and Parse follow the same route from other inputs.
            return global::Xml.Schema.Linq.XTypedServices.Load<MANUFACTURER_AID>(xmlFile);
        }
        
        /// <summary>
        /// Load from XDocument.
        /// </summary>
        public static MANUFACTURER_AID Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MANUFACTURER_AID>(xmlFile);
        }

        public static MANUFACTURER_AID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<MANUFACTURER_AID>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MANUFACTURER_AID>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element has no child elements, so the default content model is returned.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        private class MANUFACTURER_AID1LocalType {

            private MANUFACTURER_AID1LocalType() {
            }
            
            /// <summary>
            /// The flags enable only MaxLength and MinLength, so 50 and 1 are the effective bounds.
            /// Preserved whitespace means a value such as " X " counts as 3 characters.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MaxLength | global::Xml.Schema.Linq.RestrictionFlags.MinLength), null, 0, 0, null, null, 50, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
