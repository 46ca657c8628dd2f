/*
 * Wraps one VALID_START_DATE element as a LinqToXsd typed element whose date content stays as
 * plain text. TypedValue reads that text through the built-in string datatype and, on write,
 * validates it against the dtDATETIME type definition. Objects come from the explicit XElement
 * cast, Load, Parse or the constructors. Every route, including Clone, depends on the shared
 * LinqToXsdTypeManager instance that this class also reports as its TypeManager.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using Xml.Schema.Linq;
    
    
    public class VALID_START_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        public static explicit operator VALID_START_DATE(System.Xml.Linq.XElement xe)
        {
            // Casts an existing element to this type, using the shared type manager to link the
            // element name to this class.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement <VALID_START_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public VALID_START_DATE()
        {
        }
        
        public VALID_START_DATE(string content)
        {
            // Assigning through the property setter runs the dtDATETIME validation on the supplied
            // text.
            this.TypedValue = content;
        }
        
        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xe = this.Untyped;
                // The getter gives back the raw text under the string datatype, so any date format
                // checks happen only when a value is set.
                return Xml.Schema.Linq.XTypedServices.ParseValue <string>(xe, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validation against dtDATETIME happens here, before the element content changes.
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            // The local name and namespace here must match the XML for Load, Parse and the cast to
            // map the element to this class.
            get { return System.Xml.Linq.XName.Get("VALID_START_DATE", "http://www.opentrans.org/XMLSchema/1.0"); }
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
        /// Writes only the element wrapped by this instance, encoded as requested, into the
        /// caller's stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static VALID_START_DATE Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load <VALID_START_DATE>(xmlFile);
        }
        
        public static VALID_START_DATE Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load <VALID_START_DATE>(xmlFile);
        }
        
        public static VALID_START_DATE Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse <VALID_START_DATE>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // The library builds the copy, and the result is a separate VALID_START_DATE typed as
            // the base class.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement <VALID_START_DATE>(this);
        }
        
        #region IXMetaData Members
        /// <summary>
        /// The element carries only text, so the library's default content model is returned.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
