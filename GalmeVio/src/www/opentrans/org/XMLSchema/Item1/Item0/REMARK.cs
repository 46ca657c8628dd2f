/*
 * Exposes a REMARK element of the openTRANS 1.0 namespace as a string value plus an optional
 * unqualified "type" attribute. The element text is read by plain string parsing and written
 * through the validator held by typeREMARK, while the attribute is read and written as a bare
 * xs:string. Loading, parsing, casting and saving follow the same pattern as the other typed
 * elements, all bound to the bmecat LinqToXsdTypeManager instance.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    public class REMARK : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator REMARK(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<REMARK>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public REMARK() {
        }
        /// <summary>
        /// Unlike the ID elements, the setter validates against typeREMARK.TypeDefinition, so the
        /// rules for remark text come from that type rather than from a nested local validator.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement element = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetValueWithValidation(value, "TypedValue", typeREMARK.TypeDefinition);
            }
        }
        /// <summary>
        /// Maps the "type" attribute, which has an empty namespace; both directions use the
        /// built-in string datatype, so no length or value check applies to it.
        /// </summary>
        public string type {
            get {
                // An unqualified name is used, so a "type" attribute placed in the openTRANS
                // namespace would not be found here.
                var attribute = base.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("REMARK", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves the element, including its type attribute, into the given stream with the chosen
        /// encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static REMARK Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<REMARK>(xmlFile);
        }
        
        public static REMARK Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<REMARK>(xmlFile);
        }
        
        public static REMARK Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<REMARK>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<REMARK>(this);
        }
        
        /// <summary>
        /// Returns the default model since REMARK holds text and an attribute but no child
        /// elements.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
