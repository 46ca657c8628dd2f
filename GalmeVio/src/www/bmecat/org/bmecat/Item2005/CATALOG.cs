/*
 * Wraps a BMEcat 2005 CATALOG XML element as a typed object using the LINQ to XSD runtime, so
 * callers read and write its header children as properties instead of walking the XElement tree.
 * Single-occurrence children are fetched and stored by their XName each time a property is
 * accessed. Repeatable children are exposed through list objects that each instance creates lazily
 * and caches. Two tables are built once per type and shared by every instance: a map from child
 * element names to wrapper types, and an ordered content model of the allowed children. The
 * runtime reaches both through the IXMetaData members. The nested DATETIMELocalType repeats this
 * pattern for the DATETIME child, which has a fixed type attribute and its own DATE, TIME,
 * TIMEZONE sequence.
 */
namespace www.bmecat.org.bmecat.Item2005 {
	using System;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Ink;
	using System.Windows.Media.Animation;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Xml.Linq;
	using System.Collections.Generic;
	using Xml.Schema.Linq;
	
	
	/// <summary>
	/// There are no comments for CATALOG in the schema.
	/// </summary>
	public class CATALOG : XTypedElement, IXMetaData {
		
		/// <summary>
		/// Cached list over the LANGUAGE children; stays null until the LANGUAGE getter first runs
		/// or the setter assigns a list.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<LANGUAGE> LANGUAGEField;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<CATALOG_NAME> CATALOG_NAMEField;
		
		/// <summary>
		/// Unlike the other cached lists, this is an XSimpleList, because TERRITORY items are
		/// string values rather than typed element wrappers.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XSimpleList<TERRITORY> TERRITORYField;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<MIME_ROOT> MIME_ROOTField;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<PRICE_FLAG> PRICE_FLAGField;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<DELIVERY_TIMES> DELIVERY_TIMESField;
		
		/// <summary>
		/// Shared by all instances; maps each child element name to the CLR type that wraps it. It
		/// is filled once by BuildElementDictionary and exposed through
		/// IXMetaData.LocalElementsDictionary.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Dictionary<XName, Type> localElementDictionary;
		/// <summary>
		/// Ordered sequence of the 19 allowed child names. The same 19 names appear in
		/// BuildElementDictionary, so a new child needs an entry in both, plus a property. As a
		/// static field initializer, it is assigned before the static constructor body runs.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("LANGUAGE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("CATALOG_NAME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("GENERATION_DATE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("CURRENCY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MIME_ROOT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRODUCT_TYPE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")));
		
