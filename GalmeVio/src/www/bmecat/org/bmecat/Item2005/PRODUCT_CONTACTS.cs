/*
 * Models the BMEcat 2005 PRODUCT_CONTACTS element as a thin wrapper around a typeCONTACT_REF
 * content object. The wrapper and that object share one XElement. SetInnerType binds the content
 * object and gives its element this element's name. The Untyped override keeps both objects on the
 * same element when it is replaced. The PARTY_IDREF and CONTACT_IDREF properties and the local
 * element map all forward to the content object. Load, Parse and the explicit cast pass
 * typeCONTACT_REF as the second type argument, so the library builds the wrapper with the right
 * inner type.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public class PRODUCT_CONTACTS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private typeCONTACT_REF ContentField;
        public static explicit operator PRODUCT_CONTACTS(System.Xml.Linq.XElement xe)
        {
            // The second type argument tells the library to build a typeCONTACT_REF as the inner
            // content when wrapping the element.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRODUCT_CONTACTS, typeCONTACT_REF>(xe, LinqToXsdTypeManager.Instance);
        }

        public PRODUCT_CONTACTS()
        {
            // Starts from an empty typeCONTACT_REF, so the forwarding properties never see a null
            // ContentField.
            this.SetInnerType(new typeCONTACT_REF());
        }

        public PRODUCT_CONTACTS(typeCONTACT_REF content)
        {
            this.SetInnerType(content);
        }

        public override System.Xml.Linq.XElement Untyped
        {
            get
            {
                return base.Untyped;
            }
            set
            {
                // Both must move together: if only the base were updated, PARTY_IDREF and
                // CONTACT_IDREF would keep reading and writing the old element through
                // ContentField.
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }

        public typeCONTACT_REF Content
        {
            get
            {
                return this.ContentField;
            }
        }

        /// <summary>
        /// Reads and writes the child on the shared element through the content object.
        /// </summary>
        public PARTY_IDREF PARTY_IDREF
        {
            get
            {
                return this.ContentField.PARTY_IDREF;
            }
            set
            {
                this.ContentField.PARTY_IDREF = value;
            }
        }

        /// <summary>
        /// Returns the content object's list, so adding or removing items changes the CONTACT_IDREF
        /// children of the shared element.
        /// </summary>
        public System.Collections.Generic.IList<CONTACT_IDREF> CONTACT_IDREF
        {
            get
            {
                return this.ContentField.CONTACT_IDREF;
            }
            set
            {
                this.ContentField.CONTACT_IDREF = value;
            }
        }

        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                // Uses the content type's map of child names to types, so lookups of local
                // elements resolve as they would on typeCONTACT_REF.
                var ContentFieldASXTypedMetaData = (Xml.Schema.Linq.IXMetaData)this.Content; return ContentFieldASXTypedMetaData.LocalElementsDictionary;
            }
        }

        Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content
        {
            get
            {
                return this.Content;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PRODUCT_CONTACTS", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static new PRODUCT_CONTACTS Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_CONTACTS, typeCONTACT_REF>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static new PRODUCT_CONTACTS Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRODUCT_CONTACTS, typeCONTACT_REF>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static new PRODUCT_CONTACTS Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PRODUCT_CONTACTS, typeCONTACT_REF>(xml, LinqToXsdTypeManager.Instance);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Clones the content and wraps it again; the copy is unattached, so SetInnerType binds
            // it as is.
            return new PRODUCT_CONTACTS((typeCONTACT_REF)this.Content.Clone());
        }

        private void SetInnerType(typeCONTACT_REF ContentField)
        {
            // When the given object's element already sits in another tree, the library hands back
            // a copy so that tree is left intact.
            this.ContentField = (typeCONTACT_REF)Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField);
            // ContentField is set first because the Untyped setter dereferences it, and SetName
            // makes the content's element carry this element's name.
            Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
