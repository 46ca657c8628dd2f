/*
 * Wraps an RFQ_ID element of the openTRANS 1.0 namespace so its text is handled as a typed string
 * through TypedValue. Reads parse the text without constraints, and writes are checked by the
 * nested validator for a length between 1 and 250 characters before the element changes. Instances
 * are created by the explicit XElement cast, Load from a file path or XDocument, or Parse from a
 * string, and are serialised with Save. The cast and the TypeManager metadata both use the bmecat
 * LinqToXsdTypeManager instance.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    public class RFQ_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// The cast and the TypeManager property share one type manager instance, keeping
        /// conversions of this element consistent with its metadata.
        /// </summary>
        public static explicit operator RFQ_ID(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<RFQ_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public RFQ_ID() {
        }
        /// <summary>
        /// No length check happens on read; the 1 to 250 rule is applied only when assigning.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement element = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // A value such as "A" passes (length 1), while an empty string or a 251-character
                // string is refused by RFQ_ID1LocalType.TypeDefinition.
                base.SetValueWithValidation(value, "TypedValue", RFQ_ID1LocalType.TypeDefinition);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("RFQ_ID", "http://www.opentrans.org/XMLSchema/1.0");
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
        /// Only the wrapped element is written, in the encoding the caller supplies.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static RFQ_ID Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<RFQ_ID>(xmlFile);
        }
        
        public static RFQ_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<RFQ_ID>(xmlFile);
        }
        
        public static RFQ_ID Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<RFQ_ID>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<RFQ_ID>(this);
        }
        
        /// <summary>
        /// RFQ_ID is text-only, so the default content model is sufficient.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class RFQ_ID1LocalType {
            private RFQ_ID1LocalType() {
            }
            /// <summary>
            /// With MinLength and MaxLength as the only flags, the 250 and 1 arguments are the
            /// active limits and the remaining null and zero values are ignored; Preserve keeps
            /// whitespace, so padded input counts every space.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength), 
                        null, 0, 0, null, null, 250, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
