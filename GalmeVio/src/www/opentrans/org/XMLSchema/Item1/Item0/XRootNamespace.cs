/*
 * Keeps one schema-typed element together with the XDocument that holds it, so the XML can be
 * built, loaded, inspected and saved through a single object. Typed content enters by two paths.
 * Each public constructor takes one typed element, places that element's underlying XElement into
 * a fresh XDocument, and keeps the typed object as the root. The static Load and Parse overloads
 * read XML first, then ask a type manager to map the document's root element to a typed object,
 * and throw when it cannot. The private fields doc and rootObject are the only state. Every typed
 * property is an as cast of rootObject, and XDocument plus the Save overloads expose and write out
 * the held tree.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System.IO;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using Xml.Schema.Linq;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Every instance a caller can obtain has both fields set: constructors assign them directly,
    /// and Load and Parse return only after a non-null typed root has been stored. Neither field
    /// has a setter, so the root chosen at creation stays fixed for the life of the object; to
    /// switch roots, build or load a new instance.
    /// </summary>
    public class XRootNamespace {
        
        /// <summary>
        /// The tree that Save writes and that the XDocument property returns. On the constructor
        /// path it is a new document whose only child is the typed root's underlying element; on
        /// the Load and Parse path it is the document the XML reader produced. DebuggerBrowsable
        /// Never hides it from debugger variable views, leaving the public properties to show the
        /// state.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XDocument doc;
        
        /// <summary>
        /// Typed view of the document's root element, held as the base XTypedElement so that one
        /// field can serve every root type. Every typed property below is a cast of this one
        /// reference, so it alone decides which of them return a value. It is hidden from the
        /// debugger for the same reason as doc.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedElement rootObject;
        
        /// <summary>
        /// Returns the root as ACCOUNT when the stored object is an ACCOUNT or a type derived from
        /// it, and null otherwise; an as cast never throws. Example: after new
        /// XRootNamespace(account) this returns that same account reference. A document loaded with
        /// a CITY root makes it return null, unless CITY derives from ACCOUNT. Callers that don't
        /// know the root type can test these properties in turn and use the first non-null one.
        /// </summary>
        public ACCOUNT ACCOUNT {
            get {
                return this.rootObject as ACCOUNT;
            }
        }
        
        /// <summary>
        /// No conversion, copying or validation happens here: the object handed back is the very
        /// instance held in rootObject, whether it came from the matching constructor or from the
        /// type manager during Load or Parse.
        /// </summary>
        public ACCOUNTING_INFO ACCOUNTING_INFO {
            get {
                return this.rootObject as ACCOUNTING_INFO;
            }
        }
        
        /// <summary>
        /// Reading this property has no side effects and costs one runtime type check, so it can be
        /// read as often as needed. Its result can't change over the life of the wrapper, because
        /// rootObject is assigned only while the instance is being created.
        /// </summary>
        public ADDRESS ADDRESS {
            get {
                return this.rootObject as ADDRESS;
            }
        }
        
        public AGREEMENT AGREEMENT {
            get {
                return this.rootObject as AGREEMENT;
            }
        }
        
        public AGREEMENT_ID AGREEMENT_ID {
            get {
                return this.rootObject as AGREEMENT_ID;
            }
        }
        
        public AGREEMENT_LINE_ID AGREEMENT_LINE_ID {
            get {
                return this.rootObject as AGREEMENT_LINE_ID;
            }
        }
        
        public ALT_CUSTOMER_ORDER_ID ALT_CUSTOMER_ORDER_ID {
            get {
                return this.rootObject as ALT_CUSTOMER_ORDER_ID;
            }
        }
        
        /// <summary>
        /// If the root's actual class derives from ARTICLE_ID, this property and the property for
        /// that derived class both return the same object. Only when the types are unrelated is
        /// exactly one of the two non-null.
        /// </summary>
        public ARTICLE_ID ARTICLE_ID {
            get {
                return this.rootObject as ARTICLE_ID;
            }
        }
        
        public ARTICLE_PRICE ARTICLE_PRICE {
            get {
                return this.rootObject as ARTICLE_PRICE;
            }
        }
        
        public BANK_ACCOUNT BANK_ACCOUNT {
            get {
                return this.rootObject as BANK_ACCOUNT;
            }
        }
        
        public BANK_CODE BANK_CODE {
            get {
                return this.rootObject as BANK_CODE;
            }
        }
        
        public BANK_NAME BANK_NAME {
            get {
                return this.rootObject as BANK_NAME;
            }
        }
        
        public BOXNO BOXNO {
            get {
                return this.rootObject as BOXNO;
            }
        }
        
        public BUYER_AID BUYER_AID {
            get {
                return this.rootObject as BUYER_AID;
            }
        }
        
        /// <summary>
        /// A null here does not mean the document lacks a BUYER_PARTY element somewhere inside it;
        /// it only says the root itself is not of this type. Nested elements have to be reached
        /// through the object returned by whichever root property matches, or by walking the tree
        /// from the XDocument property.
        /// </summary>
        public BUYER_PARTY BUYER_PARTY {
            get {
                return this.rootObject as BUYER_PARTY;
            }
        }
        
        public CARD CARD {
            get {
                return this.rootObject as CARD;
            }
        }
        
        public CARD_AUTH_CODE CARD_AUTH_CODE {
            get {
                return this.rootObject as CARD_AUTH_CODE;
            }
        }
        
        public CARD_HOLDER_NAME CARD_HOLDER_NAME {
            get {
                return this.rootObject as CARD_HOLDER_NAME;
            }
        }
        
        /// <summary>
        /// Parsing text whose root element the type manager maps to CARD_NUM makes this return the
        /// mapped object. Any other root gives null rather than an exception, so code that requires
        /// a CARD_NUM root must test for null itself before using the result.
        /// </summary>
        public CARD_NUM CARD_NUM {
            get {
                return this.rootObject as CARD_NUM;
            }
        }
        
        public CARD_REF_NUM CARD_REF_NUM {
            get {
                return this.rootObject as CARD_REF_NUM;
            }
        }
        
        public CARD_TYPE CARD_TYPE {
            get {
                return this.rootObject as CARD_TYPE;
            }
        }
        
        public CARD_TYPE_OTHER CARD_TYPE_OTHER {
            get {
                return this.rootObject as CARD_TYPE_OTHER;
            }
        }
        
        public CASH CASH {
            get {
                return this.rootObject as CASH;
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
        
        /// <summary>
        /// A wrapper built with the CATALOG_REFERENCE constructor always returns non-null here.
        /// That constructor dereferences its argument, so a null argument throws before any
        /// instance exists, and the stored object has exactly this type, so the cast succeeds. The
        /// same round trip holds for every type that has both a getter and a constructor.
        /// </summary>
        public CATALOG_REFERENCE CATALOG_REFERENCE {
            get {
                return this.rootObject as CATALOG_REFERENCE;
            }
        }
        
        public CATALOG_VERSION CATALOG_VERSION {
            get {
                return this.rootObject as CATALOG_VERSION;
            }
        }
        
        public CHECK CHECK {
            get {
                return this.rootObject as CHECK;
            }
        }
        
        public CITY CITY {
            get {
                return this.rootObject as CITY;
            }
        }
        
        public CONTACT CONTACT {
            get {
                return this.rootObject as CONTACT;
            }
        }
        
        public CONTACT_NAME CONTACT_NAME {
            get {
                return this.rootObject as CONTACT_NAME;
            }
        }
        
        /// <summary>
        /// On the Load and Parse path, whether this is non-null depends on how the type manager
        /// maps the root element's name and namespace to a class. A matching local name alone is
        /// not enough if the manager resolves it to a different class or to none.
        /// </summary>
        public CONTROL_INFO CONTROL_INFO {
            get {
                return this.rootObject as CONTROL_INFO;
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
        
        public DEBIT DEBIT {
            get {
                return this.rootObject as DEBIT;
            }
        }
        
        public DELIVERY_DATE DELIVERY_DATE {
            get {
                return this.rootObject as DELIVERY_DATE;
            }
        }
        
        public DELIVERYNOTE_ID DELIVERYNOTE_ID {
            get {
                return this.rootObject as DELIVERYNOTE_ID;
            }
        }
        
        /// <summary>
        /// rootObject is private and nothing else returns it, so these typed properties are the
        /// only public way to reach the typed root. For the plain XElement, use XDocument.Root
        /// instead.
        /// </summary>
        public DELIVERY_PARTY DELIVERY_PARTY {
            get {
                return this.rootObject as DELIVERY_PARTY;
            }
        }
        
        public DELIVERY_REFERENCE DELIVERY_REFERENCE {
            get {
                return this.rootObject as DELIVERY_REFERENCE;
            }
        }
        
        public DEPARTMENT DEPARTMENT {
            get {
                return this.rootObject as DEPARTMENT;
            }
        }
        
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
        
        public DISPATCHNOTIFICATION_ID DISPATCHNOTIFICATION_ID {
            get {
                return this.rootObject as DISPATCHNOTIFICATION_ID;
            }
        }
        
        public EMAIL EMAIL {
            get {
                return this.rootObject as EMAIL;
            }
        }
        
        public FAX FAX {
            get {
                return this.rootObject as FAX;
            }
        }
        
        /// <summary>
        /// Getter only: the root can't be replaced through this property or any other. Giving a
        /// document a different root type means creating a new XRootNamespace with the matching
        /// constructor or loading new XML.
        /// </summary>
        public FINAL_DELIVERY_PARTY FINAL_DELIVERY_PARTY {
            get {
                return this.rootObject as FINAL_DELIVERY_PARTY;
            }
        }
        
        public GENERATOR_INFO GENERATOR_INFO {
            get {
                return this.rootObject as GENERATOR_INFO;
            }
        }
        
        public HOLDER HOLDER {
            get {
                return this.rootObject as HOLDER;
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
        
        public INTERNATIONAL_RESTRICTIONS INTERNATIONAL_RESTRICTIONS {
            get {
                return this.rootObject as INTERNATIONAL_RESTRICTIONS;
            }
        }
        
        public INVOICE_ID INVOICE_ID {
            get {
                return this.rootObject as INVOICE_ID;
            }
        }
        
        public INVOICE_PARTY INVOICE_PARTY {
            get {
                return this.rootObject as INVOICE_PARTY;
            }
        }
        
        /// <summary>
        /// Each read repeats the cast, so code that tests several candidate types and then uses the
        /// match can keep the non-null result in a local instead of reading the property again.
        /// </summary>
        public LINE_ITEM_ID LINE_ITEM_ID {
            get {
                return this.rootObject as LINE_ITEM_ID;
            }
        }
        
        public LOCATION LOCATION {
            get {
                return this.rootObject as LOCATION;
            }
        }
        
        public MANUFACTURER_AID MANUFACTURER_AID {
            get {
                return this.rootObject as MANUFACTURER_AID;
            }
        }
        
        public MANUFACTURER_INFO MANUFACTURER_INFO {
            get {
                return this.rootObject as MANUFACTURER_INFO;
            }
        }
        
        public MANUFACTURER_NAME MANUFACTURER_NAME {
            get {
                return this.rootObject as MANUFACTURER_NAME;
            }
        }
        
        public MANUFACTURER_TYPE_DESCR MANUFACTURER_TYPE_DESCR {
            get {
                return this.rootObject as MANUFACTURER_TYPE_DESCR;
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
        
        /// <summary>
        /// ORDER_ID and ORDER, declared further down, are separate types in this list. A root of
        /// one leaves the other property null unless one type derives from the other; the shared
        /// prefix in their names has no effect on the cast.
        /// </summary>
        public ORDER_ID ORDER_ID {
            get {
                return this.rootObject as ORDER_ID;
            }
        }
        
        public ORDER_ITEM ORDER_ITEM {
            get {
                return this.rootObject as ORDER_ITEM;
            }
        }
        
        public ORDER_PARTIES ORDER_PARTIES {
            get {
                return this.rootObject as ORDER_PARTIES;
            }
        }
        
        public ORDER_REFERENCE ORDER_REFERENCE {
            get {
                return this.rootObject as ORDER_REFERENCE;
            }
        }
        
        public PACKAGE_ID PACKAGE_ID {
            get {
                return this.rootObject as PACKAGE_ID;
            }
        }
        
        public PACKAGE_INFO PACKAGE_INFO {
            get {
                return this.rootObject as PACKAGE_INFO;
            }
        }
        
        public PACKAGE_TYPE PACKAGE_TYPE {
            get {
                return this.rootObject as PACKAGE_TYPE;
            }
        }
        
        public PARTY PARTY {
            get {
                return this.rootObject as PARTY;
            }
        }
        
        public PARTY_ID PARTY_ID {
            get {
                return this.rootObject as PARTY_ID;
            }
        }
        
        public PAYMENT PAYMENT {
            get {
                return this.rootObject as PAYMENT;
            }
        }
        
        public PAYMENT_TERM PAYMENT_TERM {
            get {
                return this.rootObject as PAYMENT_TERM;
            }
        }
        
        public PHONE PHONE {
            get {
                return this.rootObject as PHONE;
            }
        }
        
        public PRICE_FLAG PRICE_FLAG {
            get {
                return this.rootObject as PRICE_FLAG;
            }
        }
        
        public PUBLIC_KEY PUBLIC_KEY {
            get {
                return this.rootObject as PUBLIC_KEY;
            }
        }
        
        public QUOTATION_ID QUOTATION_ID {
            get {
                return this.rootObject as QUOTATION_ID;
            }
        }
        
        public RECEIPTACKNOWLEDGEMENT_ID RECEIPTACKNOWLEDGEMENT_ID {
            get {
                return this.rootObject as RECEIPTACKNOWLEDGEMENT_ID;
            }
        }
        
        public REMARK REMARK {
            get {
                return this.rootObject as REMARK;
            }
        }
        
        public RFQ_ID RFQ_ID {
            get {
                return this.rootObject as RFQ_ID;
            }
        }
        
        public SHIPMENT_PARTIES SHIPMENT_PARTIES {
            get {
                return this.rootObject as SHIPMENT_PARTIES;
            }
        }
        
        public SOURCING_INFO SOURCING_INFO {
            get {
                return this.rootObject as SOURCING_INFO;
            }
        }
        
        public SPECIAL_TREATMENT_CLASS SPECIAL_TREATMENT_CLASS {
            get {
                return this.rootObject as SPECIAL_TREATMENT_CLASS;
            }
        }
        
        /// <summary>
        /// Any type in this list can be a document root, including single-value elements. A wrapper
        /// built around a STATE object holds, and saves, a document whose only element is that
        /// STATE element.
        /// </summary>
        public STATE STATE {
            get {
                return this.rootObject as STATE;
            }
        }
        
        public STOP_AUTOMATIC_PROCESSING STOP_AUTOMATIC_PROCESSING {
            get {
                return this.rootObject as STOP_AUTOMATIC_PROCESSING;
            }
        }
        
        public STREET STREET {
            get {
                return this.rootObject as STREET;
            }
        }
        
        public SUPPLIER_AID SUPPLIER_AID {
            get {
                return this.rootObject as SUPPLIER_AID;
            }
        }
        
        public SUPPLIER_ORDER_ID SUPPLIER_ORDER_ID {
            get {
                return this.rootObject as SUPPLIER_ORDER_ID;
            }
        }
        
        public SUPPLIER_ORDER_ITEM_ID SUPPLIER_ORDER_ITEM_ID {
            get {
                return this.rootObject as SUPPLIER_ORDER_ITEM_ID;
            }
        }
        
        public SUPPLIER_ORDER_REFERENCE SUPPLIER_ORDER_REFERENCE {
            get {
                return this.rootObject as SUPPLIER_ORDER_REFERENCE;
            }
        }
        
        public SUPPLIER_PARTY SUPPLIER_PARTY {
            get {
                return this.rootObject as SUPPLIER_PARTY;
            }
        }
        
        public TERMS_AND_CONDITIONS TERMS_AND_CONDITIONS {
            get {
                return this.rootObject as TERMS_AND_CONDITIONS;
            }
        }
        
        public TRANSPORT TRANSPORT {
            get {
                return this.rootObject as TRANSPORT;
            }
        }
        
        public TRANSPORT_PARTY TRANSPORT_PARTY {
            get {
                return this.rootObject as TRANSPORT_PARTY;
            }
        }
        
        public TRANSPORT_REMARK TRANSPORT_REMARK {
            get {
                return this.rootObject as TRANSPORT_REMARK;
            }
        }
        
        public URL URL {
            get {
                return this.rootObject as URL;
            }
        }
        
        public VAT_ID VAT_ID {
            get {
                return this.rootObject as VAT_ID;
            }
        }
        
        public ZIP ZIP {
            get {
                return this.rootObject as ZIP;
            }
        }
        
        public ZIPBOX ZIPBOX {
            get {
                return this.rootObject as ZIPBOX;
            }
        }
        
        /// <summary>
        /// Example: Load on a file whose root element the manager maps to ORDER gives a wrapper
        /// where this returns the typed ORDER. ORDER_HEADER and ORDER_ITEM_LIST then return null,
        /// unless the typed class derives from them.
        /// </summary>
        public ORDER ORDER {
            get {
                return this.rootObject as ORDER;
            }
        }
        
        public ORDER_HEADER ORDER_HEADER {
            get {
                return this.rootObject as ORDER_HEADER;
            }
        }
        
        public ORDER_INFO ORDER_INFO {
            get {
                return this.rootObject as ORDER_INFO;
            }
        }
        
        public ORDER_ITEM_LIST ORDER_ITEM_LIST {
            get {
                return this.rootObject as ORDER_ITEM_LIST;
            }
        }
        
        public ORDER_SUMMARY ORDER_SUMMARY {
            get {
                return this.rootObject as ORDER_SUMMARY;
            }
        }
        
        public AGREEMENT_END_DATE AGREEMENT_END_DATE {
            get {
                return this.rootObject as AGREEMENT_END_DATE;
            }
        }
        
        public AGREEMENT_START_DATE AGREEMENT_START_DATE {
            get {
                return this.rootObject as AGREEMENT_START_DATE;
            }
        }
        
        public BANK_COUNTRY BANK_COUNTRY {
            get {
                return this.rootObject as BANK_COUNTRY;
            }
        }
        
        public CARD_EXPIRATION_DATE CARD_EXPIRATION_DATE {
            get {
                return this.rootObject as CARD_EXPIRATION_DATE;
            }
        }
        
        /// <summary>
        /// Saving doesn't touch rootObject, so this returns the same object before and after any
        /// Save call; a wrapper can be saved several times and still be read the same way.
        /// </summary>
        public COUNTRY COUNTRY {
            get {
                return this.rootObject as COUNTRY;
            }
        }
        
        public DELIVERY_COMPLETED DELIVERY_COMPLETED {
            get {
                return this.rootObject as DELIVERY_COMPLETED;
            }
        }
        
        public DELIVERY_END_DATE DELIVERY_END_DATE {
            get {
                return this.rootObject as DELIVERY_END_DATE;
            }
        }
        
        public DELIVERYNOTE_DATE DELIVERYNOTE_DATE {
            get {
                return this.rootObject as DELIVERYNOTE_DATE;
            }
        }
        
        public DELIVERY_START_DATE DELIVERY_START_DATE {
            get {
                return this.rootObject as DELIVERY_START_DATE;
            }
        }
        
        public DISPATCHNOTIFICATION_DATE DISPATCHNOTIFICATION_DATE {
            get {
                return this.rootObject as DISPATCHNOTIFICATION_DATE;
            }
        }
        
        public GENERATION_DATE GENERATION_DATE {
            get {
                return this.rootObject as GENERATION_DATE;
            }
        }
        
        public INVOICE_DATE INVOICE_DATE {
            get {
                return this.rootObject as INVOICE_DATE;
            }
        }
        
        public MIME_ORDER MIME_ORDER {
            get {
                return this.rootObject as MIME_ORDER;
            }
        }
        
        public ORDERCHANGE_DATE ORDERCHANGE_DATE {
            get {
                return this.rootObject as ORDERCHANGE_DATE;
            }
        }
        
        public ORDERCHANGE_SEQUENCE_ID ORDERCHANGE_SEQUENCE_ID {
            get {
                return this.rootObject as ORDERCHANGE_SEQUENCE_ID;
            }
        }
        
        public ORDERRESPONSE_DATE ORDERRESPONSE_DATE {
            get {
                return this.rootObject as ORDERRESPONSE_DATE;
            }
        }
        
        /// <summary>
        /// The cast reads rootObject and never looks at the tree. If doc.Root is replaced through
        /// the XDocument property, this keeps returning the old typed object, which then no longer
        /// describes what Save writes.
        /// </summary>
        public ORDER_DATE ORDER_DATE {
            get {
                return this.rootObject as ORDER_DATE;
            }
        }
        
        public ORDER_UNIT ORDER_UNIT {
            get {
                return this.rootObject as ORDER_UNIT;
            }
        }
        
        public PARTIAL_SHIPMENT PARTIAL_SHIPMENT {
            get {
                return this.rootObject as PARTIAL_SHIPMENT;
            }
        }
        
        public PARTIAL_SHIPMENT_ALLOWED PARTIAL_SHIPMENT_ALLOWED {
            get {
                return this.rootObject as PARTIAL_SHIPMENT_ALLOWED;
            }
        }
        
        public PRICE_AMOUNT PRICE_AMOUNT {
            get {
                return this.rootObject as PRICE_AMOUNT;
            }
        }
        
        public PRICE_CURRENCY PRICE_CURRENCY {
            get {
                return this.rootObject as PRICE_CURRENCY;
            }
        }
        
        public PRICE_LINE_AMOUNT PRICE_LINE_AMOUNT {
            get {
                return this.rootObject as PRICE_LINE_AMOUNT;
            }
        }
        
        public PRICE_QUANTITY PRICE_QUANTITY {
            get {
                return this.rootObject as PRICE_QUANTITY;
            }
        }
        
        /// <summary>
        /// Renaming or restructuring the root element through the XDocument property likewise
        /// leaves this result unchanged; the type is fixed when the wrapper is created, not
        /// recomputed from the current element name.
        /// </summary>
        public QUANTITY QUANTITY {
            get {
                return this.rootObject as QUANTITY;
            }
        }
        
        public QUOTATION_DATE QUOTATION_DATE {
            get {
                return this.rootObject as QUOTATION_DATE;
            }
        }
        
        public RECEIPTACKNOWLEDGEMENT_DATE RECEIPTACKNOWLEDGEMENT_DATE {
            get {
                return this.rootObject as RECEIPTACKNOWLEDGEMENT_DATE;
            }
        }
        
        public RECEIPT_DATE RECEIPT_DATE {
            get {
                return this.rootObject as RECEIPT_DATE;
            }
        }
        
        public RFQ_DATE RFQ_DATE {
            get {
                return this.rootObject as RFQ_DATE;
            }
        }
        
        public TAX TAX {
            get {
                return this.rootObject as TAX;
            }
        }
        
        public TAX_AMOUNT TAX_AMOUNT {
            get {
                return this.rootObject as TAX_AMOUNT;
            }
        }
        
        public TOTAL_AMOUNT TOTAL_AMOUNT {
            get {
                return this.rootObject as TOTAL_AMOUNT;
            }
        }
        
        public TOTAL_ITEM_NUM TOTAL_ITEM_NUM {
            get {
                return this.rootObject as TOTAL_ITEM_NUM;
            }
        }
        
        public TOTAL_TAX_AMOUNT TOTAL_TAX_AMOUNT {
            get {
                return this.rootObject as TOTAL_TAX_AMOUNT;
            }
        }
        
        public VALID_END_DATE VALID_END_DATE {
            get {
                return this.rootObject as VALID_END_DATE;
            }
        }
        
        /// <summary>
        /// Every getter in this list has a constructor below that takes the same type, in the same
        /// order, so any type readable here can also be used to build a wrapper.
        /// </summary>
        public VALID_START_DATE VALID_START_DATE {
            get {
                return this.rootObject as VALID_START_DATE;
            }
        }
        
        /// <summary>
        /// Leaves both fields null. Only the Load and Parse factories use it: they fill doc first
        /// and rootObject after the type check, and they throw before returning when the check
        /// fails, so a half-filled instance never reaches a caller. Keeping it private stops
        /// callers from creating a wrapper that has no root.
        /// </summary>
        private XRootNamespace() {
        }
        
        /// <summary>
        /// root.Untyped is the XElement behind the typed object; it becomes the new document's
        /// single child, and the typed object itself is stored as the root. A null root throws
        /// NullReferenceException at root.Untyped, before either field is set. If that XElement
        /// already belongs to another tree, LINQ to XML adds a copy to the new document instead of
        /// moving it, so later edits made through the typed object would not reach doc.
        /// </summary>
        public XRootNamespace(ACCOUNT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// Calling new XRootNamespace(null) does not compile, because the null literal matches
        /// every one of these overloads equally. A typed variable that happens to hold null
        /// compiles but fails at root.Untyped, as in the ACCOUNT constructor.
        /// </summary>
        public XRootNamespace(ACCOUNTING_INFO root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ADDRESS root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(AGREEMENT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(AGREEMENT_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(AGREEMENT_LINE_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ALT_CUSTOMER_ORDER_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ARTICLE_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ARTICLE_PRICE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(BANK_ACCOUNT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(BANK_CODE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(BANK_NAME root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(BOXNO root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(BUYER_AID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(BUYER_PARTY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// The constructor path never consults the type manager, so any type with a constructor
        /// here can serve as root even if the manager would not map its element name during Load or
        /// Parse. Reloading the saved XML can therefore fail where construction succeeded.
        /// </summary>
        public XRootNamespace(CARD root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CARD_AUTH_CODE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CARD_HOLDER_NAME root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CARD_NUM root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CARD_REF_NUM root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CARD_TYPE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CARD_TYPE_OTHER root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CASH root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CATALOG_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CATALOG_NAME root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CATALOG_REFERENCE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CATALOG_VERSION root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CHECK root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CITY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// Passing the same CONTACT object to two wrappers: the first attaches its element to the
        /// first document, so the element then has a parent, and the second document receives a
        /// copy. Only the first wrapper's doc shares nodes with the typed object; edits through it
        /// won't show in the second wrapper's output.
        /// </summary>
        public XRootNamespace(CONTACT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CONTACT_NAME root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CONTROL_INFO root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(COST_ACCOUNT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(COST_CATEGORY_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(COST_TYPE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DEBIT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DELIVERY_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DELIVERYNOTE_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DELIVERY_PARTY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DELIVERY_REFERENCE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DEPARTMENT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DESCRIPTION_LONG root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DESCRIPTION_SHORT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DISPATCHNOTIFICATION_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// Only the element is passed to the XDocument constructor, so doc.Declaration stays null
        /// here, unlike a document loaded from text that carried an XML declaration.
        /// </summary>
        public XRootNamespace(EMAIL root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(FAX root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(FINAL_DELIVERY_PARTY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(GENERATOR_INFO root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(HOLDER root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(INCOTERM root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(INTERNATIONAL_AID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(INTERNATIONAL_RESTRICTIONS root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(INVOICE_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(INVOICE_PARTY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(LINE_ITEM_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(LOCATION root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MANUFACTURER_AID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MANUFACTURER_INFO root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MANUFACTURER_NAME root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MANUFACTURER_TYPE_DESCR root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MEANS_OF_TRANSPORT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MEANS_OF_TRANSPORT_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MEANS_OF_TRANSPORT_NAME root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// Neither this path nor Load or Parse checks content against a schema. Construction only
        /// requires a non-null typed object, and loading only requires that the root maps to a
        /// typed class, so invalid child content passes through to Save unchanged.
        /// </summary>
        public XRootNamespace(MIME root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MIME_ALT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MIME_DESCR root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MIME_INFO root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MIME_PURPOSE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MIME_ROOT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MIME_SOURCE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MIME_TYPE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(NAME root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(NAME2 root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(NAME3 root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDER_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDER_ITEM root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDER_PARTIES root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDER_REFERENCE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PACKAGE_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PACKAGE_INFO root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PACKAGE_TYPE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// After this runs, doc.Root is the PARTY element (or its copy, if the element already had
        /// a parent), with no wrapper element around it, and doc has no other top-level nodes.
        /// </summary>
        public XRootNamespace(PARTY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PARTY_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PAYMENT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PAYMENT_TERM root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PHONE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// doc is set before rootObject, but nothing reads either field in between, so the order
        /// carries no meaning; what matters is that both are assigned before the constructor
        /// returns.
        /// </summary>
        public XRootNamespace(PRICE_FLAG root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PUBLIC_KEY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(QUOTATION_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(RECEIPTACKNOWLEDGEMENT_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(REMARK root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(RFQ_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(SHIPMENT_PARTIES root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(SOURCING_INFO root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(SPECIAL_TREATMENT_CLASS root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(STATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(STOP_AUTOMATIC_PROCESSING root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(STREET root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(SUPPLIER_AID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(SUPPLIER_ORDER_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(SUPPLIER_ORDER_ITEM_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(SUPPLIER_ORDER_REFERENCE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(SUPPLIER_PARTY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(TERMS_AND_CONDITIONS root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(TRANSPORT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(TRANSPORT_PARTY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(TRANSPORT_REMARK root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(URL root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(VAT_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ZIP root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ZIPBOX root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// Example: new XRootNamespace(order).Save(path) writes a document whose root element is
        /// the order's element together with whatever children it holds at the moment of saving.
        /// The ORDER property on the same wrapper returns order itself.
        /// </summary>
        public XRootNamespace(ORDER root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDER_HEADER root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDER_INFO root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDER_ITEM_LIST root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDER_SUMMARY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(AGREEMENT_END_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(AGREEMENT_START_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(BANK_COUNTRY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(CARD_EXPIRATION_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(COUNTRY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DELIVERY_COMPLETED root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DELIVERY_END_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DELIVERYNOTE_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DELIVERY_START_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(DISPATCHNOTIFICATION_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(GENERATION_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(INVOICE_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(MIME_ORDER root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDERCHANGE_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDERCHANGE_SEQUENCE_ID root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDERRESPONSE_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(ORDER_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// Overloads are picked by the argument's static type at compile time. A derived object
        /// picks the most specific matching overload, and a value typed only as XTypedElement can't
        /// be passed at all without a cast, since no constructor takes the base type.
        /// </summary>
        public XRootNamespace(ORDER_UNIT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PARTIAL_SHIPMENT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PARTIAL_SHIPMENT_ALLOWED root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PRICE_AMOUNT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PRICE_CURRENCY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PRICE_LINE_AMOUNT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(PRICE_QUANTITY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(QUANTITY root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(QUOTATION_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(RECEIPTACKNOWLEDGEMENT_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(RECEIPT_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(RFQ_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(TAX root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(TAX_AMOUNT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(TOTAL_AMOUNT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(TOTAL_ITEM_NUM root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(TOTAL_TAX_AMOUNT root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        public XRootNamespace(VALID_END_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// Once construction ends, wrappers built here and wrappers returned by Load or Parse
        /// behave alike: the typed properties, XDocument and the Save overloads work the same way
        /// and differ only in where doc came from.
        /// </summary>
        public XRootNamespace(VALID_START_DATE root) {
            this.doc = new XDocument(new object[] {
                        root.Untyped});
            this.rootObject = root;
        }
        
        /// <summary>
        /// Returns the held document itself, not a copy, so changes made through it, such as adding
        /// nodes or editing attributes, are exactly what Save writes. Replacing doc.Root through
        /// this reference leaves rootObject pointing at the old element, and the typed properties
        /// then no longer match the saved document.
        /// </summary>
        public XDocument XDocument {
            get {
                return this.doc;
            }
        }
        
        public static XRootNamespace Load(string xmlFile) {
            // Starts from the private constructor so the two fields can be filled one at a time;
            // the object is handed back only once both hold values.
            XRootNamespace result = new XRootNamespace();
            result.doc = XDocument.Load(xmlFile);
            // Mapping runs on the root of the document just loaded. The manager named here decides
            // which typed class, if any, matches that element, and returns null when none does.
            XTypedElement tmp = XTypedServices.ToXTypedElement(result.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
            // Throwing here, rather than returning a wrapper with a null root, keeps the rule that
            // every instance a caller holds has a typed root. The loaded document is discarded
            // along with the unreturned instance.
            if ((tmp == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            result.rootObject = tmp;
            return result;
        }
        
        /// <summary>
        /// Same steps as Load(string), with LoadOptions passed to XDocument.Load.
        /// PreserveWhitespace keeps insignificant whitespace as text nodes, SetLineInfo records
        /// line positions on nodes, and SetBaseUri records the source URI. The options shape only
        /// how the tree is read; the root mapping and the exception on an unknown root are
        /// unchanged.
        /// </summary>
        public static XRootNamespace Load(string xmlFile, LoadOptions options) {
            XRootNamespace result = new XRootNamespace();
            result.doc = XDocument.Load(xmlFile, options);
            XTypedElement tmp = XTypedServices.ToXTypedElement(result.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
            if ((tmp == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            result.rootObject = tmp;
            return result;
        }
        
        /// <summary>
        /// Reads from a TextReader owned by the caller; nothing in this method disposes it, so the
        /// caller closes it afterwards. Characters arrive already decoded by that reader, which
        /// makes this overload fit for text held in memory or a stream wrapped in a StreamReader.
        /// </summary>
        public static XRootNamespace Load(TextReader textReader) {
            XRootNamespace result = new XRootNamespace();
            result.doc = XDocument.Load(textReader);
            XTypedElement tmp = XTypedServices.ToXTypedElement(result.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
            if ((tmp == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            result.rootObject = tmp;
            return result;
        }
        
        /// <summary>
        /// TextReader source combined with LoadOptions. As in the other overloads, the root check
        /// runs only after XDocument.Load has read the whole document, so on an unknown root the
        /// reader has already been consumed past the root element when the exception is thrown.
        /// </summary>
        public static XRootNamespace Load(TextReader textReader, LoadOptions options) {
            XRootNamespace result = new XRootNamespace();
            result.doc = XDocument.Load(textReader, options);
            XTypedElement tmp = XTypedServices.ToXTypedElement(result.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
            if ((tmp == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            result.rootObject = tmp;
            return result;
        }
        
        /// <summary>
        /// Uses the caller's XmlReader, so any settings configured on that reader, such as DTD
        /// handling or validation, apply while reading. This overload takes no LoadOptions; the
        /// mapping and the null check that follow are the same as in the other overloads.
        /// </summary>
        public static XRootNamespace Load(XmlReader xmlReader) {
            XRootNamespace result = new XRootNamespace();
            result.doc = XDocument.Load(xmlReader);
            XTypedElement tmp = XTypedServices.ToXTypedElement(result.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
            if ((tmp == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            result.rootObject = tmp;
            return result;
        }
        
        /// <summary>
        /// Treats text as the XML itself rather than as a path, unlike Load(string). An empty or
        /// malformed string throws XmlException from XDocument.Parse. Example: text with a root
        /// element that the manager maps to ORDER gives a wrapper whose ORDER property returns the
        /// typed object, while unrelated properties such as CITY return null.
        /// </summary>
        public static XRootNamespace Parse(string text) {
            XRootNamespace result = new XRootNamespace();
            result.doc = XDocument.Parse(text);
            XTypedElement tmp = XTypedServices.ToXTypedElement(result.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
            if ((tmp == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            result.rootObject = tmp;
            return result;
        }
        
        /// <summary>
        /// Parse with LoadOptions. With SetLineInfo the parsed nodes carry line and position data
        /// through IXmlLineInfo, which helps relate later problems to places in the text.
        /// </summary>
        public static XRootNamespace Parse(string text, LoadOptions options) {
            XRootNamespace result = new XRootNamespace();
            result.doc = XDocument.Parse(text, options);
            XTypedElement tmp = XTypedServices.ToXTypedElement(result.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
            if ((tmp == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            result.rootObject = tmp;
            return result;
        }
        
        /// <summary>
        /// Writes doc to the named file, creating or overwriting it. The method is virtual so a
        /// derived wrapper can add steps around the write; none are done here, so content is
        /// written as it stands, without any schema check.
        /// </summary>
        public virtual void Save(string fileName) {
            this.doc.Save(fileName);
        }
        
        /// <summary>
        /// Writes to a TextWriter owned by the caller without closing it. The encoding named in the
        /// output declaration follows that writer's Encoding, so a StringWriter yields a UTF-16
        /// declaration even though the text stays in memory.
        /// </summary>
        public virtual void Save(TextWriter textWriter) {
            this.doc.Save(textWriter);
        }
        
        /// <summary>
        /// Output goes through the caller's XmlWriter, so that writer's settings decide
        /// indentation, declaration and encoding. Nothing in this method flushes or disposes the
        /// writer, so the caller does both once writing is finished.
        /// </summary>
        public virtual void Save(XmlWriter writer) {
            this.doc.Save(writer);
        }
        
        /// <summary>
        /// SaveOptions.DisableFormatting writes the tree without added indentation, and
        /// OmitDuplicateNamespaces drops namespace declarations that repeat on descendants. Both
        /// change only the text produced; doc itself is left as it was.
        /// </summary>
        public virtual void Save(TextWriter textWriter, SaveOptions options) {
            this.doc.Save(textWriter, options);
        }
        
        /// <summary>
        /// File counterpart of the TextWriter overload with options. The options apply to this call
        /// only and are not stored on doc, so later calls to the other Save overloads keep their
        /// own formatting.
        /// </summary>
        public virtual void Save(string fileName, SaveOptions options) {
            this.doc.Save(fileName, options);
        }
    }
}
