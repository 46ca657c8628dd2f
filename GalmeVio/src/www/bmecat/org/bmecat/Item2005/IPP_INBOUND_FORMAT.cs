/*
 * Wraps the IPP_INBOUND_FORMAT text element and restricts its string value when set. TypedValue
 * reads the text as xs:string and sends new values through a nested validator that adds a pattern
 * and length limits. The element has no children, so it reports the default content model.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    using System.Xml.Linq;

    public class IPP_INBOUND_FORMAT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator IPP_INBOUND_FORMAT(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_INBOUND_FORMAT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_INBOUND_FORMAT() {
        }
        
        /// <summary>
        /// Reading parses with the plain xs:string datatype and does not apply the pattern, so text
        /// loaded from a document comes back as it is. Only the setter validates.
        /// </summary>
        public string TypedValue {
            get {
                XElement untypedValue = Untyped;
                return XTypedServices.ParseValue<string>(untypedValue, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((global::System.Xml.Schema.XmlTypeCode.String)).Datatype);
            }
            set {
                SetValueWithValidation(value, "TypedValue", IPP_INBOUND_FORMAT.IPP_INBOUND_FORMAT1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_INBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying element into the caller's stream, using the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        public static IPP_INBOUND_FORMAT Load(string xmlFile) {
            return XTypedServices.Load<IPP_INBOUND_FORMAT>(xmlFile);
        }
        
        public static IPP_INBOUND_FORMAT Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_INBOUND_FORMAT>(xmlFile);
        }
        
        public static IPP_INBOUND_FORMAT Parse(string xml) {
            return XTypedServices.Parse<IPP_INBOUND_FORMAT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_INBOUND_FORMAT>(this);
        }

        /// <summary>
        /// Uses the default content model because this element carries only text.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds the restricted validator for TypedValue. The private constructor prevents
        /// instances.
        /// </summary>
        private class IPP_INBOUND_FORMAT1LocalType {
            
            private IPP_INBOUND_FORMAT1LocalType() {
            }
            
            /// <summary>
            /// The facets set a pattern, a minimum length of 1 and a maximum length of 50. The
            /// value must match one alternative of the pattern as a whole. For example, "fax" and
            /// "BMECAT-2005" pass, while "my format" fails because a space is outside [\w\-\.]. An
            /// empty string fails the minimum length, and a 51-character value fails the maximum.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((global::System.Xml.Schema.XmlTypeCode.String)), new RestrictionFacets(RestrictionFlags.Pattern | RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, new string[] {
                        "BMECAT-2005|CXML-x.y.zzz|OCI-x.yZ|OPENTRANS-x.y|email|fax|mail|[\\w\\-\\.]{1,50}"}, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
