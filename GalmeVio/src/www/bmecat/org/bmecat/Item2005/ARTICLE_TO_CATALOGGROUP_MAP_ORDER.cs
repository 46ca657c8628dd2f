/*
 * Gives typed access to the BMEcat 2005 element ARTICLE_TO_CATALOGGROUP_MAP_ORDER, whose content
 * is an integer held as Decimal. The explicit XElement cast, both Load overloads and Parse build
 * instances through XTypedServices with LinqToXsdTypeManager.Instance. TypedValue is the only way
 * to the number: reads parse the current element text, and writes are validated against dtINTEGER
 * before they reach the element. The IXMetaData members report the element name, that it comes
 * from a global element, and the type manager the library needs for later conversions.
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
    /// Represents global element &quot;ARTICLE_TO_CATALOGGROUP_MAP_ORDER&quot;
    /// </summary>
    public class ARTICLE_TO_CATALOGGROUP_MAP_ORDER: XTypedElement, IXMetaData 
    {
        public ARTICLE_TO_CATALOGGROUP_MAP_ORDER()
        {
        }
        
        /// <summary>
        /// Routed through the TypedValue setter, so a value given here is validated exactly like
        /// one assigned later.
        /// </summary>
        public ARTICLE_TO_CATALOGGROUP_MAP_ORDER(Decimal content)
        {
            TypedValue = content;
        }
        
        public static explicit operator ARTICLE_TO_CATALOGGROUP_MAP_ORDER(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ARTICLE_TO_CATALOGGROUP_MAP_ORDER>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public Decimal TypedValue
        {
            get
            {
                 XElement temp = this.Untyped;
                 // Nothing is stored in a field; each read parses the live element text as
                 // xs:integer, which the Decimal return type can hold without a fixed upper limit.
                 return XTypedServices.ParseValue<Decimal>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // The string "TypedValue" is the property name passed along with the value, and
                // dtINTEGER.TypeDefinition is the schema type it must satisfy before the element
                // is changed.
                this.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // This name and namespace identify the element in documents; a mismatch stops the
                // loading and casting paths from mapping XML onto this class.
                return XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static ARTICLE_TO_CATALOGGROUP_MAP_ORDER Load(string xmlFile)
        {
            return XTypedServices.Load<ARTICLE_TO_CATALOGGROUP_MAP_ORDER>(xmlFile);
        }
        
        public static ARTICLE_TO_CATALOGGROUP_MAP_ORDER Load(XDocument xmlFile)
        {
            return XTypedServices.Load<ARTICLE_TO_CATALOGGROUP_MAP_ORDER>(xmlFile);
        }
        
        public static ARTICLE_TO_CATALOGGROUP_MAP_ORDER Parse(string xml)
        {
            return XTypedServices.Parse<ARTICLE_TO_CATALOGGROUP_MAP_ORDER>(xml);
        }
        
        /// <summary>
        /// Copies are made by XTypedServices from this instance; this class keeps no fields of its
        /// own that would need copying.
        /// </summary>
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
