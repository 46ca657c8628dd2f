namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System;
    using System.Xml;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Schema.Linq.CodeGenerator", "3.0.4.0")]
    [System.SerializableAttribute()]
    public class SUPPLIER_AID : XTypedElement, IXMetaData
    {
        public static explicit operator SUPPLIER_AID(XElement xe)
        {
            return XTypedServices.ToXTypedElement<SUPPLIER_AID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public SUPPLIER_AID()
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
                this.SetValueWithValidation(value, "TypedValue", SUPPLIER_AID.SUPPLIER_AID1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("SUPPLIER_AID", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public static SUPPLIER_AID Load(string xmlFile)
        {
            return XTypedServices.Load<SUPPLIER_AID>(xmlFile);
        }
        
        public static SUPPLIER_AID Load(System.Xml.Linq.XDocument xmlFile)
        {
            return XTypedServices.Load<SUPPLIER_AID>(xmlFile);
        }
        
        public static SUPPLIER_AID Parse(string xml)
        {
            return XTypedServices.Parse<SUPPLIER_AID>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// This is an inner type declared in an element declaration or within a type declaration using xs:simpleType, xs:complexType, xs:choice, xs:group or xs:sequence.
        /// </summary>
        private class SUPPLIER_AID1LocalType
        {
            private SUPPLIER_AID1LocalType()
            {
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((System.Xml.Schema.XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), new RestrictionFacets((RestrictionFlags.MinLength | RestrictionFlags.MaxLength), null, default(int), default(int), null, null, 32, null, null, 1, null, default(int), default(XmlSchemaWhiteSpace)));
        }
    }
}
