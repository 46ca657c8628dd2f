#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Xml.Schema.Linq", "4.0.30319.1")]
    public class BANK_COUNTRY : XTypedElement, IXMetaData
    {
        
        public static explicit operator BANK_COUNTRY(XElement xe) 
        {
            return XTypedServices.ToXTypedElement<BANK_COUNTRY>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public BANK_COUNTRY()
        {
        }
        
        public BANK_COUNTRY(string content) 
        {
            this.TypedValue = content;
        }
        
        public string TypedValue
        {
            get {
                XElement thisElm = this.Untyped;
                return XTypedServices.ParseValue<string>(thisElm, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                base.SetValueWithValidation(value, "TypedValue", dtCOUNTRIES.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return XName.Get("BANK_COUNTRY", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
           XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static BANK_COUNTRY Load(string xmlFile)
        {
            return XTypedServices.Load<BANK_COUNTRY>(xmlFile);
        }

        public static BANK_COUNTRY Load(XDocument xmlFile)
        {
            return XTypedServices.Load<BANK_COUNTRY>((XDocument)xmlFile);
        }

        public static BANK_COUNTRY Parse(string xml)
        {
            return XTypedServices.Parse<BANK_COUNTRY>(xml);
        }

        public override XTypedElement Clone()
        {
           return XTypedServices.CloneXTypedElement<BANK_COUNTRY>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
