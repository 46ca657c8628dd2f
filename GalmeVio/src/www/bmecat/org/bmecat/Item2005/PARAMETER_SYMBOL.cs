/*
 * Wraps one PARAMETER_SYMBOL element of the BMEcat 2005 namespace as a typed object whose text
 * content is exposed as a string through TypedValue. The IXMetaData members register the element
 * name with the shared LinqToXsdTypeManager. The cast, Load and Parse use that registration to
 * return this class. Reading returns the raw string. Writing is checked against a nested validator
 * that limits the length to 1 to 60 characters.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;

    public class PARAMETER_SYMBOL : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Name and namespace an element must carry to be bound to this class.
                return System.Xml.Linq.XName.Get("PARAMETER_SYMBOL", "http://www.bmecat.org/bmecat/2005");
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

        public static explicit operator www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL(System.Xml.Linq.XElement xe) {
            // Turns an existing XElement into this typed wrapper using the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public PARAMETER_SYMBOL() {
        }

        public string TypedValue {
            get {
                System.Xml.Linq.XElement tempXsdElement = this.Untyped;
                // Reading checks no facet, so a loaded symbol longer than 60 characters, or an
                // empty one, is still returned as is.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempXsdElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Length limits apply only here. For example, "Ø" is 1 character and passes. An
                // empty string is below the minimum of 1, and a 61-character string is over the
                // maximum of 60, so both fail validation.
                base.SetValueWithValidation(value, "TypedValue", PARAMETER_SYMBOL1LocalType.TypeDefinition);
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serializes the element into the caller's memory stream using the supplied encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL Load(string xmlFile) {
            // Load from a file location or an XDocument, or Parse from XML text. All return this
            // class.
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Returns a new PARAMETER_SYMBOL built by CloneXTypedElement.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Text-only element, so the default content model is used.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }

        class PARAMETER_SYMBOL1LocalType {
            private PARAMETER_SYMBOL1LocalType() {
            }
            /// <summary>
            /// Only the MinLength and MaxLength flags are set, so the enumeration argument is null
            /// and unused. The limits are a maximum length of 60 and a minimum of 1, and whitespace
            /// is preserved, so spaces count toward the length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 60, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
