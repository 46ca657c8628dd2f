/*
 * Exposes a static validator for short strings of 1 to 20 characters.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: typeSPECIAL_TREATMENT_CLASS</summary>        
		public sealed class typeSPECIAL_TREATMENT_CLASS
		{
			private typeSPECIAL_TREATMENT_CLASS()
			{}
			
			/// <summary>
			/// Only MinLength 1 and MaxLength 20 are active. A 20-character value passes, but 21
			/// characters fail and "" fails. Whitespace is preserved, so it counts toward the
			/// length.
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
					20, 
					null, 
					null, 
					1, 
					null, 
					0, 
					XmlSchemaWhiteSpace.Preserve)
			);
		}
}
