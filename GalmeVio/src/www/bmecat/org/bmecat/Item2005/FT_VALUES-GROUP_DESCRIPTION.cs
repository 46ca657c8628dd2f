/*
 * Typed wrappers for BMEcat 2005 elements, built on the Xml.Schema.Linq runtime. Each class wraps
 * an XElement, exposed as Untyped, and routes casting, loading, parsing, saving and cloning
 * through XTypedServices with the shared LinqToXsdTypeManager.Instance. FT_VALUES is the container
 * here: it exposes its repeated FT_VALUE children as a list tied to the element, and describes
 * them to the runtime through a static element dictionary and a sequence content model. The other
 * classes hold only text. Reads parse that text as plain xs:string, while writes go through
 * SetValueWithValidation against a length, enumeration or dtSTRING validator.
 */
namespace www.bmecat.org.bmecat.Item2005 {
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Schema;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.XPath;
	using System.Xml.Linq;
	using Xml.Schema.Linq;
	
	
	/// <summary>
	/// Wraps an FT_VALUES element whose content is a sequence of FT_VALUE children. The static
	/// fields are shared by all instances and describe that content to the runtime; each instance
	/// keeps only its own lazily created list view.
	/// </summary>
	public class FT_VALUES : XTypedElement, IXMetaData {
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<FT_VALUE> FT_VALUEField;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Dictionary<XName, System.Type> localElementDictionary;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ContentModelEntity contentModel;
		
		/// <summary>
		/// Views an existing XElement as FT_VALUES through the shared type manager, so an element
		/// reached through plain LINQ to XML can be used with the typed accessors.
		/// </summary>
		public static explicit operator FT_VALUES(XElement xe) {
			return XTypedServices.ToXTypedElement<FT_VALUES>(xe, LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>
		/// Runs once before the type is first used. The dictionary must exist before
		/// BuildElementDictionary adds to it, otherwise Add would meet a null reference.
		/// </summary>
		static FT_VALUES() {
			localElementDictionary = new Dictionary<XName, System.Type>();
			BuildElementDictionary();
			contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
						new NamedContentModelEntity(XName.Get("FT_VALUE", "http://www.bmecat.org/bmecat/2005"))});
		}
		
		public FT_VALUES() {
		}
		
		public System.Collections.Generic.IList<FT_VALUE> FT_VALUE {
			get {
				// Created on first read, so an element with no FT_VALUE children still yields an
				// empty list rather than null. The list is bound to this element and to the
				// FT_VALUE name.
				if ((FT_VALUEField == null)) {
					FT_VALUEField = new XTypedList<FT_VALUE>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_VALUE", "http://www.bmecat.org/bmecat/2005"));
				}
				return FT_VALUEField;
			}
			set {
				// Assigning null only drops the cached list reference; a later read goes through
				// the getter and creates a new list.
				if ((value == null)) {
					FT_VALUEField = null;
				}
				else {
					// With no list yet, Initialize builds one bound to this element from the
					// supplied items. Once a list exists, SetList replaces its contents and the
					// field is not reassigned, so a list object handed out earlier keeps being the
					// one in use.
					if ((FT_VALUEField == null)) {
						FT_VALUEField = XTypedList<FT_VALUE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_VALUE", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						XTypedServices.SetList(FT_VALUEField, value);
					}
				}
			}
		}
		
