/*
 * Exposes one typed root element, held in the shared field rootObject, through a read-only
 * property per element type in the bmecat Item2005 namespace. Every property does the same thing:
 * it applies an `as` cast to rootObject and returns the result, so a caller asks for the type it
 * expects and gets null when the root is anything else. The getters only read that one field and
 * change no state, so they can be called in any order and any number of times. To learn which
 * element the root holds, test the expected property against null.
 */
namespace www.bmecat.org.bmecat.Item2005 {
	
	
	public partial class XRoot {
		
		/// <summary>
		/// Holds an XDocument; DebuggerBrowsableState.Never keeps it out of debugger variable
		/// windows, so inspecting an XRoot shows the typed properties instead of expanding the raw
		/// XML tree.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Xml.Linq.XDocument doc;
		
		/// <summary>
		/// This single field is the state every property below reads. Its declared type is the LINQ
		/// to XSD base class XTypedElement, so it can hold any typed element, and each property
		/// narrows it to one concrete type. When this field is null, every property in the class
		/// returns null. It is also hidden from the debugger, so the narrowed properties are what a
		/// debugger shows.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Xml.Schema.Linq.XTypedElement rootObject;
		
		/// <summary>
		/// Returns rootObject seen as BMECAT, or null when rootObject is null or its runtime type
		/// is neither BMECAT nor derived from it. On a match the caller gets the same reference
		/// held in rootObject, so changes made through it are changes to the root.
		/// </summary>
		public BMECAT BMECAT {
			get {
				// An `as` cast never throws InvalidCastException on a mismatch, unlike a
				// `(BMECAT)` cast. A wrong guess about the root's type therefore costs only a null
				// check at the caller.
				return this.rootObject as BMECAT;
			}
		}
		
		/// <summary>
		/// The property has the same name as its type. Inside the `as` expression, C# resolves
		/// ACADEMIC_TITLE as the type, so the cast is to the class and not a recursive read of this
		/// property.
		/// </summary>
		public ACADEMIC_TITLE ACADEMIC_TITLE {
			get {
				return this.rootObject as ACADEMIC_TITLE;
			}
		}
		
		/// <summary>
		/// The cast is redone on every get and nothing is cached. If rootObject is later pointed at
		/// another element, this property follows it on the next read.
		/// </summary>
		public ACCOUNTING_INFO ACCOUNTING_INFO {
			get {
				return this.rootObject as ACCOUNTING_INFO;
			}
		}
		
		public ADDRESS_REMARKS ADDRESS_REMARKS {
			get {
				return this.rootObject as ADDRESS_REMARKS;
			}
		}
		
		/// <summary>
		/// Getter only, with no setter. The root cannot be replaced through this property, only
		/// read in narrowed form.
		/// </summary>
		public AGREEMENT AGREEMENT {
			get {
				return this.rootObject as AGREEMENT;
			}
		}
		
		public AGREEMENT_DESCR AGREEMENT_DESCR {
			get {
				return this.rootObject as AGREEMENT_DESCR;
			}
		}
		
		/// <summary>
		/// A null result has two possible causes: no root at all, or a root of another type. This
		/// property alone cannot tell them apart. Checking rootObject, or another property, tells
		/// the two cases apart.
		/// </summary>
		public AGREEMENT_REF AGREEMENT_REF {
			get {
				return this.rootObject as AGREEMENT_REF;
			}
		}
		
		public ALLOWED_VALUE ALLOWED_VALUE {
			get {
				return this.rootObject as ALLOWED_VALUE;
			}
		}
		
		public ALLOWED_VALUE_DESCR ALLOWED_VALUE_DESCR {
			get {
				return this.rootObject as ALLOWED_VALUE_DESCR;
			}
		}
		
		/// <summary>
		/// If element classes inherit from one another, more than one property can return non-null
		/// for the same root. A caller that tests several properties in sequence should test the
		/// most derived type first.
		/// </summary>
		public ALLOWED_VALUE_IDREF ALLOWED_VALUE_IDREF {
			get {
				return this.rootObject as ALLOWED_VALUE_IDREF;
			}
		}
		
		public ALLOWED_VALUE_NAME ALLOWED_VALUE_NAME {
			get {
				return this.rootObject as ALLOWED_VALUE_NAME;
			}
		}
		
		public ALLOWED_VALUE_SHORTNAME ALLOWED_VALUE_SHORTNAME {
			get {
				return this.rootObject as ALLOWED_VALUE_SHORTNAME;
			}
		}
		
		public ALLOWED_VALUE_SYNONYMS ALLOWED_VALUE_SYNONYMS {
			get {
				return this.rootObject as ALLOWED_VALUE_SYNONYMS;
			}
		}
		
		/// <summary>
		/// Each property checks one type and reads one field, so the check takes constant time.
		/// Probing many properties to find the root's type does no extra work on the XML.
		/// </summary>
		public ALLOWED_VALUES ALLOWED_VALUES {
			get {
				return this.rootObject as ALLOWED_VALUES;
			}
		}
		
