namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// Top level simple type element global with attribute..
    /// </summary>
    public class CLASSIFICATION_SYSTEM_PARTY_IDREF : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Both the text value and the type attribute are kept in this typePARTY_ID, and the
        /// wrapper holds no copy of either.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private typePARTY_ID ContentField;
        
        /// <summary>
        /// Casts the XElement to XTypedElement CLASSIFICATION_SYSTEM_PARTY_IDREF.
        /// </summary>
        public static explicit operator CLASSIFICATION_SYSTEM_PARTY_IDREF(System.Xml.Linq.XElement xe) {
            // Content is wrapped as typePARTY_ID, so the element's text and attribute are reached
            // through Content.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLASSIFICATION_SYSTEM_PARTY_IDREF, typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_SYSTEM_PARTY_IDREF class.
        /// </summary>
        public CLASSIFICATION_SYSTEM_PARTY_IDREF() {
            // An empty typePARTY_ID is created so that TypedValue and type can be used at once
            // without a null check.
            this.SetInnerType(new typePARTY_ID());
        }
        
        /// <summary>
        /// Initializes a new instance of the CLASSIFICATION_SYSTEM_PARTY_IDREF class.
        /// </summary>
        public CLASSIFICATION_SYSTEM_PARTY_IDREF(typePARTY_ID content) {
            this.SetInnerType(content);
        }
        
        /// <summary>
        /// Sets or Gets the Untyped Xml property associated with the instance.
        /// </summary>
        public override System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            // Sets the same XElement on the wrapper and on the content, so the text and attribute
            // stay in one tree.
            set {
                base.Untyped = value;
                ((Xml.Schema.Linq.XTypedElement)(this.ContentField)).Untyped = value;
            }
        }
        
        public typePARTY_ID Content {
            get {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// Gets or sets the Typed Value associated with the instance.
        /// </summary>
        public string TypedValue {
            get {
                return this.ContentField.TypedValue;
            }
            set {
                this.ContentField.TypedValue = value;
            }
        }
        
        /// <summary>
        /// Indicates to a receiving system the purpose of the identification of the party. E. g. IDREF means that the value here refers to an unique Id (see usage in root element header). A new datatype must be used when "selfmade" codings are introduced. 
        /// </summary>
        public string type {
            get {
                return this.ContentField.type;
            }
            set {
                this.ContentField.type = value;
            }
        }
        
        #region IXMetaData Members
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // The content type supplies the element map, since this element adds nothing of
                // its own.
                Xml.Schema.Linq.IXMetaData metaDataProvider = this.Content;
                return metaDataProvider.LocalElementsDictionary;
            }
        }
        
        Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_PARTY_IDREF", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_SYSTEM_PARTY_IDREF Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_PARTY_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static CLASSIFICATION_SYSTEM_PARTY_IDREF Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_SYSTEM_PARTY_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static CLASSIFICATION_SYSTEM_PARTY_IDREF Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CLASSIFICATION_SYSTEM_PARTY_IDREF, typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Cloning the content first keeps the new wrapper separate from the source tree.
            return new CLASSIFICATION_SYSTEM_PARTY_IDREF(((typePARTY_ID)(this.Content.Clone())));
        }
        
        /// <summary>
        /// Content that is already rooted elsewhere is copied, so one typePARTY_ID is never shared
        /// by two parents.
        /// </summary>
        private void SetInnerType(typePARTY_ID ContentField) {
            this.ContentField = ((typePARTY_ID)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            // Gives the content element this wrapper's name, so that it saves as
            // CLASSIFICATION_SYSTEM_PARTY_IDREF.
            Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
