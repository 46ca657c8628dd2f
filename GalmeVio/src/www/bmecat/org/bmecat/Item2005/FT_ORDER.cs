/*
 * Wraps the FT_ORDER element of the bmecat 2005 namespace as a LinqToXsd typed element whose value
 * is an xs:integer held in a C# decimal. The value is stored as element text in Untyped, parsed on
 * each read and validated against dtINTEGER on each write. Creation, casting and loading use the
 * shared LinqToXsdTypeManager.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class FT_ORDER: Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        public static explicit operator FT_ORDER(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FT_ORDER>(xe, LinqToXsdTypeManager.Instance);
        }

        public FT_ORDER ()
        {
        }

        /// <summary>
        /// Routes through the TypedValue setter, so a value is validated before the object is
        /// usable.
        /// </summary>
        public FT_ORDER (decimal content)
        {
            TypedValue = content;
        }

        public decimal TypedValue {
          get {
            // xs:integer is unbounded, and .NET's schema datatype for it yields decimal, which is
            // why the property is decimal and not int. For example, new FT_ORDER(3) stores the
            // text "3", and reading parses it back to 3m.
            return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(Untyped, (System.Xml.Schema.XmlSchemaDatatype)System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
          }
          set {
            // Writes are checked against dtINTEGER, while reads rely on the built-in integer
            // parser.
            SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.dtINTEGER.TypeDefinition)

            ;
          }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
          get {
            return System.Xml.Linq.XName.Get("FT_ORDER", "http://www.bmecat.org/bmecat/2005");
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
            return LinqToXsdTypeManager.Instance;
          }
        }

        /// <summary>
        /// Serialises the element to the supplied stream in the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }


        public static FT_ORDER Load( string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_ORDER>(xmlFile);
        }

        public static FT_ORDER Load( System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_ORDER>(xmlFile);
        }

        /// <summary>
        /// Parses XML text whose root must map to FT_ORDER through the type manager.
        /// </summary>
        public static FT_ORDER Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<FT_ORDER>(xml);
        }

        /// <summary>
        /// The library clones the element as a whole, since the value is stored directly in its
        /// text.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
          return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
          return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
