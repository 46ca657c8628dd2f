/*
 * Wraps a BMEcat 2005 PARENT_ID element holding one string value, read and written through
 * TypedValue. Assignments are validated against the nested local type, which allows 1 to 50
 * characters with whitespace kept as given. Reads only parse the text as xs:string, so these
 * limits apply on writing alone. Because the element has no children, it uses the library's
 * default content model.
 */
namespace www.bmecat.org.bmecat.Item2005
{
	using System;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Xml.Linq;
	using Xml.Schema.Linq;
    using System.IO;
    using System.Text;
		
	public class PARENT_ID : XTypedElement, IXMetaData
	{
        public static explicit operator PARENT_ID(XElement xe) 
		{
            // Views an existing XElement as PARENT_ID through the shared type manager.
            return XTypedServices.ToXTypedElement<PARENT_ID>(xe, LinqToXsdTypeManager.Instance);
        }
	
        
		
		public PARENT_ID() 
		{
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName 
		{
            get 
			{
                return XName.Get("PARENT_ID", "http://www.bmecat.org/bmecat/2005");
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
		
		public string TypedValue
		{
			get
			{
				// Parses the element's text with the built-in string datatype, so the 50-character
				// limit is not checked when reading.
				var content = Untyped;
				return XTypedServices.ParseValue<string>(content, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Validates before storing. For example, a 50-character id passes, while a
				// 51-character id or an empty string fails TypeDefinition.
				SetValueWithValidation(value, "TypedValue", PARENT_ID1LocalType.TypeDefinition);
			}
		}
		
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static PARENT_ID Load(string xmlFile)
        {
            return XTypedServices.Load<PARENT_ID>(xmlFile);
        }

        public static PARENT_ID Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PARENT_ID>(xmlFile);
        }

        public static PARENT_ID Parse(string xml)
        {
            return XTypedServices.Parse<PARENT_ID>(xml);
        }
		
        public override XTypedElement Clone() 
        {
            return XTypedServices.CloneXTypedElement<PARENT_ID>(this);
        }

		ContentModelEntity IXMetaData.GetContentModel()
		{
			// A text-only element has no child sequence, so the library default is returned.
			return ContentModelEntity.Default;
		}
	
		/// <summary>
		/// Inner class generated for local schema type defined within element www.bmecat.org.bmecat.Item2005.PARENT_ID
		/// </summary>
		private class PARENT_ID1LocalType
		{
			private PARENT_ID1LocalType()
			{
			}
			
			/// <summary>
			/// Only the MinLength and MaxLength flags are active, so the effective arguments are a
			/// maximum of 50 and a minimum of 1; the other zero and null arguments are ignored.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), 
				new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve)
				);
		}
	}
}
