namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System;
    using System.Xml;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Schema.Linq.CodeGenerator", "3.0.4.0")]
    [System.SerializableAttribute()]
    public class STOP_AUTOMATIC_PROCESSING : XTypedElement, IXMetaData
    {
        public static explicit operator STOP_AUTOMATIC_PROCESSING(XElement xe)
        {
            return XTypedServices.ToXTypedElement<STOP_AUTOMATIC_PROCESSING>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public STOP_AUTOMATIC_PROCESSING()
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
                this.SetValueWithValidation(value, "TypedValue", STOP_AUTOMATIC_PROCESSING.STOP_AUTOMATIC_PROCESSING1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("STOP_AUTOMATIC_PROCESSING", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public static STOP_AUTOMATIC_PROCESSING Load(string xmlFile)
        {
            return XTypedServices.Load<STOP_AUTOMATIC_PROCESSING>(xmlFile);
        }
        
        public static STOP_AUTOMATIC_PROCESSING Load(System.Xml.Linq.XDocument xmlFile)
        {
            return XTypedServices.Load<STOP_AUTOMATIC_PROCESSING>(xmlFile);
        }
        
        public static STOP_AUTOMATIC_PROCESSING Parse(string xml)
        {
            return XTypedServices.Parse<STOP_AUTOMATIC_PROCESSING>(xml);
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
        private class STOP_AUTOMATIC_PROCESSING1LocalType
        {
            private STOP_AUTOMATIC_PROCESSING1LocalType()
            {
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((System.Xml.Schema.XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), new RestrictionFacets((RestrictionFlags.MinLength | RestrictionFlags.MaxLength), null, default(int), default(int), null, null, 250, null, null, 1, null, default(int), default(XmlSchemaWhiteSpace)));
        }
    }
}
