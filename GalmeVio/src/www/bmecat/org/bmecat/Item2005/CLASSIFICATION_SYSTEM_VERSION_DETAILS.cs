/*
 * Wraps the BMEcat 2005 element CLASSIFICATION_SYSTEM_VERSION_DETAILS around an inner typeVERSION
 * object. Its layout matches CLASSIFICATION_GROUP_VERSION, and the two differ in the schema name
 * they report. VERSION, VERSION_DATE, REVISION, REVISION_DATE and ORIGINAL_DATE pass straight
 * through to the inner object, so the wrapper stores nothing itself. Construction and Clone both
 * store content through SetInnerType. The Untyped setter keeps wrapper and content bound to one
 * XElement. The cast, Load and Parse build the wrapper together with its typeVERSION content
 * through XTypedServices and the shared LinqToXsdTypeManager instance.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// Version details of this classifacition.
    /// </summary>
    /// <remarks>
    /// Global element.
    /// </remarks>
    public class CLASSIFICATION_SYSTEM_VERSION_DETAILS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// The single inner object behind every data property. Only SetInnerType assigns it, and
        /// the debugger view hides it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private typeVERSION ContentField;
        
        /// <summary>
        /// Casts the XElement to XTypedElement CLASSIFICATION_SYSTEM_VERSION_DETAILS.
        /// </summary>
        public static explicit operator CLASSIFICATION_SYSTEM_VERSION_DETAILS(System.Xml.Linq.XElement xe) {
            // Naming both the wrapper and typeVERSION lets the cast create the inner content along
            // with the wrapper. It uses the type manager that TypeManager also returns.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLASSIFICATION_SYSTEM_VERSION_DETAILS, typeVERSION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_SYSTEM_VERSION_DETAILS class.
        /// </summary>
        public CLASSIFICATION_SYSTEM_VERSION_DETAILS() {
            // A new, empty typeVERSION gives the property setters an object to write into right
            // away.
            this.SetInnerType(new typeVERSION());
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_SYSTEM_VERSION_DETAILS class.
        /// </summary>
        public CLASSIFICATION_SYSTEM_VERSION_DETAILS(typeVERSION content) {
            // SetInnerType stores whatever GetCloneIfRooted returns for this argument. Keep using
            // Content afterwards rather than the object passed in.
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
                // Order matters here. The wrapper's element is replaced, then the same XElement is
                // given to the content. Skipping the second line would leave the delegating
                // properties on the content's old element while Save writes the new one.
                base.Untyped = value;
                ((Xml.Schema.Linq.XTypedElement)(this.ContentField)).Untyped = value;
            }
        }
        
        /// <summary>
        /// Read-only. Only a constructor replaces the content, and Clone reads it from here.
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
            // Delegates to the content. The same pattern holds for every data property below, so
            // the wrapper and Content always show the same values.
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
        /// Both accessors go straight to the content's REVISION_DATE; nothing is cached in the
        /// wrapper.
        /// </summary>
        public REVISION_DATE REVISION_DATE {
            get {
                return this.ContentField.REVISION_DATE;
            }
            set {
                this.ContentField.REVISION_DATE = value;
            }
        }
        
        /// <summary>
        /// Delegates to the content's ORIGINAL_DATE in both directions.
        /// </summary>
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
        /// Child element types come from the content's metadata, because the wrapper declares no
        /// children of its own.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                Xml.Schema.Linq.IXMetaData metaDataProvider = this.Content;
                return metaDataProvider.LocalElementsDictionary;
            }
        }
        
        /// <summary>
        /// Gives the LINQ to XSD runtime the inner typeVERSION as this element's content.
        /// </summary>
        Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The qualified name in the BMEcat 2005 namespace. It is the only metadata value
                // that separates this class from CLASSIFICATION_GROUP_VERSION.
                return System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_VERSION_DETAILS", "http://www.bmecat.org/bmecat/2005");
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
                // The same singleton that the cast, Load and Parse use.
                return LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the current Untyped element, shared with the content after any Untyped
            // assignment, to the stream in the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_SYSTEM_VERSION_DETAILS Load(string xmlFile) {
            // Reads from a file path and builds the wrapper and its typeVERSION content with the
            // shared type manager.
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_VERSION_DETAILS, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static CLASSIFICATION_SYSTEM_VERSION_DETAILS Load(System.Xml.Linq.XDocument xmlFile) {
            // Builds the same pair from an already loaded XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_VERSION_DETAILS, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static CLASSIFICATION_SYSTEM_VERSION_DETAILS Parse(string xml) {
            // Builds the same pair from an XML string.
            return Xml.Schema.Linq.XTypedServices.Parse<CLASSIFICATION_SYSTEM_VERSION_DETAILS, typeVERSION>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Clones the content and wraps the copy through the content constructor, so it passes
            // through SetInnerType like any other instance.
            return new CLASSIFICATION_SYSTEM_VERSION_DETAILS(((typeVERSION)(this.Content.Clone())));
        }
        
        private void SetInnerType(typeVERSION ContentField) {
            // The field holds GetCloneIfRooted's result, which need not be the argument. It is set
            // before SetName, which is given the stored field.
            this.ContentField = ((typeVERSION)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Reports the Default content model.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
