/*
 * Wraps four BMEcat 2005 text elements as LINQ to XSD typed elements, so callers can read and
 * write each element's text as a string with schema checks. Each class derives from XTypedElement.
 * Through IXMetaData it reports its qualified element name, an element origin and the shared
 * LinqToXsdTypeManager.Instance. XTypedServices uses that type manager when it converts, loads,
 * parses or clones. Reading TypedValue parses the underlying element's text as xs:string.
 * Assigning it goes through SetValueWithValidation with a validator chosen per element, so the
 * facet rules are checked on write, not on read. SUPPLIER_PID also exposes an unqualified type
 * attribute.
 */
namespace www.bmecat.org.bmecat.Item2005 {
	/// <summary>
	/// Element whose text must be 1 to 50 characters long when written. The limit lives in the
	/// nested validator class, not in the TypedValue getter.
	/// </summary>
	public class SUPPLIER_ALT_PID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
		/// <summary>
		/// The cast goes through the same type manager that IXMetaData.TypeManager reports, so
		/// casts, Load and Parse all resolve types the same way.
		/// </summary>
		public static explicit operator SUPPLIER_ALT_PID(global::System.Xml.Linq.XElement xe) {
			return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SUPPLIER_ALT_PID>(xe, LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>
		/// The qualified name in the BMEcat 2005 namespace ties this class to its schema element.
		/// The name and namespace must match the documents being read.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
			get {
				return global::System.Xml.Linq.XName.Get("SUPPLIER_ALT_PID", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		/// <summary>
		/// Element origin marks the type as coming from an element declaration rather than a named
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
			get {
				return global::Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public SUPPLIER_ALT_PID() {
		}
		
		public string TypedValue {
			get {
				// Untyped is the raw XElement behind this wrapper, and its text content is what
				// gets parsed.
				var thisXElement = ((global::Xml.Schema.Linq.XTypedElement)this).Untyped;
				return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisXElement, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			// Validation happens only here. With the facets below, a one-character value passes,
			// an empty string fails MinLength and a 51-character value fails MaxLength.
			set {
				base.SetValueWithValidation(value, "TypedValue", SUPPLIER_ALT_PID1LocalType.TypeDefinition);
			}
		}
		
		/// <summary>
		/// Holds the validator for this element's anonymous string type. The private constructor
		/// leaves only the static field in use.
		/// </summary>
		private class SUPPLIER_ALT_PID1LocalType {
			private SUPPLIER_ALT_PID1LocalType() {
			}
			
			/// <summary>
			/// The facets combine the MinLength and MaxLength flags with a minimum of 1 and a
			/// maximum of 50, and all other facet slots are left null or zero. Whitespace is
			/// preserved, so leading and trailing spaces count toward the length.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets(global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
		}
		
		/// <summary>
		/// Writes the raw element, not a document around it, into the caller's stream with the
		/// given encoding.
		/// </summary>
		public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
			global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((global::Xml.Schema.Linq.XTypedElement)this).Untyped, pEncoding);
		}
		
		/// <summary>
		/// Loads from a file path and returns the root as this class.
		/// </summary>
		public static SUPPLIER_ALT_PID Load(string xmlFile) {
			return global::Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_ALT_PID>(xmlFile);
		}
		
		/// <summary>
		/// Takes a document that is already built instead of a path.
		/// </summary>
		public static SUPPLIER_ALT_PID Load(global::System.Xml.Linq.XDocument xmlFile) {
			return global::Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_ALT_PID>(xmlFile);
		}
		
		/// <summary>
		/// Parses XML text held in memory instead of reading a file.
		/// </summary>
		public static SUPPLIER_ALT_PID Parse(string xml) {
			return global::Xml.Schema.Linq.XTypedServices.Parse<SUPPLIER_ALT_PID>(xml);
		}
		
		/// <summary>
		/// The copy is built with this class as the type argument, so callers can cast the result
		/// back to SUPPLIER_ALT_PID.
		/// </summary>
		public override global::Xml.Schema.Linq.XTypedElement Clone() {
			return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SUPPLIER_ALT_PID>(this);
		}
		
		/// <summary>
		/// The default content model fits because the class exposes text content only and no
		/// child-element properties.
		/// </summary>
		global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
			return global::Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
	
	/// <summary>
	/// Follows the same pattern and the same 1-to-50-character limit as SUPPLIER_ALT_PID, under its
	/// own element name.
	/// </summary>
	public class SUPPLIER_NAME : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
		public static explicit operator SUPPLIER_NAME(global::System.Xml.Linq.XElement xe) {
			return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SUPPLIER_NAME>(xe, LinqToXsdTypeManager.Instance);
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
			get {
				return global::System.Xml.Linq.XName.Get("SUPPLIER_NAME", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
			get {
				return global::Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public SUPPLIER_NAME() {
		}
		
		public string TypedValue {
			get {
				var thisXElement = ((global::Xml.Schema.Linq.XTypedElement)this).Untyped;
				return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisXElement, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			set {
				// A 30-character name passes this check, while a 60-character name fails
				// MaxLength.
				base.SetValueWithValidation(value, "TypedValue", SUPPLIER_NAME1LocalType.TypeDefinition);
			}
		}
		
		/// <summary>
		/// Keeps its own copy of the 1-to-50 facets, so changing this limit does not change
		/// SUPPLIER_ALT_PID's.
		/// </summary>
		private class SUPPLIER_NAME1LocalType {
			private SUPPLIER_NAME1LocalType() {
			}
			
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets(global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
		}
		
		public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
			global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((global::Xml.Schema.Linq.XTypedElement)this).Untyped, pEncoding);
		}
		
		public static SUPPLIER_NAME Load(string xmlFile) {
			return global::Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_NAME>(xmlFile);
		}
		
		public static SUPPLIER_NAME Load(global::System.Xml.Linq.XDocument xmlFile) {
			return global::Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_NAME>(xmlFile);
		}
		
		public static SUPPLIER_NAME Parse(string xml) {
			return global::Xml.Schema.Linq.XTypedServices.Parse<SUPPLIER_NAME>(xml);
		}
		
		/// <summary>
		/// The cloned result can be cast back to SUPPLIER_NAME.
		/// </summary>
		public override global::Xml.Schema.Linq.XTypedElement Clone() {
			return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SUPPLIER_NAME>(this);
		}
		
		/// <summary>
		/// Text content only, so the default content model is used.
		/// </summary>
		global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
			return global::Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
	
	/// <summary>
	/// Unlike the two classes above, it validates its text with the typeSUPPLIER_PID definition
	/// instead of a nested local type, and it adds a type attribute.
	/// </summary>
	public class SUPPLIER_PID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
		public static explicit operator SUPPLIER_PID(global::System.Xml.Linq.XElement xe) {
			return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SUPPLIER_PID>(xe, LinqToXsdTypeManager.Instance);
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
			get {
				return global::System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
			get {
				return global::Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public SUPPLIER_PID() {
		}
		
		/// <summary>
		/// The getter parses the text as plain xs:string. Whatever rules typeSUPPLIER_PID holds
		/// apply only when the value is assigned.
		/// </summary>
		public string TypedValue {
			get {
				var thisXElement = ((global::Xml.Schema.Linq.XTypedElement)this).Untyped;
				return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisXElement, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			set {
				// The validator comes from typeSUPPLIER_PID, so any length or pattern limit for
				// this element is set there rather than in this class.
				base.SetValueWithValidation(value, "TypedValue", typeSUPPLIER_PID.TypeDefinition);
			}
		}
		
		/// <summary>
		/// The attribute name has an empty namespace, so it matches an unprefixed type attribute on
		/// the element.
		/// </summary>
		public string type {
			get {
				// base.Attribute looks the attribute up on the underlying element before its value
				// is parsed as a string.
				var attr = base.Attribute(global::System.Xml.Linq.XName.Get("type", ""));
				return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(attr, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			set {
				// Unlike the TypedValue setter, no facet validator is passed here, only the
				// built-in string datatype.
				base.SetAttribute(global::System.Xml.Linq.XName.Get("type", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
		}
		
		/// <summary>
		/// Only the element and its attributes are written to the stream, using the caller's
		/// encoding.
		/// </summary>
		public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
			global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((global::Xml.Schema.Linq.XTypedElement)this).Untyped, pEncoding);
		}
		
		public static SUPPLIER_PID Load(string xmlFile) {
			return global::Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_PID>(xmlFile);
		}
		
		public static SUPPLIER_PID Load(global::System.Xml.Linq.XDocument xmlFile) {
			return global::Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_PID>(xmlFile);
		}
		
		/// <summary>
		/// Parses in-memory XML into this class, attribute included.
		/// </summary>
		public static SUPPLIER_PID Parse(string xml) {
			return global::Xml.Schema.Linq.XTypedServices.Parse<SUPPLIER_PID>(xml);
		}
		
		/// <summary>
		/// The cloned result can be cast back to SUPPLIER_PID, and it carries the type attribute
		/// along with the element.
		/// </summary>
		public override global::Xml.Schema.Linq.XTypedElement Clone() {
			return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SUPPLIER_PID>(this);
		}
		
		global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
			return global::Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
	
	/// <summary>
	/// Text element whose TypedValue setter validates against the dtSTRING definition.
	/// </summary>
	public class SYNONYM : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
		public static explicit operator SYNONYM(global::System.Xml.Linq.XElement xe) {
			return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SYNONYM>(xe, LinqToXsdTypeManager.Instance);
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
			get {
				return global::System.Xml.Linq.XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
			get {
				return global::Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		public SYNONYM() {
		}
		
		/// <summary>
		/// Reading parses the text as xs:string, and writing checks it against dtSTRING.
		/// </summary>
		public string TypedValue {
			get {
				var thisXElement = ((global::Xml.Schema.Linq.XTypedElement)this).Untyped;
				return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisXElement, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
			}
			set {
				// The rules applied on write come from dtSTRING.TypeDefinition.
				base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
			}
		}
		
		private class SYNONYM1LocalType {
			private SYNONYM1LocalType() {
			}
			
			/// <summary>
			/// This validator wraps the built-in string type with null facets, so it places no
			/// length or pattern limit.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
		}
		
		/// <summary>
		/// Serializes the raw element into the stream with the given encoding.
		/// </summary>
		public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
			global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((global::Xml.Schema.Linq.XTypedElement)this).Untyped, pEncoding);
		}
		
		public static SYNONYM Load(string xmlFile) {
			return global::Xml.Schema.Linq.XTypedServices.Load<SYNONYM>(xmlFile);
		}
		
		public static SYNONYM Load(global::System.Xml.Linq.XDocument xmlFile) {
			return global::Xml.Schema.Linq.XTypedServices.Load<SYNONYM>(xmlFile);
		}
		
		/// <summary>
		/// Parses XML text into a SYNONYM root.
		/// </summary>
		public static SYNONYM Parse(string xml) {
			return global::Xml.Schema.Linq.XTypedServices.Parse<SYNONYM>(xml);
		}
		
		/// <summary>
		/// The cloned result can be cast back to SYNONYM.
		/// </summary>
		public override global::Xml.Schema.Linq.XTypedElement Clone() {
			return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SYNONYM>(this);
		}
		
		/// <summary>
		/// Text content only, so the default content model is used.
		/// </summary>
		global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
			return global::Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
}
