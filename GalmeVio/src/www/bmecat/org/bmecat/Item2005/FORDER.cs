/*
 * Represents the BMEcat 2005 element FORDER, whose text holds an XML Schema integer exposed as a
 * decimal. TypedValue parses the element text on every read and validates every write against
 * dtINTEGER, so the value lives only in the underlying XElement and no field caches it. Load,
 * Parse and the explicit cast build instances from XML, and Clone copies the element through
 * XTypedServices.
 */
using System.Diagnostics;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    public class FORDER :
        XTypedElement, IXMetaData
    {
        
        public static explicit operator FORDER(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FORDER>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public FORDER() :
                base()
        {
            return;
        }
        
        /// <summary>
        /// Goes through the TypedValue setter, so the constructor checks the value exactly as a
        /// later assignment would.
        /// </summary>
        public FORDER(decimal content) :
                base()
        {
            this.TypedValue = content;
            return;
        }
        
        public decimal TypedValue
        {
            get
            {
                // Parses the current text on every read; decimal is needed because xs:integer has
                // no fixed range, so text such as 12345678901234567890 still reads without
                // overflow.
                XElement instance = this.Untyped;
                return XTypedServices.ParseValue<decimal>(instance, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // Validates against the dtINTEGER definition before the value reaches the element.
                this.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
                return;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Local name FORDER in the BMEcat 2005 namespace.
                return XName.Get("FORDER", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
            return;
        }
        
        public static new FORDER Load(string xmlFile)
        {
            // Takes a single type argument, because the value sits directly in the element text
            // and there is no inner content type.
            return XTypedServices.Load<FORDER>(xmlFile);
        }
        
        public static new FORDER Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FORDER>(xmlFile);
        }
        
        public static new FORDER Parse(string xml)
        {
            return XTypedServices.Parse<FORDER>(xml);
        }
        
        public override XTypedElement Clone()
        {
            // Lets the library copy the element, since no separate content object has to be
            // cloned.
            return XTypedServices.CloneXTypedElement<FORDER>(this);
        }

        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
