/*
 * Wraps the BMEcat 2005 element CLASSIFICATION_GROUP_VERSION around an inner typeVERSION object
 * that holds all of its data. VERSION, VERSION_DATE, REVISION, REVISION_DATE and ORIGINAL_DATE
 * read and write straight through to that inner object, so the wrapper keeps no values of its own.
 * Both constructors and Clone store the content through SetInnerType. The Untyped setter keeps
 * wrapper and content on the same XElement. The explicit XElement cast, Load and Parse build the
 * wrapper and its typeVERSION content together through XTypedServices and the shared
 * LinqToXsdTypeManager instance.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// Top level global element..
    /// </summary>
    public class CLASSIFICATION_GROUP_VERSION : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// The inner object that every data property delegates to. It is assigned only in
        /// SetInnerType, and the debugger hides it from its view.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private typeVERSION ContentField;
        
        /// <summary>
        /// Casts the XElement to XTypedElement CLASSIFICATION_GROUP_VERSION.
        /// </summary>
        public static explicit operator CLASSIFICATION_GROUP_VERSION(System.Xml.Linq.XElement xe) {
            // Both the wrapper type and the inner typeVERSION are named, so the cast produces the
            // content object along with the wrapper. It uses the same type manager instance that
            // TypeManager reports.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_VERSION, typeVERSION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_GROUP_VERSION class.
        /// </summary>
        public CLASSIFICATION_GROUP_VERSION() {
            // A new, empty typeVERSION becomes the content, so the property setters have an object
            // to write into from the start.
            this.SetInnerType(new typeVERSION());
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_GROUP_VERSION class.
        /// </summary>
        public CLASSIFICATION_GROUP_VERSION(typeVERSION content) {
            // The argument goes through SetInnerType, which stores whatever GetCloneIfRooted
            // returns. Content, not the argument, is the reference to keep afterwards.
            this.SetInnerType(content);
        }
        
        /// <summary>
        /// Sets or Gets the Untyped Xml property associated with the instance.
        /// </summary>
        public override System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                // The base element is replaced first, then the same XElement is handed to the
                // content. Without the second step, the delegating properties would keep working
                // on the content's old element while Save writes the new one.
                base.Untyped = value;
                ((Xml.Schema.Linq.XTypedElement)(this.ContentField)).Untyped = value;
            }
        }
        
        /// <summary>
        /// Read-only. The content is only replaced through a constructor, and Clone reads it
        /// through this property.
        /// </summary>
        public typeVERSION Content {
            get {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// Contains deprecated information, SHOULD be removed in future releases.
        /// </summary>
        public VERSION VERSION {
            get {
                return this.ContentField.VERSION;
            }
            set {
                this.ContentField.VERSION = value;
            }
        }
        
        /// <summary>
        /// Date when this catalog was defined.
        /// </summary>
        public VERSION_DATE VERSION_DATE {
            get {
                return this.ContentField.VERSION_DATE;
            }
            set {
                this.ContentField.VERSION_DATE = value;
            }
        }
        
        /// <summary>
        /// Version number of this classification.
        /// </summary>
        public REVISION REVISION {
            get {
                return this.ContentField.REVISION;
            }
            set {
                this.ContentField.REVISION = value;
            }
        }
        
        /// <summary>
        /// Like the other data properties, both accessors pass straight to the content, so a value
        /// set here is the same one seen through Content.REVISION_DATE.
        /// </summary>
        public REVISION_DATE REVISION_DATE {
            get {
                return this.ContentField.REVISION_DATE;
            }
            set {
                this.ContentField.REVISION_DATE = value;
            }
        }
        
        public ORIGINAL_DATE ORIGINAL_DATE {
            get {
                return this.ContentField.ORIGINAL_DATE;
            }
            set {
                this.ContentField.ORIGINAL_DATE = value;
            }
        }
        
        #region IXMetaData Members
        /// <summary>
        /// Child element types are looked up in the content's metadata, because the wrapper
        /// declares no child elements itself.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                Xml.Schema.Linq.IXMetaData metaDataProvider = this.Content;
                return metaDataProvider.LocalElementsDictionary;
            }
        }
        
        /// <summary>
        /// Hands the inner typeVERSION to the LINQ to XSD runtime as this element's content.
        /// </summary>
        Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element's qualified name in the BMEcat 2005 namespace.
                // CLASSIFICATION_SYSTEM_VERSION_DETAILS also wraps typeVERSION, and the two are
                // told apart by this name.
                return System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_VERSION", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Reports that the type comes from a global element declaration, not from a named
                // schema type.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // The same singleton that the cast, Load and Parse pass to XTypedServices.
                return LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the current Untyped element to the caller's stream in the given encoding.
            // After the Untyped setter runs, this is also the content's element.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_GROUP_VERSION Load(string xmlFile) {
            // Reads from a file path and builds the wrapper and its typeVERSION content, resolving
            // types through the shared type manager.
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_GROUP_VERSION, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static CLASSIFICATION_GROUP_VERSION Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_GROUP_VERSION, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static CLASSIFICATION_GROUP_VERSION Parse(string xml) {
            // Builds the same pair from an XML string instead of a file.
            return Xml.Schema.Linq.XTypedServices.Parse<CLASSIFICATION_GROUP_VERSION, typeVERSION>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Clones the content and passes the copy to the content constructor, so the new
            // wrapper runs through SetInnerType like any other instance.
            return new CLASSIFICATION_GROUP_VERSION(((typeVERSION)(this.Content.Clone())));
        }
        
        private void SetInnerType(typeVERSION ContentField) {
            // The stored object is whatever GetCloneIfRooted returns, which need not be the
            // argument. The field must be assigned before SetName runs, because SetName receives
            // the stored field, not the parameter.
            this.ContentField = ((typeVERSION)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Reports no particular content model; Default is returned unchanged.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
