/*
 * Validates the opentrans date-time type as a string pattern. It requires a four-digit year,
 * optionally followed by month, day, a time with optional seconds and fractions, and an optional
 * offset or Z. Each part is allowed only after the one before it.
 */
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: dtDATETIME</summary>        
		public sealed class dtDATETIME
		{
			/// <summary>
			/// No instances are made; only TypeDefinition is used.
			/// </summary>
			private dtDATETIME()
			{}
			
			/// <summary>
			/// Datum mit optionaler Uhrzeit und Zeitzone (JJJJ-MM-TTThh:mm:ss+hh:mm), wie dtDATETIME in BMEcat.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
				new RestrictionFacets(RestrictionFlags.Pattern, null, 0, 0, null, null, 0, null, null, 0,
					new string[] { "\\d{4}(\\-(0[1-9]|1[0-2])(\\-(0[1-9]|1[0-9]|2[0-9]|3[0-1])(T(0[0-9]|1[0-9]|2[0-3])(:[0-5][0-9])(:[0-5][0-9](\\.[0-9]{1,}){0,1}){0,1}(([+\\-]([0-1][0-9]|2[0-3])(:[0-5][0-9]))|Z){0,1}){0,1}){0,1}){0,1}" },
					0, XmlSchemaWhiteSpace.Preserve)
			);
		}
}
