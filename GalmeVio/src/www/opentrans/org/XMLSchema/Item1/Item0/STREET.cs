namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System;
    using System.Xml;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// The entry "street" must not contain the street number (house number).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Schema.Linq.CodeGenerator", "3.0.4.0")]
    [System.SerializableAttribute()]
    public class STREET : XTypedElement, IXMetaData
    {
        public static explicit operator STREET(XElement xe)
        {
            return XTypedServices.ToXTypedElement<STREET>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public STREET()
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
                this.SetValueWithValidation(value, "TypedValue", STREET.STREET1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("STREET", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public static STREET Load(string xmlFile)
        {
            return XTypedServices.Load<STREET>(xmlFile);
        }
        
        public static STREET Load(System.Xml.Linq.XDocument xmlFile)
        {
            return XTypedServices.Load<STREET>(xmlFile);
        }
        
        public static STREET Parse(string xml)
        {
            return XTypedServices.Parse<STREET>(xml);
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
        private class STREET1LocalType
        {
            private STREET1LocalType()
            {
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((System.Xml.Schema.XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), new RestrictionFacets((RestrictionFlags.MinLength | RestrictionFlags.MaxLength), null, default(int), default(int), null, null, 50, null, null, 1, null, default(int), default(XmlSchemaWhiteSpace)));
        }
    }
}
