/*
 * Wraps one XML document together with a strongly typed object for its root element, so callers
 * can work either with LINQ to XML nodes or with the typed classes. Each constructor starts from
 * an already built typed element and places its untyped element into a fresh XDocument. The static
 * Load and Parse methods go the other way: they read raw XML first, then ask
 * LinqToXsdTypeManager.Instance to map the root element to a typed instance, and they throw if no
 * mapping comes back. The fields doc and rootObject are the shared state: every constructor and
 * every successful Load or Parse sets both, while the XDocument property and all Save overloads
 * read doc alone.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Xml.Schema.Linq;
    using System.Xml.Linq;
    using System.IO;
    
    
    public partial class XRoot {
        
        /// <summary>
        /// Builds the wrapper around an existing typed element. The cast to XTypedElement gives
        /// access to its Untyped XElement, which becomes the sole root content of a new XDocument,
        /// and the same typed object is kept as rootObject so both views start from one element. If
        /// that XElement already belongs to another tree, LINQ to XML adds a copy instead. Later
        /// edits made through root would then not show up in doc or in what Save writes.
        /// </summary>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.RFQ_ID root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        /// <summary>
        /// Same pattern as the constructor above. Each overload differs only in its parameter type,
        /// which lets the compiler pick the matching one for each typed element class, so callers
        /// need no cast of their own.
        /// </summary>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.SOURCING_INFO root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.STATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.STOP_AUTOMATIC_PROCESSING root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.STREET root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_AID root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_ID root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_ITEM_ID root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_REFERENCE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_PARTY root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.TERMS_AND_CONDITIONS root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT_PARTY root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT_REMARK root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.URL root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.VAT_ID root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ZIP root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ZIPBOX root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        /// <summary>
        /// Wrapping ORDER or one of its parts, such as ORDER_HEADER, makes that element the root of
        /// the new document. Save then writes it as a standalone document rather than nested inside
        /// a larger tree.
        /// </summary>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_HEADER root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_INFO root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ITEM_LIST root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_SUMMARY root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        /// <summary>
        /// Elements like AGREEMENT_END_DATE get the same treatment. The new document consists of
        /// that one element as root, with whatever attributes and children it already carries.
        /// </summary>
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_END_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_START_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.BANK_COUNTRY root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.CARD_EXPIRATION_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.COUNTRY root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_COMPLETED root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_END_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERYNOTE_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_START_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.DISPATCHNOTIFICATION_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.GENERATION_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.MIME_ORDER root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDERCHANGE_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDERCHANGE_SEQUENCE_ID root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDERRESPONSE_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_UNIT root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT_ALLOWED root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_AMOUNT root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_CURRENCY root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_LINE_AMOUNT root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_QUANTITY root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.TAX root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_ITEM_NUM root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_TAX_AMOUNT root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.VALID_END_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.opentrans.org.XMLSchema.Item1.Item0.VALID_START_DATE root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        /// <summary>
        /// Types from the xmldsig namespace can be wrapped too. A Signature or one of its parts can
        /// then be held, saved or passed around as its own document, with the same doc and
        /// rootObject pairing as the opentrans types.
        /// </summary>
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.Signature root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.SignatureValue root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.SignedInfo root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethod root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.SignatureMethod root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.Reference root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.Transforms root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.Transform root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.DigestMethod root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.DigestValue root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.KeyInfo root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.KeyName root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.MgmtData root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.KeyValue root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.RetrievalMethod root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.X509Data root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.PGPData root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.SPKIData root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.Object root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.Manifest root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.SignatureProperties root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.SignatureProperty root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.DSAKeyValue root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        /// <summary>
        /// Adding another typed root needs a further overload written the same way. It must assign
        /// both doc and rootObject, because the XDocument property and every Save overload use doc
        /// directly, and Save would throw on a null doc.
        /// </summary>
        public XRoot(www.w3.org.Item2000.Item09.xmldsig.RSAKeyValue root) {
            this.doc = new XDocument(((XTypedElement)(root)).Untyped);
            this.rootObject = root;
        }
        
        /// <summary>
        /// Returns the live document held in doc, not a copy, so changes made through it are
        /// exactly what the Save overloads later write. For wrappers built from a typed element it
        /// is the document created in the constructor; for loaded ones it is the document that was
        /// read.
        /// </summary>
        public System.Xml.Linq.XDocument XDocument {
            get {
                return this.doc;
            }
        }
        
        /// <summary>
        /// Reads the XML from a file path or URI with default options, then maps its root element
        /// to a typed instance. The steps are the same in every Load and Parse overload; they
        /// differ only in where the text comes from and which LoadOptions apply.
        /// </summary>
        public static XRoot Load(System.String xmlFile) {
            // Starts from the parameterless constructor. doc is assigned before rootObject because
            // the root mapping below reads obj.doc.Root.
            XRoot obj = new XRoot();
            obj.doc = System.Xml.Linq.XDocument.Load(xmlFile);
            // Asks LinqToXsdTypeManager.Instance for a typed element matching the loaded root. A
            // null result means the manager produced no typed element for this root, and the check
            // below rejects the document.
            XTypedElement rootElement = XTypedServices.ToXTypedElement(obj.doc.Root, LinqToXsdTypeManager.Instance);
            // Malformed XML already fails inside XDocument.Load with an XmlException before this
            // point. This check covers well-formed XML whose root was not mapped, and throwing
            // here means the half-filled obj is never returned.
            if ((rootElement == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            // rootObject is assigned only after the check, so a returned XRoot always has both a
            // document and a non-null typed root.
            obj.rootObject = rootElement;
            return obj;
        }
        
        /// <summary>
        /// Works like the overload above, but passes options such as LoadOptions.PreserveWhitespace
        /// or LoadOptions.SetLineInfo through to XDocument.Load. With SetLineInfo, the loaded nodes
        /// keep their line positions, which helps report where a bad value sits in the source file.
        /// </summary>
        public static XRoot Load(System.String xmlFile, System.Xml.Linq.LoadOptions options) {
            XRoot obj = new XRoot();
            obj.doc = System.Xml.Linq.XDocument.Load(xmlFile, options);
            XTypedElement rootElement = XTypedServices.ToXTypedElement(obj.doc.Root, LinqToXsdTypeManager.Instance);
            if ((rootElement == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            obj.rootObject = rootElement;
            return obj;
        }
        
        /// <summary>
        /// Reads from a TextReader the caller already opened, for example a StringReader or
        /// StreamReader. Nothing here disposes the reader, so closing it stays with the caller.
        /// </summary>
        public static XRoot Load(System.IO.TextReader textReader) {
            XRoot obj = new XRoot();
            obj.doc = System.Xml.Linq.XDocument.Load(textReader);
            XTypedElement rootElement = XTypedServices.ToXTypedElement(obj.doc.Root, LinqToXsdTypeManager.Instance);
            if ((rootElement == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            obj.rootObject = rootElement;
            return obj;
        }
        
        /// <summary>
        /// TextReader variant that also forwards LoadOptions. The null check and the rootObject
        /// assignment match the other overloads, so failure behaves the same whichever source is
        /// used.
        /// </summary>
        public static XRoot Load(System.IO.TextReader textReader, System.Xml.Linq.LoadOptions options) {
            XRoot obj = new XRoot();
            obj.doc = System.Xml.Linq.XDocument.Load(textReader, options);
            XTypedElement rootElement = XTypedServices.ToXTypedElement(obj.doc.Root, LinqToXsdTypeManager.Instance);
            if ((rootElement == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            obj.rootObject = rootElement;
            return obj;
        }
        
        /// <summary>
        /// Reads through an XmlReader, so that reader's own settings, such as DTD handling, schema
        /// validation or whitespace rules, govern how the input is parsed. Disposing the reader
        /// stays with the caller.
        /// </summary>
        public static XRoot Load(System.Xml.XmlReader xmlReader) {
            XRoot obj = new XRoot();
            obj.doc = System.Xml.Linq.XDocument.Load(xmlReader);
            XTypedElement rootElement = XTypedServices.ToXTypedElement(obj.doc.Root, LinqToXsdTypeManager.Instance);
            if ((rootElement == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            obj.rootObject = rootElement;
            return obj;
        }
        
        /// <summary>
        /// Takes the XML content itself, not a path. A string holding markup is parsed directly
        /// here, whereas Load with a string argument would treat the same text as a file name or
        /// URI and fail to find it.
        /// </summary>
        public static XRoot Parse(System.String text) {
            XRoot obj = new XRoot();
            obj.doc = System.Xml.Linq.XDocument.Parse(text);
            XTypedElement rootElement = XTypedServices.ToXTypedElement(obj.doc.Root, LinqToXsdTypeManager.Instance);
            if ((rootElement == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            obj.rootObject = rootElement;
            return obj;
        }
        
        /// <summary>
        /// Parse with LoadOptions, for markup already held in memory whose whitespace or line
        /// information must survive. It runs the same root-mapping check afterwards.
        /// </summary>
        public static XRoot Parse(System.String text, System.Xml.Linq.LoadOptions options) {
            XRoot obj = new XRoot();
            obj.doc = System.Xml.Linq.XDocument.Parse(text, options);
            XTypedElement rootElement = XTypedServices.ToXTypedElement(obj.doc.Root, LinqToXsdTypeManager.Instance);
            if ((rootElement == null)) {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            obj.rootObject = rootElement;
            return obj;
        }
        
        /// <summary>
        /// Writes doc to the given file, creating or overwriting it. Only doc is written, so edits
        /// reach the output only if they were made on nodes inside doc. The method is virtual, so a
        /// subclass can replace how saving is done.
        /// </summary>
        public virtual void Save(System.String fileName) {
            doc.Save(fileName);
        }
        
        /// <summary>
        /// Writes the document text to the caller's TextWriter. Nothing here disposes the writer,
        /// so closing it, and with it any underlying stream, stays with the caller.
        /// </summary>
        public virtual void Save(System.IO.TextWriter textWriter) {
            doc.Save(textWriter);
        }
        
        /// <summary>
        /// Writes through an XmlWriter whose settings, such as indentation and encoding, shape the
        /// output. Flushing and disposing it stays with the caller; until the writer is flushed,
        /// the target may hold incomplete output.
        /// </summary>
        public virtual void Save(System.Xml.XmlWriter writer) {
            doc.Save(writer);
        }
        
        /// <summary>
        /// SaveOptions.DisableFormatting writes the document without added indentation, and
        /// OmitDuplicateNamespaces drops repeated namespace declarations. The options apply only to
        /// this call and do not change doc.
        /// </summary>
        public virtual void Save(System.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options) {
            doc.Save(textWriter, options);
        }
        
        /// <summary>
        /// Same file target as the first Save, with SaveOptions applied. The file is created or
        /// overwritten just as there, and doc itself is left unchanged.
        /// </summary>
        public virtual void Save(System.String fileName, System.Xml.Linq.SaveOptions options) {
            doc.Save(fileName, options);
        }
    }
}
