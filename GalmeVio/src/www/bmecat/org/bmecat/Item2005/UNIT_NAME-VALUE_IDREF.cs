/*
 * Wraps five BMEcat 2005 elements with plain string content, plus one container element named
 * UNITS, as LINQ to XSD typed objects over an underlying XElement. Instances come from the
 * explicit XElement conversion, Load or Parse, and Save writes the wrapped element back out. The
 * IXMetaData members give LinqToXsdTypeManager.Instance the element name, origin and content model
 * it needs to recognise and type each element. String setters validate through
 * SetValueWithValidation against a simple type validator, while getters parse the text with no
 * length check. UNITS keeps its UNIT children in a typed list tied to its own element.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;


#pragma warning disable 1591

namespace www.bmecat.org.bmecat.Item2005
{


	/// <summary>
	/// UNIT_NAME carries its text in TypedValue and has no child elements, so GetContentModel
	/// returns ContentModelEntity.Default.
	/// </summary>
	public class UNIT_NAME : XTypedElement, IXMetaData
	{
	
		public UNIT_NAME ()
		{
		}
		
		/// <summary>
		/// Converts an existing XElement into this typed wrapper through the shared type manager.
		/// </summary>
		public static explicit operator UNIT_NAME (XElement xe) {
			return XTypedServices.ToXTypedElement<UNIT_NAME> (xe, LinqToXsdTypeManager.Instance);
        }
        public string
		TypedValue {
			get {
                XElement xe = this.Untyped;
                // Reads the element text as a plain xs:string; no length or other facet is checked
                // on read, so values loaded from a file come back as stored.
                return XTypedServices.ParseValue<String>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
                // Uses the validator in dtSTRING.TypeDefinition, not the nested
                // UNIT_NAME1LocalType, so a value is checked only against that validator before
                // being written.
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
			}
		}
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			// Must match the element name and namespace in the document for the type manager to
			// map such elements to this class.
			get { return XName.Get ("UNIT_NAME","http://www.bmecat.org/bmecat/2005"); }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
        }

        /// <summary>
        /// Serialises the wrapped element into the caller's stream with the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// Reads the XML file at the given path and returns its root typed as UNIT_NAME.
        /// </summary>
        public static UNIT_NAME Load(string xmlFile)
        {
            return XTypedServices.Load<UNIT_NAME>(xmlFile);
        }

        /// <summary>
        /// Takes an already parsed document and returns its root typed as UNIT_NAME.
        /// </summary>
        public static UNIT_NAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<UNIT_NAME>(xmlFile);
        }

        /// <summary>
        /// Takes XML text rather than a path; use Load for files.
        /// </summary>
        public static UNIT_NAME Parse(String xml)
        {
            return XTypedServices.Parse<UNIT_NAME>(xml);
        }

		public override XTypedElement Clone ()
		{
			return XTypedServices.CloneXTypedElement (this);
		}

		ContentModelEntity IXMetaData.GetContentModel ()
		{
			return ContentModelEntity.Default;
		}

		private class UNIT_NAME1LocalType
		{
			private UNIT_NAME1LocalType ()
			{
			}

			/// <summary>
			/// Plain xs:string with a null restriction, so no facets; the setter above does not
			/// refer to it.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
		}
	}







	/// <summary>
	/// UNIT_SHORTNAME follows the same pattern as UNIT_NAME: string content checked on set only by
	/// the shared string validator.
	/// </summary>
	public class UNIT_SHORTNAME : XTypedElement, IXMetaData
	{
	
		public UNIT_SHORTNAME ()
		{
		}
		
		public static explicit operator UNIT_SHORTNAME (XElement xe) {
			return XTypedServices.ToXTypedElement<UNIT_SHORTNAME> (xe, LinqToXsdTypeManager.Instance);
        }
        public string
		TypedValue {
			get {
                XElement xe = this.Untyped;
                return XTypedServices.ParseValue<String>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
                // Like UNIT_NAME, checks the value against dtSTRING.TypeDefinition; the nested
                // local type is not consulted.
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
			}
		}
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			// Name in the BMEcat 2005 namespace; a mismatch would stop the type manager from
			// recognising UNIT_SHORTNAME elements.
			get { return XName.Get ("UNIT_SHORTNAME","http://www.bmecat.org/bmecat/2005"); }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static UNIT_SHORTNAME Load(string xmlFile)
        {
            return XTypedServices.Load<UNIT_SHORTNAME>(xmlFile);
        }

        public static UNIT_SHORTNAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<UNIT_SHORTNAME>(xmlFile);
        }

        public static UNIT_SHORTNAME Parse(String xml)
        {
            return XTypedServices.Parse<UNIT_SHORTNAME>(xml);
        }

		public override XTypedElement Clone ()
		{
			return XTypedServices.CloneXTypedElement (this);
		}

		ContentModelEntity IXMetaData.GetContentModel ()
		{
			return ContentModelEntity.Default;
		}

		private class UNIT_SHORTNAME1LocalType
		{
			private UNIT_SHORTNAME1LocalType ()
			{
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
		}
	}







	/// <summary>
	/// UNIT_URI differs from the two name elements in that its setter enforces length facets from
	/// its own nested local type.
	/// </summary>
	public class UNIT_URI : XTypedElement, IXMetaData
	{
	
		public UNIT_URI ()
		{
		}
		
		public static explicit operator UNIT_URI (XElement xe) {
			return XTypedServices.ToXTypedElement<UNIT_URI> (xe, LinqToXsdTypeManager.Instance);
        }
        public string
		TypedValue {
			get {
                XElement xe = this.Untyped;
                return XTypedServices.ParseValue<String>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
                // Validated against UNIT_URI1LocalType, so a value must be 1 to 255 characters;
                // for example an empty string fails minLength and a 256 character string fails
                // maxLength.
                SetValueWithValidation(value, "TypedValue", UNIT_URI1LocalType.TypeDefinition);
			}
		}
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get { return XName.Get ("UNIT_URI","http://www.bmecat.org/bmecat/2005"); }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static UNIT_URI Load(string xmlFile)
        {
            return XTypedServices.Load<UNIT_URI>(xmlFile);
        }

        public static UNIT_URI Load(XDocument xmlFile)
        {
            return XTypedServices.Load<UNIT_URI>(xmlFile);
        }

        public static UNIT_URI Parse(String xml)
        {
            return XTypedServices.Parse<UNIT_URI>(xml);
        }

		public override XTypedElement Clone ()
		{
			return XTypedServices.CloneXTypedElement (this);
		}

		ContentModelEntity IXMetaData.GetContentModel ()
		{
			return ContentModelEntity.Default;
		}

		private class UNIT_URI1LocalType
		{
			private UNIT_URI1LocalType ()
			{
			}

			/// <summary>
			/// Only MinLength and MaxLength are flagged, so among the positional facet values only
			/// maxLength 255 and minLength 1 are checked; the other zeros and nulls are not
			/// flagged. Whitespace is preserved, so leading or trailing spaces count toward the
			/// length.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),new RestrictionFacets (RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 255, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
		}
	}







	/// <summary>
	/// UNITS is a container whose content is a sequence of UNIT child elements, reached through the
	/// UNIT list property.
	/// </summary>
	public class UNITS : XTypedElement, IXMetaData
	{
		
		/// <summary>
		/// Created lazily on first read of UNIT; null until then, and again after the setter is
		/// given null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<UNIT> UNITField;
		
		/// <summary>
		/// Maps the child element name UNIT to the UNIT class so the type manager can turn child
		/// XElements into typed UNIT objects; shared by every UNITS instance.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
		
		/// <summary>
		/// Returned by GetContentModel so the type manager sees UNIT as the one named entry in this
		/// sequence.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ContentModelEntity contentModel = 
			new SequenceContentModelEntity (new ContentModelEntity[] 
				{
					new NamedContentModelEntity (XName.Get ("UNIT","http://www.bmecat.org/bmecat/2005")),
				});
		
		/// <summary>
		/// Runs once before the type is first used; static field initialisers run before it, so
		/// localElementDictionary already exists when BuildElementDictionary adds to it.
		/// </summary>
		static UNITS () 
		{
			BuildElementDictionary();
		}

		public UNITS ()
		{
		}
		
		public static explicit operator UNITS (XElement xe) {
			return XTypedServices.ToXTypedElement<UNITS> (xe, LinqToXsdTypeManager.Instance);
        }
		public IList<UNIT>
		UNIT {
			// The getter never returns null: with no list yet it creates one tied to this element
			// and the UNIT name, so reading UNIT.Count on a new UNITS works.
			get {
                if (UNITField == null)
                {
                    UNITField = new XTypedList<UNIT>(
                        this, LinqToXsdTypeManager.Instance,
                        XName.Get("UNIT", "http://www.bmecat.org/bmecat/2005"));
                }
                return UNITField;
			}
			set {
                // Null only drops the cached list; the next get builds a new list bound to this
                // element.
                if (value == null)
                {
                    UNITField = null;
                    return;
                }
                if (UNITField == null)
                {
                    // With no list yet, Initialize builds one from the given items in a single
                    // step.
                    UNITField = XTypedList<UNIT>.Initialize(
                        this, LinqToXsdTypeManager.Instance, value,
                        XName.Get("UNIT", "http://www.bmecat.org/bmecat/2005"));
                    return;
                }
                // With a list already present, SetList puts the contents of value into it.
                XTypedServices.SetList(UNITField, value);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
			// Exposes the static map filled by the static constructor.
			get { return localElementDictionary; }
        }
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get { return XName.Get ("UNITS","http://www.bmecat.org/bmecat/2005"); }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static UNITS Load(string xmlFile)
        {
            return XTypedServices.Load<UNITS>(xmlFile);
        }

        public static UNITS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<UNITS>(xmlFile);
        }

        public static UNITS Parse(String xml)
        {
            return XTypedServices.Parse<UNITS>(xml);
        }

		public override XTypedElement Clone ()
		{
			return XTypedServices.CloneXTypedElement (this);
		}
				
		/// <summary>
		/// Uses Dictionary.Add, so a second call would throw on the duplicate key; it is called
		/// only from the static constructor, once.
		/// </summary>
		private static void BuildElementDictionary ()
		{
			localElementDictionary.Add(XName.Get ("UNIT","http://www.bmecat.org/bmecat/2005"),typeof (global::www.bmecat.org.bmecat.Item2005.UNIT));
		}

		ContentModelEntity IXMetaData.GetContentModel ()
		{
			// Unlike the text-only elements, returns the shared sequence model rather than
			// ContentModelEntity.Default.
			return contentModel;
		}
	}







	/// <summary>
	/// URL holds string content with the same 1 to 255 character limit as UNIT_URI, enforced on
	/// set.
	/// </summary>
	public class URL : XTypedElement, IXMetaData
	{
	
		public URL ()
		{
		}
		
		public static explicit operator URL (XElement xe) {
			return XTypedServices.ToXTypedElement<URL> (xe, LinqToXsdTypeManager.Instance);
        }
        public string
		TypedValue {
			get {
                XElement xe = this.Untyped;
                return XTypedServices.ParseValue<String>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
                // Rejects values outside 1 to 255 characters through URL1LocalType; the getter
                // does not recheck, so a loaded file can still yield empty or longer text.
                SetValueWithValidation(value, "TypedValue", URL1LocalType.TypeDefinition);
			}
		}
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get { return XName.Get ("URL","http://www.bmecat.org/bmecat/2005"); }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static URL Load(string xmlFile)
        {
            return XTypedServices.Load<URL>(xmlFile);
        }

        public static URL Load(XDocument xmlFile)
        {
            return XTypedServices.Load<URL>(xmlFile);
        }

        public static URL Parse(String xml)
        {
            return XTypedServices.Parse<URL>(xml);
        }

		public override XTypedElement Clone ()
		{
			return XTypedServices.CloneXTypedElement (this);
		}

		ContentModelEntity IXMetaData.GetContentModel ()
		{
			return ContentModelEntity.Default;
		}

		private class URL1LocalType
		{
			private URL1LocalType ()
			{
			}

			/// <summary>
			/// Same facets as UNIT_URI: only the flagged minLength 1 and maxLength 255 are checked,
			/// and whitespace is preserved.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),new RestrictionFacets (RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 255, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
		}
	}







	/// <summary>
	/// VALUE_IDREF is a text-only element with a tighter length limit than the URI elements.
	/// </summary>
	public class VALUE_IDREF : XTypedElement, IXMetaData
	{
	
		public VALUE_IDREF ()
		{
		}
		
		public static explicit operator VALUE_IDREF (XElement xe) {
			return XTypedServices.ToXTypedElement<VALUE_IDREF> (xe, LinqToXsdTypeManager.Instance);
        }
        public string
		TypedValue {
			get {
                XElement xe = this.Untyped;
                return XTypedServices.ParseValue<String>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
                // Checked against VALUE_IDREF1LocalType: a 60 character value passes, a 61
                // character value fails maxLength, and an empty string fails minLength 1.
                SetValueWithValidation(value, "TypedValue", VALUE_IDREF1LocalType.TypeDefinition);
			}
		}
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get { return XName.Get ("VALUE_IDREF","http://www.bmecat.org/bmecat/2005"); }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
			get { return SchemaOrigin.Element; }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static VALUE_IDREF Load(string xmlFile)
        {
            return XTypedServices.Load<VALUE_IDREF>(xmlFile);
        }

        public static VALUE_IDREF Load(XDocument xmlFile)
        {
            return XTypedServices.Load<VALUE_IDREF>(xmlFile);
        }

        public static VALUE_IDREF Parse(String xml)
        {
            return XTypedServices.Parse<VALUE_IDREF>(xml);
        }

		public override XTypedElement Clone ()
		{
			return XTypedServices.CloneXTypedElement (this);
		}

		ContentModelEntity IXMetaData.GetContentModel ()
		{
			return ContentModelEntity.Default;
		}

		private class VALUE_IDREF1LocalType
		{
			private VALUE_IDREF1LocalType ()
			{
			}

			/// <summary>
			/// Same facet layout as UNIT_URI but with maxLength 60 in place of 255; minLength stays
			/// 1 and whitespace is preserved.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),new RestrictionFacets (RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 60, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
		}
	}


}


#pragma warning restore 1591
