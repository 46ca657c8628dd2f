/*
 * Exposes a static validator backed by the built-in xs:decimal type rather than a floating type.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: dtNUMBER</summary>        
		public sealed class dtNUMBER
		{
			private dtNUMBER()
			{}
			
			/// <summary>
			/// With null facets, values such as 3.25 or -10 pass without further limits.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal),
				null
			);
		}
}
