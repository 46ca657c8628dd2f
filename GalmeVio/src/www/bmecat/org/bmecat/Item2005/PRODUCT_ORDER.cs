/*
 * Gives the BMEcat 2005 PRODUCT_ORDER element a typed value declared as decimal. The text is read
 * as a built-in xs:integer, which .NET represents as System.Decimal because xs:integer is
 * unbounded. Writes are validated against dtINTEGER before they are stored. The static Load and
 * Parse methods and the explicit cast produce instances, and the explicit IXMetaData members give
 * the library the element name and type manager.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public class PRODUCT_ORDER : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        public static explicit operator PRODUCT_ORDER(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRODUCT_ORDER>(xe, LinqToXsdTypeManager.Instance);
        }

        public PRODUCT_ORDER()
        {
        }

        /// <summary>
        /// The constructor assigns through TypedValue, so dtINTEGER validation runs at creation as
        /// well.
        /// </summary>
        public PRODUCT_ORDER(decimal content)
        {
            this.TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                // Element text "12" parses as xs:integer and comes back as 12m; the decimal type
                // keeps values beyond long's range.
                System.Xml.Linq.XElement untyped = this.Untyped; return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // Validates against dtINTEGER before writing the value into the element.
                SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The qualified name under which the library writes and matches this element.
                return System.Xml.Linq.XName.Get("PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005");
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

        public static new PRODUCT_ORDER Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_ORDER>(xmlFile);
        }

        /// <summary>
        /// Reads an already loaded XDocument; new hides the base static so the result is a
        /// PRODUCT_ORDER.
        /// </summary>
        public static new PRODUCT_ORDER Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_ORDER>(xmlFile);
        }

        public static new PRODUCT_ORDER Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PRODUCT_ORDER>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRODUCT_ORDER>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
