/*
 * Wraps a NAME3 element from the openTRANS 1.0 namespace that carries one string value, and
 * supports loading, parsing, saving and cloning it. The TypedValue getter returns the element text
 * parsed as xs:string. The setter validates against the nested local type, allowing 1 to 50
 * characters. The cast and the TypeManager property both use the same type manager instance.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    public class NAME3 : XTypedElement, IXMetaData
    {
        public static explicit operator NAME3(XElement xe)
        {
            return XTypedServices.ToXTypedElement<NAME3>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public NAME3()
        {
        }

        public string TypedValue
        {
            get
            {
                XElement untyped = this.Untyped;
                // The value is read without the length facets, so the getter can return text the
                // setter would reject.
                return XTypedServices.ParseValue<string>(untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Length checks run only on this path: for example a 60-character name is
                // rejected, while a 50-character one passes.
                this.SetValueWithValidation(value, "TypedValue", NAME31LocalType.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("NAME3", "http://www.opentrans.org/XMLSchema/1.0"); }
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
            // Writes only the underlying untyped element to the caller's stream, using the given
            // encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static NAME3 Load(string xmlFile)
        {
            return XTypedServices.Load<NAME3>(xmlFile);
        }

        public static NAME3 Load(XDocument xmlFile)
        {
            return XTypedServices.Load<NAME3>(xmlFile);
        }

        public static NAME3 Parse(string xml)
        {
            return XTypedServices.Parse<NAME3>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<NAME3>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        private class NAME31LocalType
        {
            private NAME31LocalType()
            {
            }

            /// <summary>
            /// The flags enable just MinLength and MaxLength, so the arguments 1 and 50 are the
            /// only facets applied; with whitespace preserved, leading and trailing spaces count as
            /// characters.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
                new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
