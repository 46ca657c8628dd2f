/*
 * Wraps a FIRST_NAME element in the BMEcat 2005 namespace whose content is a single text value.
 * TypedValue reads the element text parsed as xs:string and validates new text before storing it.
 * The metadata members report the element name and the default content model, and the static
 * helpers load, parse, save and clone instances.
 */
using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    public class FIRST_NAME : XTypedElement, IXMetaData
    {
        public static explicit operator FIRST_NAME(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FIRST_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
		
				
        public FIRST_NAME()
        {
        }
		
		
		
		public string TypedValue
		{
			get
			{
                XElement element = Untyped;
                // Parses the element's text with the built-in xs:string datatype.
                return XTypedServices.ParseValue<string>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Validation runs before the value is stored, with "TypedValue" passed as the
				// property name and the validator held by dtSTRING used, not the one in the nested
				// local type.
				base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
			}
		}
	
	
		/// <summary>
		/// Holds a static validator built on xs:string with null as its second argument; the
		/// private constructor keeps the class from being instantiated.
		/// </summary>
		private class FIRST_NAME1LocalType
		{
			private FIRST_NAME1LocalType()
			{
			}
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null );
		}


        #region IXMetaData Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("FIRST_NAME", "http://www.bmecat.org/bmecat/2005");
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

        ContentModelEntity IXMetaData.GetContentModel()
        {
            // The default model applies because this element carries a text value instead of
            // declared child elements.
            return ContentModelEntity.Default;
        }
        #endregion

        public void Save(System.IO.MemoryStream pMemoryStream,System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped,pEncoding);
        }
        public static FIRST_NAME Load(string xmlFile)
        {
            return XTypedServices.Load<FIRST_NAME >(xmlFile);
        }

        public static FIRST_NAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FIRST_NAME>(xmlFile);
        }

        public static FIRST_NAME Parse(string xml)
        {
            return XTypedServices.Parse<FIRST_NAME>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
    }
}
