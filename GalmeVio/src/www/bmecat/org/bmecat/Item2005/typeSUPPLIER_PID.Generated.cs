/*
 * Declares a validator for strings of 1 to 32 characters, with MinLength and MaxLength as the only
 * active facets; a 33-character string fails.
 */
using Xml.Schema.Linq;
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>Simple type typeSUPPLIER_PID</summary>
    public  sealed class typeSUPPLIER_PID {
        /// <summary>
        /// Private, so the type only carries its static validator and is never instantiated.
        /// </summary>
        private typeSUPPLIER_PID() {}
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
             new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength,
            null, 0, 0, null, null, 32, null, null, 1, null, 0, 0));
    }
}
