/*
 * Wraps one LINQ to XSD typed element together with the XDocument that holds it, for reading,
 * building and saving XML of the typed classes in this namespace. Instances come either from the
 * static Load and Parse overloads, which parse XML and convert its root through XTypedServices and
 * LinqToXsdTypeManager.Instance, or from a public constructor taking an already built typed
 * element, whose Untyped XElement becomes the root of a new XDocument. Both paths set the two
 * private fields doc and rootObject together. Each typed property casts rootObject to one class
 * and returns null for other types, and the Save overloads write doc.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// There are no comments for BMECAT in the schema.
    /// </summary>
    public class XRootNamespace {
        
        /// <summary>
        /// Holds the XML tree that Save writes and the XDocument property returns. Public
        /// constructors fill it with a new XDocument around the typed root's Untyped element, and
        /// Load and Parse fill it straight from the parsed input. It is set on every instance
        /// reachable outside the class, because the private constructor is the only path that
        /// leaves it unset, and Load and Parse assign it before returning. The attribute hides the
        /// field from debugger variable windows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XDocument doc;
        
        /// <summary>
        /// The typed root that every typed property casts from; its static type is only
        /// XTypedElement, so whatever subclass the conversion in Load returns can be stored. It is
        /// assigned together with doc and never reassigned. Load and Parse reject a null conversion
        /// result, and a null constructor argument throws before this assignment, so it is non-null
        /// on every returned instance. The debugger attribute hides it like doc.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedElement rootObject;
        
        /// <summary>
        /// Every typed property below follows this pattern: an as cast of rootObject returns the
        /// same object when it is a BMECAT or a subclass, and null otherwise, without throwing. For
        /// example, after constructing with a CATALOG argument, CATALOG returns that object while
        /// BMECAT returns null, unless CATALOG derives from BMECAT.
        /// </summary>
        public BMECAT BMECAT {
            get {
                return (rootObject as BMECAT);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public ACADEMIC_TITLE ACADEMIC_TITLE {
            get {
                return (rootObject as ACADEMIC_TITLE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public ACCOUNTING_INFO ACCOUNTING_INFO {
            get {
                return (rootObject as ACCOUNTING_INFO);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public ADDRESS_REMARKS ADDRESS_REMARKS {
            get {
                return (rootObject as ADDRESS_REMARKS);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public AGREEMENT AGREEMENT {
            get {
                return (rootObject as AGREEMENT);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public AGREEMENT_DESCR AGREEMENT_DESCR {
            get {
                return (rootObject as AGREEMENT_DESCR);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public AGREEMENT_REF AGREEMENT_REF {
            get {
                return (rootObject as AGREEMENT_REF);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public ALLOWED_VALUE ALLOWED_VALUE {
            get {
                return (rootObject as ALLOWED_VALUE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public ALLOWED_VALUE_DESCR ALLOWED_VALUE_DESCR {
            get {
                return (rootObject as ALLOWED_VALUE_DESCR);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public ALLOWED_VALUE_IDREF ALLOWED_VALUE_IDREF {
            get {
                return (rootObject as ALLOWED_VALUE_IDREF);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public ALLOWED_VALUE_NAME ALLOWED_VALUE_NAME {
            get {
                return (rootObject as ALLOWED_VALUE_NAME);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public ALLOWED_VALUE_SHORTNAME ALLOWED_VALUE_SHORTNAME {
            get {
                return (rootObject as ALLOWED_VALUE_SHORTNAME);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public ALLOWED_VALUE_SYNONYMS ALLOWED_VALUE_SYNONYMS {
            get {
                return (rootObject as ALLOWED_VALUE_SYNONYMS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public ALLOWED_VALUES ALLOWED_VALUES {
            get {
                return (rootObject as ALLOWED_VALUES);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public AREA AREA {
            get {
                return (rootObject as AREA);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public AREA_DESCR AREA_DESCR {
            get {
                return (rootObject as AREA_DESCR);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public AREA_LEGAL_INFO AREA_LEGAL_INFO {
            get {
                return (rootObject as AREA_LEGAL_INFO);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public AREA_NAME AREA_NAME {
            get {
                return (rootObject as AREA_NAME);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public AREA_REFS AREA_REFS {
            get {
                return (rootObject as AREA_REFS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public AREAS AREAS {
            get {
                return (rootObject as AREAS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public ART_ID_TO ART_ID_TO {
            get {
                return (rootObject as ART_ID_TO);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public ARTICLE_CATEGORY ARTICLE_CATEGORY {
            get {
                return (rootObject as ARTICLE_CATEGORY);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public ARTICLE_DETAILS ARTICLE_DETAILS {
            get {
                return (rootObject as ARTICLE_DETAILS);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public ARTICLE_DIMENSIONS ARTICLE_DIMENSIONS {
            get {
                return (rootObject as ARTICLE_DIMENSIONS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public ARTICLE_FEATURES ARTICLE_FEATURES {
            get {
                return (rootObject as ARTICLE_FEATURES);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public ARTICLE_LOGISTIC_DETAILS ARTICLE_LOGISTIC_DETAILS {
            get {
                return (rootObject as ARTICLE_LOGISTIC_DETAILS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public ARTICLE_ORDER_DETAILS ARTICLE_ORDER_DETAILS {
            get {
                return (rootObject as ARTICLE_ORDER_DETAILS);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public ARTICLE_PRICE ARTICLE_PRICE {
            get {
                return (rootObject as ARTICLE_PRICE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public ARTICLE_PRICE_DETAILS ARTICLE_PRICE_DETAILS {
            get {
                return (rootObject as ARTICLE_PRICE_DETAILS);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public ARTICLE_REFERENCE ARTICLE_REFERENCE {
            get {
                return (rootObject as ARTICLE_REFERENCE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public ARTICLE_STATUS ARTICLE_STATUS {
            get {
                return (rootObject as ARTICLE_STATUS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public ARTICLE_TYPE ARTICLE_TYPE {
            get {
                return (rootObject as ARTICLE_TYPE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public AUTHENTIFICATION AUTHENTIFICATION {
            get {
                return (rootObject as AUTHENTIFICATION);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public BOXNO BOXNO {
            get {
                return (rootObject as BOXNO);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public BUYER BUYER {
            get {
                return (rootObject as BUYER);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public BUYER_AID BUYER_AID {
            get {
                return (rootObject as BUYER_AID);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public BUYER_NAME BUYER_NAME {
            get {
                return (rootObject as BUYER_NAME);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public BUYER_PID BUYER_PID {
            get {
                return (rootObject as BUYER_PID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CATALOG CATALOG {
            get {
                return (rootObject as CATALOG);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CATALOG_GROUP_ID CATALOG_GROUP_ID {
            get {
                return (rootObject as CATALOG_GROUP_ID);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CATALOG_GROUP_SYSTEM CATALOG_GROUP_SYSTEM {
            get {
                return (rootObject as CATALOG_GROUP_SYSTEM);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CATALOG_ID CATALOG_ID {
            get {
                return (rootObject as CATALOG_ID);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CATALOG_NAME CATALOG_NAME {
            get {
                return (rootObject as CATALOG_NAME);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CATALOG_STRUCTURE CATALOG_STRUCTURE {
            get {
                return (rootObject as CATALOG_STRUCTURE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CATALOG_VERSION CATALOG_VERSION {
            get {
                return (rootObject as CATALOG_VERSION);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CITY CITY {
            get {
                return (rootObject as CITY);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CLASSIFICATION_GROUP CLASSIFICATION_GROUP {
            get {
                return (rootObject as CLASSIFICATION_GROUP);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CLASSIFICATION_GROUP_DESCR CLASSIFICATION_GROUP_DESCR {
            get {
                return (rootObject as CLASSIFICATION_GROUP_DESCR);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CLASSIFICATION_GROUP_FEATURE_TEMPLATE CLASSIFICATION_GROUP_FEATURE_TEMPLATE {
            get {
                return (rootObject as CLASSIFICATION_GROUP_FEATURE_TEMPLATE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CLASSIFICATION_GROUP_FEATURE_TEMPLATES CLASSIFICATION_GROUP_FEATURE_TEMPLATES {
            get {
                return (rootObject as CLASSIFICATION_GROUP_FEATURE_TEMPLATES);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CLASSIFICATION_GROUP_NAME CLASSIFICATION_GROUP_NAME {
            get {
                return (rootObject as CLASSIFICATION_GROUP_NAME);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CLASSIFICATION_GROUP_NOTE CLASSIFICATION_GROUP_NOTE {
            get {
                return (rootObject as CLASSIFICATION_GROUP_NOTE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CLASSIFICATION_GROUP_PARENT_ID CLASSIFICATION_GROUP_PARENT_ID {
            get {
                return (rootObject as CLASSIFICATION_GROUP_PARENT_ID);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CLASSIFICATION_GROUP_REMARK CLASSIFICATION_GROUP_REMARK {
            get {
                return (rootObject as CLASSIFICATION_GROUP_REMARK);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CLASSIFICATION_GROUP_SHORTNAME CLASSIFICATION_GROUP_SHORTNAME {
            get {
                return (rootObject as CLASSIFICATION_GROUP_SHORTNAME);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CLASSIFICATION_GROUP_SYNONYMS CLASSIFICATION_GROUP_SYNONYMS {
            get {
                return (rootObject as CLASSIFICATION_GROUP_SYNONYMS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CLASSIFICATION_GROUPS CLASSIFICATION_GROUPS {
            get {
                return (rootObject as CLASSIFICATION_GROUPS);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CLASSIFICATION_SYSTEM CLASSIFICATION_SYSTEM {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CLASSIFICATION_SYSTEM_DESCR CLASSIFICATION_SYSTEM_DESCR {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_DESCR);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CLASSIFICATION_SYSTEM_FULLNAME CLASSIFICATION_SYSTEM_FULLNAME {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_FULLNAME);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CLASSIFICATION_SYSTEM_LEVEL_NAME CLASSIFICATION_SYSTEM_LEVEL_NAME {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_LEVEL_NAME);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CLASSIFICATION_SYSTEM_LEVEL_NAMES CLASSIFICATION_SYSTEM_LEVEL_NAMES {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_LEVEL_NAMES);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CLASSIFICATION_SYSTEM_TYPE CLASSIFICATION_SYSTEM_TYPE {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_TYPE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CLASSIFICATION_SYSTEM_VERSION CLASSIFICATION_SYSTEM_VERSION {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_VERSION);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CONFIG_CODE CONFIG_CODE {
            get {
                return (rootObject as CONFIG_CODE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CONFIG_FEATURE CONFIG_FEATURE {
            get {
                return (rootObject as CONFIG_FEATURE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CONFIG_FORMULA CONFIG_FORMULA {
            get {
                return (rootObject as CONFIG_FORMULA);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CONFIG_FORMULAS CONFIG_FORMULAS {
            get {
                return (rootObject as CONFIG_FORMULAS);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CONFIG_INFO CONFIG_INFO {
            get {
                return (rootObject as CONFIG_INFO);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CONFIG_PARTS CONFIG_PARTS {
            get {
                return (rootObject as CONFIG_PARTS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CONFIG_RULES CONFIG_RULES {
            get {
                return (rootObject as CONFIG_RULES);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CONFIG_STEP CONFIG_STEP {
            get {
                return (rootObject as CONFIG_STEP);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CONTACT CONTACT {
            get {
                return (rootObject as CONTACT);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CONTACT_DESCR CONTACT_DESCR {
            get {
                return (rootObject as CONTACT_DESCR);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CONTACT_DETAILS CONTACT_DETAILS {
            get {
                return (rootObject as CONTACT_DETAILS);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CONTACT_NAME CONTACT_NAME {
            get {
                return (rootObject as CONTACT_NAME);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CONTACT_ROLE CONTACT_ROLE {
            get {
                return (rootObject as CONTACT_ROLE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public COST_ACCOUNT COST_ACCOUNT {
            get {
                return (rootObject as COST_ACCOUNT);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public COST_CATEGORY_ID COST_CATEGORY_ID {
            get {
                return (rootObject as COST_CATEGORY_ID);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public COST_TYPE COST_TYPE {
            get {
                return (rootObject as COST_TYPE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public COUNTRY COUNTRY {
            get {
                return (rootObject as COUNTRY);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CUSTOMS_NUMBER CUSTOMS_NUMBER {
            get {
                return (rootObject as CUSTOMS_NUMBER);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CUSTOMS_TARIFF_NUMBER CUSTOMS_TARIFF_NUMBER {
            get {
                return (rootObject as CUSTOMS_TARIFF_NUMBER);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public DELIVERY_TIMES DELIVERY_TIMES {
            get {
                return (rootObject as DELIVERY_TIMES);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public DEPARTMENT DEPARTMENT {
            get {
                return (rootObject as DEPARTMENT);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public DESCRIPTION_LONG DESCRIPTION_LONG {
            get {
                return (rootObject as DESCRIPTION_LONG);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public DESCRIPTION_SHORT DESCRIPTION_SHORT {
            get {
                return (rootObject as DESCRIPTION_SHORT);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public EAN EAN {
            get {
                return (rootObject as EAN);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public EMAIL EMAIL {
            get {
                return (rootObject as EMAIL);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public EMAILS EMAILS {
            get {
                return (rootObject as EMAILS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public ENDVALUE ENDVALUE {
            get {
                return (rootObject as ENDVALUE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public ERP_GROUP_BUYER ERP_GROUP_BUYER {
            get {
                return (rootObject as ERP_GROUP_BUYER);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public ERP_GROUP_SUPPLIER ERP_GROUP_SUPPLIER {
            get {
                return (rootObject as ERP_GROUP_SUPPLIER);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public EXEMPTION_REASON EXEMPTION_REASON {
            get {
                return (rootObject as EXEMPTION_REASON);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public FAX FAX {
            get {
                return (rootObject as FAX);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public FDESCR FDESCR {
            get {
                return (rootObject as FDESCR);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public FEATURE FEATURE {
            get {
                return (rootObject as FEATURE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public FEATURE_CONTENT FEATURE_CONTENT {
            get {
                return (rootObject as FEATURE_CONTENT);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public FEATURE_SYSTEM FEATURE_SYSTEM {
            get {
                return (rootObject as FEATURE_SYSTEM);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public FIRST_NAME FIRST_NAME {
            get {
                return (rootObject as FIRST_NAME);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public FNAME FNAME {
            get {
                return (rootObject as FNAME);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public FORMULA FORMULA {
            get {
                return (rootObject as FORMULA);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public FORMULA_DESCR FORMULA_DESCR {
            get {
                return (rootObject as FORMULA_DESCR);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public FORMULA_FUNCTION FORMULA_FUNCTION {
            get {
                return (rootObject as FORMULA_FUNCTION);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public FORMULA_NAME FORMULA_NAME {
            get {
                return (rootObject as FORMULA_NAME);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public FORMULAS FORMULAS {
            get {
                return (rootObject as FORMULAS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public FREF FREF {
            get {
                return (rootObject as FREF);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public FT_ALLOWED_VALUES FT_ALLOWED_VALUES {
            get {
                return (rootObject as FT_ALLOWED_VALUES);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public FT_DATATYPE FT_DATATYPE {
            get {
                return (rootObject as FT_DATATYPE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public FT_DEPENDENCIES FT_DEPENDENCIES {
            get {
                return (rootObject as FT_DEPENDENCIES);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public FT_DESCR FT_DESCR {
            get {
                return (rootObject as FT_DESCR);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public FT_FACET FT_FACET {
            get {
                return (rootObject as FT_FACET);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public FT_FACETS FT_FACETS {
            get {
                return (rootObject as FT_FACETS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public FT_GROUP FT_GROUP {
            get {
                return (rootObject as FT_GROUP);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public FT_GROUP_DESCR FT_GROUP_DESCR {
            get {
                return (rootObject as FT_GROUP_DESCR);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public FT_GROUP_NAME FT_GROUP_NAME {
            get {
                return (rootObject as FT_GROUP_NAME);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public FT_GROUPS FT_GROUPS {
            get {
                return (rootObject as FT_GROUPS);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public FT_NAME FT_NAME {
            get {
                return (rootObject as FT_NAME);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public FT_NOTE FT_NOTE {
            get {
                return (rootObject as FT_NOTE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public FT_REMARK FT_REMARK {
            get {
                return (rootObject as FT_REMARK);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public FT_SHORTNAME FT_SHORTNAME {
            get {
                return (rootObject as FT_SHORTNAME);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public FT_SYMBOL FT_SYMBOL {
            get {
                return (rootObject as FT_SYMBOL);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public FT_SYNONYMS FT_SYNONYMS {
            get {
                return (rootObject as FT_SYNONYMS);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public FT_UNIT FT_UNIT {
            get {
                return (rootObject as FT_UNIT);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public FT_UNIT_IDREF FT_UNIT_IDREF {
            get {
                return (rootObject as FT_UNIT_IDREF);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public FT_VALENCY FT_VALENCY {
            get {
                return (rootObject as FT_VALENCY);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public FT_VALUE FT_VALUE {
            get {
                return (rootObject as FT_VALUE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public FT_VALUES FT_VALUES {
            get {
                return (rootObject as FT_VALUES);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public FUNIT FUNIT {
            get {
                return (rootObject as FUNIT);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public FVALUE FVALUE {
            get {
                return (rootObject as FVALUE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public FVALUE_DETAILS FVALUE_DETAILS {
            get {
                return (rootObject as FVALUE_DETAILS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public FVALUE_TYPE FVALUE_TYPE {
            get {
                return (rootObject as FVALUE_TYPE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public GENERATOR_INFO GENERATOR_INFO {
            get {
                return (rootObject as GENERATOR_INFO);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public GROUP_DESCRIPTION GROUP_DESCRIPTION {
            get {
                return (rootObject as GROUP_DESCRIPTION);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public GROUP_ID GROUP_ID {
            get {
                return (rootObject as GROUP_ID);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public GROUP_NAME GROUP_NAME {
            get {
                return (rootObject as GROUP_NAME);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public GROUP_SYSTEM_DESCRIPTION GROUP_SYSTEM_DESCRIPTION {
            get {
                return (rootObject as GROUP_SYSTEM_DESCRIPTION);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public GROUP_SYSTEM_ID GROUP_SYSTEM_ID {
            get {
                return (rootObject as GROUP_SYSTEM_ID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public GROUP_SYSTEM_NAME GROUP_SYSTEM_NAME {
            get {
                return (rootObject as GROUP_SYSTEM_NAME);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public HEADER HEADER {
            get {
                return (rootObject as HEADER);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public INCOTERM INCOTERM {
            get {
                return (rootObject as INCOTERM);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public INTERNATIONAL_AID INTERNATIONAL_AID {
            get {
                return (rootObject as INTERNATIONAL_AID);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public INTERNATIONAL_PID INTERNATIONAL_PID {
            get {
                return (rootObject as INTERNATIONAL_PID);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public INTERNATIONAL_RESTRICTIONS INTERNATIONAL_RESTRICTIONS {
            get {
                return (rootObject as INTERNATIONAL_RESTRICTIONS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public IPP IPP {
            get {
                return (rootObject as IPP);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public IPP_AUTHENTIFICATION_INFO IPP_AUTHENTIFICATION_INFO {
            get {
                return (rootObject as IPP_AUTHENTIFICATION_INFO);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public IPP_DEFINITION IPP_DEFINITION {
            get {
                return (rootObject as IPP_DEFINITION);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public IPP_DEFINITIONS IPP_DEFINITIONS {
            get {
                return (rootObject as IPP_DEFINITIONS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public IPP_DESCR IPP_DESCR {
            get {
                return (rootObject as IPP_DESCR);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public IPP_INBOUND IPP_INBOUND {
            get {
                return (rootObject as IPP_INBOUND);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public IPP_INBOUND_FORMAT IPP_INBOUND_FORMAT {
            get {
                return (rootObject as IPP_INBOUND_FORMAT);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public IPP_INBOUND_PARAMS IPP_INBOUND_PARAMS {
            get {
                return (rootObject as IPP_INBOUND_PARAMS);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public IPP_LANGUAGES IPP_LANGUAGES {
            get {
                return (rootObject as IPP_LANGUAGES);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public IPP_OPERATION IPP_OPERATION {
            get {
                return (rootObject as IPP_OPERATION);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public IPP_OPERATION_DESCR IPP_OPERATION_DESCR {
            get {
                return (rootObject as IPP_OPERATION_DESCR);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public IPP_OPERATION_TYPE IPP_OPERATION_TYPE {
            get {
                return (rootObject as IPP_OPERATION_TYPE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public IPP_OUTBOUND IPP_OUTBOUND {
            get {
                return (rootObject as IPP_OUTBOUND);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public IPP_OUTBOUND_FORMAT IPP_OUTBOUND_FORMAT {
            get {
                return (rootObject as IPP_OUTBOUND_FORMAT);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public IPP_OUTBOUND_PARAMS IPP_OUTBOUND_PARAMS {
            get {
                return (rootObject as IPP_OUTBOUND_PARAMS);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public IPP_PARAM IPP_PARAM {
            get {
                return (rootObject as IPP_PARAM);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public IPP_PARAM_DEFINITION IPP_PARAM_DEFINITION {
            get {
                return (rootObject as IPP_PARAM_DEFINITION);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public IPP_PARAM_DESCR IPP_PARAM_DESCR {
            get {
                return (rootObject as IPP_PARAM_DESCR);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public IPP_PARAM_VALUE IPP_PARAM_VALUE {
            get {
                return (rootObject as IPP_PARAM_VALUE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public IPP_PRICE_CURRENCIES IPP_PRICE_CURRENCIES {
            get {
                return (rootObject as IPP_PRICE_CURRENCIES);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public IPP_PRICE_TYPES IPP_PRICE_TYPES {
            get {
                return (rootObject as IPP_PRICE_TYPES);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public IPP_PRODUCTCONFIG_IDREF IPP_PRODUCTCONFIG_IDREF {
            get {
                return (rootObject as IPP_PRODUCTCONFIG_IDREF);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public IPP_PRODUCTLIST_IDREF IPP_PRODUCTLIST_IDREF {
            get {
                return (rootObject as IPP_PRODUCTLIST_IDREF);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public IPP_SUPPLIER_PID IPP_SUPPLIER_PID {
            get {
                return (rootObject as IPP_SUPPLIER_PID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public IPP_TERRITORIES IPP_TERRITORIES {
            get {
                return (rootObject as IPP_TERRITORIES);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public IPP_TYPE IPP_TYPE {
            get {
                return (rootObject as IPP_TYPE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public IPP_URI IPP_URI {
            get {
                return (rootObject as IPP_URI);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public IPP_USER_INFO IPP_USER_INFO {
            get {
                return (rootObject as IPP_USER_INFO);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public JURISDICTION JURISDICTION {
            get {
                return (rootObject as JURISDICTION);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public KEYWORD KEYWORD {
            get {
                return (rootObject as KEYWORD);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public LANGUAGE LANGUAGE {
            get {
                return (rootObject as LANGUAGE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public LEGAL_INFO LEGAL_INFO {
            get {
                return (rootObject as LEGAL_INFO);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public LEGAL_TEXT LEGAL_TEXT {
            get {
                return (rootObject as LEGAL_TEXT);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public LOCATION LOCATION {
            get {
                return (rootObject as LOCATION);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public LOGIN LOGIN {
            get {
                return (rootObject as LOGIN);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public MANUFACTURER_AID MANUFACTURER_AID {
            get {
                return (rootObject as MANUFACTURER_AID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public MANUFACTURER_NAME MANUFACTURER_NAME {
            get {
                return (rootObject as MANUFACTURER_NAME);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public MANUFACTURER_PID MANUFACTURER_PID {
            get {
                return (rootObject as MANUFACTURER_PID);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public MANUFACTURER_TYPE_DESCR MANUFACTURER_TYPE_DESCR {
            get {
                return (rootObject as MANUFACTURER_TYPE_DESCR);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public MAPPING_LEVEL MAPPING_LEVEL {
            get {
                return (rootObject as MAPPING_LEVEL);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public MAPPING_TYPE MAPPING_TYPE {
            get {
                return (rootObject as MAPPING_TYPE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public MEANS_OF_TRANSPORT MEANS_OF_TRANSPORT {
            get {
                return (rootObject as MEANS_OF_TRANSPORT);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public MEANS_OF_TRANSPORT_ID MEANS_OF_TRANSPORT_ID {
            get {
                return (rootObject as MEANS_OF_TRANSPORT_ID);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public MEANS_OF_TRANSPORT_NAME MEANS_OF_TRANSPORT_NAME {
            get {
                return (rootObject as MEANS_OF_TRANSPORT_NAME);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public MIME MIME {
            get {
                return (rootObject as MIME);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public MIME_ALT MIME_ALT {
            get {
                return (rootObject as MIME_ALT);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public MIME_DESCR MIME_DESCR {
            get {
                return (rootObject as MIME_DESCR);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public MIME_INFO MIME_INFO {
            get {
                return (rootObject as MIME_INFO);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public MIME_PURPOSE MIME_PURPOSE {
            get {
                return (rootObject as MIME_PURPOSE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public MIME_ROOT MIME_ROOT {
            get {
                return (rootObject as MIME_ROOT);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public MIME_SOURCE MIME_SOURCE {
            get {
                return (rootObject as MIME_SOURCE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public MIME_TYPE MIME_TYPE {
            get {
                return (rootObject as MIME_TYPE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public NAME NAME {
            get {
                return (rootObject as NAME);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public NAME2 NAME2 {
            get {
                return (rootObject as NAME2);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public NAME3 NAME3 {
            get {
                return (rootObject as NAME3);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PACKING_UNIT PACKING_UNIT {
            get {
                return (rootObject as PACKING_UNIT);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PACKING_UNIT_DESCR PACKING_UNIT_DESCR {
            get {
                return (rootObject as PACKING_UNIT_DESCR);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PACKING_UNITS PACKING_UNITS {
            get {
                return (rootObject as PACKING_UNITS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PARAMETER PARAMETER {
            get {
                return (rootObject as PARAMETER);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PARAMETER_BASICS PARAMETER_BASICS {
            get {
                return (rootObject as PARAMETER_BASICS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PARAMETER_DEFAULT_VALUE PARAMETER_DEFAULT_VALUE {
            get {
                return (rootObject as PARAMETER_DEFAULT_VALUE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PARAMETER_DEFINITION PARAMETER_DEFINITION {
            get {
                return (rootObject as PARAMETER_DEFINITION);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PARAMETER_DEFINITIONS PARAMETER_DEFINITIONS {
            get {
                return (rootObject as PARAMETER_DEFINITIONS);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PARAMETER_DESCR PARAMETER_DESCR {
            get {
                return (rootObject as PARAMETER_DESCR);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PARAMETER_MEANING PARAMETER_MEANING {
            get {
                return (rootObject as PARAMETER_MEANING);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PARAMETER_NAME PARAMETER_NAME {
            get {
                return (rootObject as PARAMETER_NAME);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PARAMETER_ORIGIN PARAMETER_ORIGIN {
            get {
                return (rootObject as PARAMETER_ORIGIN);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PARAMETER_SYMBOL PARAMETER_SYMBOL {
            get {
                return (rootObject as PARAMETER_SYMBOL);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PARAMETER_SYMBOLREF PARAMETER_SYMBOLREF {
            get {
                return (rootObject as PARAMETER_SYMBOLREF);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PARAMETER_UNIT PARAMETER_UNIT {
            get {
                return (rootObject as PARAMETER_UNIT);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PARAMETER_VALUE PARAMETER_VALUE {
            get {
                return (rootObject as PARAMETER_VALUE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PARAMETERS PARAMETERS {
            get {
                return (rootObject as PARAMETERS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PARENT_ID PARENT_ID {
            get {
                return (rootObject as PARENT_ID);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PART_ALTERNATIVE PART_ALTERNATIVE {
            get {
                return (rootObject as PART_ALTERNATIVE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PART_SELECTION_TYPE PART_SELECTION_TYPE {
            get {
                return (rootObject as PART_SELECTION_TYPE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PARTIES PARTIES {
            get {
                return (rootObject as PARTIES);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PARTY PARTY {
            get {
                return (rootObject as PARTY);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PARTY_ROLE PARTY_ROLE {
            get {
                return (rootObject as PARTY_ROLE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PASSWORD PASSWORD {
            get {
                return (rootObject as PASSWORD);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PHONE PHONE {
            get {
                return (rootObject as PHONE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PREDEFINED_CONFIG PREDEFINED_CONFIG {
            get {
                return (rootObject as PREDEFINED_CONFIG);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PREDEFINED_CONFIG_CODE PREDEFINED_CONFIG_CODE {
            get {
                return (rootObject as PREDEFINED_CONFIG_CODE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PREDEFINED_CONFIG_COVERAGE PREDEFINED_CONFIG_COVERAGE {
            get {
                return (rootObject as PREDEFINED_CONFIG_COVERAGE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PREDEFINED_CONFIG_DESCR PREDEFINED_CONFIG_DESCR {
            get {
                return (rootObject as PREDEFINED_CONFIG_DESCR);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PREDEFINED_CONFIG_NAME PREDEFINED_CONFIG_NAME {
            get {
                return (rootObject as PREDEFINED_CONFIG_NAME);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PREDEFINED_CONFIGS PREDEFINED_CONFIGS {
            get {
                return (rootObject as PREDEFINED_CONFIGS);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PRICE_BASE PRICE_BASE {
            get {
                return (rootObject as PRICE_BASE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PRICE_FLAG PRICE_FLAG {
            get {
                return (rootObject as PRICE_FLAG);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PRICE_FORMULA PRICE_FORMULA {
            get {
                return (rootObject as PRICE_FORMULA);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PROD_ID_TO PROD_ID_TO {
            get {
                return (rootObject as PROD_ID_TO);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PRODUCT_CATEGORY PRODUCT_CATEGORY {
            get {
                return (rootObject as PRODUCT_CATEGORY);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PRODUCT_CONFIG_DETAILS PRODUCT_CONFIG_DETAILS {
            get {
                return (rootObject as PRODUCT_CONFIG_DETAILS);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PRODUCT_DETAILS PRODUCT_DETAILS {
            get {
                return (rootObject as PRODUCT_DETAILS);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PRODUCT_DIMENSIONS PRODUCT_DIMENSIONS {
            get {
                return (rootObject as PRODUCT_DIMENSIONS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PRODUCT_FEATURES PRODUCT_FEATURES {
            get {
                return (rootObject as PRODUCT_FEATURES);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PRODUCT_IPP_DETAILS PRODUCT_IPP_DETAILS {
            get {
                return (rootObject as PRODUCT_IPP_DETAILS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PRODUCT_LOGISTIC_DETAILS PRODUCT_LOGISTIC_DETAILS {
            get {
                return (rootObject as PRODUCT_LOGISTIC_DETAILS);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PRODUCT_ORDER_DETAILS PRODUCT_ORDER_DETAILS {
            get {
                return (rootObject as PRODUCT_ORDER_DETAILS);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PRODUCT_PRICE PRODUCT_PRICE {
            get {
                return (rootObject as PRODUCT_PRICE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PRODUCT_PRICE_DETAILS PRODUCT_PRICE_DETAILS {
            get {
                return (rootObject as PRODUCT_PRICE_DETAILS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PRODUCT_REFERENCE PRODUCT_REFERENCE {
            get {
                return (rootObject as PRODUCT_REFERENCE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PRODUCT_STATUS PRODUCT_STATUS {
            get {
                return (rootObject as PRODUCT_STATUS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PRODUCT_TYPE PRODUCT_TYPE {
            get {
                return (rootObject as PRODUCT_TYPE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PUBLIC_KEY PUBLIC_KEY {
            get {
                return (rootObject as PUBLIC_KEY);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public REFERENCE_DESCR REFERENCE_DESCR {
            get {
                return (rootObject as REFERENCE_DESCR);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public REFERENCE_FEATURE_GROUP_NAME REFERENCE_FEATURE_GROUP_NAME {
            get {
                return (rootObject as REFERENCE_FEATURE_GROUP_NAME);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public REMARKS REMARKS {
            get {
                return (rootObject as REMARKS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public REVISION REVISION {
            get {
                return (rootObject as REVISION);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public SEGMENT SEGMENT {
            get {
                return (rootObject as SEGMENT);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public SOURCE_NAME SOURCE_NAME {
            get {
                return (rootObject as SOURCE_NAME);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public SOURCE_URI SOURCE_URI {
            get {
                return (rootObject as SOURCE_URI);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public SPECIAL_TREATMENT_CLASS SPECIAL_TREATMENT_CLASS {
            get {
                return (rootObject as SPECIAL_TREATMENT_CLASS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public STARTVALUE STARTVALUE {
            get {
                return (rootObject as STARTVALUE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public STATE STATE {
            get {
                return (rootObject as STATE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public STEP_DESCR_LONG STEP_DESCR_LONG {
            get {
                return (rootObject as STEP_DESCR_LONG);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public STEP_DESCR_SHORT STEP_DESCR_SHORT {
            get {
                return (rootObject as STEP_DESCR_SHORT);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public STEP_HEADER STEP_HEADER {
            get {
                return (rootObject as STEP_HEADER);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public STEP_ID STEP_ID {
            get {
                return (rootObject as STEP_ID);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public STEP_INTERACTION_TYPE STEP_INTERACTION_TYPE {
            get {
                return (rootObject as STEP_INTERACTION_TYPE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public STREET STREET {
            get {
                return (rootObject as STREET);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public SUPPLIER SUPPLIER {
            get {
                return (rootObject as SUPPLIER);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public SUPPLIER_AID_SUPPLEMENT SUPPLIER_AID_SUPPLEMENT {
            get {
                return (rootObject as SUPPLIER_AID_SUPPLEMENT);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public SUPPLIER_ALT_AID SUPPLIER_ALT_AID {
            get {
                return (rootObject as SUPPLIER_ALT_AID);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public SUPPLIER_ALT_PID SUPPLIER_ALT_PID {
            get {
                return (rootObject as SUPPLIER_ALT_PID);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public SUPPLIER_NAME SUPPLIER_NAME {
            get {
                return (rootObject as SUPPLIER_NAME);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public SUPPLIER_PID SUPPLIER_PID {
            get {
                return (rootObject as SUPPLIER_PID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public SYNONYM SYNONYM {
            get {
                return (rootObject as SYNONYM);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public T_NEW_CATALOG T_NEW_CATALOG {
            get {
                return (rootObject as T_NEW_CATALOG);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public T_UPDATE_PRICES T_UPDATE_PRICES {
            get {
                return (rootObject as T_UPDATE_PRICES);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public T_UPDATE_PRODUCTS T_UPDATE_PRODUCTS {
            get {
                return (rootObject as T_UPDATE_PRODUCTS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public TAX_CATEGORY TAX_CATEGORY {
            get {
                return (rootObject as TAX_CATEGORY);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public TAX_DETAILS TAX_DETAILS {
            get {
                return (rootObject as TAX_DETAILS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public TAX_TYPE TAX_TYPE {
            get {
                return (rootObject as TAX_TYPE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public TERM TERM {
            get {
                return (rootObject as TERM);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public TERM_CONDITION TERM_CONDITION {
            get {
                return (rootObject as TERM_CONDITION);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public TERM_EXPRESSION TERM_EXPRESSION {
            get {
                return (rootObject as TERM_EXPRESSION);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public TERM_ID TERM_ID {
            get {
                return (rootObject as TERM_ID);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public TERRITORIES TERRITORIES {
            get {
                return (rootObject as TERRITORIES);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public TIME_BASE TIME_BASE {
            get {
                return (rootObject as TIME_BASE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public TIME_VALUE_DURATION TIME_VALUE_DURATION {
            get {
                return (rootObject as TIME_VALUE_DURATION);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public TIME_VALUE_END TIME_VALUE_END {
            get {
                return (rootObject as TIME_VALUE_END);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public TIME_VALUE_INTERVAL TIME_VALUE_INTERVAL {
            get {
                return (rootObject as TIME_VALUE_INTERVAL);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public TIME_VALUE_START TIME_VALUE_START {
            get {
                return (rootObject as TIME_VALUE_START);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public TITLE TITLE {
            get {
                return (rootObject as TITLE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public TRANSPORT TRANSPORT {
            get {
                return (rootObject as TRANSPORT);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public TRANSPORT_REMARK TRANSPORT_REMARK {
            get {
                return (rootObject as TRANSPORT_REMARK);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public UNIT UNIT {
            get {
                return (rootObject as UNIT);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public UNIT_CODE UNIT_CODE {
            get {
                return (rootObject as UNIT_CODE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public UNIT_DESCR UNIT_DESCR {
            get {
                return (rootObject as UNIT_DESCR);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public UNIT_ID UNIT_ID {
            get {
                return (rootObject as UNIT_ID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public UNIT_IDREF UNIT_IDREF {
            get {
                return (rootObject as UNIT_IDREF);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public UNIT_NAME UNIT_NAME {
            get {
                return (rootObject as UNIT_NAME);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public UNIT_SHORTNAME UNIT_SHORTNAME {
            get {
                return (rootObject as UNIT_SHORTNAME);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public UNIT_URI UNIT_URI {
            get {
                return (rootObject as UNIT_URI);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public UNITS UNITS {
            get {
                return (rootObject as UNITS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public URL URL {
            get {
                return (rootObject as URL);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public VALUE_IDREF VALUE_IDREF {
            get {
                return (rootObject as VALUE_IDREF);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public VALUE_RANGE VALUE_RANGE {
            get {
                return (rootObject as VALUE_RANGE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public VALUE_SIMPLE VALUE_SIMPLE {
            get {
                return (rootObject as VALUE_SIMPLE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public VALUE_TEXT VALUE_TEXT {
            get {
                return (rootObject as VALUE_TEXT);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public VARIANT VARIANT {
            get {
                return (rootObject as VARIANT);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public VARIANTS VARIANTS {
            get {
                return (rootObject as VARIANTS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public VAT_ID VAT_ID {
            get {
                return (rootObject as VAT_ID);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public VERSION VERSION {
            get {
                return (rootObject as VERSION);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public ZIP ZIP {
            get {
                return (rootObject as ZIP);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public ZIPBOX ZIPBOX {
            get {
                return (rootObject as ZIPBOX);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public ADDRESS ADDRESS {
            get {
                return (rootObject as ADDRESS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public AGREEMENT_END_DATE AGREEMENT_END_DATE {
            get {
                return (rootObject as AGREEMENT_END_DATE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public AGREEMENT_ID AGREEMENT_ID {
            get {
                return (rootObject as AGREEMENT_ID);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public AGREEMENT_IDREF AGREEMENT_IDREF {
            get {
                return (rootObject as AGREEMENT_IDREF);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public AGREEMENT_LINE_ID AGREEMENT_LINE_ID {
            get {
                return (rootObject as AGREEMENT_LINE_ID);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public AGREEMENT_LINE_IDREF AGREEMENT_LINE_IDREF {
            get {
                return (rootObject as AGREEMENT_LINE_IDREF);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public AGREEMENT_START_DATE AGREEMENT_START_DATE {
            get {
                return (rootObject as AGREEMENT_START_DATE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public ALLOWED_VALUE_ID ALLOWED_VALUE_ID {
            get {
                return (rootObject as ALLOWED_VALUE_ID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public ALLOWED_VALUE_SOURCE ALLOWED_VALUE_SOURCE {
            get {
                return (rootObject as ALLOWED_VALUE_SOURCE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public ALLOWED_VALUE_VERSION ALLOWED_VALUE_VERSION {
            get {
                return (rootObject as ALLOWED_VALUE_VERSION);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public AREA_ID AREA_ID {
            get {
                return (rootObject as AREA_ID);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public AREA_IDREF AREA_IDREF {
            get {
                return (rootObject as AREA_IDREF);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public ART_ID ART_ID {
            get {
                return (rootObject as ART_ID);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public ARTICLE_CONTACTS ARTICLE_CONTACTS {
            get {
                return (rootObject as ARTICLE_CONTACTS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public ARTICLE_ORDER ARTICLE_ORDER {
            get {
                return (rootObject as ARTICLE_ORDER);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public ARTICLE_TO_CATALOGGROUP_MAP_ORDER ARTICLE_TO_CATALOGGROUP_MAP_ORDER {
            get {
                return (rootObject as ARTICLE_TO_CATALOGGROUP_MAP_ORDER);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public BALANCEDTREE BALANCEDTREE {
            get {
                return (rootObject as BALANCEDTREE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public BUYER_ID BUYER_ID {
            get {
                return (rootObject as BUYER_ID);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public BUYER_IDREF BUYER_IDREF {
            get {
                return (rootObject as BUYER_IDREF);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CALCULATION_SEQUENCE CALCULATION_SEQUENCE {
            get {
                return (rootObject as CALCULATION_SEQUENCE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CLASSIFICATION_GROUP_ARTICLEORDER CLASSIFICATION_GROUP_ARTICLEORDER {
            get {
                return (rootObject as CLASSIFICATION_GROUP_ARTICLEORDER);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CLASSIFICATION_GROUP_CONTACTS CLASSIFICATION_GROUP_CONTACTS {
            get {
                return (rootObject as CLASSIFICATION_GROUP_CONTACTS);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CLASSIFICATION_GROUP_ID CLASSIFICATION_GROUP_ID {
            get {
                return (rootObject as CLASSIFICATION_GROUP_ID);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CLASSIFICATION_GROUP_ID2 CLASSIFICATION_GROUP_ID2 {
            get {
                return (rootObject as CLASSIFICATION_GROUP_ID2);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CLASSIFICATION_GROUP_ORDER CLASSIFICATION_GROUP_ORDER {
            get {
                return (rootObject as CLASSIFICATION_GROUP_ORDER);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CLASSIFICATION_GROUP_SOURCE CLASSIFICATION_GROUP_SOURCE {
            get {
                return (rootObject as CLASSIFICATION_GROUP_SOURCE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CLASSIFICATION_GROUP_UDX CLASSIFICATION_GROUP_UDX {
            get {
                return (rootObject as CLASSIFICATION_GROUP_UDX);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CLASSIFICATION_GROUP_VERSION CLASSIFICATION_GROUP_VERSION {
            get {
                return (rootObject as CLASSIFICATION_GROUP_VERSION);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CLASSIFICATION_SYSTEM_LEVELS CLASSIFICATION_SYSTEM_LEVELS {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_LEVELS);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public CLASSIFICATION_SYSTEM_NAME CLASSIFICATION_SYSTEM_NAME {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_NAME);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public CLASSIFICATION_SYSTEM_PARTY_IDREF CLASSIFICATION_SYSTEM_PARTY_IDREF {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_PARTY_IDREF);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CLASSIFICATION_SYSTEM_VERSION_DETAILS CLASSIFICATION_SYSTEM_VERSION_DETAILS {
            get {
                return (rootObject as CLASSIFICATION_SYSTEM_VERSION_DETAILS);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public CONTACT_ID CONTACT_ID {
            get {
                return (rootObject as CONTACT_ID);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public CONTACT_IDREF CONTACT_IDREF {
            get {
                return (rootObject as CONTACT_IDREF);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public CONTENT_UNIT CONTENT_UNIT {
            get {
                return (rootObject as CONTENT_UNIT);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public COUNTRY_CODED COUNTRY_CODED {
            get {
                return (rootObject as COUNTRY_CODED);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public COUNTRY_OF_ORIGIN COUNTRY_OF_ORIGIN {
            get {
                return (rootObject as COUNTRY_OF_ORIGIN);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public CURRENCY CURRENCY {
            get {
                return (rootObject as CURRENCY);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public DAILY_PRICE DAILY_PRICE {
            get {
                return (rootObject as DAILY_PRICE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public DATE DATE {
            get {
                return (rootObject as DATE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public DEFAULT_FLAG DEFAULT_FLAG {
            get {
                return (rootObject as DEFAULT_FLAG);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public DELIVERY_TIME DELIVERY_TIME {
            get {
                return (rootObject as DELIVERY_TIME);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public DEPTH DEPTH {
            get {
                return (rootObject as DEPTH);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public DOCUMENT_CREATOR_IDREF DOCUMENT_CREATOR_IDREF {
            get {
                return (rootObject as DOCUMENT_CREATOR_IDREF);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public FORDER FORDER {
            get {
                return (rootObject as FORDER);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public FORMULA_ID FORMULA_ID {
            get {
                return (rootObject as FORMULA_ID);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public FORMULA_IDREF FORMULA_IDREF {
            get {
                return (rootObject as FORMULA_IDREF);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public FORMULA_SOURCE FORMULA_SOURCE {
            get {
                return (rootObject as FORMULA_SOURCE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public FORMULA_VERSION FORMULA_VERSION {
            get {
                return (rootObject as FORMULA_VERSION);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public FT_GROUP_ID FT_GROUP_ID {
            get {
                return (rootObject as FT_GROUP_ID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public FT_GROUP_IDREF FT_GROUP_IDREF {
            get {
                return (rootObject as FT_GROUP_IDREF);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public FT_GROUP_PARENT_ID FT_GROUP_PARENT_ID {
            get {
                return (rootObject as FT_GROUP_PARENT_ID);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public FT_ID FT_ID {
            get {
                return (rootObject as FT_ID);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public FT_IDREF FT_IDREF {
            get {
                return (rootObject as FT_IDREF);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public FT_MANDATORY FT_MANDATORY {
            get {
                return (rootObject as FT_MANDATORY);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public FT_ORDER FT_ORDER {
            get {
                return (rootObject as FT_ORDER);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public FT_SOURCE FT_SOURCE {
            get {
                return (rootObject as FT_SOURCE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public FT_VERSION FT_VERSION {
            get {
                return (rootObject as FT_VERSION);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public FTEMPLATE FTEMPLATE {
            get {
                return (rootObject as FTEMPLATE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public GENERATION_DATE GENERATION_DATE {
            get {
                return (rootObject as GENERATION_DATE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public GROUP_ORDER GROUP_ORDER {
            get {
                return (rootObject as GROUP_ORDER);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public GROUP_PRODUCT_ORDER GROUP_PRODUCT_ORDER {
            get {
                return (rootObject as GROUP_PRODUCT_ORDER);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public GROUPID_HIERARCHY GROUPID_HIERARCHY {
            get {
                return (rootObject as GROUPID_HIERARCHY);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public INHERITANCE INHERITANCE {
            get {
                return (rootObject as INHERITANCE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public INTERVALVALUE INTERVALVALUE {
            get {
                return (rootObject as INTERVALVALUE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public IPP_ID IPP_ID {
            get {
                return (rootObject as IPP_ID);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public IPP_IDREF IPP_IDREF {
            get {
                return (rootObject as IPP_IDREF);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public IPP_OPERATION_ID IPP_OPERATION_ID {
            get {
                return (rootObject as IPP_OPERATION_ID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public IPP_OPERATION_IDREF IPP_OPERATION_IDREF {
            get {
                return (rootObject as IPP_OPERATION_IDREF);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public IPP_OPERATOR_IDREF IPP_OPERATOR_IDREF {
            get {
                return (rootObject as IPP_OPERATOR_IDREF);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public IPP_PARAM_NAME IPP_PARAM_NAME {
            get {
                return (rootObject as IPP_PARAM_NAME);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public IPP_PARAM_NAMEREF IPP_PARAM_NAMEREF {
            get {
                return (rootObject as IPP_PARAM_NAMEREF);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public IPP_RESPONSE_TIME IPP_RESPONSE_TIME {
            get {
                return (rootObject as IPP_RESPONSE_TIME);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public LEADTIME LEADTIME {
            get {
                return (rootObject as LEADTIME);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public LENGTH LENGTH {
            get {
                return (rootObject as LENGTH);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public LOWER_BOUND LOWER_BOUND {
            get {
                return (rootObject as LOWER_BOUND);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public MANUFACTURER_IDREF MANUFACTURER_IDREF {
            get {
                return (rootObject as MANUFACTURER_IDREF);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public MAX_OCCURANCE MAX_OCCURANCE {
            get {
                return (rootObject as MAX_OCCURANCE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public MIME_ORDER MIME_ORDER {
            get {
                return (rootObject as MIME_ORDER);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public MIN_OCCURANCE MIN_OCCURANCE {
            get {
                return (rootObject as MIN_OCCURANCE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public NO_CU_PER_OU NO_CU_PER_OU {
            get {
                return (rootObject as NO_CU_PER_OU);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public ORDER_UNIT ORDER_UNIT {
            get {
                return (rootObject as ORDER_UNIT);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public ORIGINAL_DATE ORIGINAL_DATE {
            get {
                return (rootObject as ORIGINAL_DATE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PACKING_UNIT_CODE PACKING_UNIT_CODE {
            get {
                return (rootObject as PACKING_UNIT_CODE);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PARAMETER_ORDER PARAMETER_ORDER {
            get {
                return (rootObject as PARAMETER_ORDER);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PARTY_ID PARTY_ID {
            get {
                return (rootObject as PARTY_ID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PARTY_IDREF PARTY_IDREF {
            get {
                return (rootObject as PARTY_IDREF);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PREDEFINED_CONFIG_ORDER PREDEFINED_CONFIG_ORDER {
            get {
                return (rootObject as PREDEFINED_CONFIG_ORDER);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PRICE_AMOUNT PRICE_AMOUNT {
            get {
                return (rootObject as PRICE_AMOUNT);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PRICE_CURRENCY PRICE_CURRENCY {
            get {
                return (rootObject as PRICE_CURRENCY);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PRICE_FACTOR PRICE_FACTOR {
            get {
                return (rootObject as PRICE_FACTOR);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PRICE_QUANTITY PRICE_QUANTITY {
            get {
                return (rootObject as PRICE_QUANTITY);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PRICE_TYPE PRICE_TYPE {
            get {
                return (rootObject as PRICE_TYPE);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public PRICE_UNIT PRICE_UNIT {
            get {
                return (rootObject as PRICE_UNIT);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public PRICE_UNIT_FACTOR PRICE_UNIT_FACTOR {
            get {
                return (rootObject as PRICE_UNIT_FACTOR);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public PROD_ID PROD_ID {
            get {
                return (rootObject as PROD_ID);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public PRODUCT_CONTACTS PRODUCT_CONTACTS {
            get {
                return (rootObject as PRODUCT_CONTACTS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public PRODUCT_ORDER PRODUCT_ORDER {
            get {
                return (rootObject as PRODUCT_ORDER);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public PRODUCT_TO_CATALOGGROUP_MAP_ORDER PRODUCT_TO_CATALOGGROUP_MAP_ORDER {
            get {
                return (rootObject as PRODUCT_TO_CATALOGGROUP_MAP_ORDER);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public QUANTITY_INTERVAL QUANTITY_INTERVAL {
            get {
                return (rootObject as QUANTITY_INTERVAL);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public QUANTITY_MAX QUANTITY_MAX {
            get {
                return (rootObject as QUANTITY_MAX);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public QUANTITY_MIN QUANTITY_MIN {
            get {
                return (rootObject as QUANTITY_MIN);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public REFERENCE_FEATURE_GROUP_ID REFERENCE_FEATURE_GROUP_ID {
            get {
                return (rootObject as REFERENCE_FEATURE_GROUP_ID);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public REFERENCE_FEATURE_GROUP_ID2 REFERENCE_FEATURE_GROUP_ID2 {
            get {
                return (rootObject as REFERENCE_FEATURE_GROUP_ID2);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public REFERENCE_FEATURE_SYSTEM_NAME REFERENCE_FEATURE_SYSTEM_NAME {
            get {
                return (rootObject as REFERENCE_FEATURE_SYSTEM_NAME);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public REVISION_DATE REVISION_DATE {
            get {
                return (rootObject as REVISION_DATE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public STATISTICS_FACTOR STATISTICS_FACTOR {
            get {
                return (rootObject as STATISTICS_FACTOR);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public STEP_ORDER STEP_ORDER {
            get {
                return (rootObject as STEP_ORDER);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public SUB_TIME_SPANS SUB_TIME_SPANS {
            get {
                return (rootObject as SUB_TIME_SPANS);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public SUPPLIER_AID SUPPLIER_AID {
            get {
                return (rootObject as SUPPLIER_AID);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public SUPPLIER_AIDREF SUPPLIER_AIDREF {
            get {
                return (rootObject as SUPPLIER_AIDREF);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public SUPPLIER_ID SUPPLIER_ID {
            get {
                return (rootObject as SUPPLIER_ID);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public SUPPLIER_IDREF SUPPLIER_IDREF {
            get {
                return (rootObject as SUPPLIER_IDREF);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public SUPPLIER_PIDREF SUPPLIER_PIDREF {
            get {
                return (rootObject as SUPPLIER_PIDREF);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public TAX TAX {
            get {
                return (rootObject as TAX);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public TERRITORY TERRITORY {
            get {
                return (rootObject as TERRITORY);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public TIME TIME {
            get {
                return (rootObject as TIME);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public TIME_SPAN TIME_SPAN {
            get {
                return (rootObject as TIME_SPAN);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public TIMEZONE TIMEZONE {
            get {
                return (rootObject as TIMEZONE);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public USER_DEFINED_EXTENSIONS USER_DEFINED_EXTENSIONS {
            get {
                return (rootObject as USER_DEFINED_EXTENSIONS);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public VALID_END_DATE VALID_END_DATE {
            get {
                return (rootObject as VALID_END_DATE);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public VALID_START_DATE VALID_START_DATE {
            get {
                return (rootObject as VALID_START_DATE);
            }
        }
        
        /// <summary>
        /// Mismatched roots give null, not an exception.
        /// </summary>
        public VALUE_ORDER VALUE_ORDER {
            get {
                return (rootObject as VALUE_ORDER);
            }
        }
        
        /// <summary>
        /// Non-null only for this type or subclasses.
        /// </summary>
        public VERSION_DATE VERSION_DATE {
            get {
                return (rootObject as VERSION_DATE);
            }
        }
        
        /// <summary>
        /// The as cast never throws here.
        /// </summary>
        public VOLUME VOLUME {
            get {
                return (rootObject as VOLUME);
            }
        }
        
        /// <summary>
        /// Returns the stored root, typed, or null.
        /// </summary>
        public VORDER VORDER {
            get {
                return (rootObject as VORDER);
            }
        }
        
        /// <summary>
        /// Null when the root is another type.
        /// </summary>
        public WEIGHT WEIGHT {
            get {
                return (rootObject as WEIGHT);
            }
        }
        
        /// <summary>
        /// Same reference as rootObject when types match.
        /// </summary>
        public WIDTH WIDTH {
            get {
                return (rootObject as WIDTH);
            }
        }
        
        /// <summary>
        /// Leaves doc and rootObject null. Because it is private, only Load and Parse in this class
        /// call it, and each assigns both fields before returning the instance. Outside code
        /// therefore cannot create an instance that lacks a document or a typed root.
        /// </summary>
        private XRootNamespace() {
        }
        
        /// <summary>
        /// Every public constructor below repeats this two-step body for one typed class. The cast
        /// to ILinqToXsdConverter exposes Untyped, the underlying XElement, which becomes the root
        /// of a new XDocument; the typed object itself is then kept in rootObject so the matching
        /// typed property returns it. The argument's static type fixes the overload at compile
        /// time, so a variable declared only as XTypedElement matches none of them.
        /// </summary>
        public XRootNamespace(BMECAT root) {
            // A null root stays null through the interface cast and then throws
            // NullReferenceException at the Untyped access, so no half-built instance escapes.
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            // Assigned after doc, so both fields end up set only when building the document did
            // not throw.
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(ACADEMIC_TITLE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(ACCOUNTING_INFO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(ADDRESS_REMARKS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(AGREEMENT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(AGREEMENT_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(AGREEMENT_REF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUE_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUE_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUE_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUE_SHORTNAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUE_SYNONYMS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(AREA root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(AREA_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(AREA_LEGAL_INFO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(AREA_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(AREA_REFS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(AREAS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(ART_ID_TO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(ARTICLE_CATEGORY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(ARTICLE_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(ARTICLE_DIMENSIONS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(ARTICLE_FEATURES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(ARTICLE_LOGISTIC_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(ARTICLE_ORDER_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(ARTICLE_PRICE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(ARTICLE_PRICE_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(ARTICLE_REFERENCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(ARTICLE_STATUS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(ARTICLE_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(AUTHENTIFICATION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(BOXNO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(BUYER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(BUYER_AID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(BUYER_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(BUYER_PID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CATALOG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CATALOG_GROUP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CATALOG_GROUP_SYSTEM root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CATALOG_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CATALOG_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CATALOG_STRUCTURE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CATALOG_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CITY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_FEATURE_TEMPLATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_FEATURE_TEMPLATES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_NOTE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_PARENT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_REMARK root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_SHORTNAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_SYNONYMS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUPS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_FULLNAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_LEVEL_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_LEVEL_NAMES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CONFIG_CODE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CONFIG_FEATURE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CONFIG_FORMULA root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CONFIG_FORMULAS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CONFIG_INFO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CONFIG_PARTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CONFIG_RULES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CONFIG_STEP root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CONTACT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CONTACT_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CONTACT_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CONTACT_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CONTACT_ROLE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(COST_ACCOUNT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(COST_CATEGORY_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(COST_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(COUNTRY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CUSTOMS_NUMBER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CUSTOMS_TARIFF_NUMBER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(DELIVERY_TIMES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(DEPARTMENT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(DESCRIPTION_LONG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(DESCRIPTION_SHORT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(EAN root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(EMAIL root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(EMAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(ENDVALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(ERP_GROUP_BUYER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(ERP_GROUP_SUPPLIER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(EXEMPTION_REASON root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(FAX root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(FDESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(FEATURE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(FEATURE_CONTENT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(FEATURE_SYSTEM root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(FIRST_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(FNAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(FORMULA root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(FORMULA_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(FORMULA_FUNCTION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(FORMULA_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(FORMULAS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(FREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(FT_ALLOWED_VALUES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(FT_DATATYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(FT_DEPENDENCIES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(FT_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(FT_FACET root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(FT_FACETS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(FT_GROUP root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(FT_GROUP_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(FT_GROUP_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(FT_GROUPS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(FT_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(FT_NOTE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(FT_REMARK root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(FT_SHORTNAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(FT_SYMBOL root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(FT_SYNONYMS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(FT_UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(FT_UNIT_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(FT_VALENCY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(FT_VALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(FT_VALUES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(FUNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(FVALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(FVALUE_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(FVALUE_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(GENERATOR_INFO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(GROUP_DESCRIPTION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(GROUP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(GROUP_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(GROUP_SYSTEM_DESCRIPTION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(GROUP_SYSTEM_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(GROUP_SYSTEM_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(HEADER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(INCOTERM root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(INTERNATIONAL_AID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(INTERNATIONAL_PID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(INTERNATIONAL_RESTRICTIONS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(IPP root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(IPP_AUTHENTIFICATION_INFO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(IPP_DEFINITION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(IPP_DEFINITIONS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(IPP_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(IPP_INBOUND root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(IPP_INBOUND_FORMAT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(IPP_INBOUND_PARAMS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(IPP_LANGUAGES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(IPP_OPERATION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(IPP_OPERATION_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(IPP_OPERATION_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(IPP_OUTBOUND root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(IPP_OUTBOUND_FORMAT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(IPP_OUTBOUND_PARAMS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(IPP_PARAM root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(IPP_PARAM_DEFINITION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(IPP_PARAM_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(IPP_PARAM_VALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(IPP_PRICE_CURRENCIES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(IPP_PRICE_TYPES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(IPP_PRODUCTCONFIG_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(IPP_PRODUCTLIST_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(IPP_SUPPLIER_PID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(IPP_TERRITORIES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(IPP_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(IPP_URI root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(IPP_USER_INFO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(JURISDICTION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(KEYWORD root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(LANGUAGE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(LEGAL_INFO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(LEGAL_TEXT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(LOCATION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(LOGIN root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(MANUFACTURER_AID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(MANUFACTURER_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(MANUFACTURER_PID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(MANUFACTURER_TYPE_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(MAPPING_LEVEL root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(MAPPING_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(MEANS_OF_TRANSPORT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(MEANS_OF_TRANSPORT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(MEANS_OF_TRANSPORT_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(MIME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(MIME_ALT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(MIME_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(MIME_INFO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(MIME_PURPOSE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(MIME_ROOT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(MIME_SOURCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(MIME_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(NAME2 root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(NAME3 root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PACKING_UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PACKING_UNIT_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PACKING_UNITS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PARAMETER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PARAMETER_BASICS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PARAMETER_DEFAULT_VALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PARAMETER_DEFINITION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PARAMETER_DEFINITIONS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PARAMETER_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PARAMETER_MEANING root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PARAMETER_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PARAMETER_ORIGIN root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PARAMETER_SYMBOL root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PARAMETER_SYMBOLREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PARAMETER_UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PARAMETER_VALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PARAMETERS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PARENT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PART_ALTERNATIVE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PART_SELECTION_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PARTIES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PARTY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PARTY_ROLE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PASSWORD root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PHONE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PREDEFINED_CONFIG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PREDEFINED_CONFIG_CODE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PREDEFINED_CONFIG_COVERAGE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PREDEFINED_CONFIG_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PREDEFINED_CONFIG_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PREDEFINED_CONFIGS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PRICE_BASE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PRICE_FLAG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PRICE_FORMULA root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PROD_ID_TO root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PRODUCT_CATEGORY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PRODUCT_CONFIG_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PRODUCT_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PRODUCT_DIMENSIONS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PRODUCT_FEATURES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PRODUCT_IPP_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PRODUCT_LOGISTIC_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PRODUCT_ORDER_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PRODUCT_PRICE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PRODUCT_PRICE_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PRODUCT_REFERENCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PRODUCT_STATUS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PRODUCT_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PUBLIC_KEY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(REFERENCE_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(REFERENCE_FEATURE_GROUP_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(REMARKS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(REVISION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(SEGMENT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(SOURCE_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(SOURCE_URI root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(SPECIAL_TREATMENT_CLASS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(STARTVALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(STATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(STEP_DESCR_LONG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(STEP_DESCR_SHORT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(STEP_HEADER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(STEP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(STEP_INTERACTION_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(STREET root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(SUPPLIER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(SUPPLIER_AID_SUPPLEMENT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(SUPPLIER_ALT_AID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(SUPPLIER_ALT_PID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(SUPPLIER_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(SUPPLIER_PID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(SYNONYM root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(T_NEW_CATALOG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(T_UPDATE_PRICES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(T_UPDATE_PRODUCTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(TAX_CATEGORY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(TAX_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(TAX_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(TERM root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(TERM_CONDITION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(TERM_EXPRESSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(TERM_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(TERRITORIES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(TIME_BASE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(TIME_VALUE_DURATION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(TIME_VALUE_END root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(TIME_VALUE_INTERVAL root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(TIME_VALUE_START root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(TITLE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(TRANSPORT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(TRANSPORT_REMARK root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(UNIT_CODE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(UNIT_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(UNIT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(UNIT_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(UNIT_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(UNIT_SHORTNAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(UNIT_URI root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(UNITS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(URL root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(VALUE_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(VALUE_RANGE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(VALUE_SIMPLE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(VALUE_TEXT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(VARIANT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(VARIANTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(VAT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(ZIP root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(ZIPBOX root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(ADDRESS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(AGREEMENT_END_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(AGREEMENT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(AGREEMENT_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(AGREEMENT_LINE_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(AGREEMENT_LINE_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(AGREEMENT_START_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUE_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUE_SOURCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(ALLOWED_VALUE_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(AREA_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(AREA_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(ART_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(ARTICLE_CONTACTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(ARTICLE_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(ARTICLE_TO_CATALOGGROUP_MAP_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(BALANCEDTREE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(BUYER_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(BUYER_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CALCULATION_SEQUENCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_ARTICLEORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_CONTACTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_ID2 root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_SOURCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_UDX root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_GROUP_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_LEVELS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_PARTY_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CLASSIFICATION_SYSTEM_VERSION_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(CONTACT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(CONTACT_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(CONTENT_UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(COUNTRY_CODED root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(COUNTRY_OF_ORIGIN root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(CURRENCY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(DAILY_PRICE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(DEFAULT_FLAG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(DELIVERY_TIME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(DEPTH root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(DOCUMENT_CREATOR_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(FORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(FORMULA_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(FORMULA_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(FORMULA_SOURCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(FORMULA_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(FT_GROUP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(FT_GROUP_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(FT_GROUP_PARENT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(FT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(FT_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(FT_MANDATORY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(FT_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(FT_SOURCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(FT_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(FTEMPLATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(GENERATION_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(GROUP_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(GROUP_PRODUCT_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(GROUPID_HIERARCHY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(INHERITANCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(INTERVALVALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(IPP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(IPP_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(IPP_OPERATION_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(IPP_OPERATION_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(IPP_OPERATOR_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(IPP_PARAM_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(IPP_PARAM_NAMEREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(IPP_RESPONSE_TIME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(LEADTIME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(LENGTH root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(LOWER_BOUND root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(MANUFACTURER_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(MAX_OCCURANCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(MIME_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(MIN_OCCURANCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(NO_CU_PER_OU root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(ORDER_UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(ORIGINAL_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PACKING_UNIT_CODE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PARAMETER_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PARTY_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PARTY_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PREDEFINED_CONFIG_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PRICE_AMOUNT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PRICE_CURRENCY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PRICE_FACTOR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PRICE_QUANTITY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PRICE_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(PRICE_UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(PRICE_UNIT_FACTOR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(PROD_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(PRODUCT_CONTACTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(PRODUCT_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(PRODUCT_TO_CATALOGGROUP_MAP_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(QUANTITY_INTERVAL root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(QUANTITY_MAX root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(QUANTITY_MIN root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(REFERENCE_FEATURE_GROUP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(REFERENCE_FEATURE_GROUP_ID2 root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(REFERENCE_FEATURE_SYSTEM_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(REVISION_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(STATISTICS_FACTOR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(STEP_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(SUB_TIME_SPANS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(SUPPLIER_AID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(SUPPLIER_AIDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(SUPPLIER_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(SUPPLIER_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(SUPPLIER_PIDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(TAX root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(TERRITORY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(TIME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(TIME_SPAN root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(TIMEZONE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(USER_DEFINED_EXTENSIONS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(VALID_END_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(VALID_START_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Afterward the matching property returns this root.
        /// </summary>
        public XRootNamespace(VALUE_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Builds doc from Untyped, then stores root.
        /// </summary>
        public XRootNamespace(VERSION_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type matches.
        /// </summary>
        public XRootNamespace(VOLUME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Save then writes the new XDocument.
        /// </summary>
        public XRootNamespace(VORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Makes the given object the document root.
        /// </summary>
        public XRootNamespace(WEIGHT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A null argument throws before fields are set.
        /// </summary>
        public XRootNamespace(WIDTH root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.ILinqToXsdConverter)(root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Hands out the same XDocument object that Save writes, not a copy, so changes made to it
        /// show up in later saves. It is non-null on every instance from a public constructor, Load
        /// or Parse.
        /// </summary>
        public System.Xml.Linq.XDocument XDocument {
            get {
                return doc;
            }
        }
        
        /// <summary>
        /// Reads the XML at the path or URI xmlFile with XDocument.Load, then converts the root
        /// element into a typed object through XTypedServices, using the mappings in
        /// LinqToXsdTypeManager.Instance. I/O failures and malformed XML surface as exceptions from
        /// XDocument.Load before any conversion. A null conversion result is reported as
        /// LinqToXsdException. The other Load and Parse overloads repeat these steps with a
        /// different source.
        /// </summary>
        public static XRootNamespace Load(string xmlFile) {
            // Built through the private constructor so the fields can be filled in order below;
            // the instance is returned only after both are set.
            XRootNamespace rdoc = new XRootNamespace();
            // Parsing comes first; input without a root element makes XDocument.Load throw, so
            // rdoc.doc.Root is non-null on the next line.
            rdoc.doc = System.Xml.Linq.XDocument.Load(xmlFile);
            // The type manager instance supplies the element-to-class mappings that the conversion
            // uses to choose the typed class.
            Xml.Schema.Linq.XTypedElement root = Xml.Schema.Linq.XTypedServices.ToXTypedElement(rdoc.doc.Root, LinqToXsdTypeManager.Instance);
            // A null result is treated as an invalid root element; throwing here keeps rootObject
            // from ever being null on a returned instance.
            if ((root == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            // Set only after the check passes, so the typed properties always have a non-null root
            // to cast.
            rdoc.rootObject = root;
            return rdoc;
        }
        
        /// <summary>
        /// Same as the one-argument file overload, but passes options to XDocument.Load, for
        /// example PreserveWhitespace to keep insignificant whitespace or SetLineInfo to record
        /// line positions on the loaded nodes.
        /// </summary>
        public static XRootNamespace Load(string xmlFile, System.Xml.Linq.LoadOptions options) {
            XRootNamespace rdoc = new XRootNamespace();
            // The options change only how the tree is built; the same root-element conversion and
            // null check follow.
            rdoc.doc = System.Xml.Linq.XDocument.Load(xmlFile, options);
            Xml.Schema.Linq.XTypedElement root = Xml.Schema.Linq.XTypedServices.ToXTypedElement(rdoc.doc.Root, LinqToXsdTypeManager.Instance);
            // As in every Load and Parse overload, a null conversion result stops the load with
            // LinqToXsdException.
            if ((root == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            // Assigned after the check, matching the other overloads.
            rdoc.rootObject = root;
            return rdoc;
        }
        
        /// <summary>
        /// Reads XML from an already open TextReader instead of a path; reading continues from the
        /// reader's current position.
        /// </summary>
        public static XRootNamespace Load(System.IO.TextReader textReader) {
            XRootNamespace rdoc = new XRootNamespace();
            // Malformed text or a missing root element makes XDocument.Load throw here, before the
            // typed conversion.
            rdoc.doc = System.Xml.Linq.XDocument.Load(textReader);
            Xml.Schema.Linq.XTypedElement root = Xml.Schema.Linq.XTypedServices.ToXTypedElement(rdoc.doc.Root, LinqToXsdTypeManager.Instance);
            // A root that converts to null is rejected rather than stored.
            if ((root == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            // The typed root is stored only after the null check passes.
            rdoc.rootObject = root;
            return rdoc;
        }
        
        /// <summary>
        /// TextReader source with LoadOptions, such as SetBaseUri or SetLineInfo, applied while the
        /// tree is built.
        /// </summary>
        public static XRootNamespace Load(System.IO.TextReader textReader, System.Xml.Linq.LoadOptions options) {
            XRootNamespace rdoc = new XRootNamespace();
            // Options only affect tree building; conversion and the null check below are
            // unchanged.
            rdoc.doc = System.Xml.Linq.XDocument.Load(textReader, options);
            Xml.Schema.Linq.XTypedElement root = Xml.Schema.Linq.XTypedServices.ToXTypedElement(rdoc.doc.Root, LinqToXsdTypeManager.Instance);
            // A null conversion result raises LinqToXsdException, so no instance without a typed
            // root is returned.
            if ((root == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            // Stored after the check, as in every load path.
            rdoc.rootObject = root;
            return rdoc;
        }
        
        /// <summary>
        /// Builds the document from a caller-supplied XmlReader, whose own settings, such as DTD
        /// handling or validation, govern parsing; no overload pairs this source with LoadOptions.
        /// </summary>
        public static XRootNamespace Load(System.Xml.XmlReader xmlReader) {
            XRootNamespace rdoc = new XRootNamespace();
            // The tree is built from the reader's current node onward.
            rdoc.doc = System.Xml.Linq.XDocument.Load(xmlReader);
            Xml.Schema.Linq.XTypedElement root = Xml.Schema.Linq.XTypedServices.ToXTypedElement(rdoc.doc.Root, LinqToXsdTypeManager.Instance);
            // A root that converts to null is rejected with LinqToXsdException.
            if ((root == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            // Set only once the root has converted to a typed object.
            rdoc.rootObject = root;
            return rdoc;
        }
        
        /// <summary>
        /// Treats text as XML content, not as a path. An empty or malformed string makes
        /// XDocument.Parse throw before the typed conversion runs.
        /// </summary>
        public static XRootNamespace Parse(string text) {
            XRootNamespace rdoc = new XRootNamespace();
            // For example, Parse("") fails here because the input has no root element.
            rdoc.doc = System.Xml.Linq.XDocument.Parse(text);
            Xml.Schema.Linq.XTypedElement root = Xml.Schema.Linq.XTypedServices.ToXTypedElement(rdoc.doc.Root, LinqToXsdTypeManager.Instance);
            // A root that converts to null is rejected with the same exception as the Load
            // overloads.
            if ((root == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            // Stored after the check, so the returned instance always has a typed root.
            rdoc.rootObject = root;
            return rdoc;
        }
        
        /// <summary>
        /// Parses XML text with LoadOptions, for example PreserveWhitespace to keep whitespace-only
        /// text nodes.
        /// </summary>
        public static XRootNamespace Parse(string text, System.Xml.Linq.LoadOptions options) {
            XRootNamespace rdoc = new XRootNamespace();
            // Syntax errors surface here as exceptions from XDocument.Parse.
            rdoc.doc = System.Xml.Linq.XDocument.Parse(text, options);
            Xml.Schema.Linq.XTypedElement root = Xml.Schema.Linq.XTypedServices.ToXTypedElement(rdoc.doc.Root, LinqToXsdTypeManager.Instance);
            // A null conversion result stops parsing with LinqToXsdException.
            if ((root == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            // Assigned only after the check, like every other load path.
            rdoc.rootObject = root;
            return rdoc;
        }
        
        /// <summary>
        /// Writes doc to the named file, creating or overwriting it; without SaveOptions the output
        /// is indented. Virtual, so a subclass can replace how saving works.
        /// </summary>
        public virtual void Save(string fileName) {
            // Only doc is written; rootObject is not consulted, so the output is whatever the
            // XDocument tree holds at this moment.
            this.doc.Save(fileName);
        }
        
        /// <summary>
        /// Writes doc into the caller's TextWriter, indented by default.
        /// </summary>
        public virtual void Save(System.IO.TextWriter textWriter) {
            // The writer's encoding and lifetime stay with the caller.
            this.doc.Save(textWriter);
        }
        
        /// <summary>
        /// Writes doc through the caller's XmlWriter, whose settings decide encoding and
        /// indentation.
        /// </summary>
        public virtual void Save(System.Xml.XmlWriter writer) {
            // Output goes through the writer's own formatting rather than the default indenting.
            this.doc.Save(writer);
        }
        
        /// <summary>
        /// TextWriter output with SaveOptions; for example DisableFormatting writes the tree
        /// without added indentation or line breaks.
        /// </summary>
        public virtual void Save(System.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options) {
            // The options affect formatting only; the saved content is still doc.
            this.doc.Save(textWriter, options);
        }
        
        /// <summary>
        /// File output with SaveOptions, such as OmitDuplicateNamespaces to drop repeated namespace
        /// declarations.
        /// </summary>
        public virtual void Save(string fileName, System.Xml.Linq.SaveOptions options) {
            // Creates or overwrites fileName, as in the options-free overload.
            this.doc.Save(fileName, options);
        }
    }
}
