/*
 * Exposes a static validator for string values that are 1 to 250 characters long.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: typePAYMENT_TERM</summary>        
		public sealed class typePAYMENT_TERM
		{
			private typePAYMENT_TERM()
			{}
			
			/// <summary>
			/// The flagged facets cap the length at 250 and require at least 1 character. So 251
			/// characters fail and an empty value fails. Spaces are preserved.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
				new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 
					0, 
					0, 
					null, 
					null, 
					250, 
					null, 
					null, 
					1, 
					null, 
					0, 
					XmlSchemaWhiteSpace.Preserve)
			);
		}
}
