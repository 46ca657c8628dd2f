/*
 * Gives the FT_GROUP_PARENT_ID element of the bmecat 2005 namespace a typed LinqToXsd form whose
 * only content is a string value. The value lives in the text of the underlying XElement
 * (Untyped). Casting, loading and parsing all rely on the shared LinqToXsdTypeManager instance to
 * map the element name to this class.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class FT_GROUP_PARENT_ID: Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        public static explicit operator FT_GROUP_PARENT_ID(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FT_GROUP_PARENT_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public FT_GROUP_PARENT_ID ()
        {
        }

        /// <summary>
        /// Passing content goes through the TypedValue setter, so schema validation happens during
        /// construction.
        /// </summary>
        public FT_GROUP_PARENT_ID (string content)
        {
            TypedValue = content;
        }

        public string TypedValue {
          get {
            // The text is read back as a built-in xs:string without further checks. The setter
            // validates against the same typeFT_GROUP_ID definition that FT_GROUP_IDREF uses, so
            // both elements accept the same values.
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
            return System.Xml.Linq.XName.Get("FT_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005");
          }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
          get {
            return Xml.Schema.Linq.SchemaOrigin.Element;
          }
        }

        /// <summary>
        /// Returns the same singleton manager that the cast and the loaders use, so metadata
        /// lookups and parsing agree.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
          get {
            return LinqToXsdTypeManager.Instance;
          }
        }

        /// <summary>
        /// Writes the element's XML to the given stream in the chosen encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }


        public static FT_GROUP_PARENT_ID Load( string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_GROUP_PARENT_ID>(xmlFile);
        }

        /// <summary>
        /// Accepts an already parsed XDocument instead of reading a file.
        /// </summary>
        public static FT_GROUP_PARENT_ID Load( System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_GROUP_PARENT_ID>(xmlFile);
        }

        public static FT_GROUP_PARENT_ID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<FT_GROUP_PARENT_ID>(xml);
        }

        /// <summary>
        /// The generic library clone is enough here because the value is plain text with no inner
        /// content object.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
          return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
          return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
