/*
 * Binds the FT_ID element of the bmecat 2005 namespace to a LinqToXsd class carrying one string
 * value. The value is read from and written to the text of the underlying XElement. Static Load
 * and Parse methods and an explicit cast from XElement produce instances through the shared
 * LinqToXsdTypeManager.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class FT_ID: Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        public static explicit operator FT_ID(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FT_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public FT_ID ()
        {
        }

        /// <summary>
        /// The constructor with content routes through TypedValue, so invalid text is rejected at
        /// creation rather than later.
        /// </summary>
        public FT_ID (string content)
        {
            TypedValue = content;
        }

        public string TypedValue {
          get {
            // Reading uses the built-in xs:string datatype and does not re-check the feature-ID
            // rules. Those rules, from typeFEATURE_ID, are applied only when a value is written.
            return Xml.Schema.Linq.XTypedServices.ParseValue<string>(Untyped, (System.Xml.Schema.XmlSchemaDatatype)System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
          }
          set {
            SetValueWithValidation(value, "TypedValue", www.bmecat.org.bmecat.Item2005.typeFEATURE_ID.TypeDefinition)

            ;
          }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
          get {
            return System.Xml.Linq.XName.Get("FT_ID", "http://www.bmecat.org/bmecat/2005");
          }
        }

        /// <summary>
        /// Marks the class as coming from a global schema element rather than a named type.
        /// </summary>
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
        /// Serialises the element into the caller's MemoryStream with the supplied encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }


        public static FT_ID Load( string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_ID>(xmlFile);
        }

        public static FT_ID Load( System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_ID>(xmlFile);
        }

        /// <summary>
        /// Parse takes XML markup as a string, unlike Load, which takes a file location or an
        /// XDocument.
        /// </summary>
        public static FT_ID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<FT_ID>(xml);
        }

        /// <summary>
        /// The library clones the element directly, since no separate content object exists.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
          return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
          return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
