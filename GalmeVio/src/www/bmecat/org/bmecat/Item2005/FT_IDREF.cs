/*
 * Represents the FT_IDREF element of the bmecat 2005 namespace as a LinqToXsd typed element with a
 * single string value. It follows the same read, write and load pattern as FT_ID and validates
 * against the same typeFEATURE_ID definition. Instances come from the constructors, the explicit
 * XElement cast, or the static Load and Parse methods, all tied to the shared
 * LinqToXsdTypeManager.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class FT_IDREF: Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        public static explicit operator FT_IDREF(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FT_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }

        public FT_IDREF ()
        {
        }

        /// <summary>
        /// The initial value is set through TypedValue, so it is validated at construction.
        /// </summary>
        public FT_IDREF (string content)
        {
            TypedValue = content;
        }

        public string TypedValue {
          get {
            // Plain xs:string parsing on read. Only the setter below enforces typeFEATURE_ID,
            // which is also the type FT_ID checks, so an FT_IDREF value is held to the same rules
            // as an FT_ID value.
            return Xml.Schema.Linq.XTypedServices.ParseValue<string>(Untyped, (System.Xml.Schema.XmlSchemaDatatype)System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
          }
          set {
            SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.typeFEATURE_ID.TypeDefinition)

            ;
          }
        }

        /// <summary>
        /// Names the element FT_IDREF in the bmecat 2005 namespace, which is how the type manager
        /// matches XML to this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
          get {
            return System.Xml.Linq.XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005");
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

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }


        /// <summary>
        /// Reads a document from a file location and returns its root typed as FT_IDREF.
        /// </summary>
        public static FT_IDREF Load( string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_IDREF>(xmlFile);
        }

        public static FT_IDREF Load( System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_IDREF>(xmlFile);
        }

        public static FT_IDREF Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<FT_IDREF>(xml);
        }

        /// <summary>
        /// A direct library clone, because the element holds only text.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
          return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
          return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
