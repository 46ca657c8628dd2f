/*
 * Typed wrapper for the BMEcat 2005 element CONTACT_ID, whose text is exposed as a string through
 * TypedValue. Reads parse the element text as plain xs:string. Writes validate against
 * typeCONTACT_ID.TypeDefinition, the same definition that CONTACT_IDREF's setter uses. The cast
 * passes the shared type manager; Load and Parse use the overloads without it.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// Identifier of contact person as unique key (use this value for SUPPLIER_CONTACT, 
    ///                                                BUYER_CONTACT and 
    /// INVOICE_RECIPIENT_CONTACT).
    /// </summary>
    /// <remarks>
    /// Global element.
    /// </remarks>
    public class CONTACT_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Casts the XElement to XTypedElement CONTACT_ID.
        /// </summary>
        public static explicit operator CONTACT_ID(System.Xml.Linq.XElement xe) {
            // Turns an existing XElement into this wrapper using the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONTACT_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the CONTACT_ID class.
        /// </summary>
        public CONTACT_ID() {
        }
        
        /// <summary>
        /// Initializes a new instance of the CONTACT_ID class.
        /// </summary>
        public CONTACT_ID(string content) {
            // Assigns through TypedValue, so the constructor argument is validated like any later
            // write.
            this.TypedValue = content;
        }
        
        /// <summary>
        /// Gets or sets the Typed Value associated with the instance.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement xelem = this.Untyped;
                // Parsed with the built-in xs:string datatype, so the text comes back unchanged,
                // spaces included. Element text "C1" yields "C1".
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xelem, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writes are checked against typeCONTACT_ID.TypeDefinition. Any limits it adds
                // apply on writing only, since reading uses plain xs:string.
                this.SetValueWithValidation(value, "TypedValue", typeCONTACT_ID.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element's qualified name in the BMEcat 2005 namespace.
                return System.Xml.Linq.XName.Get("CONTACT_ID", "http://www.bmecat.org/bmecat/2005");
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
                // The singleton the explicit cast also passes in.
                return LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the current Untyped element to the stream in the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CONTACT_ID Load(string xmlFile) {
            // Loads without the type manager, like the XDocument overload and Parse below.
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT_ID>(xmlFile);
        }
        
        public static CONTACT_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT_ID>(xmlFile);
        }
        
        public static CONTACT_ID Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CONTACT_ID>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The element has no inner content object, so the whole typed element is copied
            // through XTypedServices.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Reports the Default content model.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
