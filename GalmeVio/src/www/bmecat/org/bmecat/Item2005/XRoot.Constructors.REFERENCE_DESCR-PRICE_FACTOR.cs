namespace www.bmecat.org.bmecat.Item2005
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    
    
    public partial class XRoot {
        
        /// <summary>
        /// Builds from a REFERENCE_DESCR value in two steps: the XML document first, then the typed
        /// reference. Both fields come from the same argument, so the root of doc and rootObject
        /// start out with the same XML content.
        /// </summary>
        public XRoot(REFERENCE_DESCR root) {
            // The cast is a reference conversion and creates no new object; it only lets the code
            // reach Untyped through XTypedElement. The XDocument constructor takes params content,
            // so this single element becomes the document's only child and therefore its Root.
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            // Assigned after doc. If reading Untyped throws, as it does for a null root, the
            // constructor leaves before this line and no XRoot is returned, so no caller ever sees
            // rootObject set while doc is missing.
            rootObject = root;
        }
        
        /// <summary>
        /// Chosen when the argument's static type is REFERENCE_FEATURE_GROUP_NAME. For example, a
        /// variable declared with that type selects this overload, even though it runs the same
        /// steps as its neighbours.
        /// </summary>
        public XRoot(REFERENCE_FEATURE_GROUP_NAME root) {
            // Casting a null reference to XTypedElement succeeds, so a null root passes this cast
            // and fails one step later, with a NullReferenceException when Untyped is read.
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// For a REMARKS value r that was created in code and never added to any tree, its Untyped
        /// element has no parent. After new XRoot(r), doc.Root is that same XElement, so an edit
        /// made through either view shows in the other.
        /// </summary>
        public XRoot(REMARKS root) {
            // LINQ to XML adds an element that already has a parent as a deep copy. If the element
            // of root already sits in another tree, doc gets an independent copy, and later edits
            // through rootObject do not reach doc, nor the reverse.
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Two XRoot objects built from one REVISION value v do not share XML. The first call makes
        /// v's element the root of the first document. If Untyped returns that same element again,
        /// the second call finds it parented, so the second XRoot receives its own copy.
        /// </summary>
        public XRoot(REVISION root) {
            // The document is built from element content only, so this constructor gives it no XML
            // declaration and doc.Declaration stays null until something sets it.
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// When no copy was made, the adopted element's Document property returns doc afterwards
        /// while its Parent property is null, as LINQ to XML reports for a document's root element.
        /// A walk upward through Parent therefore stops at this element.
        /// </summary>
        public XRoot(SEGMENT root) {
            // If Untyped yielded null, the params array would hold a single null, which
            // XContainer.Add skips. doc would then be an empty document whose Root is null, while
            // rootObject still holds the argument.
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// An element read through XDocument.Load or XElement.Load and still inside that tree
        /// already has a parent. Wrapping such a SOURCE_NAME therefore gives doc a copy of its
        /// subtree, not the loaded node.
        /// </summary>
        public XRoot(SOURCE_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A copy made for a parented element covers the whole subtree, attributes and descendants
        /// included, as it stands at the moment of this call. Changes made to the source tree
        /// afterwards are not seen through doc.
        /// </summary>
        public XRoot(SOURCE_URI root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// rootObject receives the reference the caller passed, not a copy, so the caller and this
        /// XRoot share one SPECIAL_TREATMENT_CLASS object and any change made through either is
        /// visible to both.
        /// </summary>
        public XRoot(SPECIAL_TREATMENT_CLASS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A bare null literal matches every overload, since all parameters are reference types. To
        /// be sure of reaching this one, a caller must give the null a type, as in
        /// (STARTVALUE)null, which compiles and then throws when Untyped is read.
        /// </summary>
        public XRoot(STARTVALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Whether a copy happened can be checked after construction. Comparing rootObject's
        /// Untyped element with doc.Root by reference gives true when the element was adopted as
        /// is, and false when it already had a parent and was copied.
        /// </summary>
        public XRoot(STATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(STEP_DESCR_LONG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(STEP_DESCR_SHORT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(STEP_HEADER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(STEP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(STEP_INTERACTION_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(STREET root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Once adopted, a SUPPLIER element stays under doc. Adding it to another container later
        /// copies it instead of moving it, because LINQ to XML counts the document as its owner; it
        /// leaves doc only when Remove is called on it.
        /// </summary>
        public XRoot(SUPPLIER root) {
            // Calling Remove on the adopted element later empties doc, so doc.Root becomes null,
            // while rootObject still refers to the typed object and its now detached element.
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(SUPPLIER_AID_SUPPLEMENT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(SUPPLIER_ALT_AID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(SUPPLIER_ALT_PID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(SUPPLIER_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(SUPPLIER_PID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(SYNONYM root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// XDocument allows at most one element at the top level. Each overload passes exactly one,
        /// so building the document never hits that limit, whatever the size of the T_NEW_CATALOG
        /// subtree below it.
        /// </summary>
        public XRoot(T_NEW_CATALOG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(T_UPDATE_PRICES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(T_UPDATE_PRODUCTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Each overload carries its own copy of these steps. Any change to how doc or rootObject
        /// is set must be repeated in every overload, such as this one for TAX_CATEGORY, or XRoot
        /// objects will behave differently depending on which element type built them.
        /// </summary>
        public XRoot(TAX_CATEGORY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TAX_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TAX_TYPE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TERM root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TERM_CONDITION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TERM_EXPRESSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TERM_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TERRITORIES root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TIME_BASE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TIME_VALUE_DURATION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TIME_VALUE_END root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TIME_VALUE_INTERVAL root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TIME_VALUE_START root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TITLE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TRANSPORT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(TRANSPORT_REMARK root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// For a UNIT value u built in code, then passed here, then passed to a second XRoot, the
        /// first XRoot owns u's element and the second holds a copy. Editing u afterwards changes
        /// only what the first XRoot's doc shows.
        /// </summary>
        public XRoot(UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(UNIT_CODE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(UNIT_DESCR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(UNIT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(UNIT_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(UNIT_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(UNIT_SHORTNAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(UNIT_URI root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(UNITS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(URL root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(VALUE_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(VALUE_RANGE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(VALUE_SIMPLE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(VALUE_TEXT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(VARIANT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(VARIANTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(VAT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ZIP root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ZIPBOX root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// An ADDRESS taken from inside a larger typed tree is already parented by its enclosing
        /// element. Wrapping it produces a document holding a copied ADDRESS subtree, and the
        /// enclosing tree keeps its own node untouched.
        /// </summary>
        public XRoot(ADDRESS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(AGREEMENT_END_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(AGREEMENT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(AGREEMENT_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(AGREEMENT_LINE_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(AGREEMENT_LINE_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(AGREEMENT_START_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ALLOWED_VALUE_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ALLOWED_VALUE_SOURCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ALLOWED_VALUE_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(AREA_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(AREA_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ART_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ARTICLE_CONTACTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ARTICLE_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ARTICLE_TO_CATALOGGROUP_MAP_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(BALANCEDTREE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(BUYER_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(BUYER_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CALCULATION_SEQUENCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_GROUP_ARTICLEORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_GROUP_CONTACTS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_GROUP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_GROUP_ID2 root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_GROUP_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_GROUP_SOURCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_GROUP_UDX root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_GROUP_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_SYSTEM_LEVELS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_SYSTEM_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_SYSTEM_PARTY_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CLASSIFICATION_SYSTEM_VERSION_DETAILS root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CONTACT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CONTACT_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(CONTENT_UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(COUNTRY_CODED root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(COUNTRY_OF_ORIGIN root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// The document never validates or converts content: the CURRENCY element's name,
        /// namespace, attributes and text go into doc exactly as Untyped holds them, or as a copy
        /// of that.
        /// </summary>
        public XRoot(CURRENCY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(DAILY_PRICE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(DEFAULT_FLAG root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(DELIVERY_TIME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(DEPTH root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(DOCUMENT_CREATOR_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FORMULA_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FORMULA_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FORMULA_SOURCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FORMULA_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FT_GROUP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FT_GROUP_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FT_GROUP_PARENT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FT_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FT_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FT_MANDATORY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FT_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FT_SOURCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(FT_VERSION root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// A large FTEMPLATE subtree that already has a parent is copied in full here, so
        /// construction cost grows with the size of that subtree. An unparented element is adopted
        /// without copying.
        /// </summary>
        public XRoot(FTEMPLATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(GENERATION_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(GROUP_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(GROUP_PRODUCT_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(GROUPID_HIERARCHY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(INHERITANCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(INTERVALVALUE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(IPP_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(IPP_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(IPP_OPERATION_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(IPP_OPERATION_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(IPP_OPERATOR_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(IPP_PARAM_NAME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(IPP_PARAM_NAMEREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(IPP_RESPONSE_TIME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(LEADTIME root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(LENGTH root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(LOWER_BOUND root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(MANUFACTURER_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(MAX_OCCURANCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(MIME_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(MIN_OCCURANCE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(NO_CU_PER_OU root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ORDER_UNIT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(ORIGINAL_DATE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(PACKING_UNIT_CODE root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(PARAMETER_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(PARTY_ID root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(PARTY_IDREF root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(PREDEFINED_CONFIG_ORDER root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// The typed PRICE_AMOUNT argument is reached twice, once for its element and once for the
        /// reference itself. Both reads happen before the constructor returns, so a later change of
        /// the caller's variable does not affect this XRoot.
        /// </summary>
        public XRoot(PRICE_AMOUNT root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        public XRoot(PRICE_CURRENCY root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
        
        /// <summary>
        /// Traced for a PRICE_FACTOR p: the cast yields p as an XTypedElement, Untyped gives its
        /// element e, and new XDocument(e) takes e as Root, or a copy of e if e already had a
        /// parent. doc receives that document and rootObject receives p.
        /// </summary>
        public XRoot(PRICE_FACTOR root) {
            doc = new System.Xml.Linq.XDocument(((Xml.Schema.Linq.XTypedElement) (root)).Untyped);
            rootObject = root;
        }
    }
}
