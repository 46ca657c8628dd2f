/*
 * Wraps a typeSOURCE content object as the BMEcat 2005 element FORMULA_SOURCE. Its SOURCE_NAME
 * list, SOURCE_URI and PARTY_IDREF members all forward to that content, and the wrapper holds no
 * child data of its own. Both constructors store the content through SetInnerType, and the Untyped
 * setter keeps the wrapper and the content on one XElement. Load, Parse and the explicit cast
 * build instances with typeSOURCE as the content type, and Clone clones that content and wraps it
 * again.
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
    public class FORMULA_SOURCE :
        XTypedElement, IXMetaData
    {
        /// <summary>
        /// The typeSOURCE object that owns every child element; both constructors assign it only
        /// through SetInnerType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeSOURCE ContentField = default(typeSOURCE);
        
        /// <summary>
        /// Turns an existing XElement into this wrapper with typeSOURCE as its content type.
        /// </summary>
        public static explicit operator FORMULA_SOURCE(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FORMULA_SOURCE, typeSOURCE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Starts from an empty typeSOURCE, so the forwarding properties can be used straight away.
        /// </summary>
        public FORMULA_SOURCE() :
                base() 
        {
            this.SetInnerType(new typeSOURCE());
            return;
        }
        
        public FORMULA_SOURCE(typeSOURCE content) :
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
				// The base is updated before the content, so both share the new element; skipping
				// the content update would leave SOURCE_NAME, SOURCE_URI and PARTY_IDREF reading
				// the old one.
				base.Untyped = value;
                this.ContentField.Untyped = value;
                return;
            }
        }
        
        public typeSOURCE Content
        {
            get
            {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// Returns the content's list as it is, with no copy made here; the setter hands a new list
        /// to the content.
        /// </summary>
        public System.Collections.Generic.IList<SOURCE_NAME> SOURCE_NAME
        {
            get
            {
                return this.ContentField.SOURCE_NAME;
            }
            set
            {
                this.ContentField.SOURCE_NAME = value;
            }
        }
        
        public SOURCE_URI SOURCE_URI
        {
            get
            {
                return this.ContentField.SOURCE_URI;
            }
            set
            {
                this.ContentField.SOURCE_URI = value;
            }
        }
        
        /// <summary>
        /// Reference to a party, forwarded to the content like the other child elements.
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
        
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                // Reports the content's child-element map, because the wrapper declares no
                // children itself.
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
                // Local name FORMULA_SOURCE in the BMEcat 2005 namespace.
                return XName.Get("FORMULA_SOURCE", "http://www.bmecat.org/bmecat/2005");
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
        
        public static new FORMULA_SOURCE Load(string xmlFile)
        {
            // Loads by path and wraps the root with typeSOURCE content; new hides the base Load.
            return XTypedServices.Load<FORMULA_SOURCE, typeSOURCE>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static new FORMULA_SOURCE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FORMULA_SOURCE, typeSOURCE>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static new FORMULA_SOURCE Parse(string xml)
        {
            return XTypedServices.Parse<FORMULA_SOURCE, typeSOURCE>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone()
        {
            // Clones the content and passes it to the content constructor, so the copy is built
            // around a separate typeSOURCE.
            return new FORMULA_SOURCE((typeSOURCE)this.Content.Clone());
        }
        
        private void SetInnerType(typeSOURCE ContentField)
        {
			// Content that already sits in a tree is cloned first, so wrapping it here does not
			// take it away from its parent.
			this.ContentField = (typeSOURCE)XTypedServices.GetCloneIfRooted(ContentField);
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
