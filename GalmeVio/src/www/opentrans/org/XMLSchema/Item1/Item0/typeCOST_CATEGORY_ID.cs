/*
 * Exposes a static validator for strings of at least 1 and at most 64 characters.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: typeCOST_CATEGORY_ID</summary>        
		public sealed class typeCOST_CATEGORY_ID
		{
			private typeCOST_CATEGORY_ID()
			{}
			
			/// <summary>
			/// The flags turn on only the length facets, with a maximum of 64 and a minimum of 1.
			/// So "" fails, a 64-character value passes and 65 characters fail.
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
					64, 
					null, 
					null, 
					1, 
					null, 
					0, 
					XmlSchemaWhiteSpace.Preserve)
			);
		}
}
