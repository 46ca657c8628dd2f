#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Xml.Schema.Linq", "4.0.30319.1")]
    public class AGREEMENT_START_DATE : XTypedElement, IXMetaData
    {
        
        public static explicit operator AGREEMENT_START_DATE(XElement xe) 
        {
            return XTypedServices.ToXTypedElement<AGREEMENT_START_DATE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public AGREEMENT_START_DATE()
        {
        }
        
        public AGREEMENT_START_DATE(string content) 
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
                return XName.Get("AGREEMENT_START_DATE", "http://www.opentrans.org/XMLSchema/1.0");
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

        public static AGREEMENT_START_DATE Load(string xmlFile)
        {
            return XTypedServices.Load<AGREEMENT_START_DATE>(xmlFile);
        }

        public static AGREEMENT_START_DATE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<AGREEMENT_START_DATE>((XDocument)xmlFile);
        }

        public static AGREEMENT_START_DATE Parse(string xml)
        {
            return XTypedServices.Parse<AGREEMENT_START_DATE>(xml);
        }

        public override XTypedElement Clone()
        {
           return XTypedServices.CloneXTypedElement<AGREEMENT_START_DATE>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
