/*
 * Defines one XML element wrapper and a set of static simple-type validators for the 2005
 * catalogue namespace. dtMLSTRING wraps an XElement whose text is read as xs:string and whose
 * value is written through dtSTRING's validator, and it carries a plain lang attribute. The other
 * classes have private constructors, so only their static TypeDefinition field is used. Each of
 * those fields pairs a built-in XSD type with optional pattern or length facets.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// A string element that also carries a language attribute. It is built from an existing
    /// XElement through the explicit operator, which goes through the shared type manager.
    /// </summary>
    public class dtMLSTRING : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        public static explicit operator dtMLSTRING(System.Xml.Linq.XElement xe) {
            return
                Xml.Schema.Linq.XTypedServices.ToXTypedElement<dtMLSTRING>(xe
                    , LinqToXsdTypeManager.Instance);
        }
        public dtMLSTRING() {
        }
        public virtual string TypedValue {
            get {
                // Untyped is the underlying XElement. Its text is parsed on every read, and
                // nothing is cached on the instance.
                System.Xml.Linq.XElement element = this.Untyped;
                // Reading uses the built-in xs:string datatype, while writing uses dtSTRING, which
                // wraps that same type with no facets, so the two sides accept the same values.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element
                    , System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The setter validates against dtSTRING, which has no facets, so any string is
                // accepted. The getter parses with the built-in xs:string datatype.
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        public string lang {
            get {
                // The attribute name has no namespace, so this reads a plain "lang" attribute and
                // not xml:lang.
                System.Xml.Linq.XAttribute attr = Attribute(System.Xml.Linq.XName.Get("lang", ""));
                // The attribute is looked up again on each read, so changes made directly to the
                // XElement show up here at once.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attr
                    , System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // This writes the attribute through SetAttribute with the xs:string datatype, so
                // any language text is accepted without checking.
                SetAttribute(System.Xml.Linq.XName.Get("lang", ""), value
                    , System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This qualified type name must match the name under which the schema declares
                // this type, or metadata lookups through the type manager will not line up.
                return
                    System.Xml.Linq.XName.Get("dtMLSTRING", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // This is the same singleton that the explicit operator passes, so conversion and
                // metadata resolve types through one registry.
                return LinqToXsdTypeManager.Instance;
            }
        }
        /// <summary>
        /// CloneXTypedElement is given this type, so the copy stays a dtMLSTRING and not a base
        /// XTypedElement.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return
                Xml.Schema.Linq.XTypedServices.CloneXTypedElement<dtMLSTRING>(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Default is returned instead of a sequence model because this element holds only text
            // and an attribute, with no ordered child elements.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    /// <summary>
    /// This holder has a private constructor and only exposes a validator. It checks xs:decimal
    /// values with no extra facets.
    /// </summary>
    public sealed class dtNUMBER {
        private dtNUMBER() {
        }
        /// <summary>
        /// With null facets only the xs:decimal lexical rules apply. For example, "12.50" and "-3"
        /// pass, while "12,50" fails because of the comma.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition =
            new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Decimal)
                    , null);
    }
    public sealed class dtSTRING {
        private dtSTRING() {
        }
        /// <summary>
        /// This is the validator that the dtMLSTRING.TypedValue setter passes to
        /// SetValueWithValidation. It has no facets, so its length and content are unrestricted.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition =
            new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String)
                    , null);
    }
    /// <summary>
    /// This checks the built-in xs:time type with no facets. dtTIMETYPE is the pattern-restricted
    /// string form.
    /// </summary>
    public sealed class dtTIME {
        private dtTIME() {
        }
        /// <summary>
        /// Built-in xs:time requires seconds, so "13:45:00" passes and "13:45" fails. dtTIMETYPE
        /// below accepts both.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition =
            new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Time)
                    , null);
    }
    public sealed class dtTIMETYPE {
        private dtTIMETYPE() {
        }
        /// <summary>
        /// The pattern needs a two-digit hour from 00 to 23 and ":mm". Seconds and a fraction are
        /// optional. For example, "09:30" and "09:30:15.5" pass, while "9:30" fails on the
        /// one-digit hour and "24:00" fails on the hour range. Only the Pattern flag is set, so the
        /// other zero and null arguments impose nothing. Whitespace is preserved, so a leading
        /// space also fails.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition =
            new Xml.Schema.Linq.AtomicSimpleTypeValidator(
                    System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String)
                    , new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.Pattern
                                                            , null, 0, 0, null, null, 0, null, null, 0
                                                            , new string[] {
                                                                              "(0[0-9]|1[0-9]|2[0-3])(:[0-5][0-9])(:[0-5][0-9](\\.[0-9]{1,}){0,1}){0,1}"},
                                                            0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
    public sealed class dtTIMEZONETYPE {
        private dtTIMEZONETYPE() {
        }
        /// <summary>
        /// This accepts "Z" or a sign, a two-digit hour from 00 to 23 and ":mm". For example,
        /// "+01:00", "-05:30" and "Z" pass, while "+1:00", "+24:00" and "+01" fail.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition =
            new Xml.Schema.Linq.AtomicSimpleTypeValidator(
                    System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String)
                    , new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.Pattern
                                                            , null, 0, 0, null, null, 0, null, null, 0
                                                            , new string[] {
                                                                              "([+\\-]([0-1][0-9]|2[0-3])(:[0-5][0-9]))|Z"}
                                                            , 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
    public sealed class typeAGREEMENT_ID {
        private typeAGREEMENT_ID() {
        }
        /// <summary>
        /// The two flags enable length bounds, and the non-zero arguments 50 and 1 are those
        /// limits. An identifier must therefore be from 1 to 50 characters long, so an empty string
        /// fails and a 51-character string fails. No pattern is set, so any characters are allowed
        /// within that length.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition =
            new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String)
                    , new Xml.Schema.Linq.RestrictionFacets(
                        Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength
                        , null, 0, 0, null, null, 50, null, null, 1, null, 0
                        , Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
}
