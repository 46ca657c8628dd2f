/*
 * Declares a validator for string values of 1 to 60 characters: only the MinLength and MaxLength
 * flags are set, so only the arguments 1 and 60 take part in the check.
 */
using Xml.Schema.Linq;
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>Simple type typeSTRING00060</summary>
    public  sealed class typeSTRING00060 {
        /// <summary>
        /// Private, so the type only carries its static validator and is never instantiated.
        /// </summary>
        private typeSTRING00060() {}
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
             new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength,
            null, 0, 0, null, null, 60, null, null, 1, null, 0, 0));
    }
}