		public AREA AREA {
			get {
				return this.rootObject as AREA;
			}
		}
		
		public AREA_DESCR AREA_DESCR {
			get {
				return this.rootObject as AREA_DESCR;
			}
		}
		
		public AREA_LEGAL_INFO AREA_LEGAL_INFO {
			get {
				return this.rootObject as AREA_LEGAL_INFO;
			}
		}
		
		public AREA_NAME AREA_NAME {
			get {
				return this.rootObject as AREA_NAME;
			}
		}
		
		public AREA_REFS AREA_REFS {
			get {
				return this.rootObject as AREA_REFS;
			}
		}
		
		/// <summary>
		/// Example: when rootObject holds an AREAS instance, this returns that instance. When it
		/// holds a CATALOG instance, this returns null, unless CATALOG derives from AREAS.
		/// </summary>
		public AREAS AREAS {
			get {
				return this.rootObject as AREAS;
			}
		}
		
		public ART_ID_TO ART_ID_TO {
			get {
				return this.rootObject as ART_ID_TO;
			}
		}
		
		public ARTICLE_CATEGORY ARTICLE_CATEGORY {
			get {
				return this.rootObject as ARTICLE_CATEGORY;
			}
		}
		
		public ARTICLE_DETAILS ARTICLE_DETAILS {
			get {
				return this.rootObject as ARTICLE_DETAILS;
			}
		}
		
		public ARTICLE_DIMENSIONS ARTICLE_DIMENSIONS {
			get {
				return this.rootObject as ARTICLE_DIMENSIONS;
			}
		}
		
		public ARTICLE_FEATURES ARTICLE_FEATURES {
			get {
				return this.rootObject as ARTICLE_FEATURES;
			}
		}
		
		/// <summary>
		/// Like every getter here, this one takes no lock and makes a single read of rootObject.
		/// That one read means a concurrent write cannot make the cast and the return see different
		/// objects.
		/// </summary>
		public ARTICLE_LOGISTIC_DETAILS ARTICLE_LOGISTIC_DETAILS {
			get {
				return this.rootObject as ARTICLE_LOGISTIC_DETAILS;
			}
		}
		
		public ARTICLE_ORDER_DETAILS ARTICLE_ORDER_DETAILS {
			get {
				return this.rootObject as ARTICLE_ORDER_DETAILS;
			}
		}
		
		public ARTICLE_PRICE ARTICLE_PRICE {
			get {
				return this.rootObject as ARTICLE_PRICE;
			}
		}
		
		public ARTICLE_PRICE_DETAILS ARTICLE_PRICE_DETAILS {
			get {
				return this.rootObject as ARTICLE_PRICE_DETAILS;
			}
		}
		
		public ARTICLE_REFERENCE ARTICLE_REFERENCE {
			get {
				return this.rootObject as ARTICLE_REFERENCE;
			}
		}
		
		public ARTICLE_STATUS ARTICLE_STATUS {
			get {
				return this.rootObject as ARTICLE_STATUS;
			}
		}
		
		/// <summary>
		/// Same pattern as the rest: rootObject narrowed to ARTICLE_TYPE, or null on a missing or
		/// mismatched root.
		/// </summary>
		public ARTICLE_TYPE ARTICLE_TYPE {
			get {
				return this.rootObject as ARTICLE_TYPE;
			}
		}
		
		public AUTHENTIFICATION AUTHENTIFICATION {
			get {
				return this.rootObject as AUTHENTIFICATION;
			}
		}
		
		public BOXNO BOXNO {
			get {
				return this.rootObject as BOXNO;
			}
		}
		
		public BUYER BUYER {
			get {
				return this.rootObject as BUYER;
			}
		}
		
		public BUYER_AID BUYER_AID {
			get {
				return this.rootObject as BUYER_AID;
			}
		}
		
		public BUYER_NAME BUYER_NAME {
			get {
				return this.rootObject as BUYER_NAME;
			}
		}
		
		public BUYER_PID BUYER_PID {
			get {
				return this.rootObject as BUYER_PID;
			}
		}
		
		/// <summary>
		/// Returns the root as CATALOG or null. A caller can use the result directly only after a
		/// null check, because a null root or a different root element both give null.
		/// </summary>
		public CATALOG CATALOG {
			get {
				return this.rootObject as CATALOG;
			}
		}
		
		public CATALOG_GROUP_ID CATALOG_GROUP_ID {
			get {
				return this.rootObject as CATALOG_GROUP_ID;
			}
		}
		
		public CATALOG_GROUP_SYSTEM CATALOG_GROUP_SYSTEM {
			get {
				return this.rootObject as CATALOG_GROUP_SYSTEM;
			}
		}
		
		public CATALOG_ID CATALOG_ID {
			get {
				return this.rootObject as CATALOG_ID;
			}
		}
		
