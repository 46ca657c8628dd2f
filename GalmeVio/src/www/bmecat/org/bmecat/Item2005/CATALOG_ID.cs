/*
 * Wraps the BMEcat 2005 CATALOG_ID element as a typed object holding one string value. TypedValue
 * parses the text as xs:string when read and checks it against a length-restricted validator when
 * written. The IXMetaData members report the element's qualified name, its origin and an empty
 * content model. Static Load and Parse, together with the explicit XElement cast, produce
 * instances, and Save, Clone and the typed value all work on the same underlying XElement.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System;
    using System.Xml.Linq;
    
    
    public class CATALOG_ID : XTypedElement, IXMetaData {
        
        public static explicit operator CATALOG_ID(XElement xe) {
            // The XElement is wrapped through the shared type manager singleton.
            return XTypedServices.ToXTypedElement<CATALOG_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CATALOG_ID() {
        }
        
        public string TypedValue {
            get {
                XElement e = base.Untyped;
                // Only the built-in string datatype is used here, so reading applies no length
                // limit of its own.
                return XTypedServices.ParseValue<string>(e, ((XmlSchemaDatatype)((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))).Datatype));
            }
            set {
                // The length rule is checked on assignment, against the nested TypeDefinition.
                base.SetValueWithValidation(value, "TypedValue", CATALOG_ID1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // This qualified name ties the wrapper to CATALOG_ID in the bmecat 2005 namespace.
                return XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005");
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
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static CATALOG_ID Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_ID>(xmlFile);
        }
        
        public static CATALOG_ID Load(XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_ID>(xmlFile);
        }
        
        public static CATALOG_ID Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CATALOG_ID>(xml);
        }
        
        public override XTypedElement Clone() {
            // CloneXTypedElement produces another CATALOG_ID instance rather than a plain
            // XTypedElement.
            return XTypedServices.CloneXTypedElement<CATALOG_ID>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // The default model reflects text-only content with no child elements.
            return ContentModelEntity.Default;
        }
        
        private class CATALOG_ID1LocalType {
            
            private CATALOG_ID1LocalType() {
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
