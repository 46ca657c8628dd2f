/*
 * Wraps one XML element whose text content is a string of 1 to 3000 characters, and lets callers
 * read and write that text as a .NET string. Writes through TypedValue are checked against the
 * validator in the nested holder class. Reads parse the raw text as plain xs:string without that
 * check. The IXMetaData members give the LinqToXsd runtime the element's qualified name, its
 * origin and the shared type manager, which it uses to map untyped XElements onto this class. Load
 * and Parse build instances from XML input, and Save writes the underlying element back out.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class TERM_EXPRESSION : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps the given XElement as this typed class through the shared type manager; the
        /// element's text is not copied out.
        /// </summary>
        public static explicit operator TERM_EXPRESSION(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<TERM_EXPRESSION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TERM_EXPRESSION() {
        }
        
        /// <summary>
        /// Reading applies only the built-in string datatype, so text that breaks the length limits
        /// still reads back. Writing validates first, so a 3001-character string or an empty string
        /// is rejected before the element changes.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement tmp = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(tmp, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", TERM_EXPRESSION.TERM_EXPRESSION1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("TERM_EXPRESSION", "http://www.bmecat.org/bmecat/2005");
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
        /// Writes the underlying untyped element into the caller's stream in the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static TERM_EXPRESSION Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TERM_EXPRESSION>(xmlFile);
        }
        
        public static TERM_EXPRESSION Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TERM_EXPRESSION>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML markup itself, unlike Load(string), which takes a file path.
        /// </summary>
        public static TERM_EXPRESSION Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<TERM_EXPRESSION>(xml);
        }
        
        /// <summary>
        /// The result is typed as the base XTypedElement, so callers must cast it back to
        /// TERM_EXPRESSION.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// The element has simple text content, so the default entity is returned and no child
        /// sequence is declared.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds the validator only; the private constructor means it is never instantiated, and
        /// its static field is built once, on first use.
        /// </summary>
        private class TERM_EXPRESSION1LocalType {
            
            private TERM_EXPRESSION1LocalType() {
            }
            
            /// <summary>
            /// Only the MinLength and MaxLength flags are set, so of the positional facet values
            /// only maxLength 3000 and minLength 1 are checked. The other arguments stay null or
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, default(int), default(int), null, null, 3000, null, null, 1, null, default(int), default(global::Xml.Schema.Linq.XmlSchemaWhiteSpace)));
        }
    }
}
