/*
 * Typed wrapper for the BMEcat 2005 element CLASSIFICATION_SYSTEM_LEVELS, whose text is an
 * xs:integer exposed as a decimal through TypedValue. There is no inner content object: TypedValue
 * parses the element text on every read and validates on every write. The cast passes the shared
 * type manager; Load and Parse call the overloads without one.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// Simple type element without attribute. It has the built in type: integer.
    /// </summary>
    /// <remarks>
    /// Global element.
    /// </remarks>
    public class CLASSIFICATION_SYSTEM_LEVELS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Casts the XElement to XTypedElement CLASSIFICATION_SYSTEM_LEVELS.
        /// </summary>
        public static explicit operator CLASSIFICATION_SYSTEM_LEVELS(System.Xml.Linq.XElement xe) {
            // Turns an existing XElement into this typed wrapper using the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLASSIFICATION_SYSTEM_LEVELS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_SYSTEM_LEVELS class.
        /// </summary>
        public CLASSIFICATION_SYSTEM_LEVELS() {
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_SYSTEM_LEVELS class.
        /// </summary>
        public CLASSIFICATION_SYSTEM_LEVELS(decimal content) {
            // Goes through the TypedValue setter, so the constructor argument is validated the
            // same way as any later assignment.
            this.TypedValue = content;
        }
        
        /// <summary>
        /// Gets or sets the Typed Value associated with the instance.
        /// </summary>
        public decimal TypedValue {
            get {
                System.Xml.Linq.XElement xelem = this.Untyped;
                // The text is parsed on each read with the built-in xs:integer datatype, whose
                // .NET value type is decimal because xs:integer has no fixed range. For example,
                // element text "3" yields 3m.
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(xelem, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set {
                // The value is checked against dtINTEGER.TypeDefinition as part of storing it, not
                // when it is read back.
                this.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element's qualified name in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_LEVELS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Marks the type as coming from a global element declaration.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // The same singleton the explicit cast passes in.
                return LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the current Untyped element to the caller's stream with the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_SYSTEM_LEVELS Load(string xmlFile) {
            // Unlike the cast, this overload and the two below are not given the type manager.
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_LEVELS>(xmlFile);
        }
        
        public static CLASSIFICATION_SYSTEM_LEVELS Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_LEVELS>(xmlFile);
        }
        
        public static CLASSIFICATION_SYSTEM_LEVELS Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CLASSIFICATION_SYSTEM_LEVELS>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // There is no inner content to clone, so the whole typed element is copied through
            // XTypedServices.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // A simple-valued element has no content model beyond Default.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
