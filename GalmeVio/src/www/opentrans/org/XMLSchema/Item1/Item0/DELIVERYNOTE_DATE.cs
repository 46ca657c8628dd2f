#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Xml.Schema.Linq", "4.0.30319.1")]
    public class DELIVERYNOTE_DATE : XTypedElement, IXMetaData
    {
        
        public static explicit operator DELIVERYNOTE_DATE(XElement xe) 
        {
            return XTypedServices.ToXTypedElement<DELIVERYNOTE_DATE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public DELIVERYNOTE_DATE()
        {
        }
        
        public DELIVERYNOTE_DATE(string content) 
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
                return XName.Get("DELIVERYNOTE_DATE", "http://www.opentrans.org/XMLSchema/1.0");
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

        public static DELIVERYNOTE_DATE Load(string xmlFile)
        {
            return XTypedServices.Load<DELIVERYNOTE_DATE>(xmlFile);
        }

        public static DELIVERYNOTE_DATE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<DELIVERYNOTE_DATE>((XDocument)xmlFile);
        }

        public static DELIVERYNOTE_DATE Parse(string xml)
        {
            return XTypedServices.Parse<DELIVERYNOTE_DATE>(xml);
        }

        public override XTypedElement Clone()
        {
           return XTypedServices.CloneXTypedElement<DELIVERYNOTE_DATE>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