		public CATALOG_NAME CATALOG_NAME {
			get {
				return this.rootObject as CATALOG_NAME;
			}
		}
		
		public CATALOG_STRUCTURE CATALOG_STRUCTURE {
			get {
				return this.rootObject as CATALOG_STRUCTURE;
			}
		}
		
		public CATALOG_VERSION CATALOG_VERSION {
			get {
				return this.rootObject as CATALOG_VERSION;
			}
		}
		
		public CITY CITY {
			get {
				return this.rootObject as CITY;
			}
		}
		
		/// <summary>
		/// The getters are independent of one another. Reordering, adding or removing properties in
		/// this list changes no other property's result.
		/// </summary>
		public CLASSIFICATION_GROUP CLASSIFICATION_GROUP {
			get {
				return this.rootObject as CLASSIFICATION_GROUP;
			}
		}
		
		public CLASSIFICATION_GROUP_DESCR CLASSIFICATION_GROUP_DESCR {
			get {
				return this.rootObject as CLASSIFICATION_GROUP_DESCR;
			}
		}
		
		public CLASSIFICATION_GROUP_FEATURE_TEMPLATE CLASSIFICATION_GROUP_FEATURE_TEMPLATE {
			get {
				return this.rootObject as CLASSIFICATION_GROUP_FEATURE_TEMPLATE;
			}
		}
		
		public CLASSIFICATION_GROUP_FEATURE_TEMPLATES CLASSIFICATION_GROUP_FEATURE_TEMPLATES {
			get {
				return this.rootObject as CLASSIFICATION_GROUP_FEATURE_TEMPLATES;
			}
		}
		
		public CLASSIFICATION_GROUP_NAME CLASSIFICATION_GROUP_NAME {
			get {
				return this.rootObject as CLASSIFICATION_GROUP_NAME;
			}
		}
		
		public CLASSIFICATION_GROUP_NOTE CLASSIFICATION_GROUP_NOTE {
			get {
				return this.rootObject as CLASSIFICATION_GROUP_NOTE;
			}
		}
		
		public CLASSIFICATION_GROUP_PARENT_ID CLASSIFICATION_GROUP_PARENT_ID {
			get {
				return this.rootObject as CLASSIFICATION_GROUP_PARENT_ID;
			}
		}
		
		public CLASSIFICATION_GROUP_REMARK CLASSIFICATION_GROUP_REMARK {
			get {
				return this.rootObject as CLASSIFICATION_GROUP_REMARK;
			}
		}
		
		public CLASSIFICATION_GROUP_SHORTNAME CLASSIFICATION_GROUP_SHORTNAME {
			get {
				return this.rootObject as CLASSIFICATION_GROUP_SHORTNAME;
			}
		}
		
		public CLASSIFICATION_GROUP_SYNONYMS CLASSIFICATION_GROUP_SYNONYMS {
			get {
				return this.rootObject as CLASSIFICATION_GROUP_SYNONYMS;
			}
		}
		
		public CLASSIFICATION_GROUPS CLASSIFICATION_GROUPS {
			get {
				return this.rootObject as CLASSIFICATION_GROUPS;
			}
		}
		
		/// <summary>
		/// When rootObject is null, `null as CLASSIFICATION_SYSTEM` is null. This getter does not
		/// throw on an empty root; it reports the empty root as no match.
		/// </summary>
		public CLASSIFICATION_SYSTEM CLASSIFICATION_SYSTEM {
			get {
				return this.rootObject as CLASSIFICATION_SYSTEM;
			}
		}
		
		public CLASSIFICATION_SYSTEM_DESCR CLASSIFICATION_SYSTEM_DESCR {
			get {
				return this.rootObject as CLASSIFICATION_SYSTEM_DESCR;
			}
		}
		
		public CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE {
			get {
				return this.rootObject as CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE;
			}
		}
		
		public CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES {
			get {
				return this.rootObject as CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES;
			}
		}
		
		public CLASSIFICATION_SYSTEM_FULLNAME CLASSIFICATION_SYSTEM_FULLNAME {
			get {
				return this.rootObject as CLASSIFICATION_SYSTEM_FULLNAME;
			}
		}
		
		public CLASSIFICATION_SYSTEM_LEVEL_NAME CLASSIFICATION_SYSTEM_LEVEL_NAME {
			get {
				return this.rootObject as CLASSIFICATION_SYSTEM_LEVEL_NAME;
			}
		}
		
		public CLASSIFICATION_SYSTEM_LEVEL_NAMES CLASSIFICATION_SYSTEM_LEVEL_NAMES {
			get {
				return this.rootObject as CLASSIFICATION_SYSTEM_LEVEL_NAMES;
			}
		}
		
		public CLASSIFICATION_SYSTEM_TYPE CLASSIFICATION_SYSTEM_TYPE {
			get {
				return this.rootObject as CLASSIFICATION_SYSTEM_TYPE;
			}
		}
		
