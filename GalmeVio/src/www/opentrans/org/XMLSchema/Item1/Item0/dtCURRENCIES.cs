/*
 * Holds schema-derived support types for opentrans 1.0. dtCURRENCIES is a non-instantiable holder
 * whose single static field validates a string against a fixed list of three-letter codes.
 * headerUSER_DEFINED_EXTENSIONS is a typed wrapper for an element whose content is left open: it
 * registers no child elements and reports the default content model, so its children are not
 * mapped to typed properties. Both rely on the Xml.Schema.Linq runtime, and the wrapper resolves
 * types through the same bmecat type manager used by the other opentrans wrappers.
 */
using System;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Diagnostics;
using Xml.Schema.Linq;


namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    /// <summary>
    /// Sealed with only a private constructor, so it is used solely through its static
    /// TypeDefinition field.
    /// </summary>
    public sealed class dtCURRENCIES {

        /// <summary>
        /// Prevents instances; nothing in the class needs per-object state.
        /// </summary>
        private dtCURRENCIES() {}

        /// <summary>
        /// Validator built on the built-in xs:string type with only the Enumeration restriction
        /// flag set; the zero and null arguments leave length, pattern, digit and range facets
        /// unused. A value passes only if it equals one listed entry exactly, so "EUR" is accepted
        /// while "eur" or "EURO" is rejected. Whitespace is Preserve, so " EUR" with a leading
        /// space is not trimmed and fails the match.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.Enumeration, new object[] {
                "ADP", 
                "AED", 
                "AFA", 
                "ALL", 
                "ANG", 
                "AOK", 
                "ARA", 
                "ATS", 
                "AUD", 
                "AWG", 
                "BBD", 
                "BDT", 
                "BEF", 
                "BGL", 
                "BHD", 
                "BIF", 
                "BMD", 
                "BND", 
                "BOB", 
                "BRC", 
                "BSD", 
                "BTN", 
                "BUK", 
                "BWP", 
                "BZD", 
                "CAD", 
                "CHF", 
                "CLF", 
                "CLP", 
                "CNY", 
                "COP", 
                "CRC", 
                "CSK", 
                "CUP", 
                "CVE", 
                "CYP", 
                "DDM", 
                "DEM", 
                "DJF", 
                "DKK", 
                "DOP", 
                "DZD", 
                "ECS", 
                "EGP", 
                "ESP", 
                "ETB", 
                "EUR", 
                "FIM", 
                "FJD", 
                "FKP", 
                "FRF", 
                "GBP", 
                "GHC", 
                "GIP", 
                "GMD", 
                "GNF", 
                "GRD", 
                "GTQ", 
                "GWP", 
                "GYD", 
                "HKD", 
                "HNL", 
                "HTG", 
                "HUF", 
                "IDR", 
                "IEP", 
                "ILS", 
                "INR", 
                "IQD", 
                "IRR", 
                "ISK", 
                "ITL", 
                "JMD", 
                "JOD", 
                "JPY", 
                "KES", 
                "KHR", 
                "KMF", 
                "KPW", 
                "KRW", 
                "KWD", 
                "KYD", 
                "LAK", 
                "LBP", 
                "LKR", 
                "LRD", 
                "LSL", 
                "LUF", 
                "LYD", 
                "MAD", 
                "MGF", 
                "MNT", 
                "MOP", 
                "MRO", 
                "MTL", 
                "MUR", 
                "MVR", 
                "MWK", 
                "MXP", 
                "MYR", 
                "MZM", 
                "NGN", 
                "NIC", 
                "NLG", 
                "NOK", 
                "NPR", 
                "NZD", 
                "OMR", 
                "PAB", 
                "PEI", 
                "PGK", 
                "PHP", 
                "PKR", 
                "PLZ", 
                "PTE", 
                "PYG", 
                "QAR", 
                "ROL", 
                "RWF", 
                "SAR", 
                "SBD", 
                "SCR", 
                "SDP", 
                "SEK", 
                "SGD", 
                "SHP", 
                "SLL", 
                "SKK", 
                "SOS", 
                "SRG", 
                "STD", 
                "SUR", 
                "SVC", 
                "SYP", 
                "SZL", 
                "THB", 
                "TND", 
                "TOP", 
                "TPE", 
                "TRL", 
                "TTD", 
                "TWD", 
                "TZS", 
                "UGS", 
                "USD", 
                "UYP", 
                "VEB", 
                "VND", 
                "VUV", 
                "WST", 
                "YDD", 
                "YER", 
                "YUD", 
                "ZAR", 
                "ZMK", 
                "ZRZ", 
                "ZWD"
            }, 0, 0, null, null, 0, null, null, 0, null, 0, XmlSchemaWhiteSpace.Preserve));
    }

    /// <summary>
    /// Typed wrapper for a header extension element that carries no fixed children; it has no
    /// element dictionary and no typed properties.
    /// </summary>
    public class headerUSER_DEFINED_EXTENSIONS : XTypedElement, IXMetaData {
        /// <summary>
        /// Converts an XElement through the bmecat type manager, matching the conversion used by
        /// ORDER_SUMMARY.
        /// </summary>
        public static explicit operator headerUSER_DEFINED_EXTENSIONS(XElement xe) {
            return XTypedServices.ToXTypedElement<headerUSER_DEFINED_EXTENSIONS>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public headerUSER_DEFINED_EXTENSIONS() {}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("headerUSER_DEFINED_EXTENSIONS", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Reports Fragment rather than Element as the origin, unlike ORDER_SUMMARY.
                return SchemaOrigin.Fragment;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            // Returns the library's default content model, since no sequence of named children is
            // declared for this element.
            return ContentModelEntity.Default;
        }
    }

}
