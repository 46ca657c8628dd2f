/*
 * Exposes the FT_SOURCE element of the bmecat 2005 namespace as a wrapper around a typeSOURCE
 * content object. The wrapper and its content share one underlying XElement. Every child property
 * forwards to ContentField, so edits made through either object land in the same XML. Both
 * constructors must call SetInnerType before anything else, and any later replacement of Untyped
 * must update both objects together.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class FT_SOURCE: Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// The typeSOURCE instance that owns the child elements. SOURCE_NAME, SOURCE_URI,
        /// PARTY_IDREF, Content and the metadata lookups all read through it, so it must never be
        /// left unset.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private typeSOURCE ContentField;
        public static explicit operator FT_SOURCE(System.Xml.Linq.XElement xe)
        {
            // The second type argument tells the library to build the typeSOURCE content over the
            // same element as the wrapper.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FT_SOURCE, typeSOURCE>(xe, LinqToXsdTypeManager.Instance);
        }

        public FT_SOURCE ()
        {
            // Starts from an empty typeSOURCE so the forwarding properties have content to act on
            // immediately.
            SetInnerType(new www.bmecat.org.bmecat.Item2005.typeSOURCE())
            ;
        }

        public FT_SOURCE (typeSOURCE content)
        {
            // The passed object may be swapped for a clone inside SetInnerType, so callers should
            // use Content afterwards rather than their own reference.
            SetInnerType(content);
        }

        public override System.Xml.Linq.XElement Untyped {
          get {
            return base.Untyped;
          }
          // Both the wrapper and ContentField are pointed at the new element. If only base were
          // set, the forwarding properties would keep editing the old element.
          set {
            base.Untyped = (System.Xml.Linq.XElement)value;
            ((Xml.Schema.Linq.XTypedElement)ContentField).Untyped = value;
          }
        }

        public typeSOURCE Content {
          get {
            return ContentField;
          }
        }

        /// <summary>
        /// A list, because SOURCE_NAME may repeat. Reads and assignments go straight to the content
        /// object.
        /// </summary>
        public System.Collections.Generic.IList<SOURCE_NAME> SOURCE_NAME {
          get {
            return ContentField.SOURCE_NAME;
          }
          set {
            ContentField.SOURCE_NAME = value;
          }
        }

        public SOURCE_URI SOURCE_URI {
          get {
            return ContentField.SOURCE_URI;
          }
          set {
            ContentField.SOURCE_URI = value;
          }
        }

        public PARTY_IDREF PARTY_IDREF {
          get {
            return ContentField.PARTY_IDREF;
          }
          set {
            ContentField.PARTY_IDREF = value;
          }
        }

        /// <summary>
        /// The content type defines the children, so child-name-to-type lookups are answered by its
        /// metadata.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
          get {
            Xml.Schema.Linq.IXMetaData element = Content;
            return element.LocalElementsDictionary
            ;
          }
        }

        /// <summary>
        /// Gives the library the inner content object when it walks the typed structure.
        /// </summary>
        Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content {
          get {
            return Content;
          }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
          get {
            return System.Xml.Linq.XName.Get("FT_SOURCE", "http://www.bmecat.org/bmecat/2005");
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


        public static FT_SOURCE Load( string xmlFile) {
            // Load, Parse and the cast all pass typeSOURCE, so loaded instances come back with
            // ContentField filled.
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_SOURCE, typeSOURCE>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static FT_SOURCE Load( System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<FT_SOURCE, typeSOURCE>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static FT_SOURCE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<FT_SOURCE, typeSOURCE>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Only the content is cloned. The new wrapper's constructor then runs SetInnerType on the
        /// copy, which gives it the FT_SOURCE name.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
          return new www.bmecat.org.bmecat.Item2005.FT_SOURCE((www.bmecat.org.bmecat.Item2005.typeSOURCE)(object)Content.Clone())

          ;
        }

        /// <summary>
        /// The parameter shadows the field, hence this.ContentField. If the given content is
        /// already rooted in a tree, a clone is taken instead so the original tree is not
        /// disturbed. SetName then applies this wrapper's schema name to the content's element, so
        /// the two objects present one FT_SOURCE element.
        /// </summary>
        private void SetInnerType(typeSOURCE ContentField) {
            this.ContentField = (www.bmecat.org.bmecat.Item2005.typeSOURCE)(object)global::Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)

            ;
            global::Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
          return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
