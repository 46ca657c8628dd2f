/*
 * Typed wrapper for the BMEcat 2005 element CONTACT_IDREF, whose text is a string reached through
 * TypedValue. Reads parse the text as plain xs:string. Writes validate against
 * typeCONTACT_ID.TypeDefinition, so a value passes here exactly when it passes for CONTACT_ID.
 * Nothing in this class checks that the value matches an existing CONTACT_ID. The cast uses the
 * shared type manager; Load and Parse do not.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// Refers to a global unique ID given in CONTACT.
    /// </summary>
    /// <remarks>
    /// Global element.
    /// </remarks>
    public class CONTACT_IDREF : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Casts the XElement to XTypedElement CONTACT_IDREF.
        /// </summary>
        public static explicit operator CONTACT_IDREF(System.Xml.Linq.XElement xe) {
            // Turns an existing XElement into this wrapper using the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONTACT_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the CONTACT_IDREF class.
        /// </summary>
        public CONTACT_IDREF() {
        }
        
        /// <summary>
        /// Initializes a new instance of the CONTACT_IDREF class.
        /// </summary>
        public CONTACT_IDREF(string content) {
            // Goes through the TypedValue setter, so the constructor argument gets the same
            // validation as any later write.
            this.TypedValue = content;
        }
        
        /// <summary>
        /// Gets or sets the Typed Value associated with the instance.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement xelem = this.Untyped;
                // Read as a plain xs:string, not as xs:IDREF, so the returned text is not resolved
                // against any other element.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xelem, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validates against typeCONTACT_ID.TypeDefinition, the same definition
                // CONTACT_ID's setter uses. Changing that definition changes what both elements
                // accept.
                this.SetValueWithValidation(value, "TypedValue", typeCONTACT_ID.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element's qualified name in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("CONTACT_IDREF", "http://www.bmecat.org/bmecat/2005");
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
        
        public static CONTACT_IDREF Load(string xmlFile) {
            // Loads without passing the type manager; the XDocument overload and Parse behave the
            // same way.
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT_IDREF>(xmlFile);
        }
        
        public static CONTACT_IDREF Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT_IDREF>(xmlFile);
        }
        
        public static CONTACT_IDREF Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CONTACT_IDREF>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The whole typed element is copied through XTypedServices, as there is no inner
            // content object.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Reports the Default content model.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
