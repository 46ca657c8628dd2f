/*
 * Wraps one typed LINQ to XSD element as the root of a new XDocument and lets callers get that
 * element back through typed getters. Each public constructor takes one element type, puts the
 * element's untyped XElement into a fresh XDocument stored in doc, and keeps the typed object
 * itself in rootObject. Nothing in this file reassigns either field after the constructor runs.
 * Every getter here reads rootObject with an as cast, so it returns the object only when that
 * object is an instance of the getter's type, and null otherwise instead of throwing. A caller
 * builds an XRoot from one element, then asks the getter for the type it expects and checks the
 * result for null.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public partial class XRoot
    {

        /// <summary>
        /// Returns the root only when rootObject is an ORDERCHANGE_DATE instance; for example, an
        /// XRoot built from a CATALOG element gives null here unless that object is also an
        /// ORDERCHANGE_DATE.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.ORDERCHANGE_DATE ORDERCHANGE_DATE
        {
            get
            {
                // The as operator never throws, so a mismatched or null rootObject turns into a
                // null result that callers must test for.
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDERCHANGE_DATE;
            }

        }

        /// <summary>
        /// Non-null only if the wrapped root object is an ORDERCHANGE_SEQUENCE_ID; otherwise the as
        /// cast yields null.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.ORDERCHANGE_SEQUENCE_ID ORDERCHANGE_SEQUENCE_ID
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDERCHANGE_SEQUENCE_ID;
            }

        }

        /// <summary>
        /// Yields the root typed as ORDERRESPONSE_DATE when it is one, and null when it is any
        /// other type.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.ORDERRESPONSE_DATE ORDERRESPONSE_DATE
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDERRESPONSE_DATE;
            }

        }

        /// <summary>
        /// Gives the stored root as an ORDER_DATE, or null when rootObject is not an ORDER_DATE
        /// instance.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_DATE ORDER_DATE
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_DATE;
            }

        }

        /// <summary>
        /// Casts rootObject to the ORDER_UNIT type and returns null when the cast does not match.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.ORDER_UNIT ORDER_UNIT1
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.ORDER_UNIT;
            }

        }

        /// <summary>
        /// Returns rootObject as PARTIAL_SHIPMENT; a root of any unrelated type makes this null.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT PARTIAL_SHIPMENT
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT;
            }

        }

        /// <summary>
        /// Typed view of the root as PARTIAL_SHIPMENT_ALLOWED, null unless rootObject is of that
        /// type.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT_ALLOWED PARTIAL_SHIPMENT_ALLOWED
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT_ALLOWED;
            }

        }

        /// <summary>
        /// Returns the root as a PRICE_AMOUNT when it is one, and null for other root types.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.PRICE_AMOUNT PRICE_AMOUNT1
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PRICE_AMOUNT;
            }

        }

        /// <summary>
        /// Gives rootObject as PRICE_CURRENCY; test for null before use, since most roots are of
        /// other types.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.PRICE_CURRENCY PRICE_CURRENCY1
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PRICE_CURRENCY;
            }

        }

        /// <summary>
        /// Null unless the wrapped root object is a PRICE_LINE_AMOUNT instance.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.PRICE_LINE_AMOUNT PRICE_LINE_AMOUNT
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PRICE_LINE_AMOUNT;
            }

        }

        /// <summary>
        /// Casts the root to PRICE_QUANTITY and returns null if it is not one.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.PRICE_QUANTITY PRICE_QUANTITY1
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.PRICE_QUANTITY;
            }

        }

        /// <summary>
        /// Returns rootObject typed as QUANTITY, or null when the root holds some other element
        /// type.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY QUANTITY
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY;
            }

        }

        /// <summary>
        /// Non-null only for a root object that is a QUOTATION_DATE.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE QUOTATION_DATE
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE;
            }

        }

        /// <summary>
        /// Gives the root as RECEIPTACKNOWLEDGEMENT_DATE, null when the stored object is not that
        /// type.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE RECEIPTACKNOWLEDGEMENT_DATE
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE;
            }

        }

        /// <summary>
        /// Returns the root typed as RECEIPT_DATE, or null on a type mismatch.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE RECEIPT_DATE
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE;
            }

        }

        /// <summary>
        /// Casts rootObject to RFQ_DATE; any other root type yields null.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE RFQ_DATE
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE;
            }

        }

        /// <summary>
        /// Returns the root as a TAX object, or null when rootObject is not a TAX instance.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.TAX TAX1
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.TAX;
            }

        }

        /// <summary>
        /// Null unless rootObject is a TAX_AMOUNT instance; the cast itself never throws.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT TAX_AMOUNT
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT;
            }

        }

        /// <summary>
        /// Gives the root as TOTAL_AMOUNT when it is one, and null otherwise.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT TOTAL_AMOUNT
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT;
            }

        }

        /// <summary>
        /// Returns rootObject typed as TOTAL_ITEM_NUM, null for any root of a different type.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_ITEM_NUM TOTAL_ITEM_NUM
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_ITEM_NUM;
            }

        }

        /// <summary>
        /// Non-null only when the wrapped root is a TOTAL_TAX_AMOUNT.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_TAX_AMOUNT TOTAL_TAX_AMOUNT
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_TAX_AMOUNT;
            }

        }

        /// <summary>
        /// Casts the root to VALID_END_DATE and returns null if it does not match.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.VALID_END_DATE VALID_END_DATE1
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.VALID_END_DATE;
            }

        }

        /// <summary>
        /// Returns rootObject as VALID_START_DATE, or null when the root is of another type.
        /// </summary>
        public www.opentrans.org.XMLSchema.Item1.Item0.VALID_START_DATE VALID_START_DATE1
        {
            get
            {
                return this.rootObject as www.opentrans.org.XMLSchema.Item1.Item0.VALID_START_DATE;
            }

        }

        /// <summary>
        /// Typed view of the root as an xmldsig Signature; null unless rootObject is a Signature
        /// instance.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.Signature Signature
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.Signature;
            }

        }

        /// <summary>
        /// Returns the root as SignatureValue, or null when the stored object is not one.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.SignatureValue SignatureValue
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.SignatureValue;
            }

        }

        /// <summary>
        /// Non-null only when rootObject is a SignedInfo instance.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.SignedInfo SignedInfo
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.SignedInfo;
            }

        }

        /// <summary>
        /// Gives the root as CanonicalizationMethod, and null for any other root type.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethod CanonicalizationMethod
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethod;
            }

        }

        /// <summary>
        /// Casts rootObject to SignatureMethod; a mismatch yields null rather than an exception.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.SignatureMethod SignatureMethod
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.SignatureMethod;
            }

        }

        /// <summary>
        /// Returns the root typed as Reference, null unless it is a Reference instance.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.Reference Reference
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.Reference;
            }

        }

        /// <summary>
        /// Gives rootObject as Transforms, or null when the root is something else.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.Transforms Transforms
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.Transforms;
            }

        }

        /// <summary>
        /// Returns the root as a single Transform, null on a type mismatch.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.Transform Transform
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.Transform;
            }

        }

        /// <summary>
        /// Non-null only when the wrapped root object is a DigestMethod.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.DigestMethod DigestMethod
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.DigestMethod;
            }

        }

        /// <summary>
        /// Casts the root to DigestValue and returns null if the root is another type.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.DigestValue DigestValue
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.DigestValue;
            }

        }

        /// <summary>
        /// Returns rootObject as KeyInfo, or null when it is not a KeyInfo instance.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.KeyInfo KeyInfo
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.KeyInfo;
            }

        }

        /// <summary>
        /// Gives the root typed as KeyName, null for any other element type.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.KeyName KeyName
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.KeyName;
            }

        }

        /// <summary>
        /// Returns the root as MgmtData when it is one, null otherwise.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.MgmtData MgmtData
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.MgmtData;
            }

        }

        /// <summary>
        /// Casts rootObject to KeyValue; any non-matching root gives null.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.KeyValue KeyValue
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.KeyValue;
            }

        }

        /// <summary>
        /// Non-null only if the stored root is a RetrievalMethod instance.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.RetrievalMethod RetrievalMethod
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.RetrievalMethod;
            }

        }

        /// <summary>
        /// Returns the root as X509Data, or null when rootObject is of another type.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.X509Data X509Data
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.X509Data;
            }

        }

        /// <summary>
        /// Gives rootObject typed as PGPData, null unless it is one.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.PGPData PGPData
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.PGPData;
            }

        }

        /// <summary>
        /// Returns the root as SPKIData when the types match, and null otherwise.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.SPKIData SPKIData
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.SPKIData;
            }

        }

        /// <summary>
        /// Casts rootObject to the xmldsig Object type, not System.Object, so it returns null for
        /// roots of other element types.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.Object Object
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.Object;
            }

        }

        /// <summary>
        /// Returns the root as a Manifest, or null on a type mismatch.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.Manifest Manifest
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.Manifest;
            }

        }

        /// <summary>
        /// Gives rootObject as SignatureProperties, null unless it is that type.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.SignatureProperties SignatureProperties
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.SignatureProperties;
            }

        }

        /// <summary>
        /// Returns the root typed as a single SignatureProperty, null for any other root.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.SignatureProperty SignatureProperty
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.SignatureProperty;
            }

        }

        /// <summary>
        /// Non-null only when the wrapped root object is a DSAKeyValue.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.DSAKeyValue DSAKeyValue
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.DSAKeyValue;
            }

        }

        /// <summary>
        /// Casts the root to RSAKeyValue and returns null when it is not one.
        /// </summary>
        public www.w3.org.Item2000.Item09.xmldsig.RSAKeyValue RSAKeyValue
        {
            get
            {
                return this.rootObject as www.w3.org.Item2000.Item09.xmldsig.RSAKeyValue;
            }

        }

        /// <summary>
        /// Can be called only from inside XRoot; it assigns neither doc nor rootObject, so outside
        /// code must use one of the typed constructors.
        /// </summary>
        private XRoot()
        {
        }

        /// <summary>
        /// Wraps a BMECAT element as the document root; the constructors below repeat this same
        /// two-step pattern for each element type.
        /// </summary>
        public XRoot(BMECAT root)
        {
            // The explicit cast to XTypedElement exposes Untyped, the plain XElement behind the
            // typed wrapper, and the one-element array becomes the document's content, so that
            // element is the root. If root is null the cast still succeeds but reading Untyped
            // throws NullReferenceException, so neither field gets assigned.
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            // Set after doc so both fields refer to the same element; every typed getter above
            // casts this field, so it decides which getters return non-null.
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at an ACADEMIC_TITLE element; a null argument throws when Untyped is read.
        /// </summary>
        public XRoot(ACADEMIC_TITLE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ACCOUNTING_INFO element; rootObject keeps the typed object for the getters.
        /// </summary>
        public XRoot(ACCOUNTING_INFO root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around an ADDRESS_REMARKS element as its only root.
        /// </summary>
        public XRoot(ADDRESS_REMARKS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes an AGREEMENT element the document root and keeps it in rootObject.
        /// </summary>
        public XRoot(AGREEMENT root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an AGREEMENT_DESCR element; passing null fails before either field is set.
        /// </summary>
        public XRoot(AGREEMENT_DESCR root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at an AGREEMENT_REF element's untyped form.
        /// </summary>
        public XRoot(AGREEMENT_REF root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ALLOWED_VALUE element as the single root of a new document.
        /// </summary>
        public XRoot(ALLOWED_VALUE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds doc around an ALLOWED_VALUE_DESCR element and stores the typed object.
        /// </summary>
        public XRoot(ALLOWED_VALUE_DESCR root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at an ALLOWED_VALUE_IDREF element.
        /// </summary>
        public XRoot(ALLOWED_VALUE_IDREF root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ALLOWED_VALUE_NAME element; a null argument throws on Untyped.
        /// </summary>
        public XRoot(ALLOWED_VALUE_NAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes an ALLOWED_VALUE_SHORTNAME element the document root.
        /// </summary>
        public XRoot(ALLOWED_VALUE_SHORTNAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ALLOWED_VALUE_SYNONYMS element and keeps it for typed access.
        /// </summary>
        public XRoot(ALLOWED_VALUE_SYNONYMS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at an ALLOWED_VALUES element's untyped XElement.
        /// </summary>
        public XRoot(ALLOWED_VALUES root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around an AREA element as its only root.
        /// </summary>
        public XRoot(AREA root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an AREA_DESCR element; rootObject holds the same object.
        /// </summary>
        public XRoot(AREA_DESCR root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at an AREA_LEGAL_INFO element.
        /// </summary>
        public XRoot(AREA_LEGAL_INFO root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes an AREA_NAME element the root; a null argument throws before assignment.
        /// </summary>
        public XRoot(AREA_NAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an AREA_REFS element as the single document root.
        /// </summary>
        public XRoot(AREA_REFS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds doc around an AREAS element and stores the typed object.
        /// </summary>
        public XRoot(AREAS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at an ART_ID_TO element's untyped form.
        /// </summary>
        public XRoot(ART_ID_TO root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ARTICLE_CATEGORY element as the document root.
        /// </summary>
        public XRoot(ARTICLE_CATEGORY root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes an ARTICLE_DETAILS element the root of a new document.
        /// </summary>
        public XRoot(ARTICLE_DETAILS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ARTICLE_DIMENSIONS element; a null argument throws on Untyped.
        /// </summary>
        public XRoot(ARTICLE_DIMENSIONS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at an ARTICLE_FEATURES element and keeps it in rootObject.
        /// </summary>
        public XRoot(ARTICLE_FEATURES root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around an ARTICLE_LOGISTIC_DETAILS element.
        /// </summary>
        public XRoot(ARTICLE_LOGISTIC_DETAILS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ARTICLE_ORDER_DETAILS element as the only root.
        /// </summary>
        public XRoot(ARTICLE_ORDER_DETAILS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at an ARTICLE_PRICE element.
        /// </summary>
        public XRoot(ARTICLE_PRICE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ARTICLE_PRICE_DETAILS element and stores the typed object.
        /// </summary>
        public XRoot(ARTICLE_PRICE_DETAILS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes an ARTICLE_REFERENCE element the document root.
        /// </summary>
        public XRoot(ARTICLE_REFERENCE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at an ARTICLE_STATUS element; null input throws before assignment.
        /// </summary>
        public XRoot(ARTICLE_STATUS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ARTICLE_TYPE element as the single root.
        /// </summary>
        public XRoot(ARTICLE_TYPE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around an AUTHENTIFICATION element.
        /// </summary>
        public XRoot(AUTHENTIFICATION root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a BOXNO element's untyped XElement.
        /// </summary>
        public XRoot(BOXNO root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a BUYER element and keeps it for the typed getters.
        /// </summary>
        public XRoot(BUYER root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes a BUYER_AID element the root of a new document.
        /// </summary>
        public XRoot(BUYER_AID root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a BUYER_NAME element; a null argument throws on Untyped.
        /// </summary>
        public XRoot(BUYER_NAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a BUYER_PID element as the document root.
        /// </summary>
        public XRoot(BUYER_PID root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around a CATALOG element and stores it in rootObject.
        /// </summary>
        public XRoot(CATALOG root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a CATALOG_GROUP_ID element.
        /// </summary>
        public XRoot(CATALOG_GROUP_ID root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CATALOG_GROUP_SYSTEM element as the only root.
        /// </summary>
        public XRoot(CATALOG_GROUP_SYSTEM root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes a CATALOG_ID element the document root.
        /// </summary>
        public XRoot(CATALOG_ID root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a CATALOG_NAME element; null input fails before the fields are set.
        /// </summary>
        public XRoot(CATALOG_NAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CATALOG_STRUCTURE element and keeps the typed object.
        /// </summary>
        public XRoot(CATALOG_STRUCTURE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around a CATALOG_VERSION element.
        /// </summary>
        public XRoot(CATALOG_VERSION root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a CITY element's untyped form.
        /// </summary>
        public XRoot(CITY root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CLASSIFICATION_GROUP element as the single root.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes a CLASSIFICATION_GROUP_DESCR element the document root.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP_DESCR root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a CLASSIFICATION_GROUP_FEATURE_TEMPLATE element.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP_FEATURE_TEMPLATE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CLASSIFICATION_GROUP_FEATURE_TEMPLATES element; a null argument throws on
        /// Untyped.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP_FEATURE_TEMPLATES root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around a CLASSIFICATION_GROUP_NAME element.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP_NAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a CLASSIFICATION_GROUP_NOTE element and stores it.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP_NOTE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CLASSIFICATION_GROUP_PARENT_ID element as the root.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP_PARENT_ID root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes a CLASSIFICATION_GROUP_REMARK element the document root.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP_REMARK root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a CLASSIFICATION_GROUP_SHORTNAME element.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP_SHORTNAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CLASSIFICATION_GROUP_SYNONYMS element; rootObject holds the same object.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUP_SYNONYMS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around a CLASSIFICATION_GROUPS element.
        /// </summary>
        public XRoot(CLASSIFICATION_GROUPS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a CLASSIFICATION_SYSTEM element; null input throws first.
        /// </summary>
        public XRoot(CLASSIFICATION_SYSTEM root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CLASSIFICATION_SYSTEM_DESCR element as the single root.
        /// </summary>
        public XRoot(CLASSIFICATION_SYSTEM_DESCR root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes a CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE element the document root.
        /// </summary>
        public XRoot(CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES element.
        /// </summary>
        public XRoot(CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CLASSIFICATION_SYSTEM_FULLNAME element and keeps the typed object.
        /// </summary>
        public XRoot(CLASSIFICATION_SYSTEM_FULLNAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around a CLASSIFICATION_SYSTEM_LEVEL_NAME element.
        /// </summary>
        public XRoot(CLASSIFICATION_SYSTEM_LEVEL_NAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a CLASSIFICATION_SYSTEM_LEVEL_NAMES element.
        /// </summary>
        public XRoot(CLASSIFICATION_SYSTEM_LEVEL_NAMES root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CLASSIFICATION_SYSTEM_TYPE element; a null argument throws on Untyped.
        /// </summary>
        public XRoot(CLASSIFICATION_SYSTEM_TYPE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes a CLASSIFICATION_SYSTEM_VERSION element the document root.
        /// </summary>
        public XRoot(CLASSIFICATION_SYSTEM_VERSION root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a CONFIG_CODE element's untyped XElement.
        /// </summary>
        public XRoot(CONFIG_CODE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CONFIG_FEATURE element as the only root.
        /// </summary>
        public XRoot(CONFIG_FEATURE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around a CONFIG_FORMULA element and stores it.
        /// </summary>
        public XRoot(CONFIG_FORMULA root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a CONFIG_FORMULAS element.
        /// </summary>
        public XRoot(CONFIG_FORMULAS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CONFIG_INFO element; null input fails before assignment.
        /// </summary>
        public XRoot(CONFIG_INFO root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes a CONFIG_PARTS element the document root.
        /// </summary>
        public XRoot(CONFIG_PARTS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a CONFIG_RULES element and keeps it in rootObject.
        /// </summary>
        public XRoot(CONFIG_RULES root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CONFIG_STEP element as the single root.
        /// </summary>
        public XRoot(CONFIG_STEP root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around a CONTACT element.
        /// </summary>
        public XRoot(CONTACT root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a CONTACT_DESCR element.
        /// </summary>
        public XRoot(CONTACT_DESCR root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a CONTACT_DETAILS element; a null argument throws on Untyped.
        /// </summary>
        public XRoot(CONTACT_DETAILS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes a CONTACT_NAME element the document root.
        /// </summary>
        public XRoot(CONTACT_NAME root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a CONTACT_ROLE element and stores the typed object.
        /// </summary>
        public XRoot(CONTACT_ROLE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a COST_ACCOUNT element as the only root.
        /// </summary>
        public XRoot(COST_ACCOUNT root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around a COST_CATEGORY_ID element.
        /// </summary>
        public XRoot(COST_CATEGORY_ID root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a COST_TYPE element's untyped form.
        /// </summary>
        public XRoot(COST_TYPE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a COUNTRY element; null input throws before either field is set.
        /// </summary>
        public XRoot(COUNTRY root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes a CUSTOMS_NUMBER element the document root.
        /// </summary>
        public XRoot(CUSTOMS_NUMBER root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a CUSTOMS_TARIFF_NUMBER element.
        /// </summary>
        public XRoot(CUSTOMS_TARIFF_NUMBER root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a DELIVERY_TIMES element and keeps it for typed access.
        /// </summary>
        public XRoot(DELIVERY_TIMES root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around a DEPARTMENT element.
        /// </summary>
        public XRoot(DEPARTMENT root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at a DESCRIPTION_LONG element.
        /// </summary>
        public XRoot(DESCRIPTION_LONG root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps a DESCRIPTION_SHORT element as the single root.
        /// </summary>
        public XRoot(DESCRIPTION_SHORT root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes an EAN element the document root; a null argument throws on Untyped.
        /// </summary>
        public XRoot(EAN root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at an EMAIL element and stores the typed object.
        /// </summary>
        public XRoot(EMAIL root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an EMAILS element as the only root.
        /// </summary>
        public XRoot(EMAILS root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Builds the document around an ENDVALUE element.
        /// </summary>
        public XRoot(ENDVALUE root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots the document at an ERP_GROUP_BUYER element.
        /// </summary>
        public XRoot(ERP_GROUP_BUYER root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Wraps an ERP_GROUP_SUPPLIER element; rootObject holds the same object.
        /// </summary>
        public XRoot(ERP_GROUP_SUPPLIER root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Makes an EXEMPTION_REASON element the document root.
        /// </summary>
        public XRoot(EXEMPTION_REASON root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }

        /// <summary>
        /// Roots doc at a FAX element; as in every constructor here, null input throws before doc
        /// or rootObject is assigned.
        /// </summary>
        public XRoot(FAX root)
        {
            this.doc = new global::System.Xml.Linq.XDocument(new global::System.Object[1] {
            ((global::Xml.Schema.Linq.XTypedElement)(root)).Untyped });
            this.rootObject = root;
        }
    }
}
