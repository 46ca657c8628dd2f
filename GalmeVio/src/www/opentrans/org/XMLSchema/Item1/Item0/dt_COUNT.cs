/*
 * Exposes a static validator for non-negative whole numbers built on xs:integer.
 */
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: dt_COUNT</summary>        
		public sealed class dt_COUNT
		{
			private dt_COUNT()
			{}
			
			/// <summary>
			/// Only the MinInclusive flag is set, so the (decimal)0 bound is the one that applies:
			/// 0 and 7 pass, -1 fails. Collapse normalises spaces in the value.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer),
				new RestrictionFacets(RestrictionFlags.MinInclusive, null, 
					0, 
					0, 
					null, 
					null, 
					0, 
					null, 
					(decimal)0, 
					0, 
					null, 
					0, 
					XmlSchemaWhiteSpace.Collapse)
			);
		}
}
