/*
 * Wraps one PRODUCT_CATEGORY element of the 2005 BMEcat namespace as a typed object over an
 * XElement whose content is a single string from a fixed list. Reads go straight to the element
 * text, while writes go through the nested validator first. Loading, parsing, saving and cloning
 * all delegate to the shared LinqToXsd services, using the same type manager instance.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Diagnostics;

namespace www.bmecat.org.bmecat.Item2005 {
    public class PRODUCT_CATEGORY : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Lets a plain XElement be cast to this type, resolving the conversion through the same
        /// type manager instance that the metadata members return.
        /// </summary>
        public static explicit operator PRODUCT_CATEGORY(XElement xe) {
            return XTypedServices.ToXTypedElement<PRODUCT_CATEGORY>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public PRODUCT_CATEGORY() {
        }
        
        public string TypedValue {
            get {
                XElement temp = base.Untyped;
                // Parses the element text as a built-in xs:string with no enumeration check, so a
                // loaded document can return text that the setter below would refuse.
                return XTypedServices.ParseValue<string>(temp, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validates against the local enumeration and length facets before writing; for
                // example "stock" passes but "Stock" fails, because string enumeration matching is
                // case-sensitive.
                this.SetValueWithValidation(value, "TypedValue", PRODUCT_CATEGORY1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName{
            get {
                return XName.Get("PRODUCT_CATEGORY", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin{
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager{
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static PRODUCT_CATEGORY Load(string xmlFile) {
            return XTypedServices.Load<PRODUCT_CATEGORY>(xmlFile);
        }
        
        public static PRODUCT_CATEGORY Load(XDocument xmlFile) {
            return XTypedServices.Load<PRODUCT_CATEGORY>(xmlFile);
        }
        
        public static PRODUCT_CATEGORY Parse(string xml) {
            return XTypedServices.Parse<PRODUCT_CATEGORY>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<PRODUCT_CATEGORY>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            // The default content model fits simple text content that has no child elements to
            // order.
            return ContentModelEntity.Default;
        }

        private class PRODUCT_CATEGORY1LocalType {
            private PRODUCT_CATEGORY1LocalType() {
            }

            /// <summary>
            /// Accepts only the six listed strings, and the enabled length facets keep a value
            /// between 1 and 20 characters; whitespace is preserved, so "stock " with a trailing
            /// space matches no entry.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((global::System.Xml.Schema.XmlSchemaSimpleType)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String),
                                   new RestrictionFacets(RestrictionFlags.Enumeration | RestrictionFlags.MaxLength | RestrictionFlags.MinLength,
                                    new object[]{
                     "consignment",
                     "core_product",
                     "preferred",
                     "standard",
                     "stock",
                     "others"}, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
