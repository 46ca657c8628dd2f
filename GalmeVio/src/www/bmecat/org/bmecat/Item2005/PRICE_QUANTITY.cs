/*
 * Gives the BMEcat 2005 PRICE_QUANTITY element a typed decimal value. Reads parse the element text
 * with the built-in xs:decimal datatype. Writes are validated against dtNUMBER, so that type's
 * rules apply only on assignment. The static Load and Parse methods and the explicit cast produce
 * instances. The explicit IXMetaData members tell the library the element's name, that it is a
 * global element, and which type manager to use.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public class PRICE_QUANTITY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        public static explicit operator PRICE_QUANTITY(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRICE_QUANTITY>(xe, LinqToXsdTypeManager.Instance);
        }

        public PRICE_QUANTITY()
        {
        }

        /// <summary>
        /// Assigns through TypedValue, so dtNUMBER validation also runs on construction.
        /// </summary>
        public PRICE_QUANTITY(decimal content)
        {
            this.TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                // On read, the text is parsed as plain xs:decimal, not as dtNUMBER, so a quantity
                // stored without going through the setter is returned unchecked.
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
                return System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Marks the name as a global element declaration rather than a named type.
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
        /// Marked new so the inherited static is hidden and the result is a PRICE_QUANTITY.
        /// </summary>
        public static new PRICE_QUANTITY Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_QUANTITY>(xmlFile);
        }

        public static new PRICE_QUANTITY Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_QUANTITY>(xmlFile);
        }

        public static new PRICE_QUANTITY Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PRICE_QUANTITY>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Deep copy, so changing the clone leaves this element unchanged.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRICE_QUANTITY>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Default model: simple content, with no child order for the library to keep.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
