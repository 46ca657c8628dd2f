/*
 * Represents the FT_VERSION element of the bmecat 2005 namespace as a wrapper around a typeVERSION
 * content object. Both objects share a single XElement. The five child properties (VERSION,
 * VERSION_DATE, REVISION, REVISION_DATE and ORIGINAL_DATE) are pure pass-throughs to ContentField.
 * Construction must run SetInnerType first, and replacing Untyped must keep the wrapper and its
 * content on the same element. Load, Parse and the cast pass typeVERSION so the library can build
 * both parts.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class FT_VERSION: Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// The typeVERSION instance behind every child property and the metadata lookups. Each
        /// constructor assigns it through SetInnerType before the object is used.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private typeVERSION ContentField;
        public static explicit operator FT_VERSION(System.Xml.Linq.XElement xe)
        {
            // The cast builds the wrapper together with its typeVERSION content over the given
            // element.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FT_VERSION, typeVERSION>(xe, LinqToXsdTypeManager.Instance);
        }

        public FT_VERSION ()
        {
            // An empty typeVERSION is created so the forwarding properties work on a fresh
            // instance.
            SetInnerType(new www.bmecat.org.bmecat.Item2005.typeVERSION())
            ;
        }

        /// <summary>
        /// The supplied content passes through SetInnerType, which may store a clone rather than
        /// the object passed in.
        /// </summary>
        public FT_VERSION (typeVERSION content)
        {
            SetInnerType(content);
        }

        public override System.Xml.Linq.XElement Untyped {
          get {
            return base.Untyped;
          }
          // The new element goes to the base first and then to ContentField. Skipping the second
          // assignment would let the properties below write into the previous element.
          set {
            base.Untyped = (System.Xml.Linq.XElement)value;
            ((Xml.Schema.Linq.XTypedElement)ContentField).Untyped = value;
          }
        }

        public typeVERSION Content {
          get {
            return ContentField;
          }
        }

        /// <summary>
        /// VERSION and the four properties after it only forward to ContentField. Any ordering or
        /// validation of these children is handled by typeVERSION, not here.
        /// </summary>
        public VERSION VERSION {
          get {
            return ContentField.VERSION;
          }
          set {
            ContentField.VERSION = value;
          }
        }

        public VERSION_DATE VERSION_DATE {
          get {
            return ContentField.VERSION_DATE;
          }
          set {
            ContentField.VERSION_DATE = value;
          }
        }

        public REVISION REVISION {
          get {
            return ContentField.REVISION;
          }
          set {
            ContentField.REVISION = value;
          }
        }

        public REVISION_DATE REVISION_DATE {
          get {
            return ContentField.REVISION_DATE;
          }
          set {
            ContentField.REVISION_DATE = value;
          }
        }

        /// <summary>
        /// Like the other date properties, a value assigned here is stored on the content object,
        /// so it is visible through Content as well.
        /// </summary>
        public ORIGINAL_DATE ORIGINAL_DATE {
          get {
            return ContentField.ORIGINAL_DATE;
          }
          set {
            ContentField.ORIGINAL_DATE = value;
          }
        }

        /// <summary>
        /// The list of allowed children comes from the content type's metadata, because typeVERSION
        /// defines them.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
          get {
            Xml.Schema.Linq.IXMetaData element = Content;
            return element.LocalElementsDictionary
            ;
          }
        }

        /// <summary>
        /// Hands the library the inner content object when it traverses the typed tree.
        /// </summary>
        Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content {
          get {
            return Content;
          }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
          get {
            return System.Xml.Linq.XName.Get("FT_VERSION", "http://www.bmecat.org/bmecat/2005");
          }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
          get {
            return Xml.Schema.Linq.SchemaOrigin.Element;
          }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
          get {
            return LinqToXsdTypeManager.Instance;
          }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }


        public static FT_VERSION Load( string xmlFile) {
            // Both type arguments are passed, so the loaded root comes back as FT_VERSION with its
            // typeVERSION content attached.
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_VERSION, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static FT_VERSION Load( System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_VERSION, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static FT_VERSION Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<FT_VERSION, typeVERSION>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Clones the content, then wraps the copy in a new FT_VERSION. That constructor's
        /// SetInnerType call renames the copy to this element's name.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
          return new www.bmecat.org.bmecat.Item2005.FT_VERSION((www.bmecat.org.bmecat.Item2005.typeVERSION)(object)Content.Clone())

          ;
        }

        /// <summary>
        /// The parameter hides the field of the same name, so the assignment uses
        /// this.ContentField. Content already attached to another tree is cloned rather than taken
        /// over. SetName then gives the content's element the FT_VERSION name, so the wrapper and
        /// content describe the same element.
        /// </summary>
        private void SetInnerType(typeVERSION ContentField) {
            this.ContentField = (www.bmecat.org.bmecat.Item2005.typeVERSION)(object)global::Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)

            ;
            global::Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
          return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
