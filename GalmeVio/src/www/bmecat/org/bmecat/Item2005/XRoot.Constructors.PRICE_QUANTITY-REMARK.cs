namespace www.bmecat.org.bmecat.Item2005
{
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    public partial class XRoot
    {
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(PRICE_QUANTITY root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(PRICE_TYPE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(PRICE_UNIT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(PRICE_UNIT_FACTOR root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(PROD_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(PRODUCT_CONTACTS root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(PRODUCT_ORDER root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(PRODUCT_TO_CATALOGGROUP_MAP_ORDER root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(QUANTITY_INTERVAL root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(QUANTITY_MAX root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(QUANTITY_MIN root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(REFERENCE_FEATURE_GROUP_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(REFERENCE_FEATURE_GROUP_ID2 root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(REFERENCE_FEATURE_SYSTEM_NAME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(REVISION_DATE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(STATISTICS_FACTOR root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(STEP_ORDER root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(SUB_TIME_SPANS root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(SUPPLIER_AID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(SUPPLIER_AIDREF root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(SUPPLIER_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(SUPPLIER_IDREF root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(SUPPLIER_PIDREF root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(TAX root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(TERRITORY root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(TIME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(TIME_SPAN root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(TIMEZONE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(USER_DEFINED_EXTENSIONS root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(VALID_END_DATE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(VALID_START_DATE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(VALUE_ORDER root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(VERSION_DATE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(VOLUME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(VORDER root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(WEIGHT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(WIDTH root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNTING_INFO root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ADDRESS root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_LINE_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ALT_CUSTOMER_ORDER_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.BOXNO root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.BUYER_AID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.BUYER_PARTY root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CARD root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CARD_AUTH_CODE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CARD_HOLDER_NAME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CARD_NUM root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CARD_REF_NUM root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CARD_TYPE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CARD_TYPE_OTHER root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CASH root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_NAME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_REFERENCE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_VERSION root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CHECK root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CITY root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CONTACT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CONTACT_NAME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CONTROL_INFO root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.COST_ACCOUNT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.COST_CATEGORY_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.COST_TYPE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DEBIT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_DATE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERYNOTE_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_PARTY root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_REFERENCE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DEPARTMENT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DESCRIPTION_LONG root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DESCRIPTION_SHORT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DISPATCHNOTIFICATION_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.EMAIL root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.FAX root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.FINAL_DELIVERY_PARTY root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.GENERATOR_INFO root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.HOLDER root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.INCOTERM root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_AID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_PARTY root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.LINE_ITEM_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.LOCATION root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_AID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_INFO root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_NAME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_TYPE_DESCR root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT_NAME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MIME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MIME_ALT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MIME_DESCR root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MIME_INFO root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MIME_PURPOSE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MIME_ROOT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MIME_SOURCE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MIME_TYPE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.NAME root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.NAME2 root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.NAME3 root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ITEM root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_PARTIES root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_REFERENCE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_INFO root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_TYPE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PARTY root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PARTY_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PAYMENT root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PAYMENT_TERM root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PHONE root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_FLAG root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PUBLIC_KEY root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_ID root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
        
        /// <summary>
        /// Initializes a new instance of the XRoot class.
        /// </summary>
        /// <param name="root">Root of the new XDocument.</param>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.REMARK root)
        {
            doc = new XDocument(new object[] {
                        ((XTypedElement)(root)).Untyped});
            rootObject = root;
        }
    }
}
