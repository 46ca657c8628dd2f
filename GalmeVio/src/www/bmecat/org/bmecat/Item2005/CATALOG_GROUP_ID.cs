/*
 * Wraps the BMEcat 2005 CATALOG_GROUP_ID element as a typed LINQ to XSD object whose content is
 * one string. Reads go through TypedValue, and writes are checked against the nested validator
 * before they reach the element. The IXMetaData members give the library the element's qualified
 * name, its origin and an empty content model. Load, Parse and the explicit XElement cast are the
 * ways in, and Save and Clone pass the underlying XElement back to XTypedServices.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System;
    using System.Xml.Linq;
    
    
    public class CATALOG_GROUP_ID : XTypedElement, IXMetaData {
        
        public static explicit operator CATALOG_GROUP_ID(XElement xe) {
            // The conversion goes through the shared LinqToXsdTypeManager instance, the same one
            // that TypeManager reports below.
            return XTypedServices.ToXTypedElement<CATALOG_GROUP_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CATALOG_GROUP_ID() {
        }
        
        public string TypedValue {
            get {
                XElement e = base.Untyped;
                // Parsing uses only the built-in xs:string datatype and not the length facets, so
                // reading applies no length check of its own.
                return XTypedServices.ParseValue<string>(e, ((XmlSchemaDatatype)((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))).Datatype));
            }
            set {
                // Writes are validated against TypeDefinition below before the element text
                // changes, so the length rule is enforced only on this path.
                base.SetValueWithValidation(value, "TypedValue", CATALOG_GROUP_ID1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005");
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
        
        public static CATALOG_GROUP_ID Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_GROUP_ID>(xmlFile);
        }
        
        public static CATALOG_GROUP_ID Load(XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_GROUP_ID>(xmlFile);
        }
        
        public static CATALOG_GROUP_ID Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CATALOG_GROUP_ID>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<CATALOG_GROUP_ID>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // The default entity stands for simple content: the element holds text and no child
            // elements.
            return ContentModelEntity.Default;
        }
        
        private class CATALOG_GROUP_ID1LocalType {
            
            private CATALOG_GROUP_ID1LocalType() {
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
