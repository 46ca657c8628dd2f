/*
 * Wraps the IPP_DESCR element, whose content is plain text, as a typed object with a string
 * TypedValue. It has no child elements, so it keeps no element dictionary and reports the default
 * content model. Reads parse the text as xs:string, and writes pass through the nested validator
 * first.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    using System.Xml.Linq;

    public class IPP_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Converts an XElement to this wrapper through the shared type manager.
        /// </summary>
        public static explicit operator IPP_DESCR(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_DESCR() {
        }
        
        /// <summary>
        /// The getter reads the element's text through the built-in xs:string datatype. The setter
        /// calls SetValueWithValidation with the nested TypeDefinition, passing the property name
        /// along with the value.
        /// </summary>
        public string TypedValue {
            get {
                XElement untypedValue = Untyped;
                return XTypedServices.ParseValue<string>(untypedValue, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((global::System.Xml.Schema.XmlTypeCode.String)).Datatype);
            }
            set {
                SetValueWithValidation(value, "TypedValue", IPP_DESCR.IPP_DESCR1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_DESCR", "http://www.bmecat.org/bmecat/2005");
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
        
        /// <summary>
        /// Loads from a file path. The overload below takes an already parsed XDocument, and Parse
        /// takes XML text.
        /// </summary>
        public static IPP_DESCR Load(string xmlFile) {
            return XTypedServices.Load<IPP_DESCR>(xmlFile);
        }
        
        public static IPP_DESCR Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_DESCR>(xmlFile);
        }
        
        public static IPP_DESCR Parse(string xml) {
            return XTypedServices.Parse<IPP_DESCR>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<IPP_DESCR>(this);
        }

        /// <summary>
        /// Returns the framework default rather than a sequence, because this element holds only
        /// text.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds the validator used by the TypedValue setter. The private constructor keeps it from
        /// being instantiated.
        /// </summary>
        private class IPP_DESCR1LocalType {
            
            private IPP_DESCR1LocalType() {
            }
            
            /// <summary>
            /// Built-in xs:string with null facets, so no length or pattern limits apply beyond the
            /// xs:string check itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((global::System.Xml.Schema.XmlTypeCode.String)), null);
        }
    }
}
