// Stand-in for the LINQ to XSD runtime (Xml.Schema.Linq): simple type validators with their restriction
// facets, and the library's exceptions. A value that breaks a facet is refused with LinqToXsdException.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    /// <summary>
    /// Checks a simple value against its schema datatype and restriction facets.
    /// AtomicSimpleTypeValidator.Pruefen formats the value to text, applies the whitespace facet
    /// and parses the text back through the XmlSchemaDatatype. It then tests the length, pattern,
    /// enumeration, bound and digit facets that the flags switch on, in that order, and returns the
    /// first failure text or null. XTypedServices.CheckFacets turns that text into a
    /// LinqToXsdException.
    /// </summary>
    [Flags]
    public enum RestrictionFlags
    {
        Length = 1, MinLength = 2, MaxLength = 4, Pattern = 8, Enumeration = 16, WhiteSpace = 32,
        MaxInclusive = 64, MaxExclusive = 128, MinInclusive = 256, MinExclusive = 512, TotalDigits = 1024, FractionDigits = 2048
    }

    public enum XmlSchemaWhiteSpace { Preserve, Replace, Collapse }

    public class RestrictionFacets
    {
        internal readonly RestrictionFlags Flags;
        internal readonly object[] Enumeration;
        internal readonly int FractionDigits, Length, MaxLength, MinLength, TotalDigits;
        internal readonly object MaxExclusive, MaxInclusive, MinExclusive, MinInclusive;
        internal readonly string[] Patterns;
        internal readonly XmlSchemaWhiteSpace WhiteSpace;

        public RestrictionFacets(RestrictionFlags flags, object[] enumeration, int fractionDigits, int length, object maxExclusive,
            object maxInclusive, int maxLength, object minExclusive, object minInclusive, int minLength, string[] patterns,
            int totalDigits, XmlSchemaWhiteSpace whiteSpace)
        {
            Flags = flags; Enumeration = enumeration; FractionDigits = fractionDigits; Length = length;
            MaxExclusive = maxExclusive; MaxInclusive = maxInclusive; MaxLength = maxLength; MinExclusive = minExclusive;
            MinInclusive = minInclusive; MinLength = minLength; Patterns = patterns; TotalDigits = totalDigits; WhiteSpace = whiteSpace;
        }
    }

    public abstract class SimpleTypeValidator
    {
        protected SimpleTypeValidator(XmlSchemaSimpleType type, RestrictionFacets facets)
        {
            SchemaType = type;
            RestrictionFacets = facets;
        }

        internal readonly XmlSchemaSimpleType SchemaType;
        internal readonly RestrictionFacets RestrictionFacets;
        internal XmlSchemaDatatype DataType { get { return SchemaType.Datatype; } }

        /// <summary>Returns why the value is not valid, or null.</summary>
        internal abstract string Pruefen(object value);
    }

    public class AtomicSimpleTypeValidator : SimpleTypeValidator
    {
        public AtomicSimpleTypeValidator(XmlSchemaSimpleType type, RestrictionFacets facets) : base(type, facets) { }

        internal override string Pruefen(object value)
        {
            string text;
            object wert;
            RestrictionFacets f = RestrictionFacets;
            try
            {
                text = XTypedServices.Formatieren(value, DataType);
                if (f != null && f.WhiteSpace != XmlSchemaWhiteSpace.Preserve) text = Regex.Replace(text, "[\t\r\n]", " ");
                if (f != null && f.WhiteSpace == XmlSchemaWhiteSpace.Collapse) text = Regex.Replace(text.Trim(), " +", " ");
                wert = DataType.ParseValue(text, null, null);
            }
            catch (Exception e) { return e.Message; }
            if (value is decimal && Convert.ToDecimal(wert, CultureInfo.InvariantCulture) != (decimal)value) return "is not a valid " + DataType.TypeCode;
            if (f == null) return null;
            RestrictionFlags fl = f.Flags;
            // Text length here is counted in UTF-16 code units, so a character outside the Basic
            // Multilingual Plane counts as two, whereas XSD length facets count characters; a
            // parsed array (a list, or the octets of binary data) counts its items.
            int laenge = wert is Array ? ((Array)wert).Length : text.Length;
            if ((fl & RestrictionFlags.Length) != 0 && laenge != f.Length) return "length must be " + f.Length;
            if ((fl & RestrictionFlags.MinLength) != 0 && laenge < f.MinLength) return "length is below " + f.MinLength;
            if ((fl & RestrictionFlags.MaxLength) != 0 && laenge > f.MaxLength) return "length is above " + f.MaxLength;
            if ((fl & RestrictionFlags.Pattern) != 0 && !f.Patterns.Any(p => Regex.IsMatch(text, XsdMuster(p))))
                return "does not match the pattern " + string.Join(" | ", f.Patterns);
            if ((fl & RestrictionFlags.Enumeration) != 0 && !f.Enumeration.Any(e => Vergleichen(wert, e) == 0))
                return "is not one of the enumerated values";
            if ((fl & RestrictionFlags.MinInclusive) != 0 && Vergleichen(wert, f.MinInclusive) < 0) return "is below " + f.MinInclusive;
            if ((fl & RestrictionFlags.MinExclusive) != 0 && Vergleichen(wert, f.MinExclusive) <= 0) return "is not above " + f.MinExclusive;
            if ((fl & RestrictionFlags.MaxInclusive) != 0 && Vergleichen(wert, f.MaxInclusive) > 0) return "is above " + f.MaxInclusive;
            if ((fl & RestrictionFlags.MaxExclusive) != 0 && Vergleichen(wert, f.MaxExclusive) >= 0) return "is not below " + f.MaxExclusive;
            if ((fl & (RestrictionFlags.TotalDigits | RestrictionFlags.FractionDigits)) != 0)
            {
                string ziffern = Math.Abs(Convert.ToDecimal(wert, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
                if (ziffern.Contains(".")) ziffern = ziffern.TrimEnd('0').TrimEnd('.');
                int nachkomma = ziffern.Contains(".") ? ziffern.Length - ziffern.IndexOf('.') - 1 : 0;
                int gesamt = ziffern.Replace(".", "").TrimStart('0').Length;
                if ((fl & RestrictionFlags.TotalDigits) != 0 && gesamt > f.TotalDigits) return "has more than " + f.TotalDigits + " digits";
                if ((fl & RestrictionFlags.FractionDigits) != 0 && nachkomma > f.FractionDigits) return "has more than " + f.FractionDigits + " fraction digits";
            }
            return null;
        }

        /// <summary>Compares the value with a facet value, which may be given as text or typed.</summary>
        int Vergleichen(object wert, object facette)
        {
            if (facette is string && !(wert is string)) facette = DataType.ParseValue((string)facette, null, null);
            if (facette.GetType() != wert.GetType()) facette = Convert.ChangeType(facette, wert.GetType(), CultureInfo.InvariantCulture);
            return ((IComparable)wert).CompareTo(facette);
        }

        /// <summary>An XSD pattern matches the whole value; \i and \c are the XML name character classes.</summary>
        static string XsdMuster(string muster)
        {
            // These classes cover ASCII only, which is narrower than XSD, where \i and \c also
            // admit non-ASCII letters and the other XML name characters.
            muster = muster.Replace(@"\i", @"[_:A-Za-z]").Replace(@"\I", @"[^_:A-Za-z]")
                .Replace(@"\c", @"[-._:A-Za-z0-9]").Replace(@"\C", @"[^-._:A-Za-z0-9]");
            return "^(?:" + muster + ")$";
        }
    }

    public class LinqToXsdException : Exception
    {
        public LinqToXsdException(string message) : base(message) { }

        public LinqToXsdException(string propertyName, string reason)
            : base("Value of " + propertyName + " is not valid: " + reason) { }
    }

    public class LinqToXsdFixedValueException : LinqToXsdException
    {
        public LinqToXsdFixedValueException(object value, object fixedValue)
            : base("Value '" + value + "' differs from the fixed value '" + fixedValue + "'") { }
    }
}
