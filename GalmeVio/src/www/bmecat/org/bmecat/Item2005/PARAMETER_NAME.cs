/*
 * Represents a PARAMETER_NAME element in the BMEcat 2005 namespace as a typed object whose only
 * content is a string in TypedValue. Its IXMetaData members report the element name, the element
 * origin and the shared LinqToXsdTypeManager instance. Through them, the cast, Load and Parse can
 * turn untyped XML into this class. The getter parses the text as xs:string. The setter validates
 * against a nested xs:string validator that has no facets, so every string value is allowed.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;

    public class PARAMETER_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name and namespace used to match an element to this class. Both must agree
                // with the document.
                return System.Xml.Linq.XName.Get("PARAMETER_NAME", "http://www.bmecat.org/bmecat/2005");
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

        public static explicit operator www.bmecat.org.bmecat.Item2005.PARAMETER_NAME(System.Xml.Linq.XElement xe) {
            // Converts an existing XElement into this typed wrapper using the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_NAME>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public PARAMETER_NAME() {
        }

        public string TypedValue {
            get {
                System.Xml.Linq.XElement tempXsdElement = this.Untyped;
                // Returns the element text parsed as built-in xs:string. No facet check is made on
                // read.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempXsdElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Runs the value through PARAMETER_NAME1LocalType.TypeDefinition before it is
                // stored. With null facets, values of any length pass, including the empty string.
                base.SetValueWithValidation(value, "TypedValue", PARAMETER_NAME1LocalType.TypeDefinition);
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serializes the wrapped element into the given memory stream with the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_NAME Load(string xmlFile) {
            // Load from a file location or a parsed XDocument, or Parse from XML text. Each yields
            // this class.
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_NAME>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_NAME Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_NAME>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_NAME Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<www.bmecat.org.bmecat.Item2005.PARAMETER_NAME>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Clones into a new PARAMETER_NAME via CloneXTypedElement.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_NAME>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Text-only content, so the default content model is returned.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }

        class PARAMETER_NAME1LocalType {
            private PARAMETER_NAME1LocalType() {
            }
            /// <summary>
            /// Write validator: plain xs:string with no restriction facets.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