		public CLASSIFICATION_SYSTEM_VERSION CLASSIFICATION_SYSTEM_VERSION {
			get {
				return this.rootObject as CLASSIFICATION_SYSTEM_VERSION;
			}
		}
		
		/// <summary>
		/// A new element type is exposed by repeating this shape: a get-only property named after
		/// the type that returns `this.rootObject as` that type. Any type used this way must be a
		/// reference type, because `as` cannot target a non-nullable value type.
		/// </summary>
		public CONFIG_CODE CONFIG_CODE {
			get {
				return this.rootObject as CONFIG_CODE;
			}
		}
		
		public CONFIG_FEATURE CONFIG_FEATURE {
			get {
				return this.rootObject as CONFIG_FEATURE;
			}
		}
		
		public CONFIG_FORMULA CONFIG_FORMULA {
			get {
				return this.rootObject as CONFIG_FORMULA;
			}
		}
		
		public CONFIG_FORMULAS CONFIG_FORMULAS {
			get {
				return this.rootObject as CONFIG_FORMULAS;
			}
		}
		
		public CONFIG_INFO CONFIG_INFO {
			get {
				return this.rootObject as CONFIG_INFO;
			}
		}

		public CONFIG_PARTS CONFIG_PARTS {
			get {
				return this.rootObject as CONFIG_PARTS;
			}
		}

		public CONFIG_RULES CONFIG_RULES {
			get {
				return this.rootObject as CONFIG_RULES;
			}
		}

		public CONFIG_STEP CONFIG_STEP {
			get {
				return this.rootObject as CONFIG_STEP;
			}
		}

		/// <summary>
		/// Returns the root as CONTACT when rootObject's runtime type matches, or null otherwise.
		/// The check uses the object's actual type, not the static XTypedElement type of the field.
		/// </summary>
		public CONTACT CONTACT {
			get {
				return this.rootObject as CONTACT;
			}
		}

		public CONTACT_DESCR CONTACT_DESCR {
			get {
				return this.rootObject as CONTACT_DESCR;
			}
		}

		public CONTACT_DETAILS CONTACT_DETAILS {
			get {
				return this.rootObject as CONTACT_DETAILS;
			}
		}

		public CONTACT_NAME CONTACT_NAME {
			get {
				return this.rootObject as CONTACT_NAME;
			}
		}

		public CONTACT_ROLE CONTACT_ROLE {
			get {
				return this.rootObject as CONTACT_ROLE;
			}
		}

		public COST_ACCOUNT COST_ACCOUNT {
			get {
				return this.rootObject as COST_ACCOUNT;
			}
		}

		public COST_CATEGORY_ID COST_CATEGORY_ID {
			get {
				return this.rootObject as COST_CATEGORY_ID;
			}
		}

		public COST_TYPE COST_TYPE {
			get {
				return this.rootObject as COST_TYPE;
			}
		}

		public COUNTRY COUNTRY {
			get {
				return this.rootObject as COUNTRY;
			}
		}

		public CUSTOMS_NUMBER CUSTOMS_NUMBER {
			get {
				return this.rootObject as CUSTOMS_NUMBER;
			}
		}

		public CUSTOMS_TARIFF_NUMBER CUSTOMS_TARIFF_NUMBER {
			get {
				return this.rootObject as CUSTOMS_TARIFF_NUMBER;
			}
		}

		public DELIVERY_TIMES DELIVERY_TIMES {
			get {
				return this.rootObject as DELIVERY_TIMES;
			}
		}

		public DEPARTMENT DEPARTMENT {
			get {
				return this.rootObject as DEPARTMENT;
			}
		}

		/// <summary>
		/// A DESCRIPTION_LONG root comes back as the same object, not as a copy or a re-parse. Two
		/// reads in a row return reference-equal results while rootObject is unchanged.
		/// </summary>
		public DESCRIPTION_LONG DESCRIPTION_LONG {
			get {
				return this.rootObject as DESCRIPTION_LONG;
			}
		}

		public DESCRIPTION_SHORT DESCRIPTION_SHORT {
			get {
				return this.rootObject as DESCRIPTION_SHORT;
			}
		}

		public EAN EAN {
			get {
				return this.rootObject as EAN;
			}
		}

		public EMAIL EMAIL {
			get {
				return this.rootObject as EMAIL;
			}
		}

		public EMAILS EMAILS {
			get {
				return this.rootObject as EMAILS;
			}
		}

		public ENDVALUE ENDVALUE {
			get {
				return this.rootObject as ENDVALUE;
			}
		}

		public ERP_GROUP_BUYER ERP_GROUP_BUYER {
			get {
				return this.rootObject as ERP_GROUP_BUYER;
			}
		}

		public ERP_GROUP_SUPPLIER ERP_GROUP_SUPPLIER {
			get {
				return this.rootObject as ERP_GROUP_SUPPLIER;
			}
		}

