/*
 * Typed wrapper for the BMEcat 2005 element CLASSIFICATION_SYSTEM_NAME, whose text is exposed as a
 * string through TypedValue. Each read parses the element text as xs:string. Each write is
 * validated against typeCLASSIFICATION_SYSTEM_NAME.TypeDefinition. The cast uses the shared type
 * manager; Load and Parse call the overloads without it.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// Simple type element without attribute. It has the built in type: string.
    /// </summary>
    /// <remarks>
    /// Global element.
    /// </remarks>
    public class CLASSIFICATION_SYSTEM_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Casts the XElement to XTypedElement CLASSIFICATION_SYSTEM_NAME.
        /// </summary>
        public static explicit operator CLASSIFICATION_SYSTEM_NAME(System.Xml.Linq.XElement xe) {
            // Turns an existing XElement into this wrapper using the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLASSIFICATION_SYSTEM_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_SYSTEM_NAME class.
        /// </summary>
        public CLASSIFICATION_SYSTEM_NAME() {
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_SYSTEM_NAME class.
        /// </summary>
        public CLASSIFICATION_SYSTEM_NAME(string content) {
            // Assigns through TypedValue, so the constructor argument gets the same validation as
            // any later write.
            this.TypedValue = content;
        }
        
        /// <summary>
        /// Gets or sets the Typed Value associated with the instance.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement xelem = this.Untyped;
                // Parsed with the built-in xs:string datatype, which preserves whitespace. Element
                // text " ABC " therefore comes back with its spaces.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xelem, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writes are checked against typeCLASSIFICATION_SYSTEM_NAME.TypeDefinition, not
                // the plain string type used for reading, so any extra limits in that definition
                // apply only on the way in.
                this.SetValueWithValidation(value, "TypedValue", typeCLASSIFICATION_SYSTEM_NAME.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element's qualified name in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005");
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
                // The singleton the explicit cast also uses.
                return LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the current Untyped element to the stream in the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_SYSTEM_NAME Load(string xmlFile) {
            // Loads without passing the type manager, as do the XDocument overload and Parse.
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_NAME>(xmlFile);
        }
        
        public static CLASSIFICATION_SYSTEM_NAME Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_NAME>(xmlFile);
        }
        
        public static CLASSIFICATION_SYSTEM_NAME Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CLASSIFICATION_SYSTEM_NAME>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // With no inner content object, the whole typed element is copied through
            // XTypedServices.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Reports the Default content model.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
