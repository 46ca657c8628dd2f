using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: dtCOUNTRIES</summary>        
		public sealed class dtCOUNTRIES
		{
			private dtCOUNTRIES()
			{}
			
			/// <summary>
			/// Ländercode nach ISO 3166-1 (zwei Großbuchstaben), wahlweise mit Regionscode nach ISO 3166-2.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
				new RestrictionFacets(RestrictionFlags.Pattern, null, 0, 0, null, null, 0, null, null, 0,
					new string[] { "[A-Z]{2}(\\-[A-Z0-9]{1,3}){0,1}" }, 0, XmlSchemaWhiteSpace.Preserve)
			);
		}
}
