namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Collections;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Schema.Linq.CodeGenerator", "3.0.4.0")]
    [System.SerializableAttribute()]
    public class SOURCING_INFO : XTypedElement, IXMetaData
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<AGREEMENT> AGREEMENTField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator SOURCING_INFO(XElement xe)
        {
            return XTypedServices.ToXTypedElement<SOURCING_INFO>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        static SOURCING_INFO()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("QUOTATION_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(XName.Get("AGREEMENT", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(XName.Get("CATALOG_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public SOURCING_INFO()
        {
        }
        
        public QUOTATION_ID QUOTATION_ID
        {
            get
            {
                XElement item = GetElement(XName.Get("QUOTATION_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((QUOTATION_ID)(item));
            }
            set
            {
                SetElement(XName.Get("QUOTATION_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public System.Collections.Generic.IList<AGREEMENT> AGREEMENT
        {
            get
            {
                if ((this.AGREEMENTField == null))
                {
                    this.AGREEMENTField = new XTypedList<AGREEMENT>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, XName.Get("AGREEMENT", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return this.AGREEMENTField;
            }
            set
            {
                if ((value == null))
                {
                    this.AGREEMENTField = null;
                }
                else
                {
                    if ((this.AGREEMENTField == null))
                    {
                        this.AGREEMENTField = XTypedList<AGREEMENT>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, XName.Get("AGREEMENT", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.AGREEMENTField, value);
                    }
                }
            }
        }
        
        public CATALOG_REFERENCE CATALOG_REFERENCE
        {
            get
            {
                XElement item = GetElement(XName.Get("CATALOG_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CATALOG_REFERENCE)(item));
            }
            set
            {
                SetElement(XName.Get("CATALOG_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("SOURCING_INFO", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public static SOURCING_INFO Load(string xmlFile)
        {
            return XTypedServices.Load<SOURCING_INFO>(xmlFile);
        }
        
        public static SOURCING_INFO Load(System.Xml.Linq.XDocument xmlFile)
        {
            return XTypedServices.Load<SOURCING_INFO>(xmlFile);
        }
        
        public static SOURCING_INFO Parse(string xml)
        {
            return XTypedServices.Parse<SOURCING_INFO>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("QUOTATION_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(QUOTATION_ID));
            localElementDictionary.Add(XName.Get("AGREEMENT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(AGREEMENT));
            localElementDictionary.Add(XName.Get("CATALOG_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CATALOG_REFERENCE));
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
