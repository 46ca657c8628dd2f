/*
 * Represents the BMEcat 2005 element FT_GROUP_ID, a string held directly in the element text.
 * Reads parse the text with the built-in xs:string datatype, while writes are validated against
 * typeFT_GROUP_ID, so those rules are applied only when a value is set. Clone, Load, Parse and the
 * explicit cast all go through XTypedServices with this class as the only type argument, since no
 * inner content type is involved.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    public class FT_GROUP_ID :
        XTypedElement, IXMetaData
    {
        
        public static explicit operator FT_GROUP_ID(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FT_GROUP_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public FT_GROUP_ID() :
                base()
        {
            return;
        }
        
        /// <summary>
        /// Uses the validating setter, so a string that breaks the typeFT_GROUP_ID rules fails at
        /// construction.
        /// </summary>
        public FT_GROUP_ID(string content) :
                base()
        {
            this.TypedValue = content;
            return;
        }
        
        public string TypedValue
        {
            get
            {
                XElement instance = this.Untyped;
                // Returns the raw text as a plain string; the getter applies no typeFT_GROUP_ID
                // checks.
                return XTypedServices.ParseValue<string>(instance, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validates against typeFT_GROUP_ID before the text is written into the element.
                this.SetValueWithValidation(value, "TypedValue", typeFT_GROUP_ID.TypeDefinition);
                return;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Local name FT_GROUP_ID in the BMEcat 2005 namespace.
                return XName.Get("FT_GROUP_ID", "http://www.bmecat.org/bmecat/2005");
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
        
        public static new FT_GROUP_ID Load(string xmlFile)
        {
            // Loads by path with no content type argument, because the value is plain element
            // text.
            return XTypedServices.Load<FT_GROUP_ID>(xmlFile);
        }
        
        public static new FT_GROUP_ID Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_GROUP_ID>(xmlFile);
        }
        
        public static new FT_GROUP_ID Parse(string xml)
        {
            return XTypedServices.Parse<FT_GROUP_ID>(xml);
        }
        
        public override XTypedElement Clone()
        {
            // Copies the element through the library, since there is no content object to clone.
            return XTypedServices.CloneXTypedElement<FT_GROUP_ID>(this);
        }

        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
