/*
 * Exposes a static validator for strings of 1 to 64000 characters.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: typePUBLIC_KEY</summary>        
		public sealed class typePUBLIC_KEY
		{
			private typePUBLIC_KEY()
			{}
			
			/// <summary>
			/// Only MinLength 1 and MaxLength 64000 are flagged, so an empty string fails and 64001
			/// characters fail. Whitespace is preserved and counted in the length.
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
					64000, 
					null, 
					null, 
					1, 
					null, 
					0, 
					XmlSchemaWhiteSpace.Preserve)
			);
		}
}
