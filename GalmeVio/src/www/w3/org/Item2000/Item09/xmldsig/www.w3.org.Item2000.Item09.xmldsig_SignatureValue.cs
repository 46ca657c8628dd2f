/*
 * Gives a typed view of the xmldsig SignatureValue element, with its data held by a
 * SignatureValueType content object. The element value is exposed as raw bytes in TypedValue, and
 * the Id attribute is exposed as a string. Both accessors only forward to the content.
 * Constructors, the cast and the Load and Parse helpers all route through SetInnerType. The
 * Untyped override keeps the wrapper and its content on one shared XElement.
 */
namespace www.w3.org.Item2000.Item09.xmldsig
{
    public class SignatureValue : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private SignatureValueType ContentField;
        public static explicit operator SignatureValue(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SignatureValue, SignatureValueType>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public SignatureValue() {
            // Starts from an empty content object, so TypedValue holds nothing until it is set.
            SetInnerType(new SignatureValueType());
        }
        public SignatureValue(SignatureValueType content) {
            SetInnerType(content);
        }
        public override global::System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                // Without this line, TypedValue would keep reading the old element after Untyped
                // was replaced.
                ContentField.Untyped = value;
            }
        }
        public SignatureValueType Content {
            get {
                return ContentField;
            }
        }
        /// <summary>
        /// The value as a byte array. The content converts it to and from the element text.
        /// </summary>
        public byte[] TypedValue {
            get {
                return ContentField.TypedValue;
            }
            set {
                ContentField.TypedValue = value;
            }
        }
        /// <summary>
        /// The Id attribute, passed through to the content as a string.
        /// </summary>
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
                return global::System.Xml.Linq.XName.Get("SignatureValue", "http://www.w3.org/2000/09/xmldsig#");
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
            // Writes the typed element's XElement into the caller's MemoryStream using the
            // encoding that is given.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        public static SignatureValue Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<SignatureValue, SignatureValueType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignatureValue Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Loads from an XDocument that is already in memory, instead of from a path.
            return global::Xml.Schema.Linq.XTypedServices.Load<SignatureValue, SignatureValueType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignatureValue Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<SignatureValue, SignatureValueType>(xml, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // The new SignatureValue gets a copied content object, so changing its bytes does not
            // touch this one.
            return new SignatureValue(((SignatureValueType)(Content.Clone())));
        }
        private void SetInnerType(SignatureValueType ContentField) {
            // Rooted content is copied here so that it stays with its current parent.
            this.ContentField = ((SignatureValueType)(global::Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            // Names the owned element SignatureValue in the xmldsig namespace.
            global::Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
