/*
 * Wraps eight single-value BMEcat 2005 elements as LINQ to XSD typed elements, each holding an
 * underlying XElement reached through Untyped. Every class follows the same path: an explicit
 * cast, Load or Parse builds the wrapper; TypedValue reads the element text through a built-in XML
 * Schema parser and writes a new value through a schema type check; Save streams the wrapped
 * element out. The IXMetaData members give the shared LinqToXsdTypeManager each element's
 * qualified name, mark it as coming from an element declaration, and report no child content
 * model. Reading and writing use different type definitions, so the getter never applies the
 * setter's restriction.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Diagnostics;
using Xml.Schema.Linq;



namespace www.bmecat.org.bmecat.Item2005
{
	#region CONTENT_UNIT Element
	/// <summary>
	/// Typed wrapper for the CONTENT_UNIT element, whose text is written through the dtPUNIT type
	/// definition and read back as a plain xs:string.
	/// </summary>
	public class CONTENT_UNIT : XTypedElement, IXMetaData
	{
		/// <summary>
		/// Converts an existing XElement into this wrapper through LinqToXsdTypeManager.Instance,
		/// the same manager reported by IXMetaData.TypeManager, so casts and loads resolve types
		/// consistently.
		/// </summary>
		public static explicit operator CONTENT_UNIT(System.Xml.Linq.XElement xe) { return XTypedServices.ToXTypedElement<CONTENT_UNIT>(xe, LinqToXsdTypeManager.Instance); }

		public CONTENT_UNIT() { }
		/// <summary>
		/// Routes the initial content through the TypedValue setter, so a value passed here is
		/// checked exactly as a later assignment would be.
		/// </summary>
		public CONTENT_UNIT(string content) : this() { this.TypedValue = content; }

		public string TypedValue
		{
			get
			{
				// Reads the wrapped element itself; its text is what gets parsed below.
				var value = this.Untyped;
				// Parses with the built-in xs:string datatype, not dtPUNIT, so reading does not
				// re-check the restriction that the setter applies.
				return XTypedServices.ParseValue<string>(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Stores the value only through SetValueWithValidation against
				// dtPUNIT.TypeDefinition, which is why both the constructor and direct assignment
				// share one check.
				this.SetValueWithValidation(value, "TypedValue", dtPUNIT.TypeDefinition);
			}
		}

		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// The namespace-qualified name that ties this class to CONTENT_UNIT elements in the
			// 2005 BMEcat namespace; the local name and namespace must both match for the mapping
			// to apply.
			get { return XName.Get("CONTENT_UNIT", "http://www.bmecat.org/bmecat/2005"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			// Marks the type as derived from a global element declaration rather than a named
			// schema type.
			get { return SchemaOrigin.Element; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			// Returns the same singleton used by the explicit cast, keeping metadata and
			// conversion on one type manager.
			get { return LinqToXsdTypeManager.Instance; }
		}
		/// <summary>
		/// Writes the wrapped element into the caller's stream using the caller's encoding; the
		/// stream is supplied and owned by the caller.
		/// </summary>
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		/// <summary>
		/// Builds the wrapper from the XML at the given file path.
		/// </summary>
		public static CONTENT_UNIT Load(string xmlFile)
		{
			return XTypedServices.Load<CONTENT_UNIT>(xmlFile);
		}
		/// <summary>
		/// Builds the wrapper from an already loaded XDocument instead of a path.
		/// </summary>
		public static CONTENT_UNIT Load(XDocument xmlFile)
		{
			return XTypedServices.Load<CONTENT_UNIT>(xmlFile);
		}
		/// <summary>
		/// Builds the wrapper from XML text held in memory.
		/// </summary>
		public static CONTENT_UNIT Parse(string xml)
		{
			return XTypedServices.Parse<CONTENT_UNIT>(xml);
		}
		/// <summary>
		/// Returns a new typed element produced by XTypedServices from this instance, typed as the
		/// base XTypedElement.
		/// </summary>
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement(this);
		}
		/// <summary>
		/// Simple text content has no child elements to order, so the default content model is
		/// returned.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
	}
	#endregion

	#region COUNTRY_CODED Element
	/// <summary>
	/// Typed wrapper for COUNTRY_CODED; its setter checks values against dtCOUNTRIES, the same
	/// definition COUNTRY_OF_ORIGIN uses.
	/// </summary>
	public class COUNTRY_CODED : XTypedElement, IXMetaData
	{
		public static explicit operator COUNTRY_CODED(System.Xml.Linq.XElement xe) { return XTypedServices.ToXTypedElement<COUNTRY_CODED>(xe, LinqToXsdTypeManager.Instance); }

		public COUNTRY_CODED() { }
		/// <summary>
		/// Content passes through the setter, so the dtCOUNTRIES check applies at construction.
		/// </summary>
		public COUNTRY_CODED(string content) : this() { this.TypedValue = content; }

		public string TypedValue
		{
			get
			{
				var value = this.Untyped;
				// Read back as plain xs:string, without the dtCOUNTRIES restriction.
				return XTypedServices.ParseValue<string>(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Shares dtCOUNTRIES.TypeDefinition with COUNTRY_OF_ORIGIN, so a change to that
				// definition affects both elements.
				this.SetValueWithValidation(value, "TypedValue", dtCOUNTRIES.TypeDefinition);
			}
		}

		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// Matches COUNTRY_CODED in the 2005 BMEcat namespace.
			get { return XName.Get("COUNTRY_CODED", "http://www.bmecat.org/bmecat/2005"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return LinqToXsdTypeManager.Instance; }
		}
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		public static COUNTRY_CODED Load(string xmlFile)
		{
			return XTypedServices.Load<COUNTRY_CODED>(xmlFile);
		}
		public static COUNTRY_CODED Load(XDocument xmlFile)
		{
			return XTypedServices.Load<COUNTRY_CODED>(xmlFile);
		}
		public static COUNTRY_CODED Parse(string xml)
		{
			return XTypedServices.Parse<COUNTRY_CODED>(xml);
		}
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement(this);
		}
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
	}
	#endregion

	#region COUNTRY_OF_ORIGIN Element
	/// <summary>
	/// Typed wrapper for COUNTRY_OF_ORIGIN; it differs from COUNTRY_CODED only in its element name.
	/// </summary>
	public class COUNTRY_OF_ORIGIN : XTypedElement, IXMetaData
	{
		public static explicit operator COUNTRY_OF_ORIGIN(System.Xml.Linq.XElement xe) { return XTypedServices.ToXTypedElement<COUNTRY_OF_ORIGIN>(xe, LinqToXsdTypeManager.Instance); }

		public COUNTRY_OF_ORIGIN() { }
		/// <summary>
		/// Constructor content is checked through the TypedValue setter.
		/// </summary>
		public COUNTRY_OF_ORIGIN(string content) : this() { this.TypedValue = content; }

		public string TypedValue
		{
			get
			{
				var value = this.Untyped;
				// Parsed as xs:string on read.
				return XTypedServices.ParseValue<string>(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Checked against the same dtCOUNTRIES definition as COUNTRY_CODED.
				this.SetValueWithValidation(value, "TypedValue", dtCOUNTRIES.TypeDefinition);
			}
		}

		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// The element name is the only metadata that separates this class from COUNTRY_CODED.
			get { return XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return LinqToXsdTypeManager.Instance; }
		}
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		public static COUNTRY_OF_ORIGIN Load(string xmlFile)
		{
			return XTypedServices.Load<COUNTRY_OF_ORIGIN>(xmlFile);
		}
		public static COUNTRY_OF_ORIGIN Load(XDocument xmlFile)
		{
			return XTypedServices.Load<COUNTRY_OF_ORIGIN>(xmlFile);
		}
		public static COUNTRY_OF_ORIGIN Parse(string xml)
		{
			return XTypedServices.Parse<COUNTRY_OF_ORIGIN>(xml);
		}
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement(this);
		}
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
	}
	#endregion

	#region CURRENCY Element
	/// <summary>
	/// Typed wrapper for CURRENCY, holding string text written through the dtCURRENCIES type
	/// definition.
	/// </summary>
	public class CURRENCY : XTypedElement, IXMetaData
	{
		public static explicit operator CURRENCY(System.Xml.Linq.XElement xe) { return XTypedServices.ToXTypedElement<CURRENCY>(xe, LinqToXsdTypeManager.Instance); }

		public CURRENCY() { }
		/// <summary>
		/// Initial content goes through the dtCURRENCIES check in the setter.
		/// </summary>
		public CURRENCY(string content) : this() { this.TypedValue = content; }

		public string TypedValue
		{
			get
			{
				var value = this.Untyped;
				// Read as xs:string; no currency restriction is applied on the way out.
				return XTypedServices.ParseValue<string>(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Assignments are checked against dtCURRENCIES.TypeDefinition before being stored.
				this.SetValueWithValidation(value, "TypedValue", dtCURRENCIES.TypeDefinition);
			}
		}

		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// Maps CURRENCY elements in the 2005 BMEcat namespace to this class.
			get { return XName.Get("CURRENCY", "http://www.bmecat.org/bmecat/2005"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return LinqToXsdTypeManager.Instance; }
		}
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		public static CURRENCY Load(string xmlFile)
		{
			return XTypedServices.Load<CURRENCY>(xmlFile);
		}
		public static CURRENCY Load(XDocument xmlFile)
		{
			return XTypedServices.Load<CURRENCY>(xmlFile);
		}
		public static CURRENCY Parse(string xml)
		{
			return XTypedServices.Parse<CURRENCY>(xml);
		}
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement(this);
		}
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
	}
	#endregion

	#region DAILY_PRICE Element
	/// <summary>
	/// Typed wrapper for DAILY_PRICE, which exposes a string even though its setter checks against
	/// dtBOOLEAN.
	/// </summary>
	public class DAILY_PRICE : XTypedElement, IXMetaData
	{
		public static explicit operator DAILY_PRICE(System.Xml.Linq.XElement xe) { return XTypedServices.ToXTypedElement<DAILY_PRICE>(xe, LinqToXsdTypeManager.Instance); }

		public DAILY_PRICE() { }
		/// <summary>
		/// A string passed here is checked against dtBOOLEAN through the setter.
		/// </summary>
		public DAILY_PRICE(string content) : this() { this.TypedValue = content; }

		public string TypedValue
		{
			get
			{
				var value = this.Untyped;
				// Read as xs:string, so callers get the stored text rather than a bool and must
				// interpret it themselves.
				return XTypedServices.ParseValue<string>(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Writing uses dtBOOLEAN.TypeDefinition while reading uses xs:string, so the read
				// and write types differ in kind, not only in restriction.
				this.SetValueWithValidation(value, "TypedValue", dtBOOLEAN.TypeDefinition);
			}
		}

		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// Maps DAILY_PRICE elements in the 2005 BMEcat namespace to this class.
			get { return XName.Get("DAILY_PRICE", "http://www.bmecat.org/bmecat/2005"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return LinqToXsdTypeManager.Instance; }
		}
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		public static DAILY_PRICE Load(string xmlFile)
		{
			return XTypedServices.Load<DAILY_PRICE>(xmlFile);
		}
		public static DAILY_PRICE Load(XDocument xmlFile)
		{
			return XTypedServices.Load<DAILY_PRICE>(xmlFile);
		}
		public static DAILY_PRICE Parse(string xml)
		{
			return XTypedServices.Parse<DAILY_PRICE>(xml);
		}
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement(this);
		}
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
	}
	#endregion

	#region DATE Element
	/// <summary>
	/// Typed wrapper for DATE, the only element here whose value is a DateTime.
	/// </summary>
	public class DATE : XTypedElement, IXMetaData
	{
		public static explicit operator DATE(System.Xml.Linq.XElement xe) { return XTypedServices.ToXTypedElement<DATE>(xe, LinqToXsdTypeManager.Instance); }

		public DATE() { }
		/// <summary>
		/// A DateTime passed here goes through the dtDATETYPE check in the setter.
		/// </summary>
		public DATE(DateTime content) : this() { this.TypedValue = content; }

		public DateTime TypedValue
		{
			get
			{
				var value = this.Untyped;
				// Parses the text with the built-in xs:date datatype into a DateTime, so the read
				// path is date-typed rather than string-typed.
				return XTypedServices.ParseValue<DateTime>(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Date).Datatype);
			}
			set
			{
				// Written through dtDATETYPE.TypeDefinition, a separate definition from the
				// xs:date parser used on read.
				this.SetValueWithValidation(value, "TypedValue", dtDATETYPE.TypeDefinition);
			}
		}

		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// Maps DATE elements in the 2005 BMEcat namespace to this class.
			get { return XName.Get("DATE", "http://www.bmecat.org/bmecat/2005"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return LinqToXsdTypeManager.Instance; }
		}
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		public static DATE Load(string xmlFile)
		{
			return XTypedServices.Load<DATE>(xmlFile);
		}
		public static DATE Load(XDocument xmlFile)
		{
			return XTypedServices.Load<DATE>(xmlFile);
		}
		public static DATE Parse(string xml)
		{
			return XTypedServices.Parse<DATE>(xml);
		}
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement(this);
		}
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
	}
	#endregion

	#region DEFAULT_FLAG Element
	/// <summary>
	/// Typed wrapper for DEFAULT_FLAG, built on the same string-read, dtBOOLEAN-write pairing as
	/// DAILY_PRICE.
	/// </summary>
	public class DEFAULT_FLAG : XTypedElement, IXMetaData
	{
		public static explicit operator DEFAULT_FLAG(System.Xml.Linq.XElement xe) { return XTypedServices.ToXTypedElement<DEFAULT_FLAG>(xe, LinqToXsdTypeManager.Instance); }

		public DEFAULT_FLAG() { }
		/// <summary>
		/// Constructor content passes through the dtBOOLEAN check.
		/// </summary>
		public DEFAULT_FLAG(string content) : this() { this.TypedValue = content; }

		public string TypedValue
		{
			get
			{
				var value = this.Untyped;
				// Returns the raw text parsed as xs:string, not a bool.
				return XTypedServices.ParseValue<string>(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set
			{
				// Shares dtBOOLEAN.TypeDefinition with DAILY_PRICE, so both flags follow any
				// change to that definition.
				this.SetValueWithValidation(value, "TypedValue", dtBOOLEAN.TypeDefinition);
			}
		}

		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// Maps DEFAULT_FLAG elements in the 2005 BMEcat namespace to this class.
			get { return XName.Get("DEFAULT_FLAG", "http://www.bmecat.org/bmecat/2005"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return LinqToXsdTypeManager.Instance; }
		}
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		public static DEFAULT_FLAG Load(string xmlFile)
		{
			return XTypedServices.Load<DEFAULT_FLAG>(xmlFile);
		}
		public static DEFAULT_FLAG Load(XDocument xmlFile)
		{
			return XTypedServices.Load<DEFAULT_FLAG>(xmlFile);
		}
		public static DEFAULT_FLAG Parse(string xml)
		{
			return XTypedServices.Parse<DEFAULT_FLAG>(xml);
		}
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement(this);
		}
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
	}
	#endregion

	#region DELIVERY_TIME Element
	/// <summary>
	/// Typed wrapper for DELIVERY_TIME, holding a decimal validated through dtNUMBER.
	/// </summary>
	public class DELIVERY_TIME : XTypedElement, IXMetaData
	{
		public static explicit operator DELIVERY_TIME(System.Xml.Linq.XElement xe) { return XTypedServices.ToXTypedElement<DELIVERY_TIME>(xe, LinqToXsdTypeManager.Instance); }

		public DELIVERY_TIME() { }
		/// <summary>
		/// A decimal passed here is checked against dtNUMBER through the setter.
		/// </summary>
		public DELIVERY_TIME(decimal content) : this() { this.TypedValue = content; }

		public decimal TypedValue
		{
			get
			{
				var value = this.Untyped;
				// Parses the text with the built-in xs:decimal datatype, so text such as 2.5 reads
				// back as the decimal 2.5.
				return XTypedServices.ParseValue<decimal>(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
			}
			set
			{
				// Written through dtNUMBER.TypeDefinition, the same definition DEPTH uses.
				this.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
			}
		}

		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// Maps DELIVERY_TIME elements in the 2005 BMEcat namespace to this class.
			get { return XName.Get("DELIVERY_TIME", "http://www.bmecat.org/bmecat/2005"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return LinqToXsdTypeManager.Instance; }
		}
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		public static DELIVERY_TIME Load(string xmlFile)
		{
			return XTypedServices.Load<DELIVERY_TIME>(xmlFile);
		}
		public static DELIVERY_TIME Load(XDocument xmlFile)
		{
			return XTypedServices.Load<DELIVERY_TIME>(xmlFile);
		}
		public static DELIVERY_TIME Parse(string xml)
		{
			return XTypedServices.Parse<DELIVERY_TIME>(xml);
		}
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement(this);
		}
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
	}
	#endregion

	#region DEPTH Element
	/// <summary>
	/// Typed wrapper for DEPTH, which follows the same decimal and dtNUMBER pairing as
	/// DELIVERY_TIME.
	/// </summary>
	public class DEPTH : XTypedElement, IXMetaData
	{
		public static explicit operator DEPTH(System.Xml.Linq.XElement xe) { return XTypedServices.ToXTypedElement<DEPTH>(xe, LinqToXsdTypeManager.Instance); }

		public DEPTH() { }
		/// <summary>
		/// Constructor content passes through the dtNUMBER check in the setter.
		/// </summary>
		public DEPTH(decimal content) : this() { this.TypedValue = content; }

		public decimal TypedValue
		{
			get
			{
				var value = this.Untyped;
				// Read through the xs:decimal parser, so the getter yields a decimal rather than
				// the raw text.
				return XTypedServices.ParseValue<decimal>(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
			}
			set
			{
				// Shares dtNUMBER.TypeDefinition with DELIVERY_TIME, so both elements accept the
				// same range of numbers.
				this.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
			}
		}

		#region IXMetaData Members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName
		{
			// Maps DEPTH elements in the 2005 BMEcat namespace to this class.
			get { return XName.Get("DEPTH", "http://www.bmecat.org/bmecat/2005"); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return LinqToXsdTypeManager.Instance; }
		}
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		public static DEPTH Load(string xmlFile)
		{
			return XTypedServices.Load<DEPTH>(xmlFile);
		}
		public static DEPTH Load(XDocument xmlFile)
		{
			return XTypedServices.Load<DEPTH>(xmlFile);
		}
		public static DEPTH Parse(string xml)
		{
			return XTypedServices.Parse<DEPTH>(xml);
		}
		public override XTypedElement Clone()
		{
			return XTypedServices.CloneXTypedElement(this);
		}
		/// <summary>
		/// DEPTH holds only simple text, so the default content model applies here as in every
		/// other class in this file.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return ContentModelEntity.Default;
		}
		#endregion
	}
	#endregion
}
