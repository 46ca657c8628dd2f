/*
 * Typed wrappers for simple-content schema elements, plus a set of reusable simple-type
 * validators. Each element class wraps an XElement held in Untyped. Its TypedValue getter reads
 * the element text as an xs:string, and its setter passes the new value through a
 * SimpleTypeValidator before storing it. Each validator is a static field built from a built-in
 * XML Schema type and optional restriction facets. The dt classes expose their validators publicly
 * so element classes can share them, while VAT_ID and VERSION use nested private ones. Load,
 * Parse, Save and Clone all delegate to XTypedServices, and every element class reports the shared
 * LinqToXsdTypeManager instance.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Wraps one element whose text must be a string of 1 to 50 characters. Instances come from the
    /// constructor, the explicit XElement cast, Load or Parse.
    /// </summary>
    public class VAT_ID : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Binds the given element to this class through the shared type manager, so lookups use
        /// the same registry the IXMetaData members report.
        /// </summary>
        public static explicit operator VAT_ID(XElement xe)
        {
            return XTypedServices.ToXTypedElement<VAT_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public VAT_ID()
        {
        }

        /// <summary>
        /// The getter parses the element text with the built-in xs:string datatype. The setter
        /// checks the value against VAT_ID1LocalType, so a 1 to 50 character value passes, while an
        /// empty or 51-character value fails the length facets.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement untyped = this.Untyped;
                return XTypedServices.ParseValue<string>(untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetValueWithValidation(value, "TypedValue", VAT_ID1LocalType.TypeDefinition);
            }
        }

        /// <summary>
        /// Qualified element name that ties this class to its schema element for the LinqToXsd
        /// services reading IXMetaData.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("VAT_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }

        /// <summary>
        /// Marks the type as originating from a schema element rather than from a named schema
        /// type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Returns the process-wide singleton, so casts, loads and validation share one type
        /// registry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the underlying untyped element into the caller's stream, using the caller's
        /// encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Reads the XML file at the given path and returns its root typed as VAT_ID.
        /// </summary>
        public static VAT_ID Load(string xmlFile)
        {
            return XTypedServices.Load<VAT_ID>(xmlFile);
        }

        /// <summary>
        /// Same typing as the path overload, for a document that is already loaded.
        /// </summary>
        public static VAT_ID Load(XDocument xmlFile)
        {
            return XTypedServices.Load<VAT_ID>(xmlFile);
        }

        /// <summary>
        /// Parses XML text held in a string instead of reading a file.
        /// </summary>
        public static VAT_ID Parse(string xml)
        {
            return XTypedServices.Parse<VAT_ID>(xml);
        }

        /// <summary>
        /// Produces a new VAT_ID through XTypedServices rather than returning this instance.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<VAT_ID>(this);
        }

        /// <summary>
        /// Text-only content has no child particles, so the default content model suffices.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        /// <summary>
        /// Holds the facet set used by the TypedValue setter; the private constructor only prevents
        /// instantiation.
        /// </summary>
        private class VAT_ID1LocalType
        {
            private VAT_ID1LocalType()
            {
            }

            /// <summary>
            /// Only the MinLength and MaxLength flags are set, so only maxLength 50 and minLength 1
            /// apply; the other arguments are ignored defaults. Whitespace is preserved, so
            /// surrounding spaces count toward the length: "ABC" passes, "" fails and a
            /// 51-character value fails.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
                new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }

    /// <summary>
    /// Wraps one element whose text must be a string of 1 to 20 characters, built and converted the
    /// same way as VAT_ID.
    /// </summary>
    public class VERSION : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Binds the element to this class through the shared type manager.
        /// </summary>
        public static explicit operator VERSION(XElement xe)
        {
            return XTypedServices.ToXTypedElement<VERSION>(xe, LinqToXsdTypeManager.Instance);
        }

        public VERSION()
        {
        }

        /// <summary>
        /// The getter reads the text as xs:string. The setter validates against VERSION1LocalType,
        /// so the length must stay between 1 and 20 characters.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement untyped = this.Untyped;
                return XTypedServices.ParseValue<string>(untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetValueWithValidation(value, "TypedValue", VERSION1LocalType.TypeDefinition);
            }
        }

        /// <summary>
        /// Element name this class maps to, in the same namespace as its sibling element classes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("VERSION", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Serializes the untyped element into the caller's stream using the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static VERSION Load(string xmlFile)
        {
            return XTypedServices.Load<VERSION>(xmlFile);
        }

        public static VERSION Load(XDocument xmlFile)
        {
            return XTypedServices.Load<VERSION>(xmlFile);
        }

        /// <summary>
        /// Parses a string of XML into a typed VERSION.
        /// </summary>
        public static VERSION Parse(string xml)
        {
            return XTypedServices.Parse<VERSION>(xml);
        }

        /// <summary>
        /// Returns a new typed instance produced by XTypedServices.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<VERSION>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        private class VERSION1LocalType
        {
            private VERSION1LocalType()
            {
            }

            /// <summary>
            /// Length facets only, with maxLength 20 and minLength 1 and whitespace preserved:
            /// "2.0" passes, while "" and a 21-character string fail.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
                new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }

    /// <summary>
    /// Postal code element whose setter uses the shared dtSTRING validator, so any change to that
    /// definition also changes what this element accepts.
    /// </summary>
    public class ZIP : XTypedElement, IXMetaData
    {
        public static explicit operator ZIP(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ZIP>(xe, LinqToXsdTypeManager.Instance);
        }

        public ZIP()
        {
        }

        /// <summary>
        /// The getter parses the text as xs:string. The setter validates with
        /// dtSTRING.TypeDefinition, not with a facet set declared in this class.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement untyped = this.Untyped;
                return XTypedServices.ParseValue<string>(untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Element name used to bind this class in the shared type manager.
                return XName.Get("ZIP", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the untyped element to the caller's stream with the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static ZIP Load(string xmlFile)
        {
            return XTypedServices.Load<ZIP>(xmlFile);
        }

        public static ZIP Load(XDocument xmlFile)
        {
            return XTypedServices.Load<ZIP>(xmlFile);
        }

        /// <summary>
        /// Parses XML text into a typed ZIP.
        /// </summary>
        public static ZIP Parse(string xml)
        {
            return XTypedServices.Parse<ZIP>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<ZIP>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        private class ZIP1LocalType
        {
            private ZIP1LocalType()
            {
            }

            /// <summary>
            /// Built-in string with null facets, so any string value satisfies this validator.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
        }
    }

    /// <summary>
    /// Postal box element; like ZIP, it validates through the shared dtSTRING definition.
    /// </summary>
    public class ZIPBOX : XTypedElement, IXMetaData
    {
        public static explicit operator ZIPBOX(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ZIPBOX>(xe, LinqToXsdTypeManager.Instance);
        }

        public ZIPBOX()
        {
        }

        /// <summary>
        /// Reads the text as xs:string and validates writes with dtSTRING.TypeDefinition.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement untyped = this.Untyped;
                return XTypedServices.ParseValue<string>(untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Qualified name the LinqToXsd services use to map this element to the class.
                return XName.Get("ZIPBOX", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Serializes the untyped element into the given stream and encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static ZIPBOX Load(string xmlFile)
        {
            return XTypedServices.Load<ZIPBOX>(xmlFile);
        }

        public static ZIPBOX Load(XDocument xmlFile)
        {
            return XTypedServices.Load<ZIPBOX>(xmlFile);
        }

        public static ZIPBOX Parse(string xml)
        {
            return XTypedServices.Parse<ZIPBOX>(xml);
        }

        /// <summary>
        /// Returns a new typed copy created by XTypedServices.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<ZIPBOX>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        private class ZIPBOX1LocalType
        {
            private ZIPBOX1LocalType()
            {
            }

            /// <summary>
            /// String validator without facets, so every string passes it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
        }
    }

    /// <summary>
    /// Boolean carried as text and matched letter by letter, ignoring case. XML Schema patterns
    /// match the whole value, so "True", "FALSE" and "tRuE" pass. Unlike xs:boolean, "1", "0" and
    /// "yes" fail. Whitespace is preserved, so " true" fails as well.
    /// </summary>
    public sealed class dtBOOLEAN
    {
        /// <summary>
        /// The private constructor leaves the class as a holder for its static validator only.
        /// </summary>
        private dtBOOLEAN()
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            new RestrictionFacets(RestrictionFlags.Pattern, null, 0, 0, null, null, 0, null, null, 0,
                new string[] { "[Ff][Aa][Ll][Ss][Ee]|[Tt][Rr][Uu][Ee]" }, 0, XmlSchemaWhiteSpace.Preserve));
    }

    public sealed class dtCOUNT
    {
        private dtCOUNT()
        {
        }

        /// <summary>
        /// An integer with minInclusive 0, the only active facet, and collapsed whitespace. Leading
        /// and trailing spaces are trimmed before the check, so "0" and " 42 " pass, while "-1"
        /// fails.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer),
            new RestrictionFacets(RestrictionFlags.MinInclusive, null, 0, 0, null, null, 0, null, 0m, 0, null, 0, XmlSchemaWhiteSpace.Collapse));
    }

    public sealed class dtCURRENCIES
    {
        private dtCURRENCIES()
        {
        }

        /// <summary>
        /// Enumeration facet: a value is valid only if it equals one listed code exactly. Matching
        /// is case-sensitive, so "EUR" passes, while "eur" and codes not in the array fail.
        /// Accepting a new code means adding it to this array.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            new RestrictionFacets(RestrictionFlags.Enumeration, new object[] {
                "ADP", "AED", "AFA", "ALL", "ANG", "AOK", "ARA", "ATS", "AUD", "AWG",
                "BBD", "BDT", "BEF", "BGL", "BHD", "BIF", "BMD", "BND", "BOB", "BRC",
                "BSD", "BTN", "BUK", "BWP", "BZD", "CAD", "CHF", "CLF", "CLP", "CNY",
                "COP", "CRC", "CSK", "CUP", "CVE", "CYP", "DDM", "DEM", "DJF", "DKK",
                "DOP", "DZD", "ECS", "EGP", "ESP", "ETB", "EUR", "FIM", "FJD", "FKP",
                "FRF", "GBP", "GHC", "GIP", "GMD", "GNF", "GRD", "GTQ", "GWP", "GYD",
                "HKD", "HNL", "HTG", "HUF", "IDR", "IEP", "ILS", "INR", "IQD", "IRR",
                "ISK", "ITL", "JMD", "JOD", "JPY", "KES", "KHR", "KMF", "KPW", "KRW",
                "KWD", "KYD", "LAK", "LBP", "LKR", "LRD", "LSL", "LUF", "LYD", "MAD",
                "MGF", "MNT", "MOP", "MRO", "MTL", "MUR", "MVR", "MWK", "MXP", "MYR",
                "MZM", "NGN", "NIC", "NLG", "NOK", "NPR", "NZD", "OMR", "PAB", "PEI",
                "PGK", "PHP", "PKR", "PLZ", "PTE", "PYG", "QAR", "ROL", "RWF", "SAR",
                "SBD", "SCR", "SDP", "SEK", "SGD", "SHP", "SLL", "SKK", "SOS", "SRG",
                "STD", "SUR", "SVC", "SYP", "SZL", "THB", "TND", "TOP", "TPE", "TRL",
                "TTD", "TWD", "TZS", "UGS", "USD", "UYP", "VEB", "VND", "VUV", "WST",
                "YDD", "YER", "YUD", "ZAR", "ZMK", "ZRZ", "ZWD" },
                0, 0, null, null, 0, null, null, 0, null, 0, XmlSchemaWhiteSpace.Preserve));
    }

    public sealed class dtDATETIME
    {
        private dtDATETIME()
        {
        }

        /// <summary>
        /// Nested optional groups make each part depend on the one before it. The value is a
        /// four-digit year, optionally followed by -month (01-12). Only after the month can -day
        /// (01-31) follow, and only after the day can T with hour (00-23) and minute. Seconds with
        /// an optional fraction may follow. An offset such as +01:00, or Z, is allowed only after
        /// the time. The ranges are checked per field, so day 31 matches for any month.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            new RestrictionFacets(RestrictionFlags.Pattern, null, 0, 0, null, null, 0, null, null, 0,
                new string[] { "\\d{4}(\\-(0[1-9]|1[0-2])(\\-(0[1-9]|1[0-9]|2[0-9]|3[0-1])(T(0[0-9]|1[0-9]|2[0-3])(:[0-5][0-9])(:[0-5][0-9](\\.[0-9]{1,}){0,1}){0,1}(([+\\-]([0-1][0-9]|2[0-3])(:[0-5][0-9]))|Z){0,1}){0,1}){0,1}){0,1}" },
                0, XmlSchemaWhiteSpace.Preserve));
    }

    public sealed class dtDATETYPE
    {
        private dtDATETYPE()
        {
        }

        /// <summary>
        /// Plain xs:date without facets. Unlike dtDATETIME, the value is checked by the built-in
        /// date type instead of a pattern over a string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Date), null);
    }

    public sealed class dtDURATION
    {
        private dtDURATION()
        {
        }

        /// <summary>
        /// Built-in xs:duration with no facets, so lexical forms such as "P1Y2M" or "PT30M" are
        /// accepted.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Duration), null);
    }

    public sealed class dtFLOAT
    {
        private dtFLOAT()
        {
        }

        /// <summary>
        /// Built-in xs:float with no facets, so the type's special values INF, -INF and NaN also
        /// pass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float), null);
    }

    public sealed class dtINTEGER
    {
        private dtINTEGER()
        {
        }

        /// <summary>
        /// Unbounded xs:integer; unlike dtCOUNT, negative values such as "-5" pass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer), null);
    }

    /// <summary>
    /// Ländercode nach ISO 3166-1 (zwei Großbuchstaben), wahlweise mit Regionscode nach ISO 3166-2.
    /// </summary>
    public sealed class dtCOUNTRIES
    {
        private dtCOUNTRIES()
        {
        }

        /// <summary>
        /// A value must match the whole pattern: "DE" and "DE-BY" pass. "de" fails on case, "DEU"
        /// fails because a third character needs the hyphen, and "DE-" fails because the suffix
        /// needs 1 to 3 upper-case letters or digits.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            new RestrictionFacets(RestrictionFlags.Pattern, null, 0, 0, null, null, 0, null, null, 0,
                new string[] { "[A-Z]{2}(\\-[A-Z0-9]{1,3}){0,1}" }, 0, XmlSchemaWhiteSpace.Preserve));
    }

    /// <summary>
    /// Sprachcode nach ISO 639-2 (drei Kleinbuchstaben).
    /// </summary>
    public sealed class dtLANG
    {
        private dtLANG()
        {
        }

        /// <summary>
        /// Exactly three lower-case ASCII letters: "deu" passes, while "de", "DEU" and "deu " fail,
        /// since whitespace is preserved.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            new RestrictionFacets(RestrictionFlags.Pattern, null, 0, 0, null, null, 0, null, null, 0,
                new string[] { "[a-z]{3}" }, 0, XmlSchemaWhiteSpace.Preserve));
    }

    /// <summary>
    /// Preis- bzw. Mengeneinheit als Code nach UN/ECE Recommendation 20 (ein bis drei Zeichen).
    /// </summary>
    public sealed class dtPUNIT
    {
        private dtPUNIT()
        {
        }

        /// <summary>
        /// Only the length facets apply, with maxLength 3 and minLength 1. The characters
        /// themselves aren't restricted, so "C62" and "H" pass, while "" and "ABCD" fail. Spaces
        /// count toward the length.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
            new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 3, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
    }
}
