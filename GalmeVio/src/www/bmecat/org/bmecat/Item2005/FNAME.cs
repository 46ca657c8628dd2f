/*
 * Wraps an FNAME element in the BMEcat 2005 namespace that holds one text value. TypedValue parses
 * the element text as xs:string when read and validates text before writing it. The metadata
 * members give the qualified name and the default content model, and the static helpers load,
 * parse, save and clone instances through XTypedServices.
 */
using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    public class FNAME : XTypedElement, IXMetaData
    {
        public static explicit operator FNAME(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FNAME>(xe, LinqToXsdTypeManager.Instance);
        }
		
				
        public FNAME()
        {
        }
		
		
		
		public string TypedValue
		{
			get
			{
                XElement element = Untyped;
                // The element's text is parsed with the built-in xs:string datatype.
                return XTypedServices.ParseValue<string>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Validation comes before storing and uses the validator held by dtSTRING, with
				// "TypedValue" passed as the property name.
				base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
			}
		}
	
	
		/// <summary>
		/// Holds a static xs:string validator with null as its second argument; the private
		/// constructor blocks instances.
		/// </summary>
		private class FNAME1LocalType
		{
			private FNAME1LocalType()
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
                return XName.Get("FNAME", "http://www.bmecat.org/bmecat/2005");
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
            // The default model applies because this element holds a text value instead of
            // declared child elements.
            return ContentModelEntity.Default;
        }
        #endregion

        public void Save(System.IO.MemoryStream pMemoryStream,System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped,pEncoding);
        }
        public static FNAME Load(string xmlFile)
        {
            return XTypedServices.Load<FNAME >(xmlFile);
        }

        public static FNAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FNAME>(xmlFile);
        }

        public static FNAME Parse(string xml)
        {
            return XTypedServices.Parse<FNAME>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
    }
}
