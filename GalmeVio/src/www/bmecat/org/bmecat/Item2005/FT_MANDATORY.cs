/*
 * Maps the FT_MANDATORY element of the bmecat 2005 namespace to a LinqToXsd typed element. The
 * value is exposed as a string but validated against dtBOOLEAN when written. As with the other
 * simple elements here, the value lives in the text of Untyped, and creation, casting and loading
 * go through the shared LinqToXsdTypeManager.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class FT_MANDATORY: Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        public static explicit operator FT_MANDATORY(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FT_MANDATORY>(xe, LinqToXsdTypeManager.Instance);
        }

        public FT_MANDATORY ()
        {
        }

        /// <summary>
        /// The content string passes through the TypedValue setter, so it must already satisfy
        /// dtBOOLEAN when the object is constructed.
        /// </summary>
        public FT_MANDATORY (string content)
        {
            TypedValue = content;
        }

        public string TypedValue {
          get {
            // The property stays a string. Callers get the raw text back as written and must do
            // any conversion to bool themselves.
            return Xml.Schema.Linq.XTypedServices.ParseValue<string>(Untyped, (System.Xml.Schema.XmlSchemaDatatype)System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
          }
          set {
            // Validation uses the dtBOOLEAN definition even though the C# type is string, so the
            // string must meet that schema type's lexical rules.
            SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.dtBOOLEAN.TypeDefinition)

            ;
          }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
          get {
            return System.Xml.Linq.XName.Get("FT_MANDATORY", "http://www.bmecat.org/bmecat/2005");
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
        /// Saves the element's XML to the given stream with the chosen encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }


        public static FT_MANDATORY Load( string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_MANDATORY>(xmlFile);
        }

        /// <summary>
        /// This overload works on an XDocument that has already been loaded.
        /// </summary>
        public static FT_MANDATORY Load( System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_MANDATORY>(xmlFile);
        }

        public static FT_MANDATORY Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<FT_MANDATORY>(xml);
        }

        /// <summary>
        /// Cloning needs only the library's generic copy because there is no inner content type.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
          return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
          return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
