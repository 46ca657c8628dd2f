/*
 * Maps seven simple-content elements of the BMEcat 2005 XML namespace onto LINQ to XSD wrappers
 * derived from XTypedElement, which keep their data in the wrapped XElement rather than in fields.
 * Reading goes through TypedValue getters that parse the element text with a built-in XML Schema
 * datatype. Writing goes through setters that check the value against a simple-type validator
 * before storing it. STEP_ID and STEP_INTERACTION_TYPE add length and enumeration facets to plain
 * strings, while STARTVALUE carries a decimal plus an optional attribute with a default.
 */
namespace www.bmecat.org.bmecat.Item2005 {
	#pragma warning disable 1591
	using System;
	using Xml.Schema.Linq;
	using System.Xml.Linq;
	using System.Xml.Schema;
	using System.Diagnostics;

	/// <summary>
	/// Element whose text is a decimal number, with an optional intervaltype attribute that falls
	/// back to a default when absent.
	/// </summary>
	public class STARTVALUE : XTypedElement, IXMetaData {
		/// <summary>
		/// Wraps an XElement already in memory, resolving the type through the same
		/// LinqToXsdTypeManager.Instance that IXMetaData.TypeManager returns.
		/// </summary>
		public  static explicit operator STARTVALUE(XElement xe) { return XTypedServices.ToXTypedElement<STARTVALUE>(xe, LinqToXsdTypeManager.Instance); }
		
		public STARTVALUE() {
		}

		/// <summary>
		/// Returned by the intervaltype getter when the element has no intervaltype attribute at
		/// all.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static String intervaltypeDefaultValue = @"include";

