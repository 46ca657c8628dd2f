/*
 * Wraps one PARAMETER_DESCR element of the BMEcat 2005 namespace as a typed object whose only data
 * is its text content, read and written as a string through TypedValue. The three IXMetaData
 * members give the shared LinqToXsdTypeManager instance the element name and origin. The explicit
 * cast, Load and Parse rely on that mapping to return this class. Reads parse the text as plain
 * xs:string. Writes go through the nested validator, which has no facets, so any string is
 * accepted.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;

    public class PARAMETER_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Name and namespace that an element must carry to be bound to this class when it
                // is cast or loaded.
                return System.Xml.Linq.XName.Get("PARAMETER_DESCR", "http://www.bmecat.org/bmecat/2005");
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
        /// Binds an existing XElement to this class through the same type manager instance that the
        /// metadata reports.
        /// </summary>
        public static explicit operator www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public PARAMETER_DESCR() {
        }

        public string TypedValue {
            get {
                // The getter parses the current text with the built-in string datatype and checks
                // no facets, so loaded content comes back as it stands.
                System.Xml.Linq.XElement tempXsdElement = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempXsdElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The setter validates against PARAMETER_DESCR1LocalType.TypeDefinition before
                // storing the value. With no facets, an empty string or a long one both pass.
                base.SetValueWithValidation(value, "TypedValue", PARAMETER_DESCR1LocalType.TypeDefinition);
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the underlying element into the caller's stream using the encoding the caller
            // passes.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR Load(string xmlFile) {
            // Load(string) reads from a file location, the XDocument overload takes a parsed
            // document, and Parse takes raw XML text. Each returns this class.
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Returns a separate PARAMETER_DESCR made by CloneXTypedElement rather than this same
            // instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The default content model fits an element that holds only text, with no child
            // elements whose order must be kept.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }

        class PARAMETER_DESCR1LocalType {
            private PARAMETER_DESCR1LocalType() {
            }
            /// <summary>
            /// Validator used only by the TypedValue setter: built-in xs:string with null facets,
            /// so no length, pattern or enumeration limit applies.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
