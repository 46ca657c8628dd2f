/*
 * Exposes a static validator for plain xs:string values.
 */
using System;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System.Diagnostics;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
		/// <summary>
		/// SimpleType: dtSTRING</summary>        
		public sealed class dtSTRING
		{
			/// <summary>
			/// The private constructor prevents instances, so the class only carries its static
			/// validator.
			/// </summary>
			private dtSTRING()
			{}
			
			/// <summary>
			/// Null facets put no limit on length or content.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator
			(
				XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
				null
			);
		}
}
