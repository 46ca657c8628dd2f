/*
 * Types the IPP_OPERATION_TYPE element, a text-only element whose value is restricted to a short
 * list of operation words. TypedValue reads the text as plain xs:string and, when written, checks
 * it against the facets of the nested local type. GetContentModel returns the library default
 * because the element has no children. Load, Parse, the explicit cast and Clone create instances,
 * and Save writes the element to a stream.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System.Diagnostics;
    
    
    public class IPP_OPERATION_TYPE : XTypedElement, IXMetaData {
        
        public static explicit operator IPP_OPERATION_TYPE(XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_OPERATION_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_OPERATION_TYPE() {
        }
        
        public string TypedValue {
            get {
                XElement e = this.Untyped;
                // The getter parses against plain xs:string, not the restricted validator, so text
                // loaded from a document is returned without the enumeration or length check.
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writes validate against the facets below: "process" has 7 characters, falls
                // within the lengths 1 to 20 and is listed, so it passes; "delete" has an allowed
                // length but fails the enumeration.
                base.SetValueWithValidation(value, "TypedValue", IPP_OPERATION_TYPE1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_OPERATION_TYPE", "http://www.bmecat.org/bmecat/2005");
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
        
        public static IPP_OPERATION_TYPE Load(string xmlFile) {
            return XTypedServices.Load<IPP_OPERATION_TYPE>(xmlFile);
        }
        
        public static IPP_OPERATION_TYPE Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_OPERATION_TYPE>(xmlFile);
        }
        
        public static IPP_OPERATION_TYPE Parse(string xml) {
            return XTypedServices.Parse<IPP_OPERATION_TYPE>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holder for the restricted validator; the private constructor keeps it from being
        /// instantiated.
        /// </summary>
        private class IPP_OPERATION_TYPE1LocalType {
            
            private IPP_OPERATION_TYPE1LocalType() {
            }

            /// <summary>
            /// Only the Enumeration, MaxLength and MinLength flags are set, so the zeros and nulls
            /// fill facet slots that are left unset. The allowed values are create, process,
            /// recreate and show, the length must be 1 to 20, and whitespace is preserved.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets((RestrictionFlags.Enumeration 
                            | RestrictionFlags.MaxLength 
                            | RestrictionFlags.MinLength), new object[] {
                            "create",
                            "process",
                            "recreate",
                            "show"}, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
