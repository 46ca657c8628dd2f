/*
 * Exposes the BMEcat 2005 element BUYER_IDREF as a wrapper whose real content is a typePARTY_ID
 * held in ContentField. The constructors install that object through SetInnerType, while Load,
 * Parse and the explicit cast tell XTypedServices both the wrapper type and the inner type.
 * TypedValue and type read and write through the inner object, and the Untyped setter moves the
 * wrapper and the inner object to a new XElement together. The IXMetaData members pass the inner
 * object and its element dictionary on to the library.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Collections.Generic;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Represents global element &quot;BUYER_IDREF&quot;
    /// </summary>
    public class BUYER_IDREF: XTypedElement, IXMetaData 
    {
        
        /// <summary>
        /// Assigned once per construction through SetInnerType and otherwise only read, so Content
        /// always returns the same inner instance for the life of the wrapper.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typePARTY_ID ContentField;
        
        public BUYER_IDREF()
        {
            // Creates a blank inner object so the wrapper is usable straight after construction
            // instead of throwing on TypedValue or type.
            SetInnerType(new typePARTY_ID());
        }
        
        public BUYER_IDREF(typePARTY_ID content)
        {
            SetInnerType(content);
        }
        
        public static explicit operator BUYER_IDREF(XElement xe)
        {
            return XTypedServices.ToXTypedElement<BUYER_IDREF,typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public override XElement Untyped
        {
            get
            {
                return base.Untyped;
            }
            set
            {
                // Order matters: the base element is replaced first, then the inner object is
                // pointed at the same value, so both keep describing one XElement.
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        
        public typePARTY_ID Content
        {
            get
            {
                return ContentField;
            }
        }
        
        public String TypedValue
        {
            get
            {
                return ContentField.TypedValue;
            }
            set
            {
                // There is no separate storage in the wrapper; a string assigned here is applied
                // by typePARTY_ID to the shared element.
                ContentField.TypedValue = value;
            }
        }
        
        public String type
        {
            get
            {
                return ContentField.type;
            }
            set
            {
                ContentField.type = value;
            }
        }
        
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                // Element lookups are answered by the inner type, since the wrapper declares no
                // local elements itself.
                return ((IXMetaData)Content).LocalElementsDictionary;
            }
        }
        
        XTypedElement IXMetaData.Content
        {
            get
            {
                return Content;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("BUYER_IDREF", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static BUYER_IDREF Load(string xmlFile)
        {
            return XTypedServices.Load<BUYER_IDREF,typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static BUYER_IDREF Load(XDocument xmlFile)
        {
            return XTypedServices.Load<BUYER_IDREF,typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static BUYER_IDREF Parse(string xml)
        {
            return XTypedServices.Parse<BUYER_IDREF,typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone()
        {
            // Builds a new wrapper around a clone of the inner object, which again passes through
            // SetInnerType on its way in.
            return new BUYER_IDREF((typePARTY_ID)Content.Clone());
        }
        
        private void SetInnerType(typePARTY_ID ContentField)
        {
            // The parameter shadows the field, so this.ContentField is the stored copy while
            // ContentField is the argument; SetName then gives the inner object this wrapper's
            // element name.
            this.ContentField = (typePARTY_ID)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
