/*
 * Wraps a single QUOTATION_ID element of the openTRANS 1.0 namespace as a typed string, so callers
 * read and write its text through TypedValue instead of raw XML. Reading parses the text as a
 * plain xs:string. Writing first passes the value through the nested length validator. Instances
 * come from the explicit XElement cast, Load or Parse, and leave through Save. The cast and the
 * TypeManager metadata both use the bmecat LinqToXsdTypeManager instance.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    public class QUOTATION_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Turns a raw XElement into this typed wrapper through the shared type manager, the same
        /// one TypeManager reports, so element-to-type lookups agree.
        /// </summary>
        public static explicit operator QUOTATION_ID(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<QUOTATION_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public QUOTATION_ID() {
        }
        public string TypedValue {
            // The getter only parses, so text read from a document that breaks the 1 to 250 length
            // rule is still returned; only the setter enforces it.
            get {
                System.Xml.Linq.XElement element = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            // Validates against QUOTATION_ID1LocalType before storing: an empty string fails the
            // minimum of 1, and a 251-character string fails the maximum of 250.
            set {
                base.SetValueWithValidation(value, "TypedValue", QUOTATION_ID1LocalType.TypeDefinition);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("QUOTATION_ID", "http://www.opentrans.org/XMLSchema/1.0");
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
        /// Serialises only the underlying element into the caller's stream, using the given
        /// encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static QUOTATION_ID Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<QUOTATION_ID>(xmlFile);
        }
        
        public static QUOTATION_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<QUOTATION_ID>(xmlFile);
        }
        
        public static QUOTATION_ID Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<QUOTATION_ID>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<QUOTATION_ID>(this);
        }
        
        /// <summary>
        /// The element carries only text, so the default content model is enough; there are no
        /// child elements to order.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class QUOTATION_ID1LocalType {
            private QUOTATION_ID1LocalType() {
            }
            /// <summary>
            /// Only the MinLength and MaxLength flags are set, so just the 250 maximum and the 1
            /// minimum are checked; the other null and zero arguments are inactive facet slots.
            /// Whitespace is preserved, so leading and trailing spaces count toward the length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength), 
                        null, 0, 0, null, null, 250, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