		public EXEMPTION_REASON EXEMPTION_REASON {
			get {
				return this.rootObject as EXEMPTION_REASON;
			}
		}

		public FAX FAX {
			get {
				return this.rootObject as FAX;
			}
		}

		public FDESCR FDESCR {
			get {
				return this.rootObject as FDESCR;
			}
		}

		/// <summary>
		/// Example: with rootObject holding a FEATURE, FEATURE returns it while FEATURE_CONTENT and
		/// FEATURE_SYSTEM each return null, unless those classes derive from FEATURE.
		/// </summary>
		public FEATURE FEATURE {
			get {
				return this.rootObject as FEATURE;
			}
		}

		public FEATURE_CONTENT FEATURE_CONTENT {
			get {
				return this.rootObject as FEATURE_CONTENT;
			}
		}

		public FEATURE_SYSTEM FEATURE_SYSTEM {
			get {
				return this.rootObject as FEATURE_SYSTEM;
			}
		}

		public FIRST_NAME FIRST_NAME {
			get {
				return this.rootObject as FIRST_NAME;
			}
		}

		public FNAME FNAME {
			get {
				return this.rootObject as FNAME;
			}
		}

		public FORMULA FORMULA {
			get {
				return this.rootObject as FORMULA;
			}
		}

		public FORMULA_DESCR FORMULA_DESCR {
			get {
				return this.rootObject as FORMULA_DESCR;
			}
		}

		public FORMULA_FUNCTION FORMULA_FUNCTION {
			get {
				return this.rootObject as FORMULA_FUNCTION;
			}
		}

		public FORMULA_NAME FORMULA_NAME {
			get {
				return this.rootObject as FORMULA_NAME;
			}
		}

		public FORMULAS FORMULAS {
			get {
				return this.rootObject as FORMULAS;
			}
		}

		public FREF FREF {
			get {
				return this.rootObject as FREF;
			}
		}

		/// <summary>
		/// This reads the field through `this`, so it reflects the state of this XRoot instance
		/// only. Separate XRoot objects never share a root through these properties.
		/// </summary>
		public FT_ALLOWED_VALUES FT_ALLOWED_VALUES {
			get {
				return this.rootObject as FT_ALLOWED_VALUES;
			}
		}

		public FT_DATATYPE FT_DATATYPE {
			get {
				return this.rootObject as FT_DATATYPE;
			}
		}

		public FT_DEPENDENCIES FT_DEPENDENCIES {
			get {
				return this.rootObject as FT_DEPENDENCIES;
			}
		}

		public FT_DESCR FT_DESCR {
			get {
				return this.rootObject as FT_DESCR;
			}
		}

		public FT_FACET FT_FACET {
			get {
				return this.rootObject as FT_FACET;
			}
		}

		public FT_FACETS FT_FACETS {
			get {
				return this.rootObject as FT_FACETS;
			}
		}

		public FT_GROUP FT_GROUP {
			get {
				return this.rootObject as FT_GROUP;
			}
		}

		public FT_GROUP_DESCR FT_GROUP_DESCR {
			get {
				return this.rootObject as FT_GROUP_DESCR;
			}
		}

		public FT_GROUP_NAME FT_GROUP_NAME {
			get {
				return this.rootObject as FT_GROUP_NAME;
			}
		}

		public FT_GROUPS FT_GROUPS {
			get {
				return this.rootObject as FT_GROUPS;
			}
		}

		/// <summary>
		/// A null from FT_NAME says only that the root is not an FT_NAME. It says nothing about
		/// whether an FT_NAME element appears deeper inside the root's content.
		/// </summary>
		public FT_NAME FT_NAME {
			get {
				return this.rootObject as FT_NAME;
			}
		}

		public FT_NOTE FT_NOTE {
			get {
				return this.rootObject as FT_NOTE;
			}
		}

		public FT_REMARK FT_REMARK {
			get {
				return this.rootObject as FT_REMARK;
			}
		}

		public FT_SHORTNAME FT_SHORTNAME {
			get {
				return this.rootObject as FT_SHORTNAME;
			}
		}

		public FT_SYMBOL FT_SYMBOL {
			get {
				return this.rootObject as FT_SYMBOL;
			}
		}

		public FT_SYNONYMS FT_SYNONYMS {
			get {
				return this.rootObject as FT_SYNONYMS;
			}
		}

		public FT_UNIT FT_UNIT {
			get {
				return this.rootObject as FT_UNIT;
			}
		}

		public FT_UNIT_IDREF FT_UNIT_IDREF {
			get {
				return this.rootObject as FT_UNIT_IDREF;
			}
		}

		public FT_VALENCY FT_VALENCY {
			get {
				return this.rootObject as FT_VALENCY;
			}
		}

		public FT_VALUE FT_VALUE {
			get {
				return this.rootObject as FT_VALUE;
			}
		}

