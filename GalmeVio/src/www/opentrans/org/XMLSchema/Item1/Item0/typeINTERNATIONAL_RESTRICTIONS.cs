/*
 * Exposes a static validator for string values of 1 to 250 characters.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: typeINTERNATIONAL_RESTRICTIONS</summary>        
		public sealed class typeINTERNATIONAL_RESTRICTIONS
		{
			private typeINTERNATIONAL_RESTRICTIONS()
			{}
			
			/// <summary>
			/// Only the two length facets are active, so a value must be 1 to 250 characters long.
			/// For example, 250 passes and 251 fails. Preserved spaces count as characters.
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
