/*
 * Represents an XML element whose text is a string of 1 to 20 characters, exposed as a .NET string
 * through TypedValue. Setting the value runs a length validator held in a private nested class.
 * Getting it only parses the stored text as xs:string. The explicit IXMetaData members supply the
 * schema name, the element origin and the type manager that the LinqToXsd runtime needs to convert
 * plain XElements into this type. Static Load and Parse create instances, Save serializes one, and
 * Clone copies it through the library helper.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class TERM_ID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Converts an existing XElement into a TERM_ID wrapper; the cast is explicit because the
        /// element must match this schema name.
        /// </summary>
        public static explicit operator TERM_ID(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<TERM_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TERM_ID() {
        }
        
        /// <summary>
        /// The getter does not enforce the 20-character limit, so over-long text already in a
        /// loaded document still comes back. The setter does enforce it: "ABC123" passes, "" fails
        /// minLength 1, and a 21-character value fails maxLength 20.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement tmp = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(tmp, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", TERM_ID.TERM_ID1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The local name and namespace together must match the element for the type
                // manager to pick this class.
                return global::System.Xml.Linq.XName.Get("TERM_ID", "http://www.bmecat.org/bmecat/2005");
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
        
        public static TERM_ID Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TERM_ID>(xmlFile);
        }
        
        public static TERM_ID Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TERM_ID>(xmlFile);
        }
        
        public static TERM_ID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<TERM_ID>(xml);
        }
        
        /// <summary>
        /// Returns the base element type, so a cast back to TERM_ID is needed at the call site.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// The element has no child-element content model, only text, so the library's default
        /// entity is used.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Private, never-instantiated container whose static validator is shared by all TERM_ID
        /// instances.
        /// </summary>
        private class TERM_ID1LocalType {
            
            private TERM_ID1LocalType() {
            }
            
            /// <summary>
            /// The flags select minLength and maxLength only. Here maxLength is 20 and minLength is
            /// 1, and the unused facet slots are null or default.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, default(int), default(int), null, null, 20, null, null, 1, null, default(int), default(global::Xml.Schema.Linq.XmlSchemaWhiteSpace)));
        }
    }
}
