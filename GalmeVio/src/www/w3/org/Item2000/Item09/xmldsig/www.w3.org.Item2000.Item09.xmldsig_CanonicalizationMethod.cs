/*
 * Gives a typed view of the xmldsig CanonicalizationMethod element, holding its data in a separate
 * CanonicalizationMethodType content object. The constructors, the XElement cast, Load and Parse
 * all end with that content set, and the Any and Algorithm properties read and write through it.
 * The Untyped setter keeps the wrapper and its content on one XElement. The IXMetaData members
 * report the qualified name, origin and type manager that the LINQ to XSD services use to map
 * elements to classes.
 */
namespace www.w3.org.Item2000.Item09.xmldsig
{
    public class CanonicalizationMethod : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private CanonicalizationMethodType ContentField;
        /// <summary>
        /// Wraps an existing XElement instead of building a new one, using the type manager that is
        /// shared by every class in this namespace.
        /// </summary>
        public static explicit operator CanonicalizationMethod(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CanonicalizationMethod, CanonicalizationMethodType>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public CanonicalizationMethod() {
            SetInnerType(new CanonicalizationMethodType());
        }
        public CanonicalizationMethod(CanonicalizationMethodType content) {
            SetInnerType(content);
        }
        public override global::System.Xml.Linq.XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                // The base element is set first, then the content is pointed at the same XElement.
                // Without the second step, the properties would read and write a different element
                // from the one that Untyped returns.
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        public CanonicalizationMethodType Content {
            get {
                return ContentField;
            }
        }
        /// <summary>
        /// This is read-only: the child elements come from the content and cannot be replaced
        /// through the wrapper.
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
                return global::System.Xml.Linq.XName.Get("CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#");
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
        /// Serialises the current Untyped element in the caller's encoding into the caller's
        /// stream.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        public static CanonicalizationMethod Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<CanonicalizationMethod, CanonicalizationMethodType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static CanonicalizationMethod Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<CanonicalizationMethod, CanonicalizationMethodType>(xmlFile, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static CanonicalizationMethod Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<CanonicalizationMethod, CanonicalizationMethodType>(xml, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// The content is copied first, so the two wrappers share no element. The copy has no
        /// parent, so SetInnerType keeps it without copying it again.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return new CanonicalizationMethod(((CanonicalizationMethodType)(Content.Clone())));
        }
        private void SetInnerType(CanonicalizationMethodType ContentField) {
            // If the given content is already attached under another element, a copy is taken
            // instead, so the tree it came from stays unchanged.
            this.ContentField = ((CanonicalizationMethodType)(global::Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
            // Renames the content's element to this element's schema name, so the output carries
            // the CanonicalizationMethod tag.
            global::Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
