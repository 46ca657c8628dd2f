namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System;
    using System.Xml;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Schema.Linq.CodeGenerator", "3.0.4.0")]
    [System.SerializableAttribute()]
    public class SPECIAL_TREATMENT_CLASS : XTypedElement, IXMetaData
    {
        public static explicit operator SPECIAL_TREATMENT_CLASS(XElement xe)
        {
            return XTypedServices.ToXTypedElement<SPECIAL_TREATMENT_CLASS>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public SPECIAL_TREATMENT_CLASS()
        {
        }
        
        public string TypedValue
        {
            get
            {
                XElement x = this.Untyped;
                return XTypedServices.ParseValue<string>(x, ((System.Xml.Schema.XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)));
            }
            set
            {
                this.SetValueWithValidation(value, "TypedValue", typeSPECIAL_TREATMENT_CLASS.TypeDefinition);
            }
        }

        public string type
        {
            get
            {
                XAttribute x = this.Attribute(XName.Get("type", string.Empty));
                return XTypedServices.ParseValue<string>(x, ((System.Xml.Schema.XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)));
            }
            set
            {
                this.SetAttribute(XName.Get("type", string.Empty), value, ((System.Xml.Schema.XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)));
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
        }
        
        public static SPECIAL_TREATMENT_CLASS Load(string xmlFile)
        {
            return XTypedServices.Load<SPECIAL_TREATMENT_CLASS>(xmlFile);
        }
        
        public static SPECIAL_TREATMENT_CLASS Load(System.Xml.Linq.XDocument xmlFile)
        {
            return XTypedServices.Load<SPECIAL_TREATMENT_CLASS>(xmlFile);
        }
        
        public static SPECIAL_TREATMENT_CLASS Parse(string xml)
        {
            return XTypedServices.Parse<SPECIAL_TREATMENT_CLASS>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
