/*
 * Models an ORDER_ID element in the openTRANS 1.0 namespace holding one string identifier. The
 * getter reads the element text as xs:string. The setter checks the value against the nested local
 * type, which allows 1 to 250 characters. The static Load and Parse methods build instances from a
 * file, an XDocument or XML text, and the cast and the TypeManager property share one type manager
 * instance.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    public class ORDER_ID : XTypedElement, IXMetaData
    {
        public static explicit operator ORDER_ID(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ORDER_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public ORDER_ID()
        {
        }

        public string TypedValue
        {
            get
            {
                XElement untyped = this.Untyped;
                // Values read back are not length-checked, so an over-long ORDER_ID in a loaded
                // file is still returned as it stands.
                return XTypedServices.ParseValue<string>(untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Example: a 250-character identifier is accepted, while 251 characters or an
                // empty string fail validation.
                this.SetValueWithValidation(value, "TypedValue", ORDER_ID1LocalType.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"); }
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

        public static ORDER_ID Load(string xmlFile)
        {
            return XTypedServices.Load<ORDER_ID>(xmlFile);
        }

        public static ORDER_ID Load(XDocument xmlFile)
        {
            return XTypedServices.Load<ORDER_ID>(xmlFile);
        }

        public static ORDER_ID Parse(string xml)
        {
            return XTypedServices.Parse<ORDER_ID>(xml);
        }

        public override XTypedElement Clone()
        {
            // Returns a new ORDER_ID produced by XTypedServices from this instance.
            return XTypedServices.CloneXTypedElement<ORDER_ID>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        private class ORDER_ID1LocalType
        {
            private ORDER_ID1LocalType()
            {
            }

            /// <summary>
            /// Only the flagged facets apply, maxLength 250 and minLength 1, and they are checked
            /// on the raw string because whitespace is preserved.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
                new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