		/// <summary>
		/// Explicit interface members such as this one are reachable only through IXMetaData, which
		/// keeps the runtime metadata off the public surface of the class.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
			get {
				return localElementDictionary;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get {
				return XName.Get("FT_VALUES", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		/// <summary>
		/// Marks the type as coming from an element declaration rather than from a named type.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get {
				return SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		/// <summary>
		/// Writes the underlying element, not the wrapper, into the caller's stream using the given
		/// encoding.
		/// </summary>
		public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
		}
		
		/// <summary>
		/// The string is a file path: the root element is read from that file and wrapped. Parse,
		/// by contrast, takes the XML text itself.
		/// </summary>
		public static FT_VALUES Load(string xmlFile) {
			return XTypedServices.Load<FT_VALUES>(xmlFile);
		}
		
		/// <summary>
		/// Wraps the root element of an XDocument that is already loaded.
		/// </summary>
		public static FT_VALUES Load(System.Xml.Linq.XDocument xmlFile) {
			return XTypedServices.Load<FT_VALUES>(xmlFile);
		}
		
		/// <summary>
		/// Parses XML text held in the string and wraps its root element as FT_VALUES.
		/// </summary>
		public static FT_VALUES Parse(string xml) {
			return XTypedServices.Parse<FT_VALUES>(xml);
		}
		
		/// <summary>
		/// Returns the copy made by XTypedServices.CloneXTypedElement, typed as the base class, so
		/// callers cast it back to FT_VALUES.
		/// </summary>
		public override XTypedElement Clone() {
			return XTypedServices.CloneXTypedElement(this);
		}
		
		/// <summary>
		/// Registers FT_VALUE as the only local child type. It is called from the static
		/// constructor after the dictionary exists; adding the same name twice would make
		/// Dictionary.Add throw.
		/// </summary>
		private static void BuildElementDictionary() {
			localElementDictionary.Add(XName.Get("FT_VALUE", "http://www.bmecat.org/bmecat/2005"), typeof(FT_VALUE));
		}
		
		ContentModelEntity IXMetaData.GetContentModel() {
			return contentModel;
		}
	}
	
	/// <summary>
	/// Wraps a FUNIT text element whose writes are limited by the nested FUNIT1LocalType validator.
	/// </summary>
	public class FUNIT : XTypedElement, IXMetaData {
		
		public static explicit operator FUNIT(XElement xe) {
			return XTypedServices.ToXTypedElement<FUNIT>(xe, LinqToXsdTypeManager.Instance);
		}
		
		public FUNIT() {
		}
		
		/// <summary>
		/// Reading parses the element text with the built-in xs:string datatype, which carries no
		/// facets, so the length limits are not applied on read. Writing checks the new value
		/// against FUNIT1LocalType.TypeDefinition before storing it.
		/// </summary>
		public string TypedValue {
			get {
				XElement temp = base.Untyped;
				return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
				base.SetValueWithValidation(value, "TypedValue", FUNIT1LocalType.TypeDefinition);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get {
				return XName.Get("FUNIT", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get {
				return SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
		}
		
		public static FUNIT Load(string xmlFile) {
			return XTypedServices.Load<FUNIT>(xmlFile);
		}
		
		public static FUNIT Load(System.Xml.Linq.XDocument xmlFile) {
			return XTypedServices.Load<FUNIT>(xmlFile);
		}
		
		public static FUNIT Parse(string xml) {
			return XTypedServices.Parse<FUNIT>(xml);
		}
		
		public override XTypedElement Clone() {
			return XTypedServices.CloneXTypedElement(this);
		}
		
		/// <summary>
		/// Default content model, because this element carries only text and has no child elements
		/// to describe.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel() {
			return ContentModelEntity.Default;
		}
		
		/// <summary>
		/// Holds the facet validator for FUNIT. The private constructor blocks instances, so only
		/// the static field is used.
		/// </summary>
		private class FUNIT1LocalType {
			
			private FUNIT1LocalType() {
			}
			
			/// <summary>
			/// String restricted by the MinLength and MaxLength facets, with 20 as the maximum and
			/// 1 as the minimum length; whitespace is preserved, so spaces count. For example, "kg"
			/// has length 2 and passes, "" fails the minimum, and a 21-character unit fails the
			/// maximum.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
		}
	}
	
	/// <summary>
	/// Wraps an FVALUE text element; writes are checked against dtSTRING.TypeDefinition.
	/// </summary>
	public class FVALUE : XTypedElement, IXMetaData {
		
		public static explicit operator FVALUE(XElement xe) {
			return XTypedServices.ToXTypedElement<FVALUE>(xe, LinqToXsdTypeManager.Instance);
		}
		
		public FVALUE() {
		}
		
		/// <summary>
		/// Reads and writes use different checks. Reads parse the text as plain xs:string, while
		/// writes go through dtSTRING.TypeDefinition, so a value loaded from a document is returned
		/// without the setter's validation.
		/// </summary>
		public string TypedValue {
			get {
				XElement temp = base.Untyped;
				return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
				base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get {
				return XName.Get("FVALUE", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get {
				return SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
		}
		
		public static FVALUE Load(string xmlFile) {
			return XTypedServices.Load<FVALUE>(xmlFile);
		}
		
		public static FVALUE Load(System.Xml.Linq.XDocument xmlFile) {
			return XTypedServices.Load<FVALUE>(xmlFile);
		}
		
		public static FVALUE Parse(string xml) {
			return XTypedServices.Parse<FVALUE>(xml);
		}
		
		public override XTypedElement Clone() {
			return XTypedServices.CloneXTypedElement(this);
		}
		
		ContentModelEntity IXMetaData.GetContentModel() {
			return ContentModelEntity.Default;
		}
		
		private class FVALUE1LocalType {
			
			private FVALUE1LocalType() {
			}
			
			/// <summary>
			/// Plain xs:string validator with no facets, since null is passed for the restriction
			/// set.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
		}
	}
	
	/// <summary>
	/// Text element shaped like FVALUE: its content is read as plain xs:string and written through
	/// dtSTRING.TypeDefinition.
	/// </summary>
	public class FVALUE_DETAILS : XTypedElement, IXMetaData {
		
		public static explicit operator FVALUE_DETAILS(XElement xe) {
			return XTypedServices.ToXTypedElement<FVALUE_DETAILS>(xe, LinqToXsdTypeManager.Instance);
		}
		
		public FVALUE_DETAILS() {
		}
		
		public string TypedValue {
			get {
				XElement temp = base.Untyped;
				return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
				base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get {
				return XName.Get("FVALUE_DETAILS", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get {
				return SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
		}
		
		public static FVALUE_DETAILS Load(string xmlFile) {
			return XTypedServices.Load<FVALUE_DETAILS>(xmlFile);
		}
		
		public static FVALUE_DETAILS Load(System.Xml.Linq.XDocument xmlFile) {
			return XTypedServices.Load<FVALUE_DETAILS>(xmlFile);
		}
		
		public static FVALUE_DETAILS Parse(string xml) {
			return XTypedServices.Parse<FVALUE_DETAILS>(xml);
		}
		
		public override XTypedElement Clone() {
			return XTypedServices.CloneXTypedElement(this);
		}
		
		ContentModelEntity IXMetaData.GetContentModel() {
			return ContentModelEntity.Default;
		}
		
		private class FVALUE_DETAILS1LocalType {
			
			private FVALUE_DETAILS1LocalType() {
			}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
		}
	}
	
	/// <summary>
	/// Text element whose writes accept only a fixed set of words, enforced by the nested
	/// FVALUE_TYPE1LocalType validator.
	/// </summary>
	public class FVALUE_TYPE : XTypedElement, IXMetaData {
		
		public static explicit operator FVALUE_TYPE(XElement xe) {
			return XTypedServices.ToXTypedElement<FVALUE_TYPE>(xe, LinqToXsdTypeManager.Instance);
		}
		
		public FVALUE_TYPE() {
		}
		
		/// <summary>
		/// The setter runs SetValueWithValidation against the enumeration validator below, so a
		/// word outside the list is rejected on assignment. The getter returns the raw text without
		/// that check.
		/// </summary>
		public string TypedValue {
			get {
				XElement temp = base.Untyped;
				return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
				base.SetValueWithValidation(value, "TypedValue", FVALUE_TYPE1LocalType.TypeDefinition);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get {
				return XName.Get("FVALUE_TYPE", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get {
				return SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
		}
		
		public static FVALUE_TYPE Load(string xmlFile) {
			return XTypedServices.Load<FVALUE_TYPE>(xmlFile);
		}
		
		public static FVALUE_TYPE Load(System.Xml.Linq.XDocument xmlFile) {
			return XTypedServices.Load<FVALUE_TYPE>(xmlFile);
		}
		
		public static FVALUE_TYPE Parse(string xml) {
			return XTypedServices.Parse<FVALUE_TYPE>(xml);
		}
		
		public override XTypedElement Clone() {
			return XTypedServices.CloneXTypedElement(this);
		}
		
		ContentModelEntity IXMetaData.GetContentModel() {
			return ContentModelEntity.Default;
		}
		
		/// <summary>
		/// Holds the enumeration-and-length validator for FVALUE_TYPE; the private constructor
		/// leaves only its static field in use.
		/// </summary>
		private class FVALUE_TYPE1LocalType {
			
			private FVALUE_TYPE1LocalType() {
			}
			
			/// <summary>
			/// Combines an enumeration with length facets of 1 to 20. "range" is listed and is 5
			/// characters long, so it passes both. "Range" fails, because enumeration matching on
			/// xs:string is exact. With whitespace preserved, " set" with a leading space also
			/// fails.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength | RestrictionFlags.Enumeration, new object[] {
								"choice",
								"range",
								"set"}, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
		}
	}
	
	/// <summary>
	/// Text element with a longer length limit than FUNIT, enforced by GENERATOR_INFO1LocalType.
	/// </summary>
	public class GENERATOR_INFO : XTypedElement, IXMetaData {
		
		public static explicit operator GENERATOR_INFO(XElement xe) {
			return XTypedServices.ToXTypedElement<GENERATOR_INFO>(xe, LinqToXsdTypeManager.Instance);
		}
		
		public GENERATOR_INFO() {
		}
		
		public string TypedValue {
			// As with FUNIT, the getter parses plain xs:string and skips the 250-character limit,
			// which only the setter enforces.
			get {
				XElement temp = base.Untyped;
				return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
				base.SetValueWithValidation(value, "TypedValue", GENERATOR_INFO1LocalType.TypeDefinition);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get {
				return XName.Get("GENERATOR_INFO", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get {
				return SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
		}
		
		public static GENERATOR_INFO Load(string xmlFile) {
			return XTypedServices.Load<GENERATOR_INFO>(xmlFile);
		}
		
		public static GENERATOR_INFO Load(System.Xml.Linq.XDocument xmlFile) {
			return XTypedServices.Load<GENERATOR_INFO>(xmlFile);
		}
		
		public static GENERATOR_INFO Parse(string xml) {
			return XTypedServices.Parse<GENERATOR_INFO>(xml);
		}
		
		public override XTypedElement Clone() {
			return XTypedServices.CloneXTypedElement(this);
		}
		
		ContentModelEntity IXMetaData.GetContentModel() {
			return ContentModelEntity.Default;
		}
		
		private class GENERATOR_INFO1LocalType {
			
			private GENERATOR_INFO1LocalType() {
			}
			
			/// <summary>
			/// Same facet layout as the FUNIT validator but with 250 as the maximum. A
			/// 250-character string passes, 251 characters fail, and an empty string fails the
			/// minimum of 1.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
		}
	}
	
	/// <summary>
	/// Text element handled like FVALUE_DETAILS: writes are validated by dtSTRING.TypeDefinition
	/// and reads are parsed as plain xs:string.
	/// </summary>
	public class GROUP_DESCRIPTION : XTypedElement, IXMetaData {
		
		public static explicit operator GROUP_DESCRIPTION(XElement xe) {
			return XTypedServices.ToXTypedElement<GROUP_DESCRIPTION>(xe, LinqToXsdTypeManager.Instance);
		}
		
		public GROUP_DESCRIPTION() {
		}
		
		public string TypedValue {
			get {
				XElement temp = base.Untyped;
				return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set {
				base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get {
				return XName.Get("GROUP_DESCRIPTION", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get {
				return SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
		}
		
		public static GROUP_DESCRIPTION Load(string xmlFile) {
			return XTypedServices.Load<GROUP_DESCRIPTION>(xmlFile);
		}
		
		public static GROUP_DESCRIPTION Load(System.Xml.Linq.XDocument xmlFile) {
			return XTypedServices.Load<GROUP_DESCRIPTION>(xmlFile);
		}
		
		public static GROUP_DESCRIPTION Parse(string xml) {
			return XTypedServices.Parse<GROUP_DESCRIPTION>(xml);
		}
		
		public override XTypedElement Clone() {
			return XTypedServices.CloneXTypedElement(this);
		}
		
		ContentModelEntity IXMetaData.GetContentModel() {
			// Default content model, because the element holds text only.
			return ContentModelEntity.Default;
		}
		
		private class GROUP_DESCRIPTION1LocalType {
			
			private GROUP_DESCRIPTION1LocalType() {
			}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
		}
	}
}
