/*
 * Gives a typed view of the xmldsig Transforms element, whose data is a list of Transform children
 * held by a TransformsType content object. The wrapper owns that content through SetInnerType, and
 * the Transform property reads and replaces the list through it. Untyped keeps the wrapper and the
 * content on one XElement. The IXMetaData members supply the name, origin and type manager that
 * let Reference expose this element as a typed child.
 */
namespace www.w3.org.Item2000.Item09.xmldsig
{
    public class Transforms : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private TransformsType ContentField;
        public static explicit operator Transforms(global::System.Xml.Linq.XElement xe) {
            // Wraps an existing XElement as Transforms without copying its text.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<Transforms, TransformsType>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public Transforms() {
            // A fresh content object, so a Transforms built this way starts with no Transform
            // entries.
            SetInnerType(new TransformsType());
        }
        public Transforms(TransformsType content) {
            SetInnerType(content);
        }
        public override global::System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                // Points the content at the same XElement as the base. Otherwise Transform would
                // read a list from the wrong element.
                ContentField.Untyped = value;
            }
        }
        public TransformsType Content {
            get {
                return ContentField;
            }
        }
        /// <summary>
        /// The setter gives the content a whole new list and does not merge with the existing
        /// entries.
        /// </summary>
        public global::System.Collections.Generic.IList<Transform> Transform {
            get {
                return ContentField.Transform;
            }
            set {
                ContentField.Transform = value;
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
                // Matches the element named Transforms in the xmldsig namespace.
                return global::System.Xml.Linq.XName.Get("Transforms", "http://www.w3.org/2000/09/xmldsig#");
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
            // Writes the Untyped element to the caller's stream in the chosen encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        public static Transforms Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<Transforms, TransformsType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static Transforms Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Loads from an XDocument using the shared type manager.
            return global::Xml.Schema.Linq.XTypedServices.Load<Transforms, TransformsType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static Transforms Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<Transforms, TransformsType>(xml, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Clones the content, then wraps the unattached copy, so the new object owns a
            // separate element.
            return new Transforms(((TransformsType)(Content.Clone())));
        }
        private void SetInnerType(TransformsType ContentField) {
            // Takes a copy when the content is already under another parent, leaving that parent's
            // tree as it was.
            this.ContentField = ((TransformsType)(global::Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            // Renames the content's element to Transforms to match this element.
            global::Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
