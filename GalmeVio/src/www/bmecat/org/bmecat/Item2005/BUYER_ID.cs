/*
 * Exposes the BMEcat 2005 element BUYER_ID as a thin wrapper around a typePARTY_ID object kept in
 * ContentField. Every constructor installs that inner object through SetInnerType, and the Untyped
 * setter keeps the wrapper and the inner object on the same XElement. TypedValue, type, the
 * content-model dictionary and IXMetaData.Content all pass straight through to the inner object.
 * Load, Parse and the explicit cast name both the wrapper and the inner type so that
 * XTypedServices can build the pair together.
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
    /// Represents global element &quot;BUYER_ID&quot;
    /// </summary>
    public class BUYER_ID: XTypedElement, IXMetaData 
    {
        
        /// <summary>
        /// Holds the typePARTY_ID that carries the real content; both constructors assign it before
        /// any property can be used, so the accessors below never see it unset after construction.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typePARTY_ID ContentField;
        
        public BUYER_ID()
        {
            // Even the empty constructor creates an inner object, so TypedValue and type work on a
            // fresh instance.
            SetInnerType(new typePARTY_ID());
        }
        
        public BUYER_ID(typePARTY_ID content)
        {
            SetInnerType(content);
        }
        
        public static explicit operator BUYER_ID(XElement xe)
        {
            return XTypedServices.ToXTypedElement<BUYER_ID,typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public override XElement Untyped
        {
            get
            {
                return base.Untyped;
            }
            set
            {
                base.Untyped = value;
                // Points the inner object at the same XElement as the wrapper; without this line,
                // reads through Content, TypedValue or type would keep using the old element after
                // Untyped is replaced.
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
                // Both TypedValue and type forward to the inner typePARTY_ID, so any validation
                // for them lives in that type.
                return ContentField.TypedValue;
            }
            set
            {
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
                // The wrapper has no child elements of its own, so the library is handed the
                // dictionary of the inner type.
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
                return XName.Get("BUYER_ID", "http://www.bmecat.org/bmecat/2005");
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
        
        public static BUYER_ID Load(string xmlFile)
        {
            return XTypedServices.Load<BUYER_ID,typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static BUYER_ID Load(XDocument xmlFile)
        {
            return XTypedServices.Load<BUYER_ID,typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        public static BUYER_ID Parse(string xml)
        {
            return XTypedServices.Parse<BUYER_ID,typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone()
        {
            // The inner object is cloned and then wrapped again, so the copy gets its own
            // typePARTY_ID instead of sharing this one.
            return new BUYER_ID((typePARTY_ID)Content.Clone());
        }
        
        private void SetInnerType(typePARTY_ID ContentField)
        {
            // The argument is passed through GetCloneIfRooted before it is stored, and SetName
            // then links the inner object to this wrapper's element name.
            this.ContentField = (typePARTY_ID)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
