/*
 * Exposes a static validator for strings that are 1 to 50 characters long.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: typeBUYER_AID</summary>        
		public sealed class typeBUYER_AID
		{
			private typeBUYER_AID()
			{}
			
			/// <summary>
			/// Only the flagged MinLength and MaxLength facets apply. An empty string fails, 50
			/// characters pass and 51 fail. Preserved whitespace counts toward the length.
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
					50, 
					null, 
					null, 
					1, 
					null, 
					0, 
					XmlSchemaWhiteSpace.Preserve)
			);
		}
}
