/*
 * Wraps a typeVERSION content object as the BMEcat 2005 element FORMULA_VERSION. VERSION,
 * VERSION_DATE, REVISION, REVISION_DATE and ORIGINAL_DATE are forwarded to that content on every
 * get and set, so the wrapper stores no version data of its own. Both constructors store the
 * content through SetInnerType, and the Untyped setter keeps the wrapper and content on one
 * XElement so that their reads agree. Load, Parse and the explicit cast build instances with
 * typeVERSION as the content type, and Clone clones the content and wraps it again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    public class FORMULA_VERSION :
        XTypedElement, IXMetaData
    {
        /// <summary>
        /// The typeVERSION object that owns all version children; both constructors assign it only
        /// through SetInnerType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeVERSION ContentField = default(typeVERSION);
        
        /// <summary>
        /// Turns an existing XElement into this wrapper with typeVERSION as its content type.
        /// </summary>
        public static explicit operator FORMULA_VERSION(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FORMULA_VERSION, typeVERSION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Starts from an empty typeVERSION, so the forwarding properties work from the start.
        /// </summary>
        public FORMULA_VERSION() :
                base() 
        {
            this.SetInnerType(new typeVERSION());
            return;
        }
        
        /// <summary>
        /// Wraps caller-supplied content; if that content already belongs to a tree, SetInnerType
        /// stores a clone instead.
        /// </summary>
        public FORMULA_VERSION(typeVERSION content) :
                base()
        {
            this.SetInnerType(content);
            return;
        }
        
        public override XElement Untyped
        {
            get
            {
                return base.Untyped;
            }
            set
            {
				// The base is updated before the content so both point at the new element;
				// otherwise the forwarded version properties would keep reading the old element.
				base.Untyped = value;
                this.ContentField.Untyped = value;
                return;
            }
        }
        
        public typeVERSION Content
        {
            get
            {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// Forwarded to the content; a value written here lands in the content's element, not in a
        /// field of this class.
        /// </summary>
        public VERSION VERSION
        {
            get
            {
                return this.ContentField.VERSION;
            }
            set
            {
                this.ContentField.VERSION = value;
            }
        }
        
        public VERSION_DATE VERSION_DATE
        {
            get
            {
                return this.ContentField.VERSION_DATE;
            }
            set
            {
                this.ContentField.VERSION_DATE = value;
            }
        }
        
        /// <summary>
        /// REVISION and its date are kept apart from VERSION and VERSION_DATE, and each pair is
        /// forwarded separately.
        /// </summary>
        public REVISION REVISION
        {
            get
            {
                return this.ContentField.REVISION;
            }
            set
            {
                this.ContentField.REVISION = value;
            }
        }
        
        public REVISION_DATE REVISION_DATE
        {
            get
            {
                return this.ContentField.REVISION_DATE;
            }
            set
            {
                this.ContentField.REVISION_DATE = value;
            }
        }
        
        /// <summary>
        /// Forwarded like the other dates, with no check here on how it relates to VERSION_DATE or
        /// REVISION_DATE.
        /// </summary>
        public ORIGINAL_DATE ORIGINAL_DATE
        {
            get
            {
                return this.ContentField.ORIGINAL_DATE;
            }
            set
            {
                this.ContentField.ORIGINAL_DATE = value;
            }
        }
        
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                // Reports the content's child-element map, because the wrapper itself declares no
                // children.
                IXMetaData contentMetaData = this.Content;
				return contentMetaData.LocalElementsDictionary;
            }
        }
        
        XTypedElement IXMetaData.Content
        {
            get
            {
                return this.Content;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Local name FORMULA_VERSION in the BMEcat 2005 namespace.
                return XName.Get("FORMULA_VERSION", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
            return;
        }
        
        public static new FORMULA_VERSION Load(string xmlFile)
        {
            // Loads by path and wraps the root with typeVERSION content; new hides the base Load.
            return XTypedServices.Load<FORMULA_VERSION, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static new FORMULA_VERSION Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FORMULA_VERSION, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static new FORMULA_VERSION Parse(string xml)
        {
            return XTypedServices.Parse<FORMULA_VERSION, typeVERSION>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone()
        {
            // Clones the content and passes it to the content constructor, so the copy is built
            // around a separate typeVERSION.
            return new FORMULA_VERSION((typeVERSION)this.Content.Clone());
        }
        
        private void SetInnerType(typeVERSION ContentField)
        {
			// Content that is already part of a tree is cloned before it is stored, leaving the
			// caller's tree as it was.
			this.ContentField = (typeVERSION)XTypedServices.GetCloneIfRooted(ContentField);
			// Ties the stored content to this wrapper so its element takes this element's schema
			// name.
			XTypedServices.SetName(this, this.ContentField);
            return;
        }

        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Child-element handling comes from the content's metadata, so only the default model
            // is reported here.
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
