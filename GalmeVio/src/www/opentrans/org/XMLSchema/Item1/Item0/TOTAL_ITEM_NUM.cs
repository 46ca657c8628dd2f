/*
 * Wraps one TOTAL_ITEM_NUM element as a LinqToXsd typed element whose whole content is a single
 * number. Instances come from the explicit XElement cast, Load, Parse or the constructors.
 * TypedValue reads and writes the element text, and Save writes the underlying element out. Both
 * the cast and the TypeManager property use the same LinqToXsdTypeManager instance, so schema
 * lookups for this element resolve through one shared manager.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using Xml.Schema.Linq;
    
    
    public class TOTAL_ITEM_NUM : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Gives a typed view over an existing element. Passing the shared type manager lets the
        /// library map the element's name to this class.
        /// </summary>
        public static explicit operator TOTAL_ITEM_NUM(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement <TOTAL_ITEM_NUM>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public TOTAL_ITEM_NUM()
        {
        }
        
        public TOTAL_ITEM_NUM(decimal content)
        {
            // Assigning through TypedValue's setter means the value is checked against the schema
            // type before it is stored.
            this.TypedValue = content;
        }
        
        public decimal TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xe = this.Untyped;
                // Reads the element text with the built-in XML Schema integer datatype and returns
                // it as a decimal, so text such as 42 comes back as 42m.
                return Xml.Schema.Linq.XTypedServices.ParseValue <decimal>(xe, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // Validation on write uses the dt_COUNT type definition, while the getter above
                // parses with the built-in integer datatype.
                this.SetValueWithValidation(value, "TypedValue", dt_COUNT.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            // This name, including its namespace, is what the library matches when it maps an XML
            // element to this class.
            get { return System.Xml.Linq.XName.Get("TOTAL_ITEM_NUM", "http://www.opentrans.org/XMLSchema/1.0"); }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Element; }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; }
        }
        #endregion
        
        /// <summary>
        /// Only the untyped element held by this wrapper is written, encoded with the given
        /// encoding, into the caller's memory stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads the named file through the library and returns its root as this type. The overload
        /// below takes a document that is already loaded instead.
        /// </summary>
        public static TOTAL_ITEM_NUM Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load <TOTAL_ITEM_NUM>(xmlFile);
        }
        
        public static TOTAL_ITEM_NUM Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load <TOTAL_ITEM_NUM>(xmlFile);
        }
        
        public static TOTAL_ITEM_NUM Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse <TOTAL_ITEM_NUM>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement <TOTAL_ITEM_NUM>(this);
        }
        
        #region IXMetaData Members
        /// <summary>
        /// The element holds only a text value, so the default content model is returned and there
        /// are no child elements to order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
