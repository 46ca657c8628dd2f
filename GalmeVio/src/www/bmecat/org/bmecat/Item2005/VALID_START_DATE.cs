/*
 * Typed wrapper for the VALID_START_DATE element in the BMEcat 2005 namespace, which holds a date
 * as plain text. Values set through the constructor or TypedValue are validated against
 * dtDATETIME, while reads return the text parsed only as xs:string, with no DateTime conversion.
 * IXMetaData reports the element name and type manager, and Load, Parse, Save and Clone are
 * delegated to XTypedServices.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Principal;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;
namespace www.bmecat.org.bmecat.Item2005
{
    public class VALID_START_DATE : XTypedElement, IXMetaData
    {

        public static explicit operator VALID_START_DATE(System.Xml.Linq.XElement xe)
        {
            return XTypedServices.ToXTypedElement<VALID_START_DATE>(xe, LinqToXsdTypeManager.Instance);
        }
        public VALID_START_DATE()
        {
        }

		
		/// <summary>
		/// Goes through the validating TypedValue setter, so invalid date text fails here.
		/// </summary>
		public VALID_START_DATE(System.String content)
		{
			TypedValue = content;
		}
		        public System.String TypedValue
        {
            get
            {
            System.Xml.Linq.XElement node = Untyped;
                // Returns the raw text: a value stored as 2005-01-01 comes back as the same
                // string.
                return XTypedServices.ParseValue<System.String>(node, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validates against the date-time definition before the element text is replaced.
                SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get{ return SchemaOrigin.Element; }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get{ return LinqToXsdTypeManager.Instance; }
        }
        
		public void Save(MemoryStream pMemoryStream,Encoding pEncoding)
		{
		    XTypedServices.Save(pMemoryStream,Untyped,pEncoding);
		    }
		/// <summary>
		/// Unlike the explicit cast, no type manager is passed here.
		/// </summary>
		public static VALID_START_DATE Load(string xmlFile)
		{
			return XTypedServices.Load<VALID_START_DATE>(xmlFile);
		}
		public static VALID_START_DATE Load(System.Xml.Linq.XDocument xmlFile)
		{
			return XTypedServices.Load<VALID_START_DATE>(xmlFile);
		}
		
		public static VALID_START_DATE Parse(string xml)
		{
			return XTypedServices.Parse<VALID_START_DATE>(xml);
		}

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Copies the element through XTypedServices, since there is no inner content object.
            return XTypedServices.CloneXTypedElement<VALID_START_DATE>(this); 
        }

        #region IXMetaData Members

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        #endregion
    }
}
