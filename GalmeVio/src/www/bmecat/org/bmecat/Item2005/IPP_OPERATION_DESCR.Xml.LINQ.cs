/*
 * Types the IPP_OPERATION_DESCR element, whose content is plain text without child elements.
 * TypedValue reads the element text as xs:string and, when written, checks the value against the
 * validator held by the nested local type. Because there are no children, GetContentModel returns
 * the library default and no element dictionary is built. Load, Parse, the explicit cast and Clone
 * create instances, and Save writes the element.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System.Diagnostics;
    
    
    public class IPP_OPERATION_DESCR : XTypedElement, IXMetaData {
        
        public static explicit operator IPP_OPERATION_DESCR(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_OPERATION_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_OPERATION_DESCR() {
        }
        
        public string TypedValue {
            get {
                XElement e = this.Untyped;
                // Reads the element's own text content through the wrapped XElement, not any
                // attribute or child.
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Checked against the local type below, whose validator has no facets, so only the
                // xs:string type itself applies.
                base.SetValueWithValidation(value, "TypedValue", IPP_OPERATION_DESCR1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_OPERATION_DESCR", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_OPERATION_DESCR Load(string xmlFile) {
            return XTypedServices.Load<IPP_OPERATION_DESCR>(xmlFile);
        }
        
        public static IPP_OPERATION_DESCR Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_OPERATION_DESCR>(xmlFile);
        }
        
        public static IPP_OPERATION_DESCR Parse(string xml) {
            return XTypedServices.Parse<IPP_OPERATION_DESCR>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // The library default entity, matching text-only content with no child sequence.
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holder for the static validator; the private constructor keeps it from being
        /// instantiated.
        /// </summary>
        private class IPP_OPERATION_DESCR1LocalType {
            
            private IPP_OPERATION_DESCR1LocalType() {
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
