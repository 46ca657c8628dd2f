/*
 * Wraps the ARTICLE_ORDER element of the BMEcat 2005 namespace as a typed object whose text
 * content is an integer exposed as Decimal. Instances come from the constructors, the explicit
 * XElement cast, Load or Parse, and all of these hand the work to XTypedServices with the shared
 * LinqToXsdTypeManager. TypedValue then reads the element text on each access and writes it back
 * through schema validation. Save writes the underlying element to a stream the caller supplies.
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
    /// Represents global element &quot;ARTICLE_ORDER&quot;
    /// </summary>
    public class ARTICLE_ORDER: XTypedElement, IXMetaData 
    {
        public ARTICLE_ORDER()
        {
        }
        
        /// <summary>
        /// Assigns through TypedValue rather than setting the element text directly, so the value
        /// passes the same dtINTEGER check as any later assignment.
        /// </summary>
        public ARTICLE_ORDER(Decimal content)
        {
            TypedValue = content;
        }
        
        public static explicit operator ARTICLE_ORDER(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ARTICLE_ORDER>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public Decimal TypedValue
        {
            get
            {
                 XElement temp = this.Untyped;
                 // The text is parsed as xs:integer on every read rather than cached, so edits
                 // made directly to Untyped show up here; Decimal is used because xs:integer has
                 // no fixed range.
                 return XTypedServices.ParseValue<Decimal>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                this.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // The local name and namespace here must match the XML being read, or the cast,
                // Load and Parse cannot tie the element to this class.
                return XName.Get("ARTICLE_ORDER", "http://www.bmecat.org/bmecat/2005");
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
        /// Only a MemoryStream is accepted; the caller picks the text encoding and keeps ownership
        /// of the stream.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static ARTICLE_ORDER Load(string xmlFile)
        {
            return XTypedServices.Load<ARTICLE_ORDER>(xmlFile);
        }
        
        public static ARTICLE_ORDER Load(XDocument xmlFile)
        {
            return XTypedServices.Load<ARTICLE_ORDER>(xmlFile);
        }
        
        public static ARTICLE_ORDER Parse(string xml)
        {
            return XTypedServices.Parse<ARTICLE_ORDER>(xml);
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
