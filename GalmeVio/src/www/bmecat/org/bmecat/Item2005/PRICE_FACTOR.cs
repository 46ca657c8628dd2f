/*
 * Wraps the BMEcat 2005 PRICE_FACTOR element as a typed object holding one decimal. Reads parse
 * the element text as a built-in xs:decimal. Writes go through SetValueWithValidation against
 * dtNUMBER, so dtNUMBER's rules are checked only when a value is set. The static Load and Parse
 * methods and the explicit conversion build instances from XML. The explicit IXMetaData members
 * give the library the element name and the shared type manager it needs for that.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public class PRICE_FACTOR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Gives an existing XElement a typed view through the shared type manager, so the result
        /// works on the same element.
        /// </summary>
        public static explicit operator PRICE_FACTOR(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRICE_FACTOR>(xe, LinqToXsdTypeManager.Instance);
        }

        public PRICE_FACTOR()
        {
        }

        /// <summary>
        /// Goes through the TypedValue setter, so a value that dtNUMBER rejects fails here at
        /// construction.
        /// </summary>
        public PRICE_FACTOR(decimal content)
        {
            this.TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                // Uses only the built-in decimal datatype, so text written to the element by other
                // means is not checked against dtNUMBER on read.
                System.Xml.Linq.XElement untyped = this.Untyped; return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set
            {
                SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The library matches and writes the element under this qualified name.
                return System.Xml.Linq.XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005");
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

        /// <summary>
        /// Writes the element this object wraps to the caller's stream, encoded as asked.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Marked new to hide the inherited static, so callers get a PRICE_FACTOR without casting.
        /// </summary>
        public static new PRICE_FACTOR Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_FACTOR>(xmlFile);
        }

        public static new PRICE_FACTOR Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_FACTOR>(xmlFile);
        }

        public static new PRICE_FACTOR Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PRICE_FACTOR>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRICE_FACTOR>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
