/*
 * Wraps the BMEcat 2005 CATALOG_NAME element as a typed object whose content is one string. Reads
 * parse the element text with the built-in xs:string datatype, and writes are validated through
 * dtSTRING.TypeDefinition before they are stored. The IXMetaData members supply the element's name
 * in the bmecat 2005 namespace, its origin and a default content model. Instances come from Load,
 * Parse or the explicit XElement cast, and Save and Clone work on the underlying element.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System;
    using System.Xml.Linq;
    
    
    public class CATALOG_NAME : XTypedElement, IXMetaData {
        
        public static explicit operator CATALOG_NAME(XElement xe) {
            // The conversion uses the same LinqToXsdTypeManager instance that the TypeManager
            // property returns.
            return XTypedServices.ToXTypedElement<CATALOG_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CATALOG_NAME() {
        }
        
        public string TypedValue {
            get {
                XElement e = base.Untyped;
                // Reading applies only the plain string datatype, so it imposes no restriction
                // beyond that datatype.
                return XTypedServices.ParseValue<string>(e, ((XmlSchemaDatatype)((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))).Datatype));
            }
            set {
                // Validation here uses dtSTRING.TypeDefinition, so which names are accepted
                // depends on that validator and not on anything declared in this class.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CATALOG_NAME", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // This serialises the untyped element into the given MemoryStream using the caller's
            // encoding.
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static CATALOG_NAME Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_NAME>(xmlFile);
        }
        
        public static CATALOG_NAME Load(XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_NAME>(xmlFile);
        }
        
        public static CATALOG_NAME Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CATALOG_NAME>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<CATALOG_NAME>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // CATALOG_NAME has text content only, so it needs no sequence model and returns the
            // default entity.
            return ContentModelEntity.Default;
        }
        
        private class CATALOG_NAME1LocalType {
            
            private CATALOG_NAME1LocalType() {
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), null);
        }
    }
}
