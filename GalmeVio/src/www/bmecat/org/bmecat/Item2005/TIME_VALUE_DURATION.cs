/*
 * Holds one XML element whose content is a string of 1 to 20 characters, read and written through
 * TypedValue. Writes are validated by a static validator in a private nested class, while reads
 * only parse the element text as xs:string. Through IXMetaData the class reports its schema name,
 * its element origin and the type manager, which the LinqToXsd runtime needs to turn XElements
 * into this type. The static Load and Parse methods create instances from XML, and Save and Clone
 * work on the underlying element.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class TIME_VALUE_DURATION : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Explicit conversion that wraps the XElement through the type manager instead of parsing
        /// its text.
        /// </summary>
        public static explicit operator TIME_VALUE_DURATION(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<TIME_VALUE_DURATION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TIME_VALUE_DURATION() {
        }
        
        /// <summary>
        /// The value is kept as free text: any string of 1 to 20 characters is accepted on write,
        /// with no format check beyond length. For example, a 20-character string passes and a
        /// 21-character string fails. Reads skip the check altogether.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement tmp = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(tmp, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", TIME_VALUE_DURATION.TIME_VALUE_DURATION1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("TIME_VALUE_DURATION", "http://www.bmecat.org/bmecat/2005");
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
        
        /// <summary>
        /// Serializes the wrapped element into the supplied MemoryStream using pEncoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads from a file path, while the XDocument overload takes an already-parsed document.
        /// </summary>
        public static TIME_VALUE_DURATION Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TIME_VALUE_DURATION>(xmlFile);
        }
        
        public static TIME_VALUE_DURATION Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TIME_VALUE_DURATION>(xmlFile);
        }
        
        public static TIME_VALUE_DURATION Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<TIME_VALUE_DURATION>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Only text content, so the library's default content model is returned.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Static-only holder; its private constructor stops instantiation, and its validator is
        /// created once, when the type is first used.
        /// </summary>
        private class TIME_VALUE_DURATION1LocalType {
            
            private TIME_VALUE_DURATION1LocalType() {
            }
            
            /// <summary>
            /// The MinLength and MaxLength flags select the two facets used: maxLength 20 and
            /// minLength 1. All other facet arguments stay null or default.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, default(int), default(int), null, null, 20, null, null, 1, null, default(int), default(global::Xml.Schema.Linq.XmlSchemaWhiteSpace)));
        }
    }
}
