/*
 * Wraps one PARAMETER_UNIT element of the BMEcat 2005 namespace as a typed object whose text
 * content is read and written as a string through TypedValue. The IXMetaData members report its
 * name, its element origin and the shared LinqToXsdTypeManager. The explicit cast, Load and Parse
 * rely on that mapping to create this class. The getter parses text as xs:string. The setter
 * validates through a nested xs:string validator without facets, so no length or value list limits
 * what may be stored.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;

    public class PARAMETER_UNIT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Element name and namespace that must match for casts and loads to yield this
                // class.
                return System.Xml.Linq.XName.Get("PARAMETER_UNIT", "http://www.bmecat.org/bmecat/2005");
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

        public static explicit operator www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT(System.Xml.Linq.XElement xe) {
            // Wraps an existing XElement as this class through the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public PARAMETER_UNIT() {
        }

        public string TypedValue {
            get {
                System.Xml.Linq.XElement tempXsdElement = this.Untyped;
                // Parses the element text with the built-in string datatype. No facet is checked
                // when reading.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempXsdElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validates against PARAMETER_UNIT1LocalType.TypeDefinition before storing.
                // Because it has no facets, any string, including an empty one, is accepted.
                base.SetValueWithValidation(value, "TypedValue", PARAMETER_UNIT1LocalType.TypeDefinition);
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the underlying element into the caller's memory stream in the chosen
            // encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT Load(string xmlFile) {
            // File-location and XDocument loaders and the Parse method for XML text each return
            // this class.
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Returns a new PARAMETER_UNIT made with CloneXTypedElement.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Simple text content only, so the default content model is returned.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }

        class PARAMETER_UNIT1LocalType {
            private PARAMETER_UNIT1LocalType() {
            }
            /// <summary>
            /// Validator used only by the TypedValue setter: built-in xs:string with null facets.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
