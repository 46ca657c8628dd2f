/*
 * Wraps a typePARTY_ID content object as the BMEcat 2005 element DOCUMENT_CREATOR_IDREF, so it can
 * be read from and written to XML through LINQ to XSD. Both constructors store their content
 * through SetInnerType, and TypedValue and type read and write straight through to that content
 * instead of keeping their own state. The Untyped setter keeps the wrapper and its content on the
 * same XElement. Load, Parse and the explicit cast build instances from XML with the shared type
 * manager, and Clone copies the content and wraps it again.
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
    public class DOCUMENT_CREATOR_IDREF :
        XTypedElement, IXMetaData
    {
        /// <summary>
        /// Holds the element's actual value and attributes; both constructors assign it only
        /// through SetInnerType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typePARTY_ID ContentField = default(typePARTY_ID);
        
        /// <summary>
        /// Turns an existing XElement into this wrapper, passing typePARTY_ID as the content type
        /// it must carry.
        /// </summary>
        public static explicit operator DOCUMENT_CREATOR_IDREF(XElement xe)
        {
            return XTypedServices.ToXTypedElement<DOCUMENT_CREATOR_IDREF, typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Starts with a new, empty typePARTY_ID so that TypedValue and type can be used at once.
        /// </summary>
        public DOCUMENT_CREATOR_IDREF() :
                base() 
        {
            this.SetInnerType(new typePARTY_ID());
            return;
        }
        
        public DOCUMENT_CREATOR_IDREF(typePARTY_ID content) :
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
				// The base takes the element first and the content second, so both views edit one
				// XElement; without the second step TypedValue and type would keep reading the old
				// element.
				base.Untyped = value;
                this.ContentField.Untyped = value;
                return;
            }
        }
        
        public typePARTY_ID Content
        {
            get
            {
                return this.ContentField;
            }
        }

        /// <summary>Gets or sets the value of this element.</summary>
        public string TypedValue
        {
            get
            {
                return this.ContentField.TypedValue;
            }
            set
            {
                this.ContentField.TypedValue = value;
            }
        }
        
        /// <summary>
        /// The party ID's type attribute, read from and written to the content rather than stored
        /// here.
        /// </summary>
        public string type
        {
            get
            {
                return this.ContentField.type;
            }
            set
            {
                this.ContentField.type = value;
            }
        }
        
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                // Reports the content's child-element map, because this wrapper declares no child
                // elements of its own.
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
                // Local name DOCUMENT_CREATOR_IDREF in the BMEcat 2005 namespace; readers and
                // writers match the element by this exact pair.
                return XName.Get("DOCUMENT_CREATOR_IDREF", "http://www.bmecat.org/bmecat/2005");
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
            // Writes the current underlying XElement to the caller's stream in the chosen
            // encoding.
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
            return;
        }
        
        /// <summary>
        /// Loads the file at the given path and wraps its root with typePARTY_ID content; new hides
        /// the base Load.
        /// </summary>
        public static new DOCUMENT_CREATOR_IDREF Load(string xmlFile)
        {
            return XTypedServices.Load<DOCUMENT_CREATOR_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static new DOCUMENT_CREATOR_IDREF Load(XDocument xmlFile)
        {
            return XTypedServices.Load<DOCUMENT_CREATOR_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static new DOCUMENT_CREATOR_IDREF Parse(string xml)
        {
            return XTypedServices.Parse<DOCUMENT_CREATOR_IDREF, typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone()
        {
            // Clones the content and hands it to the content constructor, so the copy is built
            // around a separate content object.
            return new DOCUMENT_CREATOR_IDREF((typePARTY_ID)this.Content.Clone());
        }
        
        private void SetInnerType(typePARTY_ID ContentField)
        {
			// Content already attached to a tree is cloned before it is stored, so adopting it
			// does not pull it out of its parent.
			this.ContentField = (typePARTY_ID)XTypedServices.GetCloneIfRooted(ContentField);
			// Ties the stored content to this wrapper so its element takes this element's schema
			// name.
			XTypedServices.SetName(this, this.ContentField);
            return;
        }

        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Child-element handling comes from the content's metadata, so the wrapper itself
            // reports only the default model.
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
