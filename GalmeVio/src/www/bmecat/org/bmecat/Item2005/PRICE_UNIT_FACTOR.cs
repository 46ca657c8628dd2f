/*
 * Holds the BMEcat 2005 PRICE_UNIT_FACTOR element as a single-precision float. Reads parse the
 * element text as a built-in xs:float. Writes are validated against dtFLOAT before they are
 * stored. Being float, the value keeps only about seven significant digits. The static Load and
 * Parse methods and the explicit cast build instances, using the name and type manager that the
 * explicit IXMetaData members expose.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public class PRICE_UNIT_FACTOR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        public static explicit operator PRICE_UNIT_FACTOR(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRICE_UNIT_FACTOR>(xe, LinqToXsdTypeManager.Instance);
        }

        public PRICE_UNIT_FACTOR()
        {
        }

        /// <summary>
        /// Validation against dtFLOAT runs here too, because the value goes through TypedValue.
        /// </summary>
        public PRICE_UNIT_FACTOR(float content)
        {
            this.TypedValue = content;
        }

        public float TypedValue
        {
            get
            {
                // Read as xs:float, so 0.1 comes back as the nearest float, which shows as
                // 0.100000001 once widened to double.
                System.Xml.Linq.XElement untyped = this.Untyped; return Xml.Schema.Linq.XTypedServices.ParseValue<float>(untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Float).Datatype);
            }
            set
            {
                // Checks the float against dtFLOAT before storing it in the element.
                SetValueWithValidation(value, "TypedValue", dtFLOAT.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The library uses this qualified name to create and recognise the element.
                return System.Xml.Linq.XName.Get("PRICE_UNIT_FACTOR", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// new hides the base static, so loading returns a PRICE_UNIT_FACTOR directly.
        /// </summary>
        public static new PRICE_UNIT_FACTOR Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_UNIT_FACTOR>(xmlFile);
        }

        public static new PRICE_UNIT_FACTOR Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_UNIT_FACTOR>(xmlFile);
        }

        public static new PRICE_UNIT_FACTOR Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PRICE_UNIT_FACTOR>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRICE_UNIT_FACTOR>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Simple content, so there is no child element order to enforce.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
