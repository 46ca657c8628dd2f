/*
 * Typed wrapper for the VALID_END_DATE element of the BMEcat 2005 namespace, which carries a date
 * as raw text. The string constructor and the TypedValue setter validate the text against
 * dtDATETIME before it reaches the element, while the getter returns the text parsed only as
 * xs:string. Load, Parse, Save and Clone are handed to XTypedServices, and IXMetaData gives the
 * runtime the element name and the type manager.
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
    public class VALID_END_DATE : XTypedElement, IXMetaData
    {

        public static explicit operator VALID_END_DATE(System.Xml.Linq.XElement xe)
        {
            return XTypedServices.ToXTypedElement<VALID_END_DATE>(xe, LinqToXsdTypeManager.Instance);
        }
        public VALID_END_DATE()
        {
        }

		#region Constructors

		/// <summary>
		/// Assigns through TypedValue, so the text is validated against dtDATETIME at construction.
		/// </summary>
		public VALID_END_DATE(System.String content)
		{
			TypedValue = content;
		}
		#endregion
        public System.String TypedValue
        {
            get
            {
            System.Xml.Linq.XElement node = Untyped;
                // Returns the stored text unchanged: a value written as 2005-12-31 comes back as
                // that same string.
                return XTypedServices.ParseValue<System.String>(node, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Checked against the date-time definition although the property type is string.
                SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005");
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
		/// Loads without passing the type manager that the explicit cast uses.
		/// </summary>
		public static VALID_END_DATE Load(string xmlFile)
		{
			return XTypedServices.Load<VALID_END_DATE>(xmlFile);
		}
		public static VALID_END_DATE Load(System.Xml.Linq.XDocument xmlFile)
		{
			return XTypedServices.Load<VALID_END_DATE>(xmlFile);
		}
		
		public static VALID_END_DATE Parse(string xml)
		{
			return XTypedServices.Parse<VALID_END_DATE>(xml);
		}

        /// <summary>
        /// Copies the element through XTypedServices; this class holds no separate content object.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<VALID_END_DATE>(this); 
        }

        #region IXMetaData Members

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        #endregion
    }
}
