/*
 * Gives typed, read-only access to the single root object that XRoot holds. Each property applies
 * the C# as operator to rootObject for one element class. A getter returns that object when its
 * runtime type is the getter's type or derives from it, and returns null otherwise, so a caller
 * reads the getter for the element it expects and then tests the result for null. No getter writes
 * state or caches anything, so every read runs the cast again against whatever rootObject holds at
 * that moment. Because as never throws on a type mismatch, asking for the wrong element yields
 * null rather than an exception.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    
    
    public partial class XRoot {
        
        /// <summary>
        /// Returns the root object typed as PARENT_ID, or null when it is any other type. The as
        /// operator here can only perform a reference conversion, so a non-null result is the same
        /// reference as rootObject, not a copy. Changes made through the returned object are
        /// therefore changes to the root itself.
        /// </summary>
        public PARENT_ID PARENT_ID {
            get {
                return (this.rootObject as PARENT_ID);
            }
        }
        
        /// <summary>
        /// The property has the same name as its type. Inside the as expression, C# resolves
        /// PART_ALTERNATIVE to the type, so the cast compiles and does not recurse into the
        /// property. If only the type is renamed, both the declared return type and the cast
        /// operand must change together, or the getter stops compiling.
        /// </summary>
        public PART_ALTERNATIVE PART_ALTERNATIVE {
            get {
                return (this.rootObject as PART_ALTERNATIVE);
            }
        }
        
        /// <summary>
        /// A null result only means the root is not a PART_SELECTION_TYPE. If rootObject itself is
        /// null, this getter and every other one in the class return null, because as maps null to
        /// null. A caller therefore cannot tell "no root" from "different root" using these
        /// properties alone.
        /// </summary>
        public PART_SELECTION_TYPE PART_SELECTION_TYPE {
            get {
                return (this.rootObject as PART_SELECTION_TYPE);
            }
        }
        
        /// <summary>
        /// PARTIES and PARTY are separate types with separate casts. For example, when the root is
        /// a PARTY, PARTY returns it and PARTIES returns null, unless PARTY derives from PARTIES.
        /// Each getter answers only for its own type.
        /// </summary>
        public PARTIES PARTIES {
            get {
                return (this.rootObject as PARTIES);
            }
        }
        
        public PARTY PARTY {
            get {
                return (this.rootObject as PARTY);
            }
        }
        
        /// <summary>
        /// Reading this or any other getter has no side effects. Callers can probe several getters
        /// in any order to find which type the root has; only the getters whose type matches the
        /// runtime type return non-null.
        /// </summary>
        public PARTY_ROLE PARTY_ROLE {
            get {
                return (this.rootObject as PARTY_ROLE);
            }
        }
        
        /// <summary>
        /// Returns the stored object exactly as held, with no conversion of its content. Whatever
        /// the element carries is read through the returned object's own members, not produced by
        /// this getter.
        /// </summary>
        public PASSWORD PASSWORD {
            get {
                return (this.rootObject as PASSWORD);
            }
        }
        
        public PHONE PHONE {
            get {
                return (this.rootObject as PHONE);
            }
        }
        
        /// <summary>
        /// PREDEFINED_CONFIG, the related PREDEFINED_CONFIG_ types below it, PREDEFINED_CONFIGS and
        /// PREDEFINED_CONFIG_ORDER each have an independent getter. A match on one does not make a
        /// related one non-null unless their types are linked by inheritance.
        /// </summary>
        public PREDEFINED_CONFIG PREDEFINED_CONFIG {
            get {
                return (this.rootObject as PREDEFINED_CONFIG);
            }
        }
        
        public PREDEFINED_CONFIG_CODE PREDEFINED_CONFIG_CODE {
            get {
                return (this.rootObject as PREDEFINED_CONFIG_CODE);
            }
        }
        
        public PREDEFINED_CONFIG_COVERAGE PREDEFINED_CONFIG_COVERAGE {
            get {
                return (this.rootObject as PREDEFINED_CONFIG_COVERAGE);
            }
        }
        
        public PREDEFINED_CONFIG_DESCR PREDEFINED_CONFIG_DESCR {
            get {
                return (this.rootObject as PREDEFINED_CONFIG_DESCR);
            }
        }
        
        public PREDEFINED_CONFIG_NAME PREDEFINED_CONFIG_NAME {
            get {
                return (this.rootObject as PREDEFINED_CONFIG_NAME);
            }
        }
        
        /// <summary>
        /// Matches only when the root's runtime type is PREDEFINED_CONFIGS. A root that is a single
        /// PREDEFINED_CONFIG makes this getter return null, even though the names are alike.
        /// </summary>
        public PREDEFINED_CONFIGS PREDEFINED_CONFIGS {
            get {
                return (this.rootObject as PREDEFINED_CONFIGS);
            }
        }
        
        /// <summary>
        /// The cast tests the type alone, never the element's value. A PRICE_BASE root with any
        /// content, including empty content, is returned unchanged.
        /// </summary>
        public PRICE_BASE PRICE_BASE {
            get {
                return (this.rootObject as PRICE_BASE);
            }
        }
        
        public PRICE_FLAG PRICE_FLAG {
            get {
                return (this.rootObject as PRICE_FLAG);
            }
        }
        
        public PRICE_FORMULA PRICE_FORMULA {
            get {
                return (this.rootObject as PRICE_FORMULA);
            }
        }
        
        /// <summary>
        /// PROD_ID_TO and the PROD_ID getter further down are distinct casts. A root of one type
        /// does not satisfy the other's getter unless one type derives from the other.
        /// </summary>
        public PROD_ID_TO PROD_ID_TO {
            get {
                return (this.rootObject as PROD_ID_TO);
            }
        }
        
        public PRODUCT_CATEGORY PRODUCT_CATEGORY {
            get {
                return (this.rootObject as PRODUCT_CATEGORY);
            }
        }
        
        public PRODUCT_CONFIG_DETAILS PRODUCT_CONFIG_DETAILS {
            get {
                return (this.rootObject as PRODUCT_CONFIG_DETAILS);
            }
        }
        
        /// <summary>
        /// Like the other PRODUCT_ getters, this one checks only the runtime type of the root
        /// object itself. It never walks into child elements, so a PRODUCT_DETAILS nested inside
        /// some other root is not reachable through XRoot this way and the getter returns null.
        /// </summary>
        public PRODUCT_DETAILS PRODUCT_DETAILS {
            get {
                return (this.rootObject as PRODUCT_DETAILS);
            }
        }
        
        public PRODUCT_DIMENSIONS PRODUCT_DIMENSIONS {
            get {
                return (this.rootObject as PRODUCT_DIMENSIONS);
            }
        }
        
        public PRODUCT_FEATURES PRODUCT_FEATURES {
            get {
                return (this.rootObject as PRODUCT_FEATURES);
            }
        }
        
        public PRODUCT_IPP_DETAILS PRODUCT_IPP_DETAILS {
            get {
                return (this.rootObject as PRODUCT_IPP_DETAILS);
            }
        }
        
        public PRODUCT_LOGISTIC_DETAILS PRODUCT_LOGISTIC_DETAILS {
            get {
                return (this.rootObject as PRODUCT_LOGISTIC_DETAILS);
            }
        }
        
        public PRODUCT_ORDER_DETAILS PRODUCT_ORDER_DETAILS {
            get {
                return (this.rootObject as PRODUCT_ORDER_DETAILS);
            }
        }
        
        /// <summary>
        /// PRODUCT_PRICE and PRODUCT_PRICE_DETAILS are tested independently. If the root is a
        /// PRODUCT_PRICE_DETAILS, this getter returns null unless that type derives from
        /// PRODUCT_PRICE.
        /// </summary>
        public PRODUCT_PRICE PRODUCT_PRICE {
            get {
                return (this.rootObject as PRODUCT_PRICE);
            }
        }
        
        public PRODUCT_PRICE_DETAILS PRODUCT_PRICE_DETAILS {
            get {
                return (this.rootObject as PRODUCT_PRICE_DETAILS);
            }
        }
        
        public PRODUCT_REFERENCE PRODUCT_REFERENCE {
            get {
                return (this.rootObject as PRODUCT_REFERENCE);
            }
        }
        
        public PRODUCT_STATUS PRODUCT_STATUS {
            get {
                return (this.rootObject as PRODUCT_STATUS);
            }
        }
        
        public PRODUCT_TYPE PRODUCT_TYPE {
            get {
                return (this.rootObject as PRODUCT_TYPE);
            }
        }
        
        /// <summary>
        /// Returns the root as PUBLIC_KEY or null. The getter does nothing with the element's
        /// content; it only exposes the object under this type.
        /// </summary>
        public PUBLIC_KEY PUBLIC_KEY {
            get {
                return (this.rootObject as PUBLIC_KEY);
            }
        }
        
        public REFERENCE_DESCR REFERENCE_DESCR {
            get {
                return (this.rootObject as REFERENCE_DESCR);
            }
        }
        
        public REFERENCE_FEATURE_GROUP_NAME REFERENCE_FEATURE_GROUP_NAME {
            get {
                return (this.rootObject as REFERENCE_FEATURE_GROUP_NAME);
            }
        }
        
        public REMARKS REMARKS {
            get {
                return (this.rootObject as REMARKS);
            }
        }
        
        /// <summary>
        /// REVISION and REVISION_DATE, further down, are separate types, so a root of one makes the
        /// other's getter return null unless the types are related by inheritance.
        /// </summary>
        public REVISION REVISION {
            get {
                return (this.rootObject as REVISION);
            }
        }
        
        public SEGMENT SEGMENT {
            get {
                return (this.rootObject as SEGMENT);
            }
        }
        
        public SOURCE_NAME SOURCE_NAME {
            get {
                return (this.rootObject as SOURCE_NAME);
            }
        }
        
        public SOURCE_URI SOURCE_URI {
            get {
                return (this.rootObject as SOURCE_URI);
            }
        }
        
        public SPECIAL_TREATMENT_CLASS SPECIAL_TREATMENT_CLASS {
            get {
                return (this.rootObject as SPECIAL_TREATMENT_CLASS);
            }
        }
        
        public STARTVALUE STARTVALUE {
            get {
                return (this.rootObject as STARTVALUE);
            }
        }
        
        /// <summary>
        /// Evaluated fresh on every access. If the root held by this XRoot changes between two
        /// reads, the two reads of STATE can differ.
        /// </summary>
        public STATE STATE {
            get {
                return (this.rootObject as STATE);
            }
        }
        
        public STEP_DESCR_LONG STEP_DESCR_LONG {
            get {
                return (this.rootObject as STEP_DESCR_LONG);
            }
        }
        
        public STEP_DESCR_SHORT STEP_DESCR_SHORT {
            get {
                return (this.rootObject as STEP_DESCR_SHORT);
            }
        }
        
        /// <summary>
        /// STEP_HEADER is one of several STEP_ getters. Exactly which of them are non-null depends
        /// only on the runtime type of the single root object, so at most the getters whose types
        /// lie on that object's inheritance chain return a value.
        /// </summary>
        public STEP_HEADER STEP_HEADER {
            get {
                return (this.rootObject as STEP_HEADER);
            }
        }
        
        public STEP_ID STEP_ID {
            get {
                return (this.rootObject as STEP_ID);
            }
        }
        
        public STEP_INTERACTION_TYPE STEP_INTERACTION_TYPE {
            get {
                return (this.rootObject as STEP_INTERACTION_TYPE);
            }
        }
        
        public STREET STREET {
            get {
                return (this.rootObject as STREET);
            }
        }
        
        public SUPPLIER SUPPLIER {
            get {
                return (this.rootObject as SUPPLIER);
            }
        }
        
        public SUPPLIER_AID_SUPPLEMENT SUPPLIER_AID_SUPPLEMENT {
            get {
                return (this.rootObject as SUPPLIER_AID_SUPPLEMENT);
            }
        }
        
        public SUPPLIER_ALT_AID SUPPLIER_ALT_AID {
            get {
                return (this.rootObject as SUPPLIER_ALT_AID);
            }
        }
        
        public SUPPLIER_ALT_PID SUPPLIER_ALT_PID {
            get {
                return (this.rootObject as SUPPLIER_ALT_PID);
            }
        }
        
        public SUPPLIER_NAME SUPPLIER_NAME {
            get {
                return (this.rootObject as SUPPLIER_NAME);
            }
        }
        
        public SUPPLIER_PID SUPPLIER_PID {
            get {
                return (this.rootObject as SUPPLIER_PID);
            }
        }
        
        public SYNONYM SYNONYM {
            get {
                return (this.rootObject as SYNONYM);
            }
        }
        
        /// <summary>
        /// T_NEW_CATALOG, T_UPDATE_PRICES and T_UPDATE_PRODUCTS are three separate getters. A
        /// caller that must handle whichever of the three the root is has to test each one for
        /// null, because no single getter covers them together.
        /// </summary>
        public T_NEW_CATALOG T_NEW_CATALOG {
            get {
                return (this.rootObject as T_NEW_CATALOG);
            }
        }
        
        public T_UPDATE_PRICES T_UPDATE_PRICES {
            get {
                return (this.rootObject as T_UPDATE_PRICES);
            }
        }
        
        public T_UPDATE_PRODUCTS T_UPDATE_PRODUCTS {
            get {
                return (this.rootObject as T_UPDATE_PRODUCTS);
            }
        }
        
        /// <summary>
        /// TAX_CATEGORY and the TAX getter further down are distinct casts. A TAX root leaves this
        /// getter null unless TAX derives from TAX_CATEGORY.
        /// </summary>
        public TAX_CATEGORY TAX_CATEGORY {
            get {
                return (this.rootObject as TAX_CATEGORY);
            }
        }
        
        public TAX_DETAILS TAX_DETAILS {
            get {
                return (this.rootObject as TAX_DETAILS);
            }
        }
        
        public TAX_TYPE TAX_TYPE {
            get {
                return (this.rootObject as TAX_TYPE);
            }
        }
        
        public TERM TERM {
            get {
                return (this.rootObject as TERM);
            }
        }
        
        public TERM_CONDITION TERM_CONDITION {
            get {
                return (this.rootObject as TERM_CONDITION);
            }
        }
        
        public TERM_EXPRESSION TERM_EXPRESSION {
            get {
                return (this.rootObject as TERM_EXPRESSION);
            }
        }
        
        public TERM_ID TERM_ID {
            get {
                return (this.rootObject as TERM_ID);
            }
        }
        
        public TERRITORIES TERRITORIES {
            get {
                return (this.rootObject as TERRITORIES);
            }
        }
        
        public TIME_BASE TIME_BASE {
            get {
                return (this.rootObject as TIME_BASE);
            }
        }
        
        /// <summary>
        /// The TIME_VALUE_ getters (DURATION, END, INTERVAL, START) each cast the same rootObject
        /// to a different type. For one given root, only those matching its runtime type return
        /// non-null.
        /// </summary>
        public TIME_VALUE_DURATION TIME_VALUE_DURATION {
            get {
                return (this.rootObject as TIME_VALUE_DURATION);
            }
        }
        
        public TIME_VALUE_END TIME_VALUE_END {
            get {
                return (this.rootObject as TIME_VALUE_END);
            }
        }
        
        public TIME_VALUE_INTERVAL TIME_VALUE_INTERVAL {
            get {
                return (this.rootObject as TIME_VALUE_INTERVAL);
            }
        }
        
        public TIME_VALUE_START TIME_VALUE_START {
            get {
                return (this.rootObject as TIME_VALUE_START);
            }
        }
        
        public TITLE TITLE {
            get {
                return (this.rootObject as TITLE);
            }
        }
        
        public TRANSPORT TRANSPORT {
            get {
                return (this.rootObject as TRANSPORT);
            }
        }
        
        public TRANSPORT_REMARK TRANSPORT_REMARK {
            get {
                return (this.rootObject as TRANSPORT_REMARK);
            }
        }
        
        /// <summary>
        /// UNIT and UNITS are tested separately. For example, a UNITS root makes UNITS return it
        /// and UNIT return null, unless the two types are related by inheritance.
        /// </summary>
        public UNIT UNIT {
            get {
                return (this.rootObject as UNIT);
            }
        }
        
        public UNIT_CODE UNIT_CODE {
            get {
                return (this.rootObject as UNIT_CODE);
            }
        }
        
        public UNIT_DESCR UNIT_DESCR {
            get {
                return (this.rootObject as UNIT_DESCR);
            }
        }
        
        public UNIT_ID UNIT_ID {
            get {
                return (this.rootObject as UNIT_ID);
            }
        }
        
        public UNIT_IDREF UNIT_IDREF {
            get {
                return (this.rootObject as UNIT_IDREF);
            }
        }
        
        public UNIT_NAME UNIT_NAME {
            get {
                return (this.rootObject as UNIT_NAME);
            }
        }
        
        public UNIT_SHORTNAME UNIT_SHORTNAME {
            get {
                return (this.rootObject as UNIT_SHORTNAME);
            }
        }
        
        public UNIT_URI UNIT_URI {
            get {
                return (this.rootObject as UNIT_URI);
            }
        }
        
        public UNITS UNITS {
            get {
                return (this.rootObject as UNITS);
            }
        }
        
        public URL URL {
            get {
                return (this.rootObject as URL);
            }
        }
        
        /// <summary>
        /// Returns the root typed as VALUE_IDREF or null. A VALUE_RANGE, VALUE_SIMPLE or VALUE_TEXT
        /// root does not match unless it derives from this type.
        /// </summary>
        public VALUE_IDREF VALUE_IDREF {
            get {
                return (this.rootObject as VALUE_IDREF);
            }
        }
        
        public VALUE_RANGE VALUE_RANGE {
            get {
                return (this.rootObject as VALUE_RANGE);
            }
        }
        
        public VALUE_SIMPLE VALUE_SIMPLE {
            get {
                return (this.rootObject as VALUE_SIMPLE);
            }
        }
        
        public VALUE_TEXT VALUE_TEXT {
            get {
                return (this.rootObject as VALUE_TEXT);
            }
        }
        
        public VARIANT VARIANT {
            get {
                return (this.rootObject as VARIANT);
            }
        }
        
        public VARIANTS VARIANTS {
            get {
                return (this.rootObject as VARIANTS);
            }
        }
        
        /// <summary>
        /// As with every getter here, the result is a typed view of rootObject or null. Nothing is
        /// validated, parsed or normalised on the way out.
        /// </summary>
        public VAT_ID VAT_ID {
            get {
                return (this.rootObject as VAT_ID);
            }
        }
        
        public VERSION VERSION {
            get {
                return (this.rootObject as VERSION);
            }
        }
        
        public ZIP ZIP {
            get {
                return (this.rootObject as ZIP);
            }
        }
        
        public ZIPBOX ZIPBOX {
            get {
                return (this.rootObject as ZIPBOX);
            }
        }
        
        /// <summary>
        /// The getters do not form a single alphabetical run: ADDRESS starts a second sequence
        /// after ZIPBOX. Declaration order has no effect on behaviour because each getter is
        /// independent, so a new one can be placed anywhere in the class body.
        /// </summary>
        public ADDRESS ADDRESS {
            get {
                return (this.rootObject as ADDRESS);
            }
        }
        
        public AGREEMENT_END_DATE AGREEMENT_END_DATE {
            get {
                return (this.rootObject as AGREEMENT_END_DATE);
            }
        }
        
        /// <summary>
        /// AGREEMENT_ID and AGREEMENT_IDREF are different types with separate casts. A root of one
        /// of them makes the other's getter return null unless the types are related.
        /// </summary>
        public AGREEMENT_ID AGREEMENT_ID {
            get {
                return (this.rootObject as AGREEMENT_ID);
            }
        }
        
        public AGREEMENT_IDREF AGREEMENT_IDREF {
            get {
                return (this.rootObject as AGREEMENT_IDREF);
            }
        }
        
        public AGREEMENT_LINE_ID AGREEMENT_LINE_ID {
            get {
                return (this.rootObject as AGREEMENT_LINE_ID);
            }
        }
        
        public AGREEMENT_LINE_IDREF AGREEMENT_LINE_IDREF {
            get {
                return (this.rootObject as AGREEMENT_LINE_IDREF);
            }
        }
        
        /// <summary>
        /// Matches only an AGREEMENT_START_DATE root. The date content is not read or checked here,
        /// so an empty or out-of-range value inside the element still comes back unchanged.
        /// </summary>
        public AGREEMENT_START_DATE AGREEMENT_START_DATE {
            get {
                return (this.rootObject as AGREEMENT_START_DATE);
            }
        }
        
        public ALLOWED_VALUE_ID ALLOWED_VALUE_ID {
            get {
                return (this.rootObject as ALLOWED_VALUE_ID);
            }
        }
        
        public ALLOWED_VALUE_SOURCE ALLOWED_VALUE_SOURCE {
            get {
                return (this.rootObject as ALLOWED_VALUE_SOURCE);
            }
        }
        
        public ALLOWED_VALUE_VERSION ALLOWED_VALUE_VERSION {
            get {
                return (this.rootObject as ALLOWED_VALUE_VERSION);
            }
        }
        
        public AREA_ID AREA_ID {
            get {
                return (this.rootObject as AREA_ID);
            }
        }
        
        public AREA_IDREF AREA_IDREF {
            get {
                return (this.rootObject as AREA_IDREF);
            }
        }
        
        public ART_ID ART_ID {
            get {
                return (this.rootObject as ART_ID);
            }
        }
        
        public ARTICLE_CONTACTS ARTICLE_CONTACTS {
            get {
                return (this.rootObject as ARTICLE_CONTACTS);
            }
        }
        
        public ARTICLE_ORDER ARTICLE_ORDER {
            get {
                return (this.rootObject as ARTICLE_ORDER);
            }
        }
        
        public ARTICLE_TO_CATALOGGROUP_MAP_ORDER ARTICLE_TO_CATALOGGROUP_MAP_ORDER {
            get {
                return (this.rootObject as ARTICLE_TO_CATALOGGROUP_MAP_ORDER);
            }
        }
        
        /// <summary>
        /// Returns the root as BALANCEDTREE or null. The getter does not inspect or traverse the
        /// structure the object holds.
        /// </summary>
        public BALANCEDTREE BALANCEDTREE {
            get {
                return (this.rootObject as BALANCEDTREE);
            }
        }
        
        public BUYER_ID BUYER_ID {
            get {
                return (this.rootObject as BUYER_ID);
            }
        }
        
        public BUYER_IDREF BUYER_IDREF {
            get {
                return (this.rootObject as BUYER_IDREF);
            }
        }
        
        public CALCULATION_SEQUENCE CALCULATION_SEQUENCE {
            get {
                return (this.rootObject as CALCULATION_SEQUENCE);
            }
        }
        
        public CLASSIFICATION_GROUP_ARTICLEORDER CLASSIFICATION_GROUP_ARTICLEORDER {
            get {
                return (this.rootObject as CLASSIFICATION_GROUP_ARTICLEORDER);
            }
        }
        
        public CLASSIFICATION_GROUP_CONTACTS CLASSIFICATION_GROUP_CONTACTS {
            get {
                return (this.rootObject as CLASSIFICATION_GROUP_CONTACTS);
            }
        }
        
        /// <summary>
        /// CLASSIFICATION_GROUP_ID and CLASSIFICATION_GROUP_ID2 are independent casts. A root of
        /// one type yields null from the other's getter unless one type derives from the other.
        /// </summary>
        public CLASSIFICATION_GROUP_ID CLASSIFICATION_GROUP_ID {
            get {
                return (this.rootObject as CLASSIFICATION_GROUP_ID);
            }
        }
        
        public CLASSIFICATION_GROUP_ID2 CLASSIFICATION_GROUP_ID2 {
            get {
                return (this.rootObject as CLASSIFICATION_GROUP_ID2);
            }
        }
        
        public CLASSIFICATION_GROUP_ORDER CLASSIFICATION_GROUP_ORDER {
            get {
                return (this.rootObject as CLASSIFICATION_GROUP_ORDER);
            }
        }
        
        public CLASSIFICATION_GROUP_SOURCE CLASSIFICATION_GROUP_SOURCE {
            get {
                return (this.rootObject as CLASSIFICATION_GROUP_SOURCE);
            }
        }
        
        public CLASSIFICATION_GROUP_UDX CLASSIFICATION_GROUP_UDX {
            get {
                return (this.rootObject as CLASSIFICATION_GROUP_UDX);
            }
        }
        
        public CLASSIFICATION_GROUP_VERSION CLASSIFICATION_GROUP_VERSION {
            get {
                return (this.rootObject as CLASSIFICATION_GROUP_VERSION);
            }
        }
        
        public CLASSIFICATION_SYSTEM_LEVELS CLASSIFICATION_SYSTEM_LEVELS {
            get {
                return (this.rootObject as CLASSIFICATION_SYSTEM_LEVELS);
            }
        }
        
        public CLASSIFICATION_SYSTEM_NAME CLASSIFICATION_SYSTEM_NAME {
            get {
                return (this.rootObject as CLASSIFICATION_SYSTEM_NAME);
            }
        }
        
        public CLASSIFICATION_SYSTEM_PARTY_IDREF CLASSIFICATION_SYSTEM_PARTY_IDREF {
            get {
                return (this.rootObject as CLASSIFICATION_SYSTEM_PARTY_IDREF);
            }
        }
        
        /// <summary>
        /// Returns the root as CLASSIFICATION_SYSTEM_VERSION_DETAILS or null. Among the
        /// CLASSIFICATION_ getters, only the ones matching the root's runtime type return it.
        /// </summary>
        public CLASSIFICATION_SYSTEM_VERSION_DETAILS CLASSIFICATION_SYSTEM_VERSION_DETAILS {
            get {
                return (this.rootObject as CLASSIFICATION_SYSTEM_VERSION_DETAILS);
            }
        }
        
        public CONTACT_ID CONTACT_ID {
            get {
                return (this.rootObject as CONTACT_ID);
            }
        }
        
        public CONTACT_IDREF CONTACT_IDREF {
            get {
                return (this.rootObject as CONTACT_IDREF);
            }
        }
        
        public CONTENT_UNIT CONTENT_UNIT {
            get {
                return (this.rootObject as CONTENT_UNIT);
            }
        }
        
        public COUNTRY_CODED COUNTRY_CODED {
            get {
                return (this.rootObject as COUNTRY_CODED);
            }
        }
        
        public COUNTRY_OF_ORIGIN COUNTRY_OF_ORIGIN {
            get {
                return (this.rootObject as COUNTRY_OF_ORIGIN);
            }
        }
        
        public CURRENCY CURRENCY {
            get {
                return (this.rootObject as CURRENCY);
            }
        }
        
        public DAILY_PRICE DAILY_PRICE {
            get {
                return (this.rootObject as DAILY_PRICE);
            }
        }
        
        /// <summary>
        /// DATE is matched by type alone. Other date-named getters such as GENERATION_DATE,
        /// ORIGINAL_DATE or VERSION_DATE use their own types and return null for a DATE root unless
        /// those types are related.
        /// </summary>
        public DATE DATE {
            get {
                return (this.rootObject as DATE);
            }
        }
        
        public DEFAULT_FLAG DEFAULT_FLAG {
            get {
                return (this.rootObject as DEFAULT_FLAG);
            }
        }
        
        public DELIVERY_TIME DELIVERY_TIME {
            get {
                return (this.rootObject as DELIVERY_TIME);
            }
        }
        
        public DEPTH DEPTH {
            get {
                return (this.rootObject as DEPTH);
            }
        }
        
        public DOCUMENT_CREATOR_IDREF DOCUMENT_CREATOR_IDREF {
            get {
                return (this.rootObject as DOCUMENT_CREATOR_IDREF);
            }
        }
        
        /// <summary>
        /// Returns the root as FORDER or null, using the same single cast as every other getter,
        /// with no extra logic.
        /// </summary>
        public FORDER FORDER {
            get {
                return (this.rootObject as FORDER);
            }
        }
        
        public FORMULA_ID FORMULA_ID {
            get {
                return (this.rootObject as FORMULA_ID);
            }
        }
        
        public FORMULA_IDREF FORMULA_IDREF {
            get {
                return (this.rootObject as FORMULA_IDREF);
            }
        }
        
        public FORMULA_SOURCE FORMULA_SOURCE {
            get {
                return (this.rootObject as FORMULA_SOURCE);
            }
        }
        
        public FORMULA_VERSION FORMULA_VERSION {
            get {
                return (this.rootObject as FORMULA_VERSION);
            }
        }
        
        public FT_GROUP_ID FT_GROUP_ID {
            get {
                return (this.rootObject as FT_GROUP_ID);
            }
        }
        
        public FT_GROUP_IDREF FT_GROUP_IDREF {
            get {
                return (this.rootObject as FT_GROUP_IDREF);
            }
        }
        
        public FT_GROUP_PARENT_ID FT_GROUP_PARENT_ID {
            get {
                return (this.rootObject as FT_GROUP_PARENT_ID);
            }
        }
        
        /// <summary>
        /// FT_ID, FT_IDREF and FT_GROUP_ID each have a separate getter. Matching one does not make
        /// the others non-null unless their types share an inheritance line.
        /// </summary>
        public FT_ID FT_ID {
            get {
                return (this.rootObject as FT_ID);
            }
        }
        
        public FT_IDREF FT_IDREF {
            get {
                return (this.rootObject as FT_IDREF);
            }
        }
        
        public FT_MANDATORY FT_MANDATORY {
            get {
                return (this.rootObject as FT_MANDATORY);
            }
        }
        
        public FT_ORDER FT_ORDER {
            get {
                return (this.rootObject as FT_ORDER);
            }
        }
        
        public FT_SOURCE FT_SOURCE {
            get {
                return (this.rootObject as FT_SOURCE);
            }
        }
        
        public FT_VERSION FT_VERSION {
            get {
                return (this.rootObject as FT_VERSION);
            }
        }
        
        /// <summary>
        /// Returns the root typed as FTEMPLATE or null. Any templates or features the object
        /// contains are reached through the returned object, not through XRoot.
        /// </summary>
        public FTEMPLATE FTEMPLATE {
            get {
                return (this.rootObject as FTEMPLATE);
            }
        }
        
        public GENERATION_DATE GENERATION_DATE {
            get {
                return (this.rootObject as GENERATION_DATE);
            }
        }
        
        public GROUP_ORDER GROUP_ORDER {
            get {
                return (this.rootObject as GROUP_ORDER);
            }
        }
        
        public GROUP_PRODUCT_ORDER GROUP_PRODUCT_ORDER {
            get {
                return (this.rootObject as GROUP_PRODUCT_ORDER);
            }
        }
        
        public GROUPID_HIERARCHY GROUPID_HIERARCHY {
            get {
                return (this.rootObject as GROUPID_HIERARCHY);
            }
        }
        
        public INHERITANCE INHERITANCE {
            get {
                return (this.rootObject as INHERITANCE);
            }
        }
        
        public INTERVALVALUE INTERVALVALUE {
            get {
                return (this.rootObject as INTERVALVALUE);
            }
        }
        
        /// <summary>
        /// IPP_ID and IPP_IDREF are distinct casts, as are IPP_OPERATION_ID and
        /// IPP_OPERATION_IDREF. Each getter answers only for its own type.
        /// </summary>
        public IPP_ID IPP_ID {
            get {
                return (this.rootObject as IPP_ID);
            }
        }
        
        public IPP_IDREF IPP_IDREF {
            get {
                return (this.rootObject as IPP_IDREF);
            }
        }
        
        public IPP_OPERATION_ID IPP_OPERATION_ID {
            get {
                return (this.rootObject as IPP_OPERATION_ID);
            }
        }
        
        public IPP_OPERATION_IDREF IPP_OPERATION_IDREF {
            get {
                return (this.rootObject as IPP_OPERATION_IDREF);
            }
        }
        
        public IPP_OPERATOR_IDREF IPP_OPERATOR_IDREF {
            get {
                return (this.rootObject as IPP_OPERATOR_IDREF);
            }
        }
        
        public IPP_PARAM_NAME IPP_PARAM_NAME {
            get {
                return (this.rootObject as IPP_PARAM_NAME);
            }
        }
        
        public IPP_PARAM_NAMEREF IPP_PARAM_NAMEREF {
            get {
                return (this.rootObject as IPP_PARAM_NAMEREF);
            }
        }
        
        public IPP_RESPONSE_TIME IPP_RESPONSE_TIME {
            get {
                return (this.rootObject as IPP_RESPONSE_TIME);
            }
        }
        
        public LEADTIME LEADTIME {
            get {
                return (this.rootObject as LEADTIME);
            }
        }
        
        public LENGTH LENGTH {
            get {
                return (this.rootObject as LENGTH);
            }
        }
        
        public LOWER_BOUND LOWER_BOUND {
            get {
                return (this.rootObject as LOWER_BOUND);
            }
        }
        
        public MANUFACTURER_IDREF MANUFACTURER_IDREF {
            get {
                return (this.rootObject as MANUFACTURER_IDREF);
            }
        }
        
        /// <summary>
        /// The type and property names are used exactly as spelled, MAX_OCCURANCE, and so is
        /// MIN_OCCURANCE below. Any code that reaches them must use these identifiers.
        /// </summary>
        public MAX_OCCURANCE MAX_OCCURANCE {
            get {
                return (this.rootObject as MAX_OCCURANCE);
            }
        }
        
        public MIME_ORDER MIME_ORDER {
            get {
                return (this.rootObject as MIME_ORDER);
            }
        }
        
        public MIN_OCCURANCE MIN_OCCURANCE {
            get {
                return (this.rootObject as MIN_OCCURANCE);
            }
        }
        
        public NO_CU_PER_OU NO_CU_PER_OU {
            get {
                return (this.rootObject as NO_CU_PER_OU);
            }
        }
        
        public ORDER_UNIT ORDER_UNIT {
            get {
                return (this.rootObject as ORDER_UNIT);
            }
        }
        
        public ORIGINAL_DATE ORIGINAL_DATE {
            get {
                return (this.rootObject as ORIGINAL_DATE);
            }
        }
        
        public PACKING_UNIT_CODE PACKING_UNIT_CODE {
            get {
                return (this.rootObject as PACKING_UNIT_CODE);
            }
        }
        
        public PARAMETER_ORDER PARAMETER_ORDER {
            get {
                return (this.rootObject as PARAMETER_ORDER);
            }
        }
        
        public PARTY_ID PARTY_ID {
            get {
                return (this.rootObject as PARTY_ID);
            }
        }
        
        public PARTY_IDREF PARTY_IDREF {
            get {
                return (this.rootObject as PARTY_IDREF);
            }
        }
        
        public PREDEFINED_CONFIG_ORDER PREDEFINED_CONFIG_ORDER {
            get {
                return (this.rootObject as PREDEFINED_CONFIG_ORDER);
            }
        }
        
        /// <summary>
        /// PRICE_AMOUNT is one of several PRICE_ getters. A PRICE_AMOUNT root makes this getter
        /// return it and leaves PRICE_CURRENCY, PRICE_FACTOR and the rest null, unless the types
        /// are related.
        /// </summary>
        public PRICE_AMOUNT PRICE_AMOUNT {
            get {
                return (this.rootObject as PRICE_AMOUNT);
            }
        }
        
        public PRICE_CURRENCY PRICE_CURRENCY {
            get {
                return (this.rootObject as PRICE_CURRENCY);
            }
        }
        
        public PRICE_FACTOR PRICE_FACTOR {
            get {
                return (this.rootObject as PRICE_FACTOR);
            }
        }
        
        public PRICE_QUANTITY PRICE_QUANTITY {
            get {
                return (this.rootObject as PRICE_QUANTITY);
            }
        }
        
        public PRICE_TYPE PRICE_TYPE {
            get {
                return (this.rootObject as PRICE_TYPE);
            }
        }
        
        public PRICE_UNIT PRICE_UNIT {
            get {
                return (this.rootObject as PRICE_UNIT);
            }
        }
        
        public PRICE_UNIT_FACTOR PRICE_UNIT_FACTOR {
            get {
                return (this.rootObject as PRICE_UNIT_FACTOR);
            }
        }
        
        /// <summary>
        /// PROD_ID matches only roots of that type or a type derived from it. A PROD_ID_TO root
        /// returns null here unless it derives from PROD_ID.
        /// </summary>
        public PROD_ID PROD_ID {
            get {
                return (this.rootObject as PROD_ID);
            }
        }
        
        public PRODUCT_CONTACTS PRODUCT_CONTACTS {
            get {
                return (this.rootObject as PRODUCT_CONTACTS);
            }
        }
        
        public PRODUCT_ORDER PRODUCT_ORDER {
            get {
                return (this.rootObject as PRODUCT_ORDER);
            }
        }
        
        public PRODUCT_TO_CATALOGGROUP_MAP_ORDER PRODUCT_TO_CATALOGGROUP_MAP_ORDER {
            get {
                return (this.rootObject as PRODUCT_TO_CATALOGGROUP_MAP_ORDER);
            }
        }
        
        public QUANTITY_INTERVAL QUANTITY_INTERVAL {
            get {
                return (this.rootObject as QUANTITY_INTERVAL);
            }
        }
        
        public QUANTITY_MAX QUANTITY_MAX {
            get {
                return (this.rootObject as QUANTITY_MAX);
            }
        }
        
        public QUANTITY_MIN QUANTITY_MIN {
            get {
                return (this.rootObject as QUANTITY_MIN);
            }
        }
        
        public REFERENCE_FEATURE_GROUP_ID REFERENCE_FEATURE_GROUP_ID {
            get {
                return (this.rootObject as REFERENCE_FEATURE_GROUP_ID);
            }
        }
        
        /// <summary>
        /// REFERENCE_FEATURE_GROUP_ID2 mirrors the ID and ID2 pairing seen with the classification
        /// group getters. Each of the two has its own independent cast.
        /// </summary>
        public REFERENCE_FEATURE_GROUP_ID2 REFERENCE_FEATURE_GROUP_ID2 {
            get {
                return (this.rootObject as REFERENCE_FEATURE_GROUP_ID2);
            }
        }
        
        public REFERENCE_FEATURE_SYSTEM_NAME REFERENCE_FEATURE_SYSTEM_NAME {
            get {
                return (this.rootObject as REFERENCE_FEATURE_SYSTEM_NAME);
            }
        }
        
        public REVISION_DATE REVISION_DATE {
            get {
                return (this.rootObject as REVISION_DATE);
            }
        }
        
        public STATISTICS_FACTOR STATISTICS_FACTOR {
            get {
                return (this.rootObject as STATISTICS_FACTOR);
            }
        }
        
        public STEP_ORDER STEP_ORDER {
            get {
                return (this.rootObject as STEP_ORDER);
            }
        }
        
        public SUB_TIME_SPANS SUB_TIME_SPANS {
            get {
                return (this.rootObject as SUB_TIME_SPANS);
            }
        }
        
        /// <summary>
        /// SUPPLIER_AID, SUPPLIER_AIDREF, SUPPLIER_ID, SUPPLIER_IDREF and SUPPLIER_PIDREF each cast
        /// rootObject separately. A caller that accepts several of them must try each getter in
        /// turn.
        /// </summary>
        public SUPPLIER_AID SUPPLIER_AID {
            get {
                return (this.rootObject as SUPPLIER_AID);
            }
        }
        
        public SUPPLIER_AIDREF SUPPLIER_AIDREF {
            get {
                return (this.rootObject as SUPPLIER_AIDREF);
            }
        }
        
        public SUPPLIER_ID SUPPLIER_ID {
            get {
                return (this.rootObject as SUPPLIER_ID);
            }
        }
        
        public SUPPLIER_IDREF SUPPLIER_IDREF {
            get {
                return (this.rootObject as SUPPLIER_IDREF);
            }
        }
        
        public SUPPLIER_PIDREF SUPPLIER_PIDREF {
            get {
                return (this.rootObject as SUPPLIER_PIDREF);
            }
        }
        
        public TAX TAX {
            get {
                return (this.rootObject as TAX);
            }
        }
        
        public TERRITORY TERRITORY {
            get {
                return (this.rootObject as TERRITORY);
            }
        }
        
        /// <summary>
        /// TIME, TIME_SPAN and TIMEZONE are separate types. For a TIME_SPAN root, TIME returns null
        /// unless TIME_SPAN derives from TIME.
        /// </summary>
        public TIME TIME {
            get {
                return (this.rootObject as TIME);
            }
        }
        
        public TIME_SPAN TIME_SPAN {
            get {
                return (this.rootObject as TIME_SPAN);
            }
        }
        
        public TIMEZONE TIMEZONE {
            get {
                return (this.rootObject as TIMEZONE);
            }
        }
        
        /// <summary>
        /// Returns the root as USER_DEFINED_EXTENSIONS or null. Extension content is not
        /// interpreted here; it is reached through the returned object.
        /// </summary>
        public USER_DEFINED_EXTENSIONS USER_DEFINED_EXTENSIONS {
            get {
                return (this.rootObject as USER_DEFINED_EXTENSIONS);
            }
        }
        
        public VALID_END_DATE VALID_END_DATE {
            get {
                return (this.rootObject as VALID_END_DATE);
            }
        }
        
        public VALID_START_DATE VALID_START_DATE {
            get {
                return (this.rootObject as VALID_START_DATE);
            }
        }
        
        public VALUE_ORDER VALUE_ORDER {
            get {
                return (this.rootObject as VALUE_ORDER);
            }
        }
        
        public VERSION_DATE VERSION_DATE {
            get {
                return (this.rootObject as VERSION_DATE);
            }
        }
        
        public VOLUME VOLUME {
            get {
                return (this.rootObject as VOLUME);
            }
        }
        
        public VORDER VORDER {
            get {
                return (this.rootObject as VORDER);
            }
        }
        
        /// <summary>
        /// Like the other getters, this runs a fresh as cast on each access, so reading WEIGHT
        /// repeatedly in a loop repeats the type check every time.
        /// </summary>
        public WEIGHT WEIGHT {
            get {
                return (this.rootObject as WEIGHT);
            }
        }
        
        public WIDTH WIDTH {
            get {
                return (this.rootObject as WIDTH);
            }
        }
        
        public www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNT ACCOUNT {
            get {
                return (this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNT);
            }
        }
        
        public www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNTING_INFO ACCOUNTING_INFO1 {
            get {
                return (this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNTING_INFO);
            }
        }
    }
}
