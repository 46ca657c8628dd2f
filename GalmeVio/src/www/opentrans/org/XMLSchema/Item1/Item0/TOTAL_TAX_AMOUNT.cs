/*
 * Wraps one TOTAL_TAX_AMOUNT element as a LinqToXsd typed element whose content is a single
 * decimal amount. Code gets an instance by casting an XElement, by calling Load or Parse, or
 * through a constructor, and reads or writes the amount through TypedValue. The explicit cast and
 * the TypeManager property use the same shared LinqToXsdTypeManager instance, and Save and Clone
 * both work on the underlying element.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using Xml.Schema.Linq;
    
    
    public class TOTAL_TAX_AMOUNT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Treats an existing element as this type without building new XML. The type manager
        /// passed here maps the element name to this class.
        /// </summary>
        public static explicit operator TOTAL_TAX_AMOUNT(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement <TOTAL_TAX_AMOUNT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public TOTAL_TAX_AMOUNT()
        {
        }
        
        public TOTAL_TAX_AMOUNT(decimal content)
        {
            // Goes through the validating setter, so a value that breaks the dtNUMBER definition
            // is caught here rather than written unchecked.
            this.TypedValue = content;
        }
        
        public decimal TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xe = this.Untyped;
                // Parses the element text with the built-in decimal datatype, so text such as
                // 19.50 reads back as 19.50m.
                return Xml.Schema.Linq.XTypedServices.ParseValue <decimal>(xe, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set
            {
                // The new value is checked against the dtNUMBER type definition before it replaces
                // the element's content.
                this.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get { return System.Xml.Linq.XName.Get("TOTAL_TAX_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"); }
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
        /// Serializes just the wrapped element into the stream the caller supplies, using the
        /// caller's choice of encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Takes a file name, not XML text. Use Parse for an XML string and the XDocument overload
        /// for a document that is already loaded.
        /// </summary>
        public static TOTAL_TAX_AMOUNT Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load <TOTAL_TAX_AMOUNT>(xmlFile);
        }
        
        public static TOTAL_TAX_AMOUNT Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load <TOTAL_TAX_AMOUNT>(xmlFile);
        }
        
        public static TOTAL_TAX_AMOUNT Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse <TOTAL_TAX_AMOUNT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Returns a new TOTAL_TAX_AMOUNT built by the library from this instance, typed as the
            // base class to match the override.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement <TOTAL_TAX_AMOUNT>(this);
        }
        
        #region IXMetaData Members
        /// <summary>
        /// This element holds only a text value, so the default content model from the library is
        /// enough.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
