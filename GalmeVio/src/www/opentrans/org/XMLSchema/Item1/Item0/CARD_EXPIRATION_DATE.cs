#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Xml.Schema.Linq", "4.0.30319.1")]
    public class CARD_EXPIRATION_DATE : XTypedElement, IXMetaData
    {
        
        public static explicit operator CARD_EXPIRATION_DATE(XElement xe) 
        {
            return XTypedServices.ToXTypedElement<CARD_EXPIRATION_DATE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public CARD_EXPIRATION_DATE()
        {
        }
        
        public CARD_EXPIRATION_DATE(string content) 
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
                base.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return XName.Get("CARD_EXPIRATION_DATE", "http://www.opentrans.org/XMLSchema/1.0");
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

        public static CARD_EXPIRATION_DATE Load(string xmlFile)
        {
            return XTypedServices.Load<CARD_EXPIRATION_DATE>(xmlFile);
        }

        public static CARD_EXPIRATION_DATE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CARD_EXPIRATION_DATE>((XDocument)xmlFile);
        }

        public static CARD_EXPIRATION_DATE Parse(string xml)
        {
            return XTypedServices.Parse<CARD_EXPIRATION_DATE>(xml);
        }

        public override XTypedElement Clone()
        {
           return XTypedServices.CloneXTypedElement<CARD_EXPIRATION_DATE>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
