/*
 * Exposes a static validator for strings 1 to 250 characters long.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: typePARTY_ID</summary>        
		public sealed class typePARTY_ID
		{
			private typePARTY_ID()
			{}
			
			/// <summary>
			/// With only the MinLength and MaxLength flags set, "" fails, 250 characters pass and
			/// 251 fail. Whitespace is preserved and counts toward the length.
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
