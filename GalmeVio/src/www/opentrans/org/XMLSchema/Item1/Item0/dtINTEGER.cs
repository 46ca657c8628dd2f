/*
 * Exposes a static validator for built-in xs:integer values and does not narrow them.
 */
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: dtINTEGER</summary>        
		public sealed class dtINTEGER
		{
			private dtINTEGER()
			{}
			
			/// <summary>
			/// Passing null facets allows any sign and magnitude that xs:integer accepts.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer),
				null
			);
		}
}
