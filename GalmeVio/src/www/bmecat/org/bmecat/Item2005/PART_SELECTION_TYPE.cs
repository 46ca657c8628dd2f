/*
 * Wraps a BMEcat 2005 PART_SELECTION_TYPE element whose text is one of two enumerated strings,
 * accessed through TypedValue. Writes are checked against the nested local type, which combines an
 * enumeration with a length of 1 to 20 characters. Reads parse the raw text as xs:string without
 * applying those facets. The element has no children, so it uses the library's default content
 * model.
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
		
	/// <summary>
	/// PART_SELECTION_TYPE - optional distinct property SELECTION distinct|non-distinct Caution: values other than distinct/non-distinct are disallowed and will return an error
	/// </summary>
	public class PART_SELECTION_TYPE : XTypedElement, IXMetaData
	{
        public static explicit operator PART_SELECTION_TYPE(XElement xe) 
		{
            // Views an existing XElement as PART_SELECTION_TYPE through the shared type manager.
            return XTypedServices.ToXTypedElement<PART_SELECTION_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }
	
        
		
		public PART_SELECTION_TYPE() 
		{
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName 
		{
            get 
			{
                return XName.Get("PART_SELECTION_TYPE", "http://www.bmecat.org/bmecat/2005");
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
				// Parses the element's text with the built-in string datatype only, so a value
				// loaded from XML is returned even if it is not one of the enumerated strings.
				var content = Untyped;
				return XTypedServices.ParseValue<string>(content, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Validates against TypeDefinition before storing. For example, "distinct" and
				// "non-distinct" pass, while "both" fails the enumeration despite fitting the
				// length limits, and an empty string fails the minimum length of 1.
				SetValueWithValidation(value, "TypedValue", PART_SELECTION_TYPE1LocalType.TypeDefinition);
			}
		}
		
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static PART_SELECTION_TYPE Load(string xmlFile)
        {
            return XTypedServices.Load<PART_SELECTION_TYPE>(xmlFile);
        }

        public static PART_SELECTION_TYPE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PART_SELECTION_TYPE>(xmlFile);
        }

        public static PART_SELECTION_TYPE Parse(string xml)
        {
            return XTypedServices.Parse<PART_SELECTION_TYPE>(xml);
        }
		
        public override XTypedElement Clone() 
        {
            return XTypedServices.CloneXTypedElement<PART_SELECTION_TYPE>(this);
        }

		ContentModelEntity IXMetaData.GetContentModel()
		{
			// A text-only element has no child sequence, so the library default is returned.
			return ContentModelEntity.Default;
		}
	
		/// <summary>
		/// Inner class generated for local schema type defined within element www.bmecat.org.bmecat.Item2005.PART_SELECTION_TYPE
		/// </summary>
		private class PART_SELECTION_TYPE1LocalType
		{
			private PART_SELECTION_TYPE1LocalType()
			{
			}
			
			/// <summary>
			/// The MinLength, MaxLength and Enumeration flags are set, so the enumeration list, the
			/// maximum of 20 and the minimum of 1 all apply. With whitespace preserved, text with
			/// surrounding spaces is not trimmed before it is compared against the list.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), 
				new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength | RestrictionFlags.Enumeration, new object[] {"distinct", "non-distinct"}, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve)
				);
		}
	}
}
