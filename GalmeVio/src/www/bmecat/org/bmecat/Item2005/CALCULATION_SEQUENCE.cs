/*
 * Gives typed access to the BMEcat 2005 element CALCULATION_SEQUENCE, whose content is an integer
 * surfaced as Decimal. Instances are produced by the constructors, the XElement cast, Load and
 * Parse, all routed through XTypedServices with LinqToXsdTypeManager.Instance. Reading TypedValue
 * parses the element text as xs:integer each time, while writing it checks the value against
 * dtCOUNT before the element changes. The remaining members supply schema metadata, saving and
 * cloning for the underlying element.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Represents global element &quot;CALCULATION_SEQUENCE&quot;
    /// </summary>
    public class CALCULATION_SEQUENCE: XTypedElement, IXMetaData 
    {
        public CALCULATION_SEQUENCE()
        {
        }
        
        /// <summary>
        /// Uses the TypedValue setter, so a number passed here must satisfy dtCOUNT just as a later
        /// assignment would.
        /// </summary>
        public CALCULATION_SEQUENCE(Decimal content)
        {
            TypedValue = content;
        }
        
        public static explicit operator CALCULATION_SEQUENCE(XElement xe)
        {
            return XTypedServices.ToXTypedElement<CALCULATION_SEQUENCE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public Decimal TypedValue
        {
            get
            {
                 XElement temp = this.Untyped;
                 // Parsing happens on each read against the built-in xs:integer type; Decimal
                 // holds the result because xs:integer has no fixed range.
                 return XTypedServices.ParseValue<Decimal>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // The value is checked against dtCOUNT.TypeDefinition before the element text is
                // updated.
                this.SetValueWithValidation(value, "TypedValue", dtCOUNT.TypeDefinition);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Loading and casting find this class by this exact local name and namespace pair.
                return XName.Get("CALCULATION_SEQUENCE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying element with the encoding the caller passes; the stream is left
        /// for the caller to manage.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CALCULATION_SEQUENCE Load(string xmlFile)
        {
            return XTypedServices.Load<CALCULATION_SEQUENCE>(xmlFile);
        }
        
        public static CALCULATION_SEQUENCE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CALCULATION_SEQUENCE>(xmlFile);
        }
        
        public static CALCULATION_SEQUENCE Parse(string xml)
        {
            return XTypedServices.Parse<CALCULATION_SEQUENCE>(xml);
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
