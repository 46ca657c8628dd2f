/*
 * Holds a static validator for string values that must spell true or false.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: dtBOOLEAN</summary>        
		public sealed class dtBOOLEAN
		{
			private dtBOOLEAN()
			{}
			
			/// <summary>
			/// The one pattern facet allows any letter case, so "true", "FALSE" and "tRuE" match,
			/// while "1" and "yes" do not. Whitespace is preserved, not trimmed.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
				new RestrictionFacets(RestrictionFlags.Pattern, null, 
					0, 
					0, 
					null, 
					null, 
					0, 
					null, 
					null, 
					0, 
					new string[] {"[Ff][Aa][Ll][Ss][Ee]|[Tt][Rr][Uu][Ee]"}, 
					0, 
					XmlSchemaWhiteSpace.Preserve)
			);
		}
}
