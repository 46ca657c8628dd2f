#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Xml.Schema.Linq", "4.0.30319.1")]
    public class COUNTRY : XTypedElement, IXMetaData
    {
        
        public static explicit operator COUNTRY(XElement xe) 
        {
            return XTypedServices.ToXTypedElement<COUNTRY>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public COUNTRY()
        {
        }
        
        public COUNTRY(string content) 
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
                return XName.Get("COUNTRY", "http://www.opentrans.org/XMLSchema/1.0");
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

        public static COUNTRY Load(string xmlFile)
        {
            return XTypedServices.Load<COUNTRY>(xmlFile);
        }

        public static COUNTRY Load(XDocument xmlFile)
        {
            return XTypedServices.Load<COUNTRY>((XDocument)xmlFile);
        }

        public static COUNTRY Parse(string xml)
        {
            return XTypedServices.Parse<COUNTRY>(xml);
        }

        public override XTypedElement Clone()
        {
           return XTypedServices.CloneXTypedElement<COUNTRY>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