		public FT_VALUES FT_VALUES {
			get {
				return this.rootObject as FT_VALUES;
			}
		}

		public FUNIT FUNIT {
			get {
				return this.rootObject as FUNIT;
			}
		}

		public FVALUE FVALUE {
			get {
				return this.rootObject as FVALUE;
			}
		}

		public FVALUE_DETAILS FVALUE_DETAILS {
			get {
				return this.rootObject as FVALUE_DETAILS;
			}
		}

		public FVALUE_TYPE FVALUE_TYPE {
			get {
				return this.rootObject as FVALUE_TYPE;
			}
		}

		/// <summary>
		/// Narrowing is by type only. GENERATOR_INFO returns non-null for any root object of that
		/// runtime type, and the getter checks nothing about the element's contents or validity.
		/// </summary>
		public GENERATOR_INFO GENERATOR_INFO {
			get {
				return this.rootObject as GENERATOR_INFO;
			}
		}

		public GROUP_DESCRIPTION GROUP_DESCRIPTION {
			get {
				return this.rootObject as GROUP_DESCRIPTION;
			}
		}

		public GROUP_ID GROUP_ID {
			get {
				return this.rootObject as GROUP_ID;
			}
		}

		public GROUP_NAME GROUP_NAME {
			get {
				return this.rootObject as GROUP_NAME;
			}
		}

		public GROUP_SYSTEM_DESCRIPTION GROUP_SYSTEM_DESCRIPTION {
			get {
				return this.rootObject as GROUP_SYSTEM_DESCRIPTION;
			}
		}

		public GROUP_SYSTEM_ID GROUP_SYSTEM_ID {
			get {
				return this.rootObject as GROUP_SYSTEM_ID;
			}
		}

		public GROUP_SYSTEM_NAME GROUP_SYSTEM_NAME {
			get {
				return this.rootObject as GROUP_SYSTEM_NAME;
			}
		}

		/// <summary>
		/// Returns the root as HEADER or null. Callers that handle several possible root types can
		/// test HEADER and its siblings one by one until one is non-null.
		/// </summary>
		public HEADER HEADER {
			get {
				return this.rootObject as HEADER;
			}
		}

		public INCOTERM INCOTERM {
			get {
				return this.rootObject as INCOTERM;
			}
		}

		public INTERNATIONAL_AID INTERNATIONAL_AID {
			get {
				return this.rootObject as INTERNATIONAL_AID;
			}
		}

		public INTERNATIONAL_PID INTERNATIONAL_PID {
			get {
				return this.rootObject as INTERNATIONAL_PID;
			}
		}

		public INTERNATIONAL_RESTRICTIONS INTERNATIONAL_RESTRICTIONS {
			get {
				return this.rootObject as INTERNATIONAL_RESTRICTIONS;
			}
		}

		/// <summary>
		/// Like every getter here, IPP does not throw on any root value. A null field, a mismatched
		/// type or a matching type give null, null and the object respectively.
		/// </summary>
		public IPP IPP {
			get {
				return this.rootObject as IPP;
			}
		}

		public IPP_AUTHENTIFICATION_INFO IPP_AUTHENTIFICATION_INFO {
			get {
				return this.rootObject as IPP_AUTHENTIFICATION_INFO;
			}
		}

		public IPP_DEFINITION IPP_DEFINITION {
			get {
				return this.rootObject as IPP_DEFINITION;
			}
		}

		public IPP_DEFINITIONS IPP_DEFINITIONS {
			get {
				return this.rootObject as IPP_DEFINITIONS;
			}
		}

		public IPP_DESCR IPP_DESCR {
			get {
				return this.rootObject as IPP_DESCR;
			}
		}

		public IPP_INBOUND IPP_INBOUND {
			get {
				return this.rootObject as IPP_INBOUND;
			}
		}

		public IPP_INBOUND_FORMAT IPP_INBOUND_FORMAT {
			get {
				return this.rootObject as IPP_INBOUND_FORMAT;
			}
		}

		public IPP_INBOUND_PARAMS IPP_INBOUND_PARAMS {
			get {
				return this.rootObject as IPP_INBOUND_PARAMS;
			}
		}

		public IPP_LANGUAGES IPP_LANGUAGES {
			get {
				return this.rootObject as IPP_LANGUAGES;
			}
		}

		public IPP_OPERATION IPP_OPERATION {
			get {
				return this.rootObject as IPP_OPERATION;
			}
		}

		public IPP_OPERATION_DESCR IPP_OPERATION_DESCR {
			get {
				return this.rootObject as IPP_OPERATION_DESCR;
			}
		}

		public IPP_OPERATION_TYPE IPP_OPERATION_TYPE {
			get {
				return this.rootObject as IPP_OPERATION_TYPE;
			}
		}

		public IPP_OUTBOUND IPP_OUTBOUND {
			get {
				return this.rootObject as IPP_OUTBOUND;
			}
		}

