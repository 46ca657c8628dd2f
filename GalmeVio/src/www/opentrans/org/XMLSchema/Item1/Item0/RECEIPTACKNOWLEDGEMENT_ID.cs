/*
 * Maps the RECEIPTACKNOWLEDGEMENT_ID element of the openTRANS 1.0 namespace to a typed wrapper
 * whose TypedValue exposes the element text as a string. Reads parse the text as xs:string without
 * checking its length, while writes go through the nested validator that limits the value to 1 to
 * 250 characters. Callers obtain instances by casting an XElement or by calling Load or Parse, and
 * write them out with Save. The cast and the TypeManager metadata both use the bmecat
 * LinqToXsdTypeManager instance.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    public class RECEIPTACKNOWLEDGEMENT_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Casting an XElement goes through the same type manager that TypeManager returns, so the
        /// wrapper and the metadata resolve types identically.
        /// </summary>
        public static explicit operator RECEIPTACKNOWLEDGEMENT_ID(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<RECEIPTACKNOWLEDGEMENT_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public RECEIPTACKNOWLEDGEMENT_ID() {
        }
        /// <summary>
        /// Asymmetric on purpose of the library calls used: get parses only, set validates, so an
        /// over-long value already in loaded XML reads back fine but cannot be written again
        /// unchanged.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement element = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Rejects values outside 1 to 250 characters; for example "" fails the minimum and
                // any 300-character receipt number fails the maximum.
                base.SetValueWithValidation(value, "TypedValue", RECEIPTACKNOWLEDGEMENT_ID1LocalType.TypeDefinition);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("RECEIPTACKNOWLEDGEMENT_ID", "http://www.opentrans.org/XMLSchema/1.0");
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
        /// Writes just this element to the stream in the chosen encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static RECEIPTACKNOWLEDGEMENT_ID Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<RECEIPTACKNOWLEDGEMENT_ID>(xmlFile);
        }
        
        public static RECEIPTACKNOWLEDGEMENT_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<RECEIPTACKNOWLEDGEMENT_ID>(xmlFile);
        }
        
        public static RECEIPTACKNOWLEDGEMENT_ID Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<RECEIPTACKNOWLEDGEMENT_ID>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<RECEIPTACKNOWLEDGEMENT_ID>(this);
        }
        
        /// <summary>
        /// Text-only element with no children, so the default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class RECEIPTACKNOWLEDGEMENT_ID1LocalType {
            private RECEIPTACKNOWLEDGEMENT_ID1LocalType() {
            }
            /// <summary>
            /// Of the facet arguments only 250 as maximum length and 1 as minimum length take
            /// effect, because only those two flags are set; whitespace is preserved rather than
            /// collapsed, so spaces are counted.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength), 
                        null, 0, 0, null, null, 250, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
