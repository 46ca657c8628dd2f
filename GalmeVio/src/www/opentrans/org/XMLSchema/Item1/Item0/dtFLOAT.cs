/*
 * Exposes a static validator for the built-in xs:float type with no added facets.
 */
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: dtFLOAT</summary>        
		public sealed class dtFLOAT
		{
			private dtFLOAT()
			{}
			
			/// <summary>
			/// Null facets leave only the float lexical rules in force.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float),
				null
			);
		}
}
