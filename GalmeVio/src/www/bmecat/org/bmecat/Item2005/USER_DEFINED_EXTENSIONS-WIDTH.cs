/*
 * Typed wrappers for elements of the BMEcat 2005 namespace, built on the LINQ to XSD runtime
 * (Xml.Schema.Linq). USER_DEFINED_EXTENSIONS keeps its child structure in a separate udxPRODUCT
 * content object that shares its XElement, and forwards metadata lookups to it. The other six
 * classes each hold one simple value, read from and written to the element text through
 * TypedValue. Every class reports its element name, origin and type manager through explicit
 * IXMetaData members, and hands Load, Parse, Save and Clone to XTypedServices. Values come in
 * through a constructor, the explicit XElement cast or the static loaders, and go out through
 * Untyped or Save.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Principal;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;
namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Wrapper whose content model lives in a udxPRODUCT instance. Child data is reached through
    /// Content, so the wrapper and its content object have to point at the same XElement; the
    /// Untyped setter and SetInnerType keep the two in step.
    /// </summary>
    public class USER_DEFINED_EXTENSIONS : XTypedElement, IXMetaData
    {
        
        /// <summary>
        /// Content object that shares this element. It is assigned only in SetInnerType, which
        /// every constructor calls, and it is read through Content. Its Untyped is updated whenever
        /// the wrapper's Untyped is set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private udxPRODUCT ContentField;

        /// <summary>
        /// Cast from an untyped XElement. The generic call names udxPRODUCT as the content type, so
        /// the result comes back with its content object bound.
        /// </summary>
        public static explicit operator USER_DEFINED_EXTENSIONS(System.Xml.Linq.XElement xe)
        {
            return XTypedServices.ToXTypedElement<USER_DEFINED_EXTENSIONS, udxPRODUCT>(xe, LinqToXsdTypeManager.Instance);
        }
        public USER_DEFINED_EXTENSIONS()
        {
            // Starts with a fresh, empty content object, so Content has an instance to work on
            // from the start.
            SetInnerType(new udxPRODUCT());
        }
        
        public USER_DEFINED_EXTENSIONS(udxPRODUCT content)
        {
            // If the given content already sits in another tree, SetInnerType stores a copy. Later
            // edits through this wrapper may then not reach the caller's instance.
            SetInnerType(content);
        }
		/// <summary>
		/// A new element has to reach both layers: first the base, then the content object. If only
		/// the base were set, Content would keep editing the old element while Untyped and Save see
		/// the new one.
		/// </summary>
		public override System.Xml.Linq.XElement Untyped
		{
			get
			{
				return base.Untyped;
			}
			set
			{
				base.Untyped = value;
				ContentField.Untyped = value;
			}
		}
        public udxPRODUCT Content
        {
            get
            {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// The lookup table for child elements comes from the content object, because this wrapper
        /// declares no children of its own.
        /// </summary>
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                IXMetaData thisAsIXMetaData = this.Content;
                return thisAsIXMetaData.LocalElementsDictionary;
            }
        }
        
        /// <summary>
        /// Gives the runtime the udxPRODUCT instance that holds the actual content model.
        /// </summary>
        XTypedElement IXMetaData.Content
        {
            get
            {
                return this.Content;
            }
        }
        
        /// <summary>
        /// Qualified name USER_DEFINED_EXTENSIONS in the BMEcat 2005 namespace. This name is how
        /// the runtime matches the element to this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get{ return SchemaOrigin.Element; }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get{ return LinqToXsdTypeManager.Instance; }
        }
        
		/// <summary>
		/// Serializes the current element, including the children held through the content object,
		/// into the caller's stream with the chosen encoding.
		/// </summary>
		public void Save(MemoryStream pMemoryStream,Encoding pEncoding)
		{
		    XTypedServices.Save(pMemoryStream,Untyped,pEncoding);
		    }
		/// <summary>
		/// The loaders name udxPRODUCT and the type manager, so the returned wrapper has its
		/// content object bound, just as with the explicit cast.
		/// </summary>
		public static USER_DEFINED_EXTENSIONS Load(string xmlFile)
		{
			return XTypedServices.Load<USER_DEFINED_EXTENSIONS, udxPRODUCT>(xmlFile, LinqToXsdTypeManager.Instance);
		}
		public static USER_DEFINED_EXTENSIONS Load(System.Xml.Linq.XDocument xmlFile)
		{
			return XTypedServices.Load<USER_DEFINED_EXTENSIONS, udxPRODUCT>(xmlFile, LinqToXsdTypeManager.Instance);
		}
		
		public static USER_DEFINED_EXTENSIONS Parse(string xml)
		{
			return XTypedServices.Parse<USER_DEFINED_EXTENSIONS, udxPRODUCT>(xml, LinqToXsdTypeManager.Instance);
		}

        /// <summary>
        /// Deep copy made by cloning the content and passing it to the content constructor. The
        /// copy then goes through SetInnerType like any other content.
        /// </summary>
        public override XTypedElement Clone()
        {
            return new USER_DEFINED_EXTENSIONS((global::www.bmecat.org.bmecat.Item2005.udxPRODUCT)(this.Content.Clone())); 
        }
        /// <summary>
        /// The parameter shadows the field of the same name: this.ContentField is the stored field
        /// and the bare name is the argument. Content that already has a parent is copied first,
        /// and SetName then links the wrapper and its content under this element's name.
        /// </summary>
        private void SetInnerType(global::www.bmecat.org.bmecat.Item2005.udxPRODUCT ContentField)
        {
            this.ContentField = (global::www.bmecat.org.bmecat.Item2005.udxPRODUCT)(XTypedServices.GetCloneIfRooted(ContentField));
            XTypedServices.SetName(this, this.ContentField);
        }

        #region IXMetaData Members

        /// <summary>
        /// Returns the default model. The child structure is looked up on the udxPRODUCT content
        /// through LocalElementsDictionary instead.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        #endregion
    }
    
    /// <summary>
    /// Simple-content element that carries an integer as Decimal. The getter parses the text with
    /// the built-in xs:integer datatype, so the text 3 reads back as 3m.
    /// </summary>
    public class VALUE_ORDER : XTypedElement, IXMetaData
    {

        public static explicit operator VALUE_ORDER(System.Xml.Linq.XElement xe)
        {
            return XTypedServices.ToXTypedElement<VALUE_ORDER>(xe, LinqToXsdTypeManager.Instance);
        }
        public VALUE_ORDER()
        {
        }

		
		/// <summary>
		/// Goes through the TypedValue setter, so the value is checked against dtINTEGER before the
		/// new object is returned.
		/// </summary>
		public VALUE_ORDER(System.Decimal content)
		{
			TypedValue = content;
		}
		        public System.Decimal TypedValue
        {
            get
            {
            System.Xml.Linq.XElement node = Untyped;
                // Reading uses the built-in integer datatype, not the dtINTEGER definition that
                // writing is validated against.
                return XTypedServices.ParseValue<System.Decimal>(node, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // The value is validated against dtINTEGER before it is written as the element
                // text; a value that fails validation does not replace the current text.
                SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("VALUE_ORDER", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get{ return SchemaOrigin.Element; }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get{ return LinqToXsdTypeManager.Instance; }
        }
        
		public void Save(MemoryStream pMemoryStream,Encoding pEncoding)
		{
		    XTypedServices.Save(pMemoryStream,Untyped,pEncoding);
		    }
		/// <summary>
		/// Unlike the explicit cast, these loaders pass no type manager.
		/// </summary>
		public static VALUE_ORDER Load(string xmlFile)
		{
			return XTypedServices.Load<VALUE_ORDER>(xmlFile);
		}
		public static VALUE_ORDER Load(System.Xml.Linq.XDocument xmlFile)
		{
			return XTypedServices.Load<VALUE_ORDER>(xmlFile);
		}
		
		public static VALUE_ORDER Parse(string xml)
		{
			return XTypedServices.Parse<VALUE_ORDER>(xml);
		}

        /// <summary>
        /// Copies through XTypedServices, because this class has no separate content object to
        /// clone.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<VALUE_ORDER>(this); 
        }

        #region IXMetaData Members

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        #endregion
    }
    
    /// <summary>
    /// Date text kept as a plain string. The setter checks it against dtDATETIME, but the getter
    /// parses it only as xs:string, so nothing here turns it into a DateTime.
    /// </summary>
    public class VERSION_DATE : XTypedElement, IXMetaData
    {

        public static explicit operator VERSION_DATE(System.Xml.Linq.XElement xe)
        {
            return XTypedServices.ToXTypedElement<VERSION_DATE>(xe, LinqToXsdTypeManager.Instance);
        }
        public VERSION_DATE()
        {
        }

		
		public VERSION_DATE(System.String content)
		{
			TypedValue = content;
		}
		        public System.String TypedValue
        {
            get
            {
            System.Xml.Linq.XElement node = Untyped;
                // Returns the raw text: a value stored as 2005-01-31 comes back as that same
                // string.
                return XTypedServices.ParseValue<System.String>(node, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validation uses the date-time definition even though the property type is
                // string, so text that is not a valid date-time can fail here.
                SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("VERSION_DATE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get{ return SchemaOrigin.Element; }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get{ return LinqToXsdTypeManager.Instance; }
        }
        
		public void Save(MemoryStream pMemoryStream,Encoding pEncoding)
		{
		    XTypedServices.Save(pMemoryStream,Untyped,pEncoding);
		    }
		public static VERSION_DATE Load(string xmlFile)
		{
			return XTypedServices.Load<VERSION_DATE>(xmlFile);
		}
		public static VERSION_DATE Load(System.Xml.Linq.XDocument xmlFile)
		{
			return XTypedServices.Load<VERSION_DATE>(xmlFile);
		}
		
		public static VERSION_DATE Parse(string xml)
		{
			return XTypedServices.Parse<VERSION_DATE>(xml);
		}

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<VERSION_DATE>(this); 
        }

        #region IXMetaData Members

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        #endregion
    }
    
    /// <summary>
    /// Decimal measure, read with the built-in xs:decimal datatype and written through dtNUMBER.
    /// For example, the text 12.5 reads back as 12.5m.
    /// </summary>
    public class VOLUME : XTypedElement, IXMetaData
    {

        public static explicit operator VOLUME(System.Xml.Linq.XElement xe)
        {
            return XTypedServices.ToXTypedElement<VOLUME>(xe, LinqToXsdTypeManager.Instance);
        }
        public VOLUME()
        {
        }

		
		/// <summary>
		/// Construction runs through the validating setter, so a value that dtNUMBER rejects fails
		/// here and not later on Save.
		/// </summary>
		public VOLUME(System.Decimal content)
		{
			TypedValue = content;
		}
		        public System.Decimal TypedValue
        {
            get
            {
            System.Xml.Linq.XElement node = Untyped;
                // The parse datatype is the built-in decimal, while writes go through dtNUMBER, so
                // reads and writes are governed by different definitions.
                return XTypedServices.ParseValue<System.Decimal>(node, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set
            {
                SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("VOLUME", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get{ return SchemaOrigin.Element; }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get{ return LinqToXsdTypeManager.Instance; }
        }
        
		public void Save(MemoryStream pMemoryStream,Encoding pEncoding)
		{
		    XTypedServices.Save(pMemoryStream,Untyped,pEncoding);
		    }
		/// <summary>
		/// These overloads pass no type manager, unlike the explicit cast above.
		/// </summary>
		public static VOLUME Load(string xmlFile)
		{
			return XTypedServices.Load<VOLUME>(xmlFile);
		}
		public static VOLUME Load(System.Xml.Linq.XDocument xmlFile)
		{
			return XTypedServices.Load<VOLUME>(xmlFile);
		}
		
		public static VOLUME Parse(string xml)
		{
			return XTypedServices.Parse<VOLUME>(xml);
		}

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<VOLUME>(this); 
        }

        #region IXMetaData Members

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        #endregion
    }
    
    
    /// <summary>
    /// Same integer-as-Decimal handling as VALUE_ORDER: read as xs:integer and written through
    /// dtINTEGER, under the element name VORDER.
    /// </summary>
    public class VORDER : XTypedElement, IXMetaData
    {

        public static explicit operator VORDER(System.Xml.Linq.XElement xe)
        {
            return XTypedServices.ToXTypedElement<VORDER>(xe, LinqToXsdTypeManager.Instance);
        }
        public VORDER()
        {
        }

		
		public VORDER(System.Decimal content)
		{
			TypedValue = content;
		}
		        public System.Decimal TypedValue
        {
            get
            {
            System.Xml.Linq.XElement node = Untyped;
                // The text 7 reads back as 7m. Reading relies on the text matching the built-in
                // integer datatype.
                return XTypedServices.ParseValue<System.Decimal>(node, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set
            {
                SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("VORDER", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get{ return SchemaOrigin.Element; }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get{ return LinqToXsdTypeManager.Instance; }
        }
        
		public void Save(MemoryStream pMemoryStream,Encoding pEncoding)
		{
		    XTypedServices.Save(pMemoryStream,Untyped,pEncoding);
		    }
		public static VORDER Load(string xmlFile)
		{
			return XTypedServices.Load<VORDER>(xmlFile);
		}
		public static VORDER Load(System.Xml.Linq.XDocument xmlFile)
		{
			return XTypedServices.Load<VORDER>(xmlFile);
		}
		
		public static VORDER Parse(string xml)
		{
			return XTypedServices.Parse<VORDER>(xml);
		}

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<VORDER>(this); 
        }

        #region IXMetaData Members

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        #endregion
    }
    
    
    /// <summary>
    /// Decimal measure handled the same way as VOLUME: parsed as xs:decimal and validated through
    /// dtNUMBER, under the element name WEIGHT.
    /// </summary>
    public class WEIGHT : XTypedElement, IXMetaData
    {

        public static explicit operator WEIGHT(System.Xml.Linq.XElement xe)
        {
            return XTypedServices.ToXTypedElement<WEIGHT>(xe, LinqToXsdTypeManager.Instance);
        }
        public WEIGHT()
        {
        }

		
		public WEIGHT(System.Decimal content)
		{
			TypedValue = content;
		}
		        public System.Decimal TypedValue
        {
            get
            {
            System.Xml.Linq.XElement node = Untyped;
                return XTypedServices.ParseValue<System.Decimal>(node, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set
            {
                // Writes are checked against dtNUMBER before the element text changes.
                SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("WEIGHT", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get{ return SchemaOrigin.Element; }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get{ return LinqToXsdTypeManager.Instance; }
        }
        
		public void Save(MemoryStream pMemoryStream,Encoding pEncoding)
		{
		    XTypedServices.Save(pMemoryStream,Untyped,pEncoding);
		    }
		public static WEIGHT Load(string xmlFile)
		{
			return XTypedServices.Load<WEIGHT>(xmlFile);
		}
		public static WEIGHT Load(System.Xml.Linq.XDocument xmlFile)
		{
			return XTypedServices.Load<WEIGHT>(xmlFile);
		}
		
		public static WEIGHT Parse(string xml)
		{
			return XTypedServices.Parse<WEIGHT>(xml);
		}

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<WEIGHT>(this); 
        }

        #region IXMetaData Members

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        #endregion
    }
    
    /// <summary>
    /// Decimal measure under the element name WIDTH, with the same read and write rules as VOLUME
    /// and WEIGHT.
    /// </summary>
    public class WIDTH : XTypedElement, IXMetaData
    {

        public static explicit operator WIDTH(System.Xml.Linq.XElement xe)
        {
            return XTypedServices.ToXTypedElement<WIDTH>(xe, LinqToXsdTypeManager.Instance);
        }
        public WIDTH()
        {
        }

		
		public WIDTH(System.Decimal content)
		{
			TypedValue = content;
		}
		        public System.Decimal TypedValue
        {
            get
            {
            System.Xml.Linq.XElement node = Untyped;
                return XTypedServices.ParseValue<System.Decimal>(node, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set
            {
                // The value goes through dtNUMBER validation before it becomes the element text;
                // the WIDTH(Decimal) constructor relies on this same path.
                SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("WIDTH", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get{ return SchemaOrigin.Element; }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get{ return LinqToXsdTypeManager.Instance; }
        }
        
		/// <summary>
		/// Writes the element with its current text into the caller's stream using the given
		/// encoding.
		/// </summary>
		public void Save(MemoryStream pMemoryStream,Encoding pEncoding)
		{
		    XTypedServices.Save(pMemoryStream,Untyped,pEncoding);
		    }
		public static WIDTH Load(string xmlFile)
		{
			return XTypedServices.Load<WIDTH>(xmlFile);
		}
		public static WIDTH Load(System.Xml.Linq.XDocument xmlFile)
		{
			return XTypedServices.Load<WIDTH>(xmlFile);
		}
		
		public static WIDTH Parse(string xml)
		{
			return XTypedServices.Parse<WIDTH>(xml);
		}

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<WIDTH>(this); 
        }

        #region IXMetaData Members

        /// <summary>
        /// Simple-content element with no child elements declared in this class, so the default
        /// model is returned.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        #endregion
    }
}
