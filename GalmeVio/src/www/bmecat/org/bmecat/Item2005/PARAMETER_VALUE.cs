/*
 * Wraps a BMEcat 2005 PARAMETER_VALUE element whose content is a single string, accessed through
 * TypedValue. Writes are checked against the nested local type's facets, which allow 1 to 250
 * characters with whitespace preserved. Reads parse the raw text as a plain xs:string and do not
 * apply those limits. The element has no child elements, so it reports the library's default
 * content model and needs no element dictionary.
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
		
	public class PARAMETER_VALUE : XTypedElement, IXMetaData
	{
        public static explicit operator PARAMETER_VALUE(XElement xe) 
		{
            // Views an existing XElement as PARAMETER_VALUE through the shared type manager.
            return XTypedServices.ToXTypedElement<PARAMETER_VALUE>(xe, LinqToXsdTypeManager.Instance);
        }
	
        
		
		public PARAMETER_VALUE() 
		{
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName 
		{
            get 
			{
                return XName.Get("PARAMETER_VALUE", "http://www.bmecat.org/bmecat/2005");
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
				// Reads the text of the underlying element and parses it with the built-in string
				// datatype only, so stored text longer than 250 characters comes back unchanged.
				var content = Untyped;
				return XTypedServices.ParseValue<string>(content, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Checks the value against TypeDefinition before storing it. An empty string fails
				// the minimum length of 1, and a 251-character string fails the maximum of 250.
				SetValueWithValidation(value, "TypedValue", PARAMETER_VALUE1LocalType.TypeDefinition);
			}
		}
		
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static PARAMETER_VALUE Load(string xmlFile)
        {
            return XTypedServices.Load<PARAMETER_VALUE>(xmlFile);
        }

        public static PARAMETER_VALUE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PARAMETER_VALUE>(xmlFile);
        }

        public static PARAMETER_VALUE Parse(string xml)
        {
            return XTypedServices.Parse<PARAMETER_VALUE>(xml);
        }
		
        public override XTypedElement Clone() 
        {
            return XTypedServices.CloneXTypedElement<PARAMETER_VALUE>(this);
        }

		ContentModelEntity IXMetaData.GetContentModel()
		{
			// A text-only element has no child sequence to describe, so the library default is
			// returned.
			return ContentModelEntity.Default;
		}
	
		/// <summary>
		/// Inner class generated for local schema type defined within element www.bmecat.org.bmecat.Item2005.PARAMETER_VALUE
		/// </summary>
		private class PARAMETER_VALUE1LocalType
		{
			private PARAMETER_VALUE1LocalType()
			{
			}
			
			/// <summary>
			/// Only the MinLength and MaxLength flags are set, so of the numeric arguments just the
			/// maximum of 250 and the minimum of 1 take effect; Preserve keeps whitespace as given,
			/// so it counts toward the length.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), 
				new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve)
				);
		}
	}
}
