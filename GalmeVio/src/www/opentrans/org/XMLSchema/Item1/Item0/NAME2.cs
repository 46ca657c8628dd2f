/*
 * Gives typed access to a NAME2 element in the openTRANS 1.0 namespace whose content is a single
 * string. Reading parses the element text as xs:string. Writing runs the value through the
 * validator in the nested local type, which allows 1 to 50 characters. The cast and the
 * TypeManager metadata both use the same type manager instance.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    public class NAME2 : XTypedElement, IXMetaData
    {
        public static explicit operator NAME2(XElement xe)
        {
            return XTypedServices.ToXTypedElement<NAME2>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public NAME2()
        {
        }

        public string TypedValue
        {
            get
            {
                XElement untyped = this.Untyped;
                // No length check happens on read, so text from a loaded document that breaks the
                // 1 to 50 limit comes back unchanged.
                return XTypedServices.ParseValue<string>(untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // An empty string, or one of 51 characters, fails the length facets of
                // TypeDefinition here.
                this.SetValueWithValidation(value, "TypedValue", NAME21LocalType.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("NAME2", "http://www.opentrans.org/XMLSchema/1.0"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static NAME2 Load(string xmlFile)
        {
            return XTypedServices.Load<NAME2>(xmlFile);
        }

        public static NAME2 Load(XDocument xmlFile)
        {
            return XTypedServices.Load<NAME2>(xmlFile);
        }

        public static NAME2 Parse(string xml)
        {
            return XTypedServices.Parse<NAME2>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<NAME2>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Default content model, as the element holds text rather than child elements.
            return ContentModelEntity.Default;
        }

        private class NAME21LocalType
        {
            private NAME21LocalType()
            {
            }

            /// <summary>
            /// Of the facet arguments only maxLength 50 and minLength 1 take effect, because just
            /// those two flags are set; whitespace is preserved, so spaces count toward the length.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
                new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