		public decimal TypedValue {
			get { XElement thisElement = this.Untyped;
			// Parses the text with the built-in xs:decimal datatype, so element text such as 12.50
			// reads back as 12.50m.
			return thisElement.ParseValue<decimal>(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Decimal).Datatype); }
			// The write side checks against dtNUMBER.TypeDefinition, while the read side above
			// uses the built-in decimal datatype directly.
			set { SetValueWithValidation(value, @"TypedValue", dtNUMBER.TypeDefinition);
			
			}
		}
		/// <summary>
		/// The attribute is looked up with an empty namespace, so only an unqualified intervaltype
		/// attribute is found.
		/// </summary>
		public String intervaltype {
			get { XAttribute thisAttribute = this.Attribute(XName.Get(@"intervaltype", @""));
			// When the attribute is missing, intervaltypeDefaultValue is returned, so an element
			// written without it still reads as "include" although nothing is stored.
			return thisAttribute.ParseValue<String>(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, STARTVALUE.intervaltypeDefaultValue); }
			// Only the xs:string datatype is applied here, with no list of allowed words, so any
			// text is written to the attribute.
			set { SetAttribute(XName.Get(@"intervaltype", @""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype); 
			
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			// Qualified name under which the type manager pairs this class with STARTVALUE
			// elements; both the local name and the namespace must match the XML for loading and
			// casting to produce this type.
			get { return XName.Get(@"STARTVALUE", @"http://www.bmecat.org/bmecat/2005"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			// Declares that the type comes from a global element declaration rather than from a
			// named complex type.
			get { return SchemaOrigin.Element; }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
		}

		/// <summary>
		/// Serializes the wrapped element into the caller's memory stream, encoding the text with
		/// the given encoding.
		/// </summary>
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		/// <summary>
		/// The string is handed to XTypedServices.Load as a file location; Parse below is the entry
		/// point for XML markup held in a string.
		/// </summary>
		public static STARTVALUE Load(string xmlFile) {
			return XTypedServices.Load<STARTVALUE>(xmlFile);
		}
		
		public static STARTVALUE Load(XDocument xmlFile) {
			return XTypedServices.Load<STARTVALUE>(xmlFile);
		}
		
		public static STARTVALUE Parse(string xml) {
			return XTypedServices.Parse<STARTVALUE>(xml);
		}

	    /// <summary>
	    /// Cloned through CloneXTypedElement typed as STARTVALUE, but returned as XTypedElement, so
	    /// callers cast to reach TypedValue or intervaltype.
	    /// </summary>
	    public override XTypedElement Clone() {
	    	return XTypedServices.CloneXTypedElement<STARTVALUE>(this);
	    }

	    /// <summary>
	    /// Default content model: the element holds only text, so there is no child sequence for
	    /// the model to order.
	    /// </summary>
	    ContentModelEntity IXMetaData.GetContentModel() {
	        return ContentModelEntity.Default;
	    }
	}
	
	
	/// <summary>
	/// Element holding plain string text and no attributes; the same pattern repeats for the three
	/// step text elements that follow.
	/// </summary>
	public class STATE : XTypedElement, IXMetaData {
		public  static explicit operator STATE(XElement xe) { return XTypedServices.ToXTypedElement<STATE>(xe, LinqToXsdTypeManager.Instance); }
		
		public STATE() {
		}

		private class STATE1LocalType 
		{
			private STATE1LocalType() {}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null );
		}
		public String TypedValue {
			get { XElement thisElement = this.Untyped;
			// Reads the text with the built-in xs:string datatype, so whitespace and content come
			// back as stored.
			return thisElement.ParseValue<String>(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype); }
			// Checked against the shared dtSTRING.TypeDefinition before the text is replaced.
			set { SetValueWithValidation(value, @"TypedValue", dtSTRING.TypeDefinition);
			
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get { return XName.Get(@"STATE", @"http://www.bmecat.org/bmecat/2005"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
		}

		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static STATE Load(string xmlFile) {
			return XTypedServices.Load<STATE>(xmlFile);
		}
		
		public static STATE Load(XDocument xmlFile) {
			return XTypedServices.Load<STATE>(xmlFile);
		}
		
		public static STATE Parse(string xml) {
			return XTypedServices.Parse<STATE>(xml);
		}

	    public override XTypedElement Clone() {
	    	return XTypedServices.CloneXTypedElement<STATE>(this);
	    }

	    ContentModelEntity IXMetaData.GetContentModel() {
	        return ContentModelEntity.Default;
	    }
	}
	
	
	/// <summary>
	/// Long step description: string text, read as xs:string and checked through dtSTRING on write,
	/// with the same load, parse, save and clone helpers as STATE.
	/// </summary>
	public class STEP_DESCR_LONG : XTypedElement, IXMetaData {
		public  static explicit operator STEP_DESCR_LONG(XElement xe) { return XTypedServices.ToXTypedElement<STEP_DESCR_LONG>(xe, LinqToXsdTypeManager.Instance); }
		
		public STEP_DESCR_LONG() {
		}

		private class STEP_DESCR_LONG1LocalType 
		{
			private STEP_DESCR_LONG1LocalType() {}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null );
		}
		public String TypedValue {
			get { XElement thisElement = this.Untyped;
			return thisElement.ParseValue<String>(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype); }
			set { SetValueWithValidation(value, @"TypedValue", dtSTRING.TypeDefinition);
			
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			// Name and namespace that must match the XML for the type manager to give
			// STEP_DESCR_LONG elements this class.
			get { return XName.Get(@"STEP_DESCR_LONG", @"http://www.bmecat.org/bmecat/2005"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
		}

		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static STEP_DESCR_LONG Load(string xmlFile) {
			return XTypedServices.Load<STEP_DESCR_LONG>(xmlFile);
		}
		
		public static STEP_DESCR_LONG Load(XDocument xmlFile) {
			return XTypedServices.Load<STEP_DESCR_LONG>(xmlFile);
		}
		
		public static STEP_DESCR_LONG Parse(string xml) {
			return XTypedServices.Parse<STEP_DESCR_LONG>(xml);
		}

	    public override XTypedElement Clone() {
	    	return XTypedServices.CloneXTypedElement<STEP_DESCR_LONG>(this);
	    }

	    ContentModelEntity IXMetaData.GetContentModel() {
	        return ContentModelEntity.Default;
	    }
	}
	
	
	/// <summary>
	/// Short step description, built exactly like STEP_DESCR_LONG apart from its element name.
	/// </summary>
	public class STEP_DESCR_SHORT : XTypedElement, IXMetaData {
		public  static explicit operator STEP_DESCR_SHORT(XElement xe) { return XTypedServices.ToXTypedElement<STEP_DESCR_SHORT>(xe, LinqToXsdTypeManager.Instance); }
		
		public STEP_DESCR_SHORT() {
		}

		private class STEP_DESCR_SHORT1LocalType 
		{
			private STEP_DESCR_SHORT1LocalType() {}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null );
		}
		public String TypedValue {
			get { XElement thisElement = this.Untyped;
			return thisElement.ParseValue<String>(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype); }
			set { SetValueWithValidation(value, @"TypedValue", dtSTRING.TypeDefinition);
			
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get { return XName.Get(@"STEP_DESCR_SHORT", @"http://www.bmecat.org/bmecat/2005"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
		}

		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static STEP_DESCR_SHORT Load(string xmlFile) {
			return XTypedServices.Load<STEP_DESCR_SHORT>(xmlFile);
		}
		
		public static STEP_DESCR_SHORT Load(XDocument xmlFile) {
			return XTypedServices.Load<STEP_DESCR_SHORT>(xmlFile);
		}
		
		public static STEP_DESCR_SHORT Parse(string xml) {
			return XTypedServices.Parse<STEP_DESCR_SHORT>(xml);
		}

	    public override XTypedElement Clone() {
	    	return XTypedServices.CloneXTypedElement<STEP_DESCR_SHORT>(this);
	    }

	    ContentModelEntity IXMetaData.GetContentModel() {
	        return ContentModelEntity.Default;
	    }
	}
	
	
	/// <summary>
	/// Step header text, again string content validated through dtSTRING on write.
	/// </summary>
	public class STEP_HEADER : XTypedElement, IXMetaData {
		public  static explicit operator STEP_HEADER(XElement xe) { return XTypedServices.ToXTypedElement<STEP_HEADER>(xe, LinqToXsdTypeManager.Instance); }
		
		public STEP_HEADER() {
		}

		private class STEP_HEADER1LocalType 
		{
			private STEP_HEADER1LocalType() {}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null );
		}
		public String TypedValue {
			get { XElement thisElement = this.Untyped;
			return thisElement.ParseValue<String>(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype); }
			set { SetValueWithValidation(value, @"TypedValue", dtSTRING.TypeDefinition);
			
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get { return XName.Get(@"STEP_HEADER", @"http://www.bmecat.org/bmecat/2005"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
		}

		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static STEP_HEADER Load(string xmlFile) {
			return XTypedServices.Load<STEP_HEADER>(xmlFile);
		}
		
		public static STEP_HEADER Load(XDocument xmlFile) {
			return XTypedServices.Load<STEP_HEADER>(xmlFile);
		}
		
		public static STEP_HEADER Parse(string xml) {
			return XTypedServices.Parse<STEP_HEADER>(xml);
		}

	    public override XTypedElement Clone() {
	    	return XTypedServices.CloneXTypedElement<STEP_HEADER>(this);
	    }

	    ContentModelEntity IXMetaData.GetContentModel() {
	        return ContentModelEntity.Default;
	    }
	}
	
	
	/// <summary>
	/// Step identifier; unlike the plain string elements above, its setter applies the length
	/// limits of its own nested type.
	/// </summary>
	public class STEP_ID : XTypedElement, IXMetaData {
		public  static explicit operator STEP_ID(XElement xe) { return XTypedServices.ToXTypedElement<STEP_ID>(xe, LinqToXsdTypeManager.Instance); }
		
		public STEP_ID() {
		}

		private class STEP_ID1LocalType 
		{
			private STEP_ID1LocalType() {}
			
			/// <summary>
			/// Flags select only the MinLength and MaxLength facets, so 1 to 60 characters are
			/// allowed with whitespace preserved: an empty string fails the minimum, a 61-character
			/// id fails the maximum, and "STEP-01" with 7 characters passes.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 60, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve) );
		}
		public String TypedValue {
			get { XElement thisElement = this.Untyped;
			// The getter applies none of the length facets, so an id longer than 60 characters
			// read from a loaded document is returned unchanged.
			return thisElement.ParseValue<String>(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype); }
			// Uses STEP_ID1LocalType.TypeDefinition rather than dtSTRING, which is what puts the 1
			// to 60 character limit on writes.
			set { SetValueWithValidation(value, @"TypedValue", STEP_ID1LocalType.TypeDefinition);
			
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get { return XName.Get(@"STEP_ID", @"http://www.bmecat.org/bmecat/2005"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
		}

		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static STEP_ID Load(string xmlFile) {
			return XTypedServices.Load<STEP_ID>(xmlFile);
		}
		
		public static STEP_ID Load(XDocument xmlFile) {
			return XTypedServices.Load<STEP_ID>(xmlFile);
		}
		
		public static STEP_ID Parse(string xml) {
			return XTypedServices.Parse<STEP_ID>(xml);
		}

	    public override XTypedElement Clone() {
	    	return XTypedServices.CloneXTypedElement<STEP_ID>(this);
	    }

	    ContentModelEntity IXMetaData.GetContentModel() {
	        return ContentModelEntity.Default;
	    }
	}
	
	
	/// <summary>
	/// Interaction type of a step, limited to a fixed pair of string values.
	/// </summary>
	public class STEP_INTERACTION_TYPE : XTypedElement, IXMetaData {
		public  static explicit operator STEP_INTERACTION_TYPE(XElement xe) { return XTypedServices.ToXTypedElement<STEP_INTERACTION_TYPE>(xe, LinqToXsdTypeManager.Instance); }
		
		public STEP_INTERACTION_TYPE() {
		}

		private class STEP_INTERACTION_TYPE1LocalType 
		{
			private STEP_INTERACTION_TYPE1LocalType() {}
			
			/// <summary>
			/// Enumeration plus length 1 to 20: only "force_userinput" (15 characters) and
			/// "take_default" (12 characters) are allowed, both inside the length bound, so the
			/// enumeration is what decides; "userinput" or "default" is rejected.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.Enumeration | RestrictionFlags.MinLength | RestrictionFlags.MaxLength, new object[]{@"force_userinput", @"take_default"}, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve) );
		}
		public String TypedValue {
			get { XElement thisElement = this.Untyped;
			// Reading applies no enumeration check, so text outside the two allowed values in a
			// loaded document is still returned.
			return thisElement.ParseValue<String>(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype); }
			// Validated against the nested enumeration type, so the two-value rule holds for
			// values written through this property.
			set { SetValueWithValidation(value, @"TypedValue", STEP_INTERACTION_TYPE1LocalType.TypeDefinition);
			
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			// Must match the element's name and namespace for the type manager to produce
			// STEP_INTERACTION_TYPE from loaded or cast XML.
			get { return XName.Get(@"STEP_INTERACTION_TYPE", @"http://www.bmecat.org/bmecat/2005"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
		}

		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static STEP_INTERACTION_TYPE Load(string xmlFile) {
			return XTypedServices.Load<STEP_INTERACTION_TYPE>(xmlFile);
		}
		
		public static STEP_INTERACTION_TYPE Load(XDocument xmlFile) {
			return XTypedServices.Load<STEP_INTERACTION_TYPE>(xmlFile);
		}
		
		/// <summary>
		/// Builds the wrapper from XML markup held in the string, not from a file location as
		/// Load(string) does.
		/// </summary>
		public static STEP_INTERACTION_TYPE Parse(string xml) {
			return XTypedServices.Parse<STEP_INTERACTION_TYPE>(xml);
		}

	    /// <summary>
	    /// Returned as XTypedElement like the other Clone overrides, so a cast is needed to reach
	    /// TypedValue on the copy.
	    /// </summary>
	    public override XTypedElement Clone() {
	    	return XTypedServices.CloneXTypedElement<STEP_INTERACTION_TYPE>(this);
	    }

	    /// <summary>
	    /// Text-only content model, the same default as the other six elements here.
	    /// </summary>
	    ContentModelEntity IXMetaData.GetContentModel() {
	        return ContentModelEntity.Default;
	    }
	}
}
#pragma warning restore 1591
