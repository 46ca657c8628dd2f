/*
 * Maps the BMEcat 2005 PRICE_UNIT element to a typed string. Reads parse the element text with the
 * built-in xs:string datatype. Writes are checked against dtPUNIT before they are stored, so
 * dtPUNIT is enforced only on assignment. Instances come from the static Load and Parse methods or
 * the explicit cast from XElement. The explicit IXMetaData members report the element name, that
 * it is a global element, and the shared type manager.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public class PRICE_UNIT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        public static explicit operator PRICE_UNIT(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRICE_UNIT>(xe, LinqToXsdTypeManager.Instance);
        }

        public PRICE_UNIT()
        {
        }

        /// <summary>
        /// Setting through TypedValue means a string that dtPUNIT does not allow is refused on
        /// construction.
        /// </summary>
        public PRICE_UNIT(string content)
        {
            this.TypedValue = content;
        }

        public string TypedValue
        {
            get
            {
                // Read side uses only xs:string, so the returned text is not rechecked against
                // dtPUNIT.
                System.Xml.Linq.XElement untyped = this.Untyped; return Xml.Schema.Linq.XTypedServices.ParseValue<string>(untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validates first and stores the text only if it passes.
                SetValueWithValidation(value, "TypedValue", dtPUNIT.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PRICE_UNIT", "http://www.bmecat.org/bmecat/2005");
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
                // The shared singleton, so every PRICE_UNIT resolves types through the same
                // manager.
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static new PRICE_UNIT Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_UNIT>(xmlFile);
        }

        public static new PRICE_UNIT Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_UNIT>(xmlFile);
        }

        public static new PRICE_UNIT Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PRICE_UNIT>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Deep-copies the wrapped element, so the copy has its own tree.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRICE_UNIT>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
