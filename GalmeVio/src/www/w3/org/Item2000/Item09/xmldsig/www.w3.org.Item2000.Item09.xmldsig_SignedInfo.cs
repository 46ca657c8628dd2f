/*
 * Gives a typed view of the xmldsig SignedInfo element and ties together other wrappers from this
 * namespace. It exposes one CanonicalizationMethod, one SignatureMethod, a list of Reference
 * elements and an Id attribute. All of them are kept by a SignedInfoType content object. As in the
 * sibling classes, SetInnerType settles ownership of the content and renames it, and Untyped keeps
 * the content on the same XElement. Loading a SignedInfo therefore gives typed access to nested
 * elements such as each Reference's Transforms and DigestValue.
 */
namespace www.w3.org.Item2000.Item09.xmldsig
{
    public class SignedInfo : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private SignedInfoType ContentField;
        public static explicit operator SignedInfo(global::System.Xml.Linq.XElement xe) {
            // Casts an XElement that is already parsed to SignedInfo. The type manager is the one
            // shared with the other wrappers, so nested children can be typed too.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SignedInfo, SignedInfoType>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public SignedInfo() {
            SetInnerType(new SignedInfoType());
        }
        public SignedInfo(SignedInfoType content) {
            SetInnerType(content);
        }
        public override global::System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                // Moves the content onto the new XElement. If it were missing, the child
                // properties would still point at the previous element.
                ContentField.Untyped = value;
            }
        }
        public SignedInfoType Content {
            get {
                return ContentField;
            }
        }
        /// <summary>
        /// The nested CanonicalizationMethod wrapper, read from and stored in the content.
        /// </summary>
        public CanonicalizationMethod CanonicalizationMethod {
            get {
                return ContentField.CanonicalizationMethod;
            }
            set {
                ContentField.CanonicalizationMethod = value;
            }
        }
        public SignatureMethod SignatureMethod {
            get {
                return ContentField.SignatureMethod;
            }
            set {
                ContentField.SignatureMethod = value;
            }
        }
        /// <summary>
        /// The Reference children as a list. The setter hands the whole list to the content instead
        /// of adding entries one at a time.
        /// </summary>
        public global::System.Collections.Generic.IList<Reference> Reference {
            get {
                return ContentField.Reference;
            }
            set {
                ContentField.Reference = value;
            }
        }
        public string Id {
            get {
                return ContentField.Id;
            }
            set {
                ContentField.Id = value;
            }
        }
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return ((global::Xml.Schema.Linq.IXMetaData)(Content)).LocalElementsDictionary;
            }
        }
        global::Xml.Schema.Linq.XTypedElement global::Xml.Schema.Linq.IXMetaData.Content {
            get {
                return Content;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The qualified name for this element: SignedInfo in the xmldsig namespace.
                return global::System.Xml.Linq.XName.Get("SignedInfo", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            // Writes this SignedInfo's Untyped element to the stream in the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        public static SignedInfo Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<SignedInfo, SignedInfoType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignedInfo Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<SignedInfo, SignedInfoType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignedInfo Parse(string xml) {
            // Parses XML text into a typed SignedInfo using the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.Parse<SignedInfo, SignedInfoType>(xml, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Clones the content, including its children, before wrapping it, so the original tree
            // stays untouched.
            return new SignedInfo(((SignedInfoType)(Content.Clone())));
        }
        private void SetInnerType(SignedInfoType ContentField) {
            // If the content already has a parent, a copy is used, so the parent keeps its
            // element.
            this.ContentField = ((SignedInfoType)(global::Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            // Renames the content's element to SignedInfo once ownership is settled.
            global::Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
