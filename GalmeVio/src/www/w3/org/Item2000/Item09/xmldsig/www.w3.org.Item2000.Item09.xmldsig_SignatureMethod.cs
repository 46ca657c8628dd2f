/*
 * Gives a typed view of the xmldsig SignatureMethod element over a SignatureMethodType content
 * object. It exposes the Algorithm URI, an optional HMACOutputLength and the remaining child
 * elements as Any. Every path that creates an instance sets the content through SetInnerType, and
 * every accessor then forwards to that content. Untyped keeps the base element and the content on
 * the same XElement. The metadata members give the qualified name and the shared type manager used
 * when elements are cast or loaded.
 */
namespace www.w3.org.Item2000.Item09.xmldsig
{
    public class SignatureMethod : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private SignatureMethodType ContentField;
        public static explicit operator SignatureMethod(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SignatureMethod, SignatureMethodType>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public SignatureMethod() {
            // A new, empty content object is created, so a SignatureMethod built this way starts
            // with no Algorithm and no HMACOutputLength set.
            SetInnerType(new SignatureMethodType());
        }
        public SignatureMethod(SignatureMethodType content) {
            SetInnerType(content);
        }
        public override global::System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                // Repoints the content at the new element after the base has taken it, so both
                // describe one XElement.
                ContentField.Untyped = value;
            }
        }
        public SignatureMethodType Content {
            get {
                return ContentField;
            }
        }
        /// <summary>
        /// This is nullable, so a read can return no value. Both the getter and the setter pass the
        /// value to the content unchanged.
        /// </summary>
        public global::System.Nullable<decimal> HMACOutputLength {
            get {
                return ContentField.HMACOutputLength;
            }
            set {
                ContentField.HMACOutputLength = value;
            }
        }
        /// <summary>
        /// Gives a read-only sequence of the child elements that the content keeps. There is no
        /// setter on this wrapper.
        /// </summary>
        public global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement> Any {
            get {
                return ContentField.Any;
            }
        }
        public global::System.Uri Algorithm {
            get {
                return ContentField.Algorithm;
            }
            set {
                ContentField.Algorithm = value;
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
                // The qualified name used to match and emit this element: local name
                // SignatureMethod, namespace xmldsig.
                return global::System.Xml.Linq.XName.Get("SignatureMethod", "http://www.w3.org/2000/09/xmldsig#");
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
        /// <summary>
        /// Writes Untyped to the given MemoryStream using the encoding the caller supplies.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        public static SignatureMethod Load(string xmlFile) {
            // Loads from a file path using the shared type manager, and returns the result typed
            // as SignatureMethod.
            return global::Xml.Schema.Linq.XTypedServices.Load<SignatureMethod, SignatureMethodType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignatureMethod Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<SignatureMethod, SignatureMethodType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignatureMethod Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<SignatureMethod, SignatureMethodType>(xml, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Copying the content first means the clone and the original own separate elements.
            return new SignatureMethod(((SignatureMethodType)(Content.Clone())));
        }
        private void SetInnerType(SignatureMethodType ContentField) {
            // An unrooted object is kept as it is, and a rooted one is copied, so the wrapper
            // never steals a node from another parent.
            this.ContentField = ((SignatureMethodType)(global::Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            // Sets the content element's name to SignatureMethod after ownership is settled, so
            // the rename applies to the element this wrapper keeps.
            global::Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