		public IPP_OUTBOUND_FORMAT IPP_OUTBOUND_FORMAT {
			get {
				return this.rootObject as IPP_OUTBOUND_FORMAT;
			}
		}

		public IPP_OUTBOUND_PARAMS IPP_OUTBOUND_PARAMS {
			get {
				return this.rootObject as IPP_OUTBOUND_PARAMS;
			}
		}

		public IPP_PARAM IPP_PARAM {
			get {
				return this.rootObject as IPP_PARAM;
			}
		}

		public IPP_PARAM_DEFINITION IPP_PARAM_DEFINITION {
			get {
				return this.rootObject as IPP_PARAM_DEFINITION;
			}
		}

		public IPP_PARAM_DESCR IPP_PARAM_DESCR {
			get {
				return this.rootObject as IPP_PARAM_DESCR;
			}
		}

		public IPP_PARAM_VALUE IPP_PARAM_VALUE {
			get {
				return this.rootObject as IPP_PARAM_VALUE;
			}
		}

		/// <summary>
		/// Property and type share the identifier IPP_PRICE_CURRENCIES. Outside this class,
		/// `xroot.IPP_PRICE_CURRENCIES` is the property, while the bare name in a type position is
		/// the class.
		/// </summary>
		public IPP_PRICE_CURRENCIES IPP_PRICE_CURRENCIES {
			get {
				return this.rootObject as IPP_PRICE_CURRENCIES;
			}
		}

		public IPP_PRICE_TYPES IPP_PRICE_TYPES {
			get {
				return this.rootObject as IPP_PRICE_TYPES;
			}
		}

		public IPP_PRODUCTCONFIG_IDREF IPP_PRODUCTCONFIG_IDREF {
			get {
				return this.rootObject as IPP_PRODUCTCONFIG_IDREF;
			}
		}

		public IPP_PRODUCTLIST_IDREF IPP_PRODUCTLIST_IDREF {
			get {
				return this.rootObject as IPP_PRODUCTLIST_IDREF;
			}
		}

		public IPP_SUPPLIER_PID IPP_SUPPLIER_PID {
			get {
				return this.rootObject as IPP_SUPPLIER_PID;
			}
		}

		public IPP_TERRITORIES IPP_TERRITORIES {
			get {
				return this.rootObject as IPP_TERRITORIES;
			}
		}

		public IPP_TYPE IPP_TYPE {
			get {
				return this.rootObject as IPP_TYPE;
			}
		}

		public IPP_URI IPP_URI {
			get {
				return this.rootObject as IPP_URI;
			}
		}

		public IPP_USER_INFO IPP_USER_INFO {
			get {
				return this.rootObject as IPP_USER_INFO;
			}
		}

		public JURISDICTION JURISDICTION {
			get {
				return this.rootObject as JURISDICTION;
			}
		}

		public KEYWORD KEYWORD {
			get {
				return this.rootObject as KEYWORD;
			}
		}

		/// <summary>
		/// Returns the root as LANGUAGE or null. Because the cast is re-evaluated on each access,
		/// reading this in a loop while another part of the class reassigns rootObject can give
		/// different results on different iterations.
		/// </summary>
		public LANGUAGE LANGUAGE {
			get {
				return this.rootObject as LANGUAGE;
			}
		}

		public LEGAL_INFO LEGAL_INFO {
			get {
				return this.rootObject as LEGAL_INFO;
			}
		}

		public LEGAL_TEXT LEGAL_TEXT {
			get {
				return this.rootObject as LEGAL_TEXT;
			}
		}

		public LOCATION LOCATION {
			get {
				return this.rootObject as LOCATION;
			}
		}

		public LOGIN LOGIN {
			get {
				return this.rootObject as LOGIN;
			}
		}

		public MANUFACTURER_AID MANUFACTURER_AID {
			get {
				return this.rootObject as MANUFACTURER_AID;
			}
		}

		public MANUFACTURER_NAME MANUFACTURER_NAME {
			get {
				return this.rootObject as MANUFACTURER_NAME;
			}
		}

		public MANUFACTURER_PID MANUFACTURER_PID {
			get {
				return this.rootObject as MANUFACTURER_PID;
			}
		}

		public MANUFACTURER_TYPE_DESCR MANUFACTURER_TYPE_DESCR {
			get {
				return this.rootObject as MANUFACTURER_TYPE_DESCR;
			}
		}

		public MAPPING_LEVEL MAPPING_LEVEL {
			get {
				return this.rootObject as MAPPING_LEVEL;
			}
		}

		public MAPPING_TYPE MAPPING_TYPE {
			get {
				return this.rootObject as MAPPING_TYPE;
			}
		}

		public MEANS_OF_TRANSPORT MEANS_OF_TRANSPORT {
			get {
				return this.rootObject as MEANS_OF_TRANSPORT;
			}
		}

