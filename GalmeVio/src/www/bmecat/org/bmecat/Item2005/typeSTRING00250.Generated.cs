/*
 * Declares a validator for string values of 1 to 250 characters, with only the MinLength and
 * MaxLength facets switched on by the flags.
 */
using Xml.Schema.Linq;
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>Simple type typeSTRING00250</summary>
    public  sealed class typeSTRING00250 {
        /// <summary>
        /// Private, so the type only carries its static validator and is never instantiated.
        /// </summary>
        private typeSTRING00250() {}
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
             new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength,
            null, 0, 0, null, null, 250, null, null, 1, null, 0, 0));
    }
}
