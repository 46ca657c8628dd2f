/*
 * Wraps the FT_GROUP_IDREF element of the bmecat 2005 namespace as a typed LinqToXsd object that
 * holds only a text value. Every read and write goes to the underlying XElement exposed as
 * Untyped. The shared LinqToXsdTypeManager instance resolves the type whenever an element is cast
 * or loaded into this class.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class FT_GROUP_IDREF: Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Casting an XElement to this type goes through the shared type manager rather than
        /// calling a constructor.
        /// </summary>
        public static explicit operator FT_GROUP_IDREF(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FT_GROUP_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }

        public FT_GROUP_IDREF ()
        {
        }

        /// <summary>
        /// Assigns through TypedValue, so the argument is checked against the schema type as soon
        /// as the object is built.
        /// </summary>
        public FT_GROUP_IDREF (string content)
        {
            TypedValue = content;
        }

        public string TypedValue {
          get {
            // Reading parses the text as a plain built-in xs:string, with no group-ID check. The
            // check against typeFT_GROUP_ID runs only in the setter.
            return Xml.Schema.Linq.XTypedServices.ParseValue<string>(Untyped, (System.Xml.Schema.XmlSchemaDatatype)System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
          }
          set {
            SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.typeFT_GROUP_ID.TypeDefinition)

            ;
          }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
          get {
            return System.Xml.Linq.XName.Get("FT_GROUP_IDREF", "http://www.bmecat.org/bmecat/2005");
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
        /// Serialises Untyped, the element itself, into the caller's stream in the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }


        /// <summary>
        /// This overload reads from a file location, while Parse takes the XML text itself.
        /// </summary>
        public static FT_GROUP_IDREF Load( string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_GROUP_IDREF>(xmlFile);
        }

        public static FT_GROUP_IDREF Load( System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_GROUP_IDREF>(xmlFile);
        }

        public static FT_GROUP_IDREF Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<FT_GROUP_IDREF>(xml);
        }

        /// <summary>
        /// The copy is made by the library's generic element clone, because this class keeps no
        /// separate content object.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
          return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        /// <summary>
        /// No child-element model is declared, which matches an element that carries only text.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
          return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