		public MEANS_OF_TRANSPORT_ID MEANS_OF_TRANSPORT_ID {
			get {
				return this.rootObject as MEANS_OF_TRANSPORT_ID;
			}
		}

		public MEANS_OF_TRANSPORT_NAME MEANS_OF_TRANSPORT_NAME {
			get {
				return this.rootObject as MEANS_OF_TRANSPORT_NAME;
			}
		}

		/// <summary>
		/// Example: when rootObject holds a MIME_INFO, MIME returns null and MIME_INFO returns the
		/// instance, unless MIME_INFO derives from MIME. The two properties test unrelated type
		/// names even though one name is a prefix of the other.
		/// </summary>
		public MIME MIME {
			get {
				return this.rootObject as MIME;
			}
		}

		public MIME_ALT MIME_ALT {
			get {
				return this.rootObject as MIME_ALT;
			}
		}

		public MIME_DESCR MIME_DESCR {
			get {
				return this.rootObject as MIME_DESCR;
			}
		}

		public MIME_INFO MIME_INFO {
			get {
				return this.rootObject as MIME_INFO;
			}
		}

		public MIME_PURPOSE MIME_PURPOSE {
			get {
				return this.rootObject as MIME_PURPOSE;
			}
		}

		public MIME_ROOT MIME_ROOT {
			get {
				return this.rootObject as MIME_ROOT;
			}
		}

		public MIME_SOURCE MIME_SOURCE {
			get {
				return this.rootObject as MIME_SOURCE;
			}
		}

		public MIME_TYPE MIME_TYPE {
			get {
				return this.rootObject as MIME_TYPE;
			}
		}

		/// <summary>
		/// NAME, NAME2 and NAME3 are three separate type checks against the same field. A root that
		/// is a NAME2 is not reported by NAME unless NAME2 derives from NAME.
		/// </summary>
		public NAME NAME {
			get {
				return this.rootObject as NAME;
			}
		}

		public NAME2 NAME2 {
			get {
				return this.rootObject as NAME2;
			}
		}

		public NAME3 NAME3 {
			get {
				return this.rootObject as NAME3;
			}
		}

		public PACKING_UNIT PACKING_UNIT {
			get {
				return this.rootObject as PACKING_UNIT;
			}
		}

		public PACKING_UNIT_DESCR PACKING_UNIT_DESCR {
			get {
				return this.rootObject as PACKING_UNIT_DESCR;
			}
		}

		public PACKING_UNITS PACKING_UNITS {
			get {
				return this.rootObject as PACKING_UNITS;
			}
		}

		/// <summary>
		/// Returns the root as PARAMETER or null, by the same single `as` test against rootObject.
		/// </summary>
		public PARAMETER PARAMETER {
			get {
				return this.rootObject as PARAMETER;
			}
		}

		public PARAMETER_BASICS PARAMETER_BASICS {
			get {
				return this.rootObject as PARAMETER_BASICS;
			}
		}

		public PARAMETER_DEFAULT_VALUE PARAMETER_DEFAULT_VALUE {
			get {
				return this.rootObject as PARAMETER_DEFAULT_VALUE;
			}
		}

		public PARAMETER_DEFINITION PARAMETER_DEFINITION {
			get {
				return this.rootObject as PARAMETER_DEFINITION;
			}
		}

		public PARAMETER_DEFINITIONS PARAMETER_DEFINITIONS {
			get {
				return this.rootObject as PARAMETER_DEFINITIONS;
			}
		}

		public PARAMETER_DESCR PARAMETER_DESCR {
			get {
				return this.rootObject as PARAMETER_DESCR;
			}
		}

		public PARAMETER_MEANING PARAMETER_MEANING {
			get {
				return this.rootObject as PARAMETER_MEANING;
			}
		}

		public PARAMETER_NAME PARAMETER_NAME {
			get {
				return this.rootObject as PARAMETER_NAME;
			}
		}

		public PARAMETER_ORIGIN PARAMETER_ORIGIN {
			get {
				return this.rootObject as PARAMETER_ORIGIN;
			}
		}

		public PARAMETER_SYMBOL PARAMETER_SYMBOL {
			get {
				return this.rootObject as PARAMETER_SYMBOL;
			}
		}

		public PARAMETER_SYMBOLREF PARAMETER_SYMBOLREF {
			get {
				return this.rootObject as PARAMETER_SYMBOLREF;
			}
		}

		public PARAMETER_UNIT PARAMETER_UNIT {
			get {
				return this.rootObject as PARAMETER_UNIT;
			}
		}

		public PARAMETER_VALUE PARAMETER_VALUE {
			get {
				return this.rootObject as PARAMETER_VALUE;
			}
		}

		/// <summary>
		/// This is the last accessor, and it follows the same rule as all the others: the root
		/// object narrowed to PARAMETERS, or null for a null or mismatched root.
		/// </summary>
		public PARAMETERS PARAMETERS {
			get {
				return this.rootObject as PARAMETERS;
			}
		}
	}
}
