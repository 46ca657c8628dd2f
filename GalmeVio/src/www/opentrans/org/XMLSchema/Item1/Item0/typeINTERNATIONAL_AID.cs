/*
 * Exposes a static validator that limits string values to between 1 and 32 characters.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: typeINTERNATIONAL_AID</summary>        
		public sealed class typeINTERNATIONAL_AID
		{
			private typeINTERNATIONAL_AID()
			{}
			
			/// <summary>
			/// Only MinLength 1 and MaxLength 32 are flagged. A 32-character value passes, a
			/// 33-character value fails, and an empty one fails. Spaces are kept and counted.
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
					32, 
					null, 
					null, 
					1, 
					null, 
					0, 
					XmlSchemaWhiteSpace.Preserve)
			);
		}
}
