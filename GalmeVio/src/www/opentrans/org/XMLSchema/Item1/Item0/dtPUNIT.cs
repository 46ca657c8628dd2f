using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: dtPUNIT</summary>        
		public sealed class dtPUNIT
		{
			private dtPUNIT()
			{}
			
			/// <summary>
			/// Preis- bzw. Mengeneinheit als Code nach UN/ECE Recommendation 20 (ein bis drei Zeichen).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
				new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 3, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve)
			);
		}
}
