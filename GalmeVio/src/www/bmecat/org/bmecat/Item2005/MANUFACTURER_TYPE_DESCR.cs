/*
 * Maps the text of a MANUFACTURER_TYPE_DESCR element to the string property TypedValue over the
 * wrapped XElement. Unlike a per-element restriction, the setter validates against the dtSTRING
 * type definition, so the rules on this text are whatever that validator holds. Reads just parse
 * the current text as xs:string. Load, Parse and the explicit cast create instances through LINQ
 * to XSD, guided by the IXMetaData members.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for MANUFACTURER_TYPE_DESCR in the schema.
    /// </summary>
    public class MANUFACTURER_TYPE_DESCR : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        public MANUFACTURER_TYPE_DESCR() {
        }
        
        /// <summary>
        /// There are no comments for Attribute TypedValue in the schema.
        /// </summary>
        public string TypedValue {
            // Returns the element's text parsed with the built-in xs:string datatype and no
            // further check.
            get {
                System.Xml.Linq.XElement value = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validation goes through dtSTRING.TypeDefinition before the element changes, so
                // any limits on this description come from that validator.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        public static explicit operator MANUFACTURER_TYPE_DESCR(System.Xml.Linq.XElement xe) {
            // Turns a MANUFACTURER_TYPE_DESCR XElement into this wrapper through the shared type
            // manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MANUFACTURER_TYPE_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The name and namespace by which the library recognises this element.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// This is the singleton type manager, the same one the cast passes.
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
            // Writes the wrapped element to the stream with the caller's chosen encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load from file.
        /// </summary>
        public static MANUFACTURER_TYPE_DESCR Load(string xmlFile) {
            // Reads an XML file and returns its root typed as this class. The XDocument overload
            // and Parse offer other starting points.
            return global::Xml.Schema.Linq.XTypedServices.Load<MANUFACTURER_TYPE_DESCR>(xmlFile);
        }
        
        /// <summary>
        /// Load from XDocument.
        /// </summary>
        public static MANUFACTURER_TYPE_DESCR Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MANUFACTURER_TYPE_DESCR>(xmlFile);
        }

        public static MANUFACTURER_TYPE_DESCR Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<MANUFACTURER_TYPE_DESCR>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MANUFACTURER_TYPE_DESCR>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element holds only text, so the default content model entity is used.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        private class MANUFACTURER_TYPE_DESCR1LocalType {

            private MANUFACTURER_TYPE_DESCR1LocalType() {
            }
            
            /// <summary>
            /// Built on xs:string with null facets, so this validator places no length, pattern or
            /// value limits of its own.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
