/*
 * Wraps one VALID_END_DATE element as a LinqToXsd typed element whose value is kept as text.
 * Reading TypedValue returns the element text through the built-in string datatype, while writing
 * it validates the new text against dtDATETIME. Instances come from the explicit cast, Load, Parse
 * or the constructors, and every path resolves types through the one LinqToXsdTypeManager
 * instance.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    using Xml.Schema.Linq;
    
    
    public class VALID_END_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        public static explicit operator VALID_END_DATE(System.Xml.Linq.XElement xe)
        {
            // Gives a typed wrapper around the given element. The shared type manager tells the
            // library which class belongs to this element name.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement <VALID_END_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public VALID_END_DATE()
        {
        }
        
        public VALID_END_DATE(string content)
        {
            // The content passes through the TypedValue setter, so it is checked against
            // dtDATETIME during construction.
            this.TypedValue = content;
        }
        
        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xe = this.Untyped;
                // The text is returned as a string and is not turned into a DateTime. Callers that
                // need a date value must parse it themselves.
                return Xml.Schema.Linq.XTypedServices.ParseValue <string>(xe, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Although the property type is string, the value must satisfy the dtDATETIME type
                // definition to be stored.
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get { return System.Xml.Linq.XName.Get("VALID_END_DATE", "http://www.opentrans.org/XMLSchema/1.0"); }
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
        /// Writes the wrapped element with the given encoding into the supplied memory stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static VALID_END_DATE Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load <VALID_END_DATE>(xmlFile);
        }
        
        public static VALID_END_DATE Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load <VALID_END_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text held in memory, whereas Load reads from a file name or from an
        /// XDocument.
        /// </summary>
        public static VALID_END_DATE Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse <VALID_END_DATE>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement <VALID_END_DATE>(this);
        }
        
        #region IXMetaData Members
        /// <summary>
        /// There are no child elements here, only the date text, so the library's default content
        /// model is returned.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
