using System;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Xml.Schema;

namespace www.w3.org.Item2005.Item05.xmlmime
{
	/// <summary>
	/// No summary for this global element instance.
	/// </summary>
	public class base64Binary : XTypedElement, IXMetaData
	{
        /// <summary>
        /// Casting a plain element wraps it through the bmecat type manager, the same manager this
        /// class reports in IXMetaData.
        /// </summary>
        public static explicit operator base64Binary(XElement xe) { return XTypedServices.ToXTypedElement<base64Binary>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance); }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public base64Binary() : base()
		{
		}

		/// <summary>
		/// Object model to schema in xsd to C# object model data type conversion.
		/// </summary>
        public byte[] TypedValue
		{
			// Decodes the element text as base64 on every read; nothing is cached.
			get
			{	
				//retrieve Linq to Xml
				 XElement xe = Untyped;

				//retrieve value and parse the Linq to Xml value to C# class based type
				return XTypedServices.ParseValue<byte[]>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype);
			}
			// Writes the bytes back as base64 text, replacing the element's content.
			set			
            {
                SetValue(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype);
            }
		}
        /// <summary>
        /// Property that represents  xml attribute in C# object model.
        /// </summary>
		public string contentType
		{
			// The attribute lives in the xmlmime namespace; an unprefixed contentType attribute is
			// not found by this lookup.
			get
			{
				//retrieve Linq to Xml
				 XAttribute xa = Attribute(XName.Get("contentType", "http://www.w3.org/2005/05/xmlmime"));

				//retrieve value and parse the Linq to Xml value to C# class based type
				return XTypedServices.ParseValue<string>(xa, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			// Uses the same namespaced name as the getter so a read after a write returns the
			// value.
			set
			{
			    //write the C# value to the Linq to Xml attribute
                SetAttribute(XName.Get("contentType", "http://www.w3.org/2005/05/xmlmime"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
		}

		#region IXMetaData Members

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// Must match the element name and namespace the type manager maps to this class.
			get { return XName.Get("base64Binary", "http://www.w3.org/2005/05/xmlmime"); }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			// Reports the element as having a simple text content model, which fits TypedValue.
			get { return SchemaOrigin.Fragment; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			// Must be the same manager the explicit cast uses, or typed lookups would disagree.
			get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; }
		}
		#endregion

		#region Clone
        /// <summary>
        /// Clone method to copy xml attribute to new object. Clone recursively copy xml element.
        /// </summary>
        /// <returns>This method returns new xml base64Binary object.</returns>
		public override XTypedElement Clone()
		{
			// Returns a new wrapper over a copy of the element, so changes to the clone leave this
			// one untouched.
			return XTypedServices.CloneXTypedElement<base64Binary>(this);
		}
		#endregion

		#region IXMetaData Members

		ContentModelEntity IXMetaData.GetContentModel()
		{
			// Text-only element, so there is no child content model to describe.
			return ContentModelEntity.Default;
		}
		#endregion
	}

	/// <summary>
	/// No summary for this global element instance.
	/// </summary>
	public class hexBinary : XTypedElement, IXMetaData
	{
        /// <summary>
        /// Same wrapping rule as base64Binary, through the bmecat type manager.
        /// </summary>
        public static explicit operator hexBinary(XElement xe) { return XTypedServices.ToXTypedElement<hexBinary>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance); }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public hexBinary() : base()
		{
		}

		/// <summary>
		/// Object model to schema in xsd to C# object model data type conversion.
		/// </summary>
        public byte[] TypedValue
		{
			// Decodes the element text as hex digits, two per byte, on every read.
			get
			{	
				//retrieve Linq to Xml
				 XElement xe = Untyped;

				//retrieve value and parse the Linq to Xml value to C# class based type
				return XTypedServices.ParseValue<byte[]>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.HexBinary).Datatype);
			}
			// Writes the bytes back as hex text, replacing the element's content.
			set			
            {
                SetValue(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.HexBinary).Datatype);
            }
		}
        /// <summary>
        /// Property that represents  xml attribute in C# object model.
        /// </summary>
		public string contentType
		{
			// Same namespaced attribute as on base64Binary.
			get
			{
				//retrieve Linq to Xml
				 XAttribute xa = Attribute(XName.Get("contentType", "http://www.w3.org/2005/05/xmlmime"));

				//retrieve value and parse the Linq to Xml value to C# class based type
				return XTypedServices.ParseValue<string>(xa, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			// Same name as the getter so values round-trip.
			set
			{
			    //write the C# value to the Linq to Xml attribute
                SetAttribute(XName.Get("contentType", "http://www.w3.org/2005/05/xmlmime"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
		}

		#region IXMetaData Members

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// Must match the element name the type manager maps to this class.
			get { return XName.Get("hexBinary", "http://www.w3.org/2005/05/xmlmime"); }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			// Text-only element, matching TypedValue.
			get { return SchemaOrigin.Fragment; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			// Same manager as the explicit cast above.
			get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; }
		}
		#endregion

		#region Clone
        /// <summary>
        /// Clone method to copy xml attribute to new object. Clone recursively copy xml element.
        /// </summary>
        /// <returns>This method returns new xml hexBinary object.</returns>
		public override XTypedElement Clone()
		{
			// Copies the element so the clone is independent of this one.
			return XTypedServices.CloneXTypedElement<hexBinary>(this);
		}
		#endregion

		#region IXMetaData Members

		ContentModelEntity IXMetaData.GetContentModel()
		{
			// No child content model for a text-only element.
			return ContentModelEntity.Default;
		}
		#endregion
	}
}
