/*
 * Wraps an XML price-update element and its repeating PRODUCT and ARTICLE children in typed C#
 * classes built on the LINQ to XSD runtime. Every property reads and writes the underlying
 * XElement tree directly, so no data is copied into fields. Each class fills a static name-to-type
 * dictionary and a sequence content model once, and exposes them through IXMetaData so the shared
 * LinqToXsdTypeManager can map child elements to wrapper types and keep them in order. Load, Parse
 * and the explicit XElement conversions create instances; Save writes the untyped tree back to a
 * stream.
 */
namespace www.bmecat.org.bmecat.Item2005
{
	/// <summary>
	/// Root wrapper, whose children are FORMULAS followed by the PRODUCT and ARTICLE lists. The
	/// nested local types below describe the two kinds of list entry.
	/// </summary>
	public class T_UPDATE_PRICES : Xml.Schema.Linq.XTypedElement
								, Xml.Schema.Linq.IXMetaData
	{
		/// <summary>
		/// Typed view of one PRODUCT entry, which identifies the product by SUPPLIER_PID and
		/// carries its price details and a mode attribute.
		/// </summary>
		public class PRODUCTLocalType : Xml.Schema.Linq.XTypedElement
									, Xml.Schema.Linq.IXMetaData
		{
			/// <summary>
			/// Turns an existing XElement into this wrapper through the shared type manager, so a
			/// PRODUCT element found by hand can be used with the typed properties.
			/// </summary>
			public static explicit operator T_UPDATE_PRICES.PRODUCTLocalType (System.Xml.Linq.XElement xe) {
				return Xml.Schema.Linq.XTypedServices.ToXTypedElement<T_UPDATE_PRICES.PRODUCTLocalType>(xe, LinqToXsdTypeManager.Instance);
			}
			
			/// <summary>
			/// Cached list wrapper, created on first use of the PRODUCT_PRICE_DETAILS getter and
			/// reused afterwards; null means no wrapper has been made yet.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private Xml.Schema.Linq.XTypedList<PRODUCT_PRICE_DETAILS> PRODUCT_PRICE_DETAILSField;
			
			/// <summary>
			/// Handed to ParseValue in the mode getter as the value to use when the attribute is
			/// absent, so a PRODUCT without mode reads as "update".
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static string modeDefaultValue = "update";
			
			/// <summary>
			/// Maps each child element name to its wrapper type, so the type manager knows which
			/// class to build for a child. It is static, so every PRODUCTLocalType instance shares
			/// it and it is filled only once.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
			
			
			/// <summary>
			/// The field initializers above run before this body, so the dictionary already exists
			/// when BuildElementDictionary adds to it. Because a static constructor runs once, the
			/// Add calls cannot hit duplicate keys.
			/// </summary>
			static PRODUCTLocalType() {
				BuildElementDictionary();
			}
			
			public PRODUCTLocalType() {}
			
			/// <summary>
			/// Single child element looked up by its name in the 2005 namespace; the setter goes
			/// through SetElement, which uses the content model to decide where the child goes.
			/// </summary>
			public SUPPLIER_PID SUPPLIER_PID {
				get {
					System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"));
					// The cast calls SUPPLIER_PID's own explicit XElement conversion, which wraps
					// the found element.
					return (SUPPLIER_PID) element;
				}
				set {
					SetElement(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), value);
				}
			}
			
			public SUPPLIER_IDREF SUPPLIER_IDREF {
				get {
					System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
					return (SUPPLIER_IDREF) element;
				}
				set {
					SetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
				}
			}
			
			/// <summary>
			/// Repeating child exposed as a live IList whose entries are the PRODUCT_PRICE_DETAILS
			/// child elements of this element.
			/// </summary>
			public System.Collections.Generic.IList<PRODUCT_PRICE_DETAILS> PRODUCT_PRICE_DETAILS {
				get {
					// The wrapper is built only on the first read, so instances that never touch
					// the list do not create one.
					if ((this.PRODUCT_PRICE_DETAILSField == null)) {
						this.PRODUCT_PRICE_DETAILSField = new Xml.Schema.Linq.XTypedList<PRODUCT_PRICE_DETAILS>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
					}
					return this.PRODUCT_PRICE_DETAILSField;
				}
				set {
					// Setting null drops only the cached wrapper; the next get builds a fresh one
					// over whatever child elements are present then.
					if ((value == null)) {
						this.PRODUCT_PRICE_DETAILSField = null;
					}
					else {
						// With no cached wrapper yet, Initialize builds one from the given items.
						// Otherwise SetList hands the items to the existing wrapper, so any
						// reference a caller already holds to the list stays the one in use.
						if ((this.PRODUCT_PRICE_DETAILSField == null)) {
							this.PRODUCT_PRICE_DETAILSField = Xml.Schema.Linq.XTypedList<PRODUCT_PRICE_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
						}
						else {
							Xml.Schema.Linq.XTypedServices.SetList<PRODUCT_PRICE_DETAILS>(this.PRODUCT_PRICE_DETAILSField, value);
						}
					}
				}
			}
			
			public USER_DEFINED_EXTENSIONS USER_DEFINED_EXTENSIONS {
				get {
					System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"));
					return (USER_DEFINED_EXTENSIONS) element;
				}
				set {
					SetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), value);
				}
			}
			
			/// <summary>
			/// Unqualified attribute (empty namespace) typed as xs:string; reading it never needs a
			/// caller-side null check for a missing attribute because a default is supplied.
			/// </summary>
			public string mode {
				get {
					System.Xml.Linq.XAttribute attribute = Attribute(System.Xml.Linq.XName.Get("mode", ""));
					// The third argument is the fallback used when the attribute is missing; with
					// no mode attribute this returns "update".
					return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, modeDefaultValue);
				}
				set {
					// Writes the value through the xs:string datatype, so a later get returns what
					// was written here rather than the default.
					SetAttribute(System.Xml.Linq.XName.Get("mode", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
				}
			}
			
			/// <summary>
			/// Returns the static dictionary, so every instance reports the same shared map.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
				get { return localElementDictionary; }
			}
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
				// The schema name is PRODUCT, not the C# class name, because the type manager
				// matches elements by their XML name.
				get { return System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"); }
			}
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
				get { return Xml.Schema.Linq.SchemaOrigin.Fragment; }
			}
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
				get { return LinqToXsdTypeManager.Instance; }
			}
			
			/// <summary>
			/// Copies go through the runtime helper, so the copy is a PRODUCTLocalType wrapper too,
			/// not a plain XTypedElement.
			/// </summary>
			public override Xml.Schema.Linq.XTypedElement Clone() {
				return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
			}
			
			/// <summary>
			/// Registers the four children in the same order as the content model; a new child
			/// element needs an entry both here and in contentModel.
			/// </summary>
			private static void BuildElementDictionary() {
				localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_PID));
				localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
				localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_PRICE_DETAILS));
				localElementDictionary.Add(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(USER_DEFINED_EXTENSIONS));
			}
			
			/// <summary>
			/// Sequence model that fixes the child order as SUPPLIER_PID, SUPPLIER_IDREF,
			/// PRODUCT_PRICE_DETAILS, USER_DEFINED_EXTENSIONS. For example, setting SUPPLIER_IDREF
			/// on an element that holds only USER_DEFINED_EXTENSIONS places it before that child.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
						new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005")), 
						new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), 
						new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005")), 
						new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"))
			});
			
			/// <summary>
			/// Exposed through IXMetaData, so SetElement and the typed lists can use the order
			/// above.
			/// </summary>
			Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
				return contentModel;
			}
		}
		
		/// <summary>
		/// Typed view of one ARTICLE entry; it works like PRODUCTLocalType but is keyed by
		/// SUPPLIER_AID and holds ARTICLE_PRICE_DETAILS.
		/// </summary>
		public class ARTICLELocalType : Xml.Schema.Linq.XTypedElement
									, Xml.Schema.Linq.IXMetaData
		{
			/// <summary>
			/// Same conversion as PRODUCTLocalType's, but for ARTICLE elements.
			/// </summary>
			public static explicit operator T_UPDATE_PRICES.ARTICLELocalType (System.Xml.Linq.XElement xe) {
				return Xml.Schema.Linq.XTypedServices.ToXTypedElement<T_UPDATE_PRICES.ARTICLELocalType>(xe, LinqToXsdTypeManager.Instance);
			}
			
			/// <summary>
			/// Cached wrapper for the ARTICLE_PRICE_DETAILS children, built lazily by the getter
			/// below.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private Xml.Schema.Linq.XTypedList<ARTICLE_PRICE_DETAILS> ARTICLE_PRICE_DETAILSField;
			
			/// <summary>
			/// Separate from PRODUCTLocalType's default, so changing one does not change the other.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static string modeDefaultValue = "update";
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
			
			
			/// <summary>
			/// As in PRODUCTLocalType, the field initializers run first, so the dictionary and the
			/// content model exist before this body runs.
			/// </summary>
			static ARTICLELocalType() {
				BuildElementDictionary();
			}
			
			public ARTICLELocalType() {}
			
			/// <summary>
			/// Article identifier, the first child in the sequence model below.
			/// </summary>
			public SUPPLIER_AID SUPPLIER_AID {
				get {
					System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005"));
					return (SUPPLIER_AID) element;
				}
				set {
					SetElement(System.Xml.Linq.XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005"), value);
				}
			}
			
			public SUPPLIER_IDREF SUPPLIER_IDREF {
				get {
					System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
					return (SUPPLIER_IDREF) element;
				}
				set {
					SetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
				}
			}
			
			/// <summary>
			/// Live list over the ARTICLE_PRICE_DETAILS children, following the same lazy-create
			/// and replace rules as PRODUCT_PRICE_DETAILS.
			/// </summary>
			public System.Collections.Generic.IList<ARTICLE_PRICE_DETAILS> ARTICLE_PRICE_DETAILS {
				get {
					if ((this.ARTICLE_PRICE_DETAILSField == null)) {
						this.ARTICLE_PRICE_DETAILSField = new Xml.Schema.Linq.XTypedList<ARTICLE_PRICE_DETAILS>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
					}
					return this.ARTICLE_PRICE_DETAILSField;
				}
				set {
					// Null clears only the cached wrapper, not the XML children.
					if ((value == null)) {
						this.ARTICLE_PRICE_DETAILSField = null;
					}
					else {
						// First assignment builds the wrapper from the given items; later ones go
						// through SetList on the existing wrapper.
						if ((this.ARTICLE_PRICE_DETAILSField == null)) {
							this.ARTICLE_PRICE_DETAILSField = Xml.Schema.Linq.XTypedList<ARTICLE_PRICE_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
						}
						else {
							Xml.Schema.Linq.XTypedServices.SetList<ARTICLE_PRICE_DETAILS>(this.ARTICLE_PRICE_DETAILSField, value);
						}
					}
				}
			}
			
			public USER_DEFINED_EXTENSIONS USER_DEFINED_EXTENSIONS {
				get {
					System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"));
					return (USER_DEFINED_EXTENSIONS) element;
				}
				set {
					SetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), value);
				}
			}
			
			public string mode {
				get {
					// A missing mode attribute reads as "update" by way of modeDefaultValue.
					System.Xml.Linq.XAttribute attribute = Attribute(System.Xml.Linq.XName.Get("mode", ""));
					return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, modeDefaultValue);
				}
				set {
					SetAttribute(System.Xml.Linq.XName.Get("mode", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
				}
			}
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
				get { return localElementDictionary; }
			}
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
				// The type manager matches the ARTICLE element name to this class.
				get { return System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"); }
			}
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
				get { return Xml.Schema.Linq.SchemaOrigin.Fragment; }
			}
			
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
				get { return LinqToXsdTypeManager.Instance; }
			}
			
			public override Xml.Schema.Linq.XTypedElement Clone() {
				return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
			}
			
			/// <summary>
			/// Keys must stay unique, since Dictionary.Add throws on a duplicate name.
			/// </summary>
			private static void BuildElementDictionary() {
				localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_AID));
				localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
				localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_PRICE_DETAILS));
				localElementDictionary.Add(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(USER_DEFINED_EXTENSIONS));
			}
			
			/// <summary>
			/// Child order for ARTICLE: SUPPLIER_AID, SUPPLIER_IDREF, ARTICLE_PRICE_DETAILS,
			/// USER_DEFINED_EXTENSIONS.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
						new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005")), 
						new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), 
						new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005")), 
						new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"))
			});
			
			Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
				return contentModel;
			}
		}
		
		/// <summary>
		/// Lazily built list of the PRODUCT children; null until the PRODUCT getter first runs.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Xml.Schema.Linq.XTypedList<T_UPDATE_PRICES.PRODUCTLocalType> PRODUCTField;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Xml.Schema.Linq.XTypedList<T_UPDATE_PRICES.ARTICLELocalType> ARTICLEField;
		
		/// <summary>
		/// Maps FORMULAS, PRODUCT and ARTICLE to their wrapper types. The local types are
		/// registered here rather than any global PRODUCT or ARTICLE class, so children of this
		/// element become the nested wrappers.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
		/// <summary>
		/// Fixes the root order as FORMULAS, then PRODUCT, then ARTICLE. This initializer runs
		/// before the static constructor.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005")));
		
		
		/// <summary>
		/// Entry point for an XElement already in memory; the result wraps that element, so changes
		/// made through properties show up in it.
		/// </summary>
		public static explicit operator T_UPDATE_PRICES (System.Xml.Linq.XElement xe) {
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<T_UPDATE_PRICES>(xe, LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>
		/// Runs once per application domain, after the static fields above have been initialized.
		/// </summary>
		static T_UPDATE_PRICES() {
			BuildElementDictionary();
		}
		
		public T_UPDATE_PRICES() {}
		
		/// <summary>
		/// Single FORMULAS child; the getter converts it through FORMULAS's own explicit
		/// conversion.
		/// </summary>
		public FORMULAS FORMULAS {
			get {
				System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005"));
				return (FORMULAS) element;
			}
			set {
				SetElement(System.Xml.Linq.XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// Live list of PRODUCT children, each exposed as PRODUCTLocalType.
		/// </summary>
		public System.Collections.Generic.IList<T_UPDATE_PRICES.PRODUCTLocalType> PRODUCT {
			get {
				// Created on first read, so a fresh T_UPDATE_PRICES holds no list until one is
				// asked for.
				if ((this.PRODUCTField == null)) {
					this.PRODUCTField = new Xml.Schema.Linq.XTypedList<T_UPDATE_PRICES.PRODUCTLocalType>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.PRODUCTField;
			}
			set {
				// A null value clears the cached wrapper only; a later get rebuilds it from the
				// current children.
				if ((value == null)) {
					this.PRODUCTField = null;
				}
				else {
					// Initialize is used when there is no wrapper yet; otherwise SetList gives the
					// items to the existing wrapper, so references callers already hold stay the
					// ones in use.
					if ((this.PRODUCTField == null)) {
						this.PRODUCTField = Xml.Schema.Linq.XTypedList<T_UPDATE_PRICES.PRODUCTLocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						Xml.Schema.Linq.XTypedServices.SetList<T_UPDATE_PRICES.PRODUCTLocalType>(this.PRODUCTField, value);
					}
				}
			}
		}
		
		/// <summary>
		/// Live list of ARTICLE children, with the same null and replace rules as PRODUCT.
		/// </summary>
		public System.Collections.Generic.IList<T_UPDATE_PRICES.ARTICLELocalType> ARTICLE {
			get {
				if ((this.ARTICLEField == null)) {
					this.ARTICLEField = new Xml.Schema.Linq.XTypedList<T_UPDATE_PRICES.ARTICLELocalType>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.ARTICLEField;
			}
			set {
				if ((value == null)) {
					this.ARTICLEField = null;
				}
				else {
					if ((this.ARTICLEField == null)) {
						this.ARTICLEField = Xml.Schema.Linq.XTypedList<T_UPDATE_PRICES.ARTICLELocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						Xml.Schema.Linq.XTypedServices.SetList<T_UPDATE_PRICES.ARTICLELocalType>(this.ARTICLEField, value);
					}
				}
			}
		}
		
		/// <summary>
		/// Read as xs:integer but typed decimal in C#, since xs:integer has no fixed size and
		/// decimal holds far larger whole numbers than long.
		/// </summary>
		public decimal prev_version {
			get {
				System.Xml.Linq.XAttribute attribute = Attribute(System.Xml.Linq.XName.Get("prev_version", ""));
				// No default is passed here, unlike mode, so this getter has no fallback value of
				// its own for a missing attribute.
				return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
			}
			set {
				// Writes the value through the xs:integer datatype, so it is expected to be a
				// whole number.
				SetAttribute(System.Xml.Linq.XName.Get("prev_version", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
			get { return localElementDictionary; }
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
			// Schema name used when matching this class to its XML element.
			get { return System.Xml.Linq.XName.Get("T_UPDATE_PRICES", "http://www.bmecat.org/bmecat/2005"); }
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
			// Element origin marks this as a global element, unlike the nested PRODUCT and
			// ARTICLE types which report Fragment.
			get { return Xml.Schema.Linq.SchemaOrigin.Element; }
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
			get { return LinqToXsdTypeManager.Instance; }
		}
		
		/// <summary>
		/// Saves this instance to a MemoryStream using the specified encoding.
		/// </summary>
		/// <param name="pMemoryStream">MemoryStream in which to save this instance.</param>
		/// <param name="pEncoding">Encoding to use when saving.</param>
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
			// Writes Untyped, the underlying XElement, so the output is the live tree including
			// any changes made through the typed properties.
			Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		/// <summary>
		/// Loads from a file path and returns the typed root.
		/// </summary>
		public static T_UPDATE_PRICES Load(string xmlFile) {
			return Xml.Schema.Linq.XTypedServices.Load<T_UPDATE_PRICES>(xmlFile);
		}
		
		/// <summary>
		/// Wraps an XDocument already in memory instead of reading from disk.
		/// </summary>
		public static T_UPDATE_PRICES Load(System.Xml.Linq.XDocument xmlFile) {
			return Xml.Schema.Linq.XTypedServices.Load<T_UPDATE_PRICES>(xmlFile);
		}
		
		/// <summary>
		/// Builds the typed root from an XML string.
		/// </summary>
		public static T_UPDATE_PRICES Parse(string xml) {
			return Xml.Schema.Linq.XTypedServices.Parse<T_UPDATE_PRICES>(xml);
		}
		
		/// <summary>
		/// Returns a T_UPDATE_PRICES copy made by the runtime helper.
		/// </summary>
		public override Xml.Schema.Linq.XTypedElement Clone() {
			return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
		}
		
		/// <summary>
		/// Must stay in step with contentModel; a child missing here has no wrapper type for the
		/// type manager to use.
		/// </summary>
		private static void BuildElementDictionary() {
			localElementDictionary.Add(System.Xml.Linq.XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULAS));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"), typeof(T_UPDATE_PRICES.PRODUCTLocalType));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"), typeof(T_UPDATE_PRICES.ARTICLELocalType));
		}
		
		/// <summary>
		/// The root has a sequence model of its own, so SetElement places FORMULAS before the
		/// PRODUCT and ARTICLE elements.
		/// </summary>
		Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
			return contentModel;
		}
	}
}
