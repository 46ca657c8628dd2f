namespace www.bmecat.org.bmecat.Item2005
{
	using System.Xml.Linq;
	
	
	public class BUYER_AID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
	{

		/// <summary>
		/// Wraps an existing XElement through the shared type manager instead of copying it, so
		/// edits through the wrapper change the underlying element.
		/// </summary>
		public static explicit operator BUYER_AID(XElement xe)
		{
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<BUYER_AID>(xe, LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>Initializes a new instance of the BUYER_AID class</summary>
		public BUYER_AID()
		{
		}
		
		public string TypedValue
		{
			get
			{
				XElement e = this.Untyped;
				return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e,System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			set
			{
				// Validation uses typeSTRING00050, a type shared with BUYER_PID, while the getter
				// parses as a plain string with no length check; values read from loaded XML are
				// not re-validated.
				this.SetValueWithValidation(value, "TypedValue", typeSTRING00050.TypeDefinition);
			}
		}
		
		public string type
		{
			get
			{
				// The attribute is in no namespace, so it matches type="..." written without a
				// prefix even though the element itself is in the catalogue namespace.
				XAttribute a = this.Attribute(XName.Get("type", ""));
				// When the attribute is absent, the library is handed a null attribute.
				return Xml.Schema.Linq.XTypedServices.ParseValue<string>(a,System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			set
			{
				// Unlike TypedValue, the attribute is set with the built-in string datatype and no
				// length facets, so any string length is accepted.
				this.SetAttribute(XName.Get("type", ""), value,System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		XName Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				// The element name and namespace must match the schema exactly; Load, Parse and
				// the explicit conversion map XML to this class by this name.
				return XName.Get("BUYER_AID", "http://www.bmecat.org/bmecat/2005");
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
		

		/// <summary>
		/// Writes the untyped element to the caller's stream in the given encoding; the stream
		/// stays owned by the caller.
		/// </summary>
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
		{
		    Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}

		/// <summary>Loads a BUYER_AID instance from file</summary>
		/// <param name="xmlFile">The filename or URI of the file to load the BUYER_AID from</param>
		/// <returns>The BUYER_AID instance</returns>
		public static BUYER_AID Load(string xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<BUYER_AID>(xmlFile);
		}
		
		/// <summary>Loads a BUYER_AID instance from an XDocument</summary>
		/// <param name="xmlFile">The XDocument to load the BUYER_AID from</param>
		/// <returns>The BUYER_AID instance</returns>
		public static BUYER_AID Load(XDocument xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<BUYER_AID>(xmlFile);
		}
		
		/// <summary>Parses a BUYER_AID instance from text</summary>
		/// <param name="xml">A string that contains valid xml to load the BUYER_AID from</param>
		/// <returns>The BUYER_AID instance</returns>
		public static BUYER_AID Parse(string xml)
		{
			return Xml.Schema.Linq.XTypedServices.Parse<BUYER_AID>(xml);
		}
		
		/// <summary>Clones (deep copies) an BUYER_AID instance</summary>
		/// <returns>A cloned BUYER_AID instance</returns>
		public override Xml.Schema.Linq.XTypedElement Clone()
		{
			// Returns the base XTypedElement type because it overrides the base method; callers
			// cast back to BUYER_AID.
			return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
		}

        /// <summary>
        /// Simple-content element with no child elements, so the default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
 
	}
	

	public class BUYER_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
	{

		/// <summary>
		/// Wraps the given element through the shared type manager; the wrapper and element share
		/// content.
		/// </summary>
		public static explicit operator BUYER_NAME(XElement xe)
		{
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<BUYER_NAME>(xe, LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>Initializes a new instance of the BUYER_NAME class</summary>
		public BUYER_NAME()
		{
		}
		
		public string TypedValue
		{
			get
			{
				XElement e = this.Untyped;
				return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e,System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			set
			{
				// Validates against the nested length-restricted type before storing, so an
				// out-of-range value is rejected and the element keeps its previous content.
				this.SetValueWithValidation(value, "TypedValue", BUYER_NAME.BUYER_NAME1LocalType.TypeDefinition);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		XName Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				// Name and namespace are the key used to bind an XML element to BUYER_NAME.
				return XName.Get("BUYER_NAME", "http://www.bmecat.org/bmecat/2005");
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

		/// <summary>Loads a BUYER_NAME instance from file</summary>
		/// <param name="xmlFile">The filename or URI of the file to load the BUYER_NAME from</param>
		/// <returns>The BUYER_NAME instance</returns>
		public static BUYER_NAME Load(string xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<BUYER_NAME>(xmlFile);
		}
		
		/// <summary>Loads a BUYER_NAME instance from an XDocument</summary>
		/// <param name="xmlFile">The XDocument to load the BUYER_NAME from</param>
		/// <returns>The BUYER_NAME instance</returns>
		public static BUYER_NAME Load(XDocument xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<BUYER_NAME>(xmlFile);
		}
		
		/// <summary>Parses a BUYER_NAME instance from text</summary>
		/// <param name="xml">A string that contains valid xml to load the BUYER_NAME from</param>
		/// <returns>The BUYER_NAME instance</returns>
		public static BUYER_NAME Parse(string xml)
		{
			return Xml.Schema.Linq.XTypedServices.Parse<BUYER_NAME>(xml);
		}
		
		/// <summary>Clones (deep copies) an BUYER_NAME instance</summary>
		/// <returns>A cloned BUYER_NAME instance</returns>
		public override Xml.Schema.Linq.XTypedElement Clone()
		{
			// Returns the base XTypedElement type; callers cast back to BUYER_NAME.
			return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
		}

        /// <summary>
        /// Text-only element, so the default content model applies.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
 
		/// <summary>
		/// Private holder for the restriction used only by BUYER_NAME; the private constructor
		/// keeps it from being instantiated, and only its static TypeDefinition is used.
		/// </summary>
		private class BUYER_NAME1LocalType
		{
			private BUYER_NAME1LocalType()
			{
			}

			/// <summary>
			/// Facet arguments: MinLength 1 and MaxLength 50, so a BUYER_NAME value must hold 1 to
			/// 50 characters; an empty string fails validation on set. Whitespace is preserved, so
			/// leading and trailing spaces count toward the 50.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
		}
	}
	

	public class BUYER_PID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
	{

		/// <summary>
		/// Wraps the given element through the shared type manager; the wrapper and element share
		/// content.
		/// </summary>
		public static explicit operator BUYER_PID(XElement xe)
		{
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<BUYER_PID>(xe, LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>Initializes a new instance of the BUYER_PID class</summary>
		public BUYER_PID()
		{
		}
		
		public string TypedValue
		{
			get
			{
				XElement e = this.Untyped;
				return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e,System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			set
			{
				// Shares typeSTRING00050 with BUYER_AID, so changing that type's facets changes
				// the rules for both elements.
				this.SetValueWithValidation(value, "TypedValue", typeSTRING00050.TypeDefinition);
			}
		}
		
		public string type
		{
			get
			{
				// Looks up the unqualified "type" attribute, the same rule as in BUYER_AID.
				XAttribute a = this.Attribute(XName.Get("type", ""));
				return Xml.Schema.Linq.XTypedServices.ParseValue<string>(a,System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			set
			{
				// No length restriction applies to this attribute, unlike the element value.
				this.SetAttribute(XName.Get("type", ""), value,System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		XName Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				// Name and namespace are the key used to bind an XML element to BUYER_PID.
				return XName.Get("BUYER_PID", "http://www.bmecat.org/bmecat/2005");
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

		/// <summary>Loads a BUYER_PID instance from file</summary>
		/// <param name="xmlFile">The filename or URI of the file to load the BUYER_PID from</param>
		/// <returns>The BUYER_PID instance</returns>
		public static BUYER_PID Load(string xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<BUYER_PID>(xmlFile);
		}
		
		/// <summary>Loads a BUYER_PID instance from an XDocument</summary>
		/// <param name="xmlFile">The XDocument to load the BUYER_PID from</param>
		/// <returns>The BUYER_PID instance</returns>
		public static BUYER_PID Load(XDocument xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<BUYER_PID>(xmlFile);
		}
		
		/// <summary>Parses a BUYER_PID instance from text</summary>
		/// <param name="xml">A string that contains valid xml to load the BUYER_PID from</param>
		/// <returns>The BUYER_PID instance</returns>
		public static BUYER_PID Parse(string xml)
		{
			return Xml.Schema.Linq.XTypedServices.Parse<BUYER_PID>(xml);
		}
		
		/// <summary>Clones (deep copies) an BUYER_PID instance</summary>
		/// <returns>A cloned BUYER_PID instance</returns>
		public override Xml.Schema.Linq.XTypedElement Clone()
		{
			// Returns the base XTypedElement type; callers cast back to BUYER_PID.
			return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
		}

        /// <summary>
        /// Text-only element with one attribute, so the default content model applies.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
 
	}
	
}
