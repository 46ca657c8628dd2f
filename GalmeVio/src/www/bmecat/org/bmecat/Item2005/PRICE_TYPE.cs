/*
 * Binds the BMEcat 2005 PRICE_TYPE element to a typed string value. Reads return the element text
 * parsed as a built-in xs:string. Writes are validated against typePRICE_TYPE, so any restriction
 * that type carries is enforced only when the value is assigned. The static Load and Parse methods
 * and the explicit cast turn XML into instances. The explicit IXMetaData members supply the
 * qualified name and the shared type manager the library uses to build and match the element.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public class PRICE_TYPE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        public static explicit operator PRICE_TYPE(System.Xml.Linq.XElement xe)
        {
            // Wraps the given element instead of copying it, so edits through this object change
            // that element.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRICE_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }

        public PRICE_TYPE()
        {
        }

        /// <summary>
        /// The string passes through the TypedValue setter, so typePRICE_TYPE validation applies
        /// from the start.
        /// </summary>
        public PRICE_TYPE(string content)
        {
            this.TypedValue = content;
        }

        public string TypedValue
        {
            get
            {
                // Parsing as plain xs:string returns whatever text the element holds, even text
                // that typePRICE_TYPE would refuse on set.
                System.Xml.Linq.XElement untyped = this.Untyped; return Xml.Schema.Linq.XTypedServices.ParseValue<string>(untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                SetValueWithValidation(value, "TypedValue", typePRICE_TYPE.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // This namespace and local name are what the library writes and expects for the
                // element.
                return System.Xml.Linq.XName.Get("PRICE_TYPE", "http://www.bmecat.org/bmecat/2005");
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

        public static new PRICE_TYPE Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_TYPE>(xmlFile);
        }

        public static new PRICE_TYPE Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_TYPE>(xmlFile);
        }

        /// <summary>
        /// Parses an XML string rather than reading a file; new hides the base static so the return
        /// type is PRICE_TYPE.
        /// </summary>
        public static new PRICE_TYPE Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PRICE_TYPE>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRICE_TYPE>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
