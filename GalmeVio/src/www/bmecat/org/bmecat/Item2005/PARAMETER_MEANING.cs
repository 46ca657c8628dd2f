/*
 * Wraps one PARAMETER_MEANING element of the BMEcat 2005 namespace as a typed object whose text
 * content is read and written through TypedValue. The IXMetaData members let the shared
 * LinqToXsdTypeManager map the element name to this class, which is what the cast, Load and Parse
 * use. Reads return the text as a plain string. Writes must pass a validator that allows only two
 * listed values and a length from 1 to 20. Content loaded from outside is not checked when it is
 * read.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;

    public class PARAMETER_MEANING : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element must have this exact local name and namespace for casts and loads to
                // produce this class.
                return System.Xml.Linq.XName.Get("PARAMETER_MEANING", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Attaches this class to an existing XElement through the shared type manager.
        /// </summary>
        public static explicit operator www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public PARAMETER_MEANING() {
        }

        public string TypedValue {
            get {
                // Reading applies no enumeration or length facet, so a loaded document holding any
                // text returns that text unchanged.
                System.Xml.Linq.XElement tempXsdElement = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempXsdElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Only this path enforces the facets. For example, "tax" is in the list and its 3
                // characters fall within 1 to 20, so it is stored. "discount" also fits the length
                // but is not listed, so it fails validation.
                base.SetValueWithValidation(value, "TypedValue", PARAMETER_MEANING1LocalType.TypeDefinition);
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the wrapped element into the caller's memory stream in the requested
            // encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING Load(string xmlFile) {
            // The file, XDocument and string entry points all return this class, using the
            // element-name mapping above.
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Makes a new PARAMETER_MEANING through CloneXTypedElement instead of returning this
            // object.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element has simple text content only, so the default content model is used.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }

        class PARAMETER_MEANING1LocalType {
            private PARAMETER_MEANING1LocalType() {
            }
            /// <summary>
            /// The flags enable the enumeration, minimum-length and maximum-length facets. The list
            /// holds "allow_or_charge" and "tax", and the limits are a minimum length of 1 and a
            /// maximum of 20. "allow_or_charge" is 15 characters, so both listed values fit.
            /// Whitespace is preserved, so " tax" with a leading space does not match the list.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.Enumeration | (Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength)), new object[] {
                        "allow_or_charge",
                        "tax"}, 0, 0, null, null, 20, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
