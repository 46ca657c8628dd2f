/*
 * Gives a typed view of the xmldsig Reference element and forwards each member to a ReferenceType
 * content object. The child elements are exposed as the typed wrappers Transforms, DigestMethod
 * and DigestValue. The attributes are exposed as Id, URI and Type. Creation goes through
 * SetInnerType, which makes sure this object owns its content and renames the content's element.
 * The Untyped setter keeps both objects on the same XElement, so changes made through either one
 * show up in the other.
 */
namespace www.w3.org.Item2000.Item09.xmldsig
{
    public class Reference : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ReferenceType ContentField;
        public static explicit operator Reference(global::System.Xml.Linq.XElement xe) {
            // Reinterprets an XElement that is already parsed as a Reference, without reading text
            // again.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<Reference, ReferenceType>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public Reference() {
            SetInnerType(new ReferenceType());
        }
        public Reference(ReferenceType content) {
            // The content passed in may end up copied (see SetInnerType), so later changes to the
            // caller's object may not reach this wrapper.
            SetInnerType(content);
        }
        public override global::System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                // Keeps the content on the same XElement as the base. If this line were skipped,
                // the property accessors below would work on a stale element.
                ContentField.Untyped = value;
            }
        }
        public ReferenceType Content {
            get {
                return ContentField;
            }
        }
        /// <summary>
        /// Returns the nested Transforms wrapper. The setter hands the new value to the content,
        /// which holds the child element.
        /// </summary>
        public Transforms Transforms {
            get {
                return ContentField.Transforms;
            }
            set {
                ContentField.Transforms = value;
            }
        }
        public DigestMethod DigestMethod {
            get {
                return ContentField.DigestMethod;
            }
            set {
                ContentField.DigestMethod = value;
            }
        }
        public DigestValue DigestValue {
            get {
                return ContentField.DigestValue;
            }
            set {
                ContentField.DigestValue = value;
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
        /// <summary>
        /// This is the URI attribute, passed through unchanged. The content does the conversion to
        /// and from the attribute text.
        /// </summary>
        public global::System.Uri URI {
            get {
                return ContentField.URI;
            }
            set {
                ContentField.URI = value;
            }
        }
        public global::System.Uri Type {
            get {
                return ContentField.Type;
            }
            set {
                ContentField.Type = value;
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
                return global::System.Xml.Linq.XName.Get("Reference", "http://www.w3.org/2000/09/xmldsig#");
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
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        /// <summary>
        /// Reads from a file path and returns a Reference that wraps the loaded root element.
        /// </summary>
        public static Reference Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<Reference, ReferenceType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static Reference Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<Reference, ReferenceType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// Takes XML text instead of a path. It otherwise follows the same path as Load.
        /// </summary>
        public static Reference Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<Reference, ReferenceType>(xml, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Deep-copies the content before wrapping it, so editing the clone leaves this
            // Reference untouched.
            return new Reference(((ReferenceType)(Content.Clone())));
        }
        private void SetInnerType(ReferenceType ContentField) {
            // Content that already sits under a parent is copied rather than taken over, so this
            // wrapper never moves a node out of another tree.
            this.ContentField = ((ReferenceType)(global::Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            // Gives the content's element the Reference name in the xmldsig namespace.
            global::Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