		/// <summary>
		/// Converts an existing XElement into a CATALOG through the type manager; the
		/// single-element getters rely on the same kind of conversion on their own types.
		/// </summary>
		public static explicit operator CATALOG(XElement xe) {
			return XTypedServices.ToXTypedElement<CATALOG>(xe, LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>
		/// Runs once before the type is first used. The dictionary must exist before
		/// BuildElementDictionary fills it, and a repeated name there would make Dictionary.Add
		/// throw, which fails type initialization.
		/// </summary>
		static CATALOG() {
			localElementDictionary = new Dictionary<XName, Type>();
			BuildElementDictionary();
		}
		
		public CATALOG() {
		}
		
		/// <summary>
		/// There are no comments for LANGUAGE in the schema.
		/// </summary>
		public IList<LANGUAGE> LANGUAGE {
			get {
				// The list is created on first read and then cached, so later reads return the
				// same object bound to this element and its LANGUAGE children.
				if ((this.LANGUAGEField == null)) {
					this.LANGUAGEField = new XTypedList<LANGUAGE>(this, LinqToXsdTypeManager.Instance, XName.Get("LANGUAGE", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.LANGUAGEField;
			}
			set {
				// Assigning null only drops the cached list; the next get builds a new list over
				// the same element name.
				if ((value == null)) {
					this.LANGUAGEField = null;
				}
				else {
					// With no cached list, Initialize builds one from the given items. Otherwise
					// the existing list object is kept and SetList replaces its contents, so
					// callers holding it see the new items.
					if ((this.LANGUAGEField == null)) {
						this.LANGUAGEField = XTypedList<LANGUAGE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("LANGUAGE", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						XTypedServices.SetList(this.LANGUAGEField, value);
					}
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CATALOG_ID in the schema.
		/// </summary>
		public CATALOG_ID CATALOG_ID {
			get {
				// Fetches the CATALOG_ID child by name and passes it to the CATALOG_ID explicit
				// conversion to get a typed view.
				XElement content = GetElement(XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005"));
				return ((CATALOG_ID)(content));
			}
			set {
				// Writes through SetElement using the same XName the getter reads; the two names
				// must stay identical.
				SetElement(XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for CATALOG_VERSION in the schema.
		/// </summary>
		public CATALOG_VERSION CATALOG_VERSION {
			get {
				XElement content = GetElement(XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005"));
				return ((CATALOG_VERSION)(content));
			}
			set {
				SetElement(XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for CATALOG_NAME in the schema.
		/// </summary>
		public IList<CATALOG_NAME> CATALOG_NAME {
			get {
				if ((this.CATALOG_NAMEField == null)) {
					// Same lazy caching and null reset as the LANGUAGE list.
					this.CATALOG_NAMEField = new XTypedList<CATALOG_NAME>(this, LinqToXsdTypeManager.Instance, XName.Get("CATALOG_NAME", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.CATALOG_NAMEField;
			}
			set {
				if ((value == null)) {
					this.CATALOG_NAMEField = null;
				}
				else {
					if ((this.CATALOG_NAMEField == null)) {
						this.CATALOG_NAMEField = XTypedList<CATALOG_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CATALOG_NAME", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						XTypedServices.SetList(this.CATALOG_NAMEField, value);
					}
				}
			}
		}
		
		/// <summary>
		/// There are no comments for GENERATION_DATE in the schema.
		/// </summary>
		public GENERATION_DATE GENERATION_DATE {
			get {
				XElement content = GetElement(XName.Get("GENERATION_DATE", "http://www.bmecat.org/bmecat/2005"));
				return ((GENERATION_DATE)(content));
			}
			set {
				SetElement(XName.Get("GENERATION_DATE", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for DATETIME in the schema.
		/// </summary>
		public DATETIMELocalType DATETIME {
			get {
				// DATETIME is wrapped by the nested DATETIMELocalType, which matches the DATETIME
				// entry in BuildElementDictionary.
				XElement content = GetElement(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"));
				return ((DATETIMELocalType)(content));
			}
			set {
				SetElement(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for TERRITORY in the schema.
		/// </summary>
		public IList<TERRITORY> TERRITORY {
			get {
				if ((this.TERRITORYField == null)) {
					// The list is bound to the built-in xs:string datatype instead of
					// LinqToXsdTypeManager, so items are handled as plain string values.
					this.TERRITORYField = new XSimpleList<TERRITORY>(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.TERRITORYField;
			}
			set {
				if ((value == null)) {
					this.TERRITORYField = null;
				}
				else {
					if ((this.TERRITORYField == null)) {
						// Initialize receives the same string datatype as the getter, so a list
						// built here behaves like one built on read.
						this.TERRITORYField = XSimpleList<TERRITORY>.Initialize(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, value, XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						XTypedServices.SetList(this.TERRITORYField, value);
					}
				}
			}
		}
		
		/// <summary>
		/// There are no comments for AREA_REFS in the schema.
		/// </summary>
		public AREA_REFS AREA_REFS {
			get {
				XElement content = GetElement(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"));
				return ((AREA_REFS)(content));
			}
			set {
				SetElement(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for CURRENCY in the schema.
		/// </summary>
		public CURRENCY CURRENCY {
			get {
				XElement content = GetElement(XName.Get("CURRENCY", "http://www.bmecat.org/bmecat/2005"));
				return ((CURRENCY)(content));
			}
			set {
				SetElement(XName.Get("CURRENCY", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for MIME_ROOT in the schema.
		/// </summary>
		public IList<MIME_ROOT> MIME_ROOT {
			get {
				if ((this.MIME_ROOTField == null)) {
					// Same lazy caching and null reset as the LANGUAGE list.
					this.MIME_ROOTField = new XTypedList<MIME_ROOT>(this, LinqToXsdTypeManager.Instance, XName.Get("MIME_ROOT", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.MIME_ROOTField;
			}
			set {
				if ((value == null)) {
					this.MIME_ROOTField = null;
				}
				else {
					if ((this.MIME_ROOTField == null)) {
						this.MIME_ROOTField = XTypedList<MIME_ROOT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("MIME_ROOT", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						XTypedServices.SetList(this.MIME_ROOTField, value);
					}
				}
			}
		}
		
		/// <summary>
		/// There are no comments for PRICE_FLAG in the schema.
		/// </summary>
		public IList<PRICE_FLAG> PRICE_FLAG {
			get {
				if ((this.PRICE_FLAGField == null)) {
					// Same lazy caching and null reset as the LANGUAGE list.
					this.PRICE_FLAGField = new XTypedList<PRICE_FLAG>(this, LinqToXsdTypeManager.Instance, XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.PRICE_FLAGField;
			}
			set {
				if ((value == null)) {
					this.PRICE_FLAGField = null;
				}
				else {
					if ((this.PRICE_FLAGField == null)) {
						this.PRICE_FLAGField = XTypedList<PRICE_FLAG>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						XTypedServices.SetList(this.PRICE_FLAGField, value);
					}
				}
			}
		}
		
		/// <summary>
		/// There are no comments for PRICE_FACTOR in the schema.
		/// </summary>
		public PRICE_FACTOR PRICE_FACTOR {
			get {
				XElement content = GetElement(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005"));
				// This is the only single-element getter in CATALOG that checks for a missing
				// child and returns null before any conversion is attempted.
				if ((content == null)) {
					return null;
				}
				return ((PRICE_FACTOR)(content));
			}
			set {
				SetElement(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for VALID_START_DATE in the schema.
		/// </summary>
		public VALID_START_DATE VALID_START_DATE {
			get {
				XElement content = GetElement(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005"));
				return ((VALID_START_DATE)(content));
			}
			set {
				SetElement(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for VALID_END_DATE in the schema.
		/// </summary>
		public VALID_END_DATE VALID_END_DATE {
			get {
				XElement content = GetElement(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005"));
				return ((VALID_END_DATE)(content));
			}
			set {
				SetElement(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for PRODUCT_TYPE in the schema.
		/// </summary>
		public PRODUCT_TYPE PRODUCT_TYPE {
			get {
				XElement content = GetElement(XName.Get("PRODUCT_TYPE", "http://www.bmecat.org/bmecat/2005"));
				return ((PRODUCT_TYPE)(content));
			}
			set {
				SetElement(XName.Get("PRODUCT_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for COUNTRY_OF_ORIGIN in the schema.
		/// </summary>
		public COUNTRY_OF_ORIGIN COUNTRY_OF_ORIGIN {
			get {
				XElement content = GetElement(XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"));
				return ((COUNTRY_OF_ORIGIN)(content));
			}
			set {
				SetElement(XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for DELIVERY_TIMES in the schema.
		/// </summary>
		public IList<DELIVERY_TIMES> DELIVERY_TIMES {
			get {
				if ((this.DELIVERY_TIMESField == null)) {
					// Same lazy caching and null reset as the LANGUAGE list.
					this.DELIVERY_TIMESField = new XTypedList<DELIVERY_TIMES>(this, LinqToXsdTypeManager.Instance, XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.DELIVERY_TIMESField;
			}
			set {
				if ((value == null)) {
					this.DELIVERY_TIMESField = null;
				}
				else {
					if ((this.DELIVERY_TIMESField == null)) {
						this.DELIVERY_TIMESField = XTypedList<DELIVERY_TIMES>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						XTypedServices.SetList(this.DELIVERY_TIMESField, value);
					}
				}
			}
		}
		
		/// <summary>
		/// There are no comments for TRANSPORT in the schema.
		/// </summary>
		public TRANSPORT TRANSPORT {
			get {
				XElement content = GetElement(XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005"));
				return ((TRANSPORT)(content));
			}
			set {
				SetElement(XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// There are no comments for SUPPLIER_IDREF in the schema.
		/// </summary>
		public SUPPLIER_IDREF SUPPLIER_IDREF {
			get {
				XElement content = GetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
				return ((SUPPLIER_IDREF)(content));
			}
			set {
				SetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// Returns the shared static map, so every CATALOG instance reports the same child name to
		/// type pairs.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
			get {
				return localElementDictionary;
			}
		}
		
		/// <summary>
		/// Names this type's element in the BMEcat 2005 namespace; the nested DATETIMELocalType
		/// reports DATETIME instead.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get {
				return XName.Get("CATALOG", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		/// <summary>
		/// Element marks CATALOG as a top-level element declaration, in contrast to the Fragment
		/// origin reported by the nested local type.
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
		/// Wrapper function for saving a file from catalog paramenter.
		/// </summary>
		/// <param name="pMemoryStream">memory stream of the document file </param>
		/// <param name="pEncoding">encoding type</param>
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
		{
			// Passes the untyped XElement behind this wrapper, with its current children, to
			// XTypedServices.Save together with the caller's stream and encoding.
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}

		/// <summary>
		/// Takes a file path to read; Parse is the overload that takes XML markup itself.
		/// </summary>
		public static CATALOG Load(string xmlFile) {
			return XTypedServices.Load<CATALOG>(xmlFile);
		}
		
		/// <summary>
		/// Builds a CATALOG from an XDocument that has already been loaded.
		/// </summary>
		public static CATALOG Load(XDocument xmlFile) {
			return XTypedServices.Load<CATALOG>(xmlFile);
		}
		
		/// <summary>
		/// Takes the XML markup itself as a string, not a path.
		/// </summary>
		public static CATALOG Parse(string xml) {
			return XTypedServices.Parse<CATALOG>(xml);
		}
		
		/// <summary>
		/// Returns the copy made by CloneXTypedElement, typed as the base XTypedElement to match
		/// the override.
		/// </summary>
		public override XTypedElement Clone() {
			return XTypedServices.CloneXTypedElement<CATALOG>(this);
		}
		
		/// <summary>
		/// Names and order mirror contentModel. Each name maps to the type its property returns,
		/// including DATETIME, which maps to the nested DATETIMELocalType.
		/// </summary>
		private static void BuildElementDictionary() {
			localElementDictionary.Add(XName.Get("LANGUAGE", "http://www.bmecat.org/bmecat/2005"), typeof(LANGUAGE));
			localElementDictionary.Add(XName.Get("CATALOG_ID", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_ID));
			localElementDictionary.Add(XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_VERSION));
			localElementDictionary.Add(XName.Get("CATALOG_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_NAME));
			localElementDictionary.Add(XName.Get("GENERATION_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(GENERATION_DATE));
			localElementDictionary.Add(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"), typeof(DATETIMELocalType));
			localElementDictionary.Add(XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"), typeof(TERRITORY));
			localElementDictionary.Add(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), typeof(AREA_REFS));
			localElementDictionary.Add(XName.Get("CURRENCY", "http://www.bmecat.org/bmecat/2005"), typeof(CURRENCY));
			localElementDictionary.Add(XName.Get("MIME_ROOT", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_ROOT));
			localElementDictionary.Add(XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_FLAG));
			localElementDictionary.Add(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_FACTOR));
			localElementDictionary.Add(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(VALID_START_DATE));
			localElementDictionary.Add(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(VALID_END_DATE));
			localElementDictionary.Add(XName.Get("PRODUCT_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_TYPE));
			localElementDictionary.Add(XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"), typeof(COUNTRY_OF_ORIGIN));
			localElementDictionary.Add(XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005"), typeof(DELIVERY_TIMES));
			localElementDictionary.Add(XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005"), typeof(TRANSPORT));
			localElementDictionary.Add(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
		}
		
		/// <summary>
		/// CATALOG declares its child sequence here, as DATETIMELocalType supplies its own.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel() {
			return contentModel;
		}

		/// <summary>
		/// Typed view of the DATETIME child of CATALOG. It extends typeDATETIME, pins its type
		/// attribute to one fixed value and declares its own DATE, TIME, TIMEZONE child sequence.
		/// </summary>
		public class DATETIMELocalType : typeDATETIME, IXMetaData {
			
			/// <summary>
			/// The only value the type attribute may take; the type setter rejects any other
			/// string.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private static string typeFixedValue = "generation_date";
			
			/// <summary>
			/// Shared map of the DATE, TIME and TIMEZONE child names to their wrapper types, kept
			/// separate from CATALOG's map of the same name.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private static Dictionary<XName, Type> localElementDictionary;
			
			/// <summary>
			/// Unlike CATALOG's content model, this one is assigned inside the static constructor,
			/// after the dictionary has been filled.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private static ContentModelEntity contentModel;
			
			public static explicit operator DATETIMELocalType(XElement xe) {
				return XTypedServices.ToXTypedElement<DATETIMELocalType>(xe, LinqToXsdTypeManager.Instance);
			}
			
			/// <summary>
			/// Same order as CATALOG: create the dictionary, fill it, then build the three-entry
			/// sequence.
			/// </summary>
			static DATETIMELocalType() {
				localElementDictionary = new Dictionary<XName, Type>();
				BuildElementDictionary();
				contentModel = new SequenceContentModelEntity(
						new ContentModelEntity[] {
								new NamedContentModelEntity(XName.Get("DATE", "http://www.bmecat.org/bmecat/2005")),
								new NamedContentModelEntity(XName.Get("TIME", "http://www.bmecat.org/bmecat/2005")),
								new NamedContentModelEntity(XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"))});
			}
			
			public DATETIMELocalType() {
			}
			
			/// <summary>
			/// Hides the base type property with new. The getter returns the constant without
			/// reading the attribute, so it reports the fixed value even when the XML carries no
			/// type attribute.
			/// </summary>
			public new string type {
				get {
					return typeFixedValue;
				}
				set {
					// Setting the fixed string writes the attribute, while any other string throws
					// LinqToXsdFixedValueException. A null value fails earlier, with a
					// NullReferenceException from the Equals call.
					if (!value.Equals(typeFixedValue)) {
						throw new LinqToXsdFixedValueException(value, typeFixedValue);
					}
					// Written as an unqualified attribute typed as xs:string.
					this.SetAttribute(XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
				}
			}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
				get {
					return localElementDictionary;
				}
			}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			XName IXMetaData.SchemaName {
				get {
					// Reports DATETIME as its schema name, matching the child name CATALOG uses
					// for it.
					return XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005");
				}
			}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			SchemaOrigin IXMetaData.TypeOrigin {
				get {
					// Fragment, because this type is declared locally inside CATALOG rather than
					// as a top-level element.
					return SchemaOrigin.Fragment;
				}
			}
			
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			ILinqToXsdTypeManager IXMetaData.TypeManager {
				get {
					return LinqToXsdTypeManager.Instance;
				}
			}
			
			public override XTypedElement Clone() {
				// Cloning is typed to the nested class, so a copy stays a DATETIMELocalType.
				return XTypedServices.CloneXTypedElement<DATETIMELocalType>(this);
			}
			
			/// <summary>
			/// These names must match the sequence built right after this call in the static
			/// constructor.
			/// </summary>
			private static void BuildElementDictionary() {
				localElementDictionary.Add(XName.Get("DATE", "http://www.bmecat.org/bmecat/2005"), typeof(DATE));
				localElementDictionary.Add(XName.Get("TIME", "http://www.bmecat.org/bmecat/2005"), typeof(TIME));
				localElementDictionary.Add(XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"), typeof(TIMEZONE));
			}
			
			ContentModelEntity IXMetaData.GetContentModel() {
				// Returns the DATE, TIME, TIMEZONE sequence rather than CATALOG's sequence.
				return contentModel;
			}
		}
	}
}
