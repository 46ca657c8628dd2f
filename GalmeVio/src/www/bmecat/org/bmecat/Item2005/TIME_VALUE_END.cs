/*
 * Wraps a single XML element holding a string of 1 to 50 characters, and exposes it as TypedValue.
 * Assigning TypedValue checks the string against a length validator stored in a private nested
 * class. Reading it parses the stored text as xs:string without that check. The IXMetaData members
 * report the qualified element name, its element origin and the shared type manager, so the
 * LinqToXsd runtime can resolve XElements to this class. Load, Parse, Save and Clone move the
 * element between XML input, streams and typed copies.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class TIME_VALUE_END : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Casts an XElement to this wrapper through the shared type manager.
        /// </summary>
        public static explicit operator TIME_VALUE_END(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<TIME_VALUE_END>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TIME_VALUE_END() {
        }
        
        /// <summary>
        /// Writes are validated: an empty string breaks minLength 1, and a 51-character string
        /// breaks maxLength 50. Reads are not validated, so text that was loaded from XML comes
        /// back unchanged.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement tmp = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(tmp, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", TIME_VALUE_END.TIME_VALUE_END1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Name and namespace used by the runtime to bind elements to TIME_VALUE_END.
                return global::System.Xml.Linq.XName.Get("TIME_VALUE_END", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static TIME_VALUE_END Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TIME_VALUE_END>(xmlFile);
        }
        
        public static TIME_VALUE_END Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TIME_VALUE_END>(xmlFile);
        }
        
        public static TIME_VALUE_END Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<TIME_VALUE_END>(xml);
        }
        
        /// <summary>
        /// Returns XTypedElement, so the caller casts the copy back to TIME_VALUE_END.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// The element carries only text, so there is no child sequence to describe.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Non-instantiable container for the validator, which is shared by every TIME_VALUE_END
        /// instance.
        /// </summary>
        private class TIME_VALUE_END1LocalType {
            
            private TIME_VALUE_END1LocalType() {
            }
            
            /// <summary>
            /// Only MinLength and MaxLength are flagged, so the checks are maxLength 50 and
            /// minLength 1. The other facet values are left null or default.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, default(int), default(int), null, null, 50, null, null, 1, null, default(int), default(global::Xml.Schema.Linq.XmlSchemaWhiteSpace)));
        }
    }
}
