/*
 * Wraps two XML elements of the 1.0 schema namespace as typed objects that sit on top of an
 * underlying XElement. Each child is read and written by its qualified name through GetElement and
 * SetElement, inherited from XTypedElement, and the typed result comes from a cast. A static
 * constructor in each class builds, once per type, a name-to-type dictionary and an ordered
 * content model, which are exposed through the IXMetaData members. Conversion, loading, parsing,
 * cloning and saving all delegate to XTypedServices, using the type manager instance from the
 * bmecat namespace.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Typed view of an element holding a cost category id, a cost type and a cost account, in that
    /// order.
    /// </summary>
    public class ACCOUNTING_INFO : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Every child name and the element's own schema name are built from this namespace, so a
        /// name in another namespace is not matched by the getters or by the dictionary.
        /// </summary>
        private const string SchemaNamespace = "http://www.opentrans.org/XMLSchema/1.0";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// The property getters rely on this conversion, which binds the XElement to
        /// ACCOUNTING_INFO through the shared type manager instead of copying its content by hand.
        /// </summary>
        public static explicit operator ACCOUNTING_INFO(XElement xe) {
            return XTypedServices.ToXTypedElement<ACCOUNTING_INFO>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// The dictionary must exist before BuildElementDictionary adds to it. Running both in the
        /// static constructor means they are filled exactly once, before any instance or static
        /// member is used.
        /// </summary>
        static ACCOUNTING_INFO() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // The sequence fixes the child order as COST_CATEGORY_ID, then COST_TYPE, then
            // COST_ACCOUNT, which the runtime can read back through GetContentModel.
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("COST_CATEGORY_ID", SchemaNamespace)),
                new NamedContentModelEntity(XName.Get("COST_TYPE", SchemaNamespace)),
                new NamedContentModelEntity(XName.Get("COST_ACCOUNT", SchemaNamespace)));
        }

        public ACCOUNTING_INFO() {
        }

        public COST_CATEGORY_ID COST_CATEGORY_ID {
            get {
                // The lookup goes by qualified name, so a child with the right local name but a
                // different namespace is not found here.
                XElement element = GetElement(XName.Get("COST_CATEGORY_ID", SchemaNamespace));
                return (COST_CATEGORY_ID)element;
            }
            set {
                // Writing goes through SetElement, which is given the same name as the getter, so
                // a value set here is read back by the getter.
                SetElement(XName.Get("COST_CATEGORY_ID", SchemaNamespace), value);
            }
        }

        public COST_TYPE COST_TYPE {
            get {
                XElement element = GetElement(XName.Get("COST_TYPE", SchemaNamespace));
                return (COST_TYPE)element;
            }
            set {
                SetElement(XName.Get("COST_TYPE", SchemaNamespace), value);
            }
        }

        public COST_ACCOUNT COST_ACCOUNT {
            get {
                XElement element = GetElement(XName.Get("COST_ACCOUNT", SchemaNamespace));
                return (COST_ACCOUNT)element;
            }
            set {
                SetElement(XName.Get("COST_ACCOUNT", SchemaNamespace), value);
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
                return XName.Get("ACCOUNTING_INFO", SchemaNamespace);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// This points to the same manager instance that the explicit conversion uses, so both
        /// paths resolve types the same way.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Serializes Untyped, the underlying XElement, into the caller's stream with the given
        /// encoding. The stream stays open for the caller to read.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// Treats the string as a file to load, whereas Parse below treats its string as XML text.
        /// </summary>
        public static ACCOUNTING_INFO Load(string xmlFile) {
            return XTypedServices.Load<ACCOUNTING_INFO>(xmlFile);
        }

        public static ACCOUNTING_INFO Load(XDocument xmlFile) {
            return XTypedServices.Load<ACCOUNTING_INFO>(xmlFile);
        }

        public static ACCOUNTING_INFO Parse(string xml) {
            return XTypedServices.Parse<ACCOUNTING_INFO>(xml);
        }

        /// <summary>
        /// Returns a new typed wrapper of the same class rather than a reference to this instance.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ACCOUNTING_INFO>(this);
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each name may appear only once and this
        /// method may run only once, as it does from the static constructor.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("COST_CATEGORY_ID", SchemaNamespace), typeof(COST_CATEGORY_ID));
            localElementDictionary.Add(XName.Get("COST_TYPE", SchemaNamespace), typeof(COST_TYPE));
            localElementDictionary.Add(XName.Get("COST_ACCOUNT", SchemaNamespace), typeof(COST_ACCOUNT));
        }

        /// <summary>
        /// Returns the shared static model built in the static constructor, not a per-instance
        /// copy.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Typed view of an element with six children: holder, bank name, bank country, bank code, bank
    /// account and payment term. It works the same way as ACCOUNTING_INFO.
    /// </summary>
    public class ACCOUNT : XTypedElement, IXMetaData {
        
        private const string SchemaNamespace = "http://www.opentrans.org/XMLSchema/1.0";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// This uses the same shared type manager as ACCOUNTING_INFO, so both classes are resolved
        /// by one registry.
        /// </summary>
        public static explicit operator ACCOUNT(XElement xe) {
            return XTypedServices.ToXTypedElement<ACCOUNT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// The dictionary is created before it is filled. Then the six-part sequence is recorded in
        /// the order HOLDER, BANK_NAME, BANK_COUNTRY, BANK_CODE, BANK_ACCOUNT, PAYMENT_TERM.
        /// </summary>
        static ACCOUNT() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("HOLDER", SchemaNamespace)),
                new NamedContentModelEntity(XName.Get("BANK_NAME", SchemaNamespace)),
                new NamedContentModelEntity(XName.Get("BANK_COUNTRY", SchemaNamespace)),
                new NamedContentModelEntity(XName.Get("BANK_CODE", SchemaNamespace)),
                new NamedContentModelEntity(XName.Get("BANK_ACCOUNT", SchemaNamespace)),
                new NamedContentModelEntity(XName.Get("PAYMENT_TERM", SchemaNamespace)));
        }

        public ACCOUNT() {
        }

        /// <summary>
        /// Each of the six properties follows one pattern: get the child by qualified name and cast
        /// it to its wrapper type, or pass the value to SetElement under that same name.
        /// </summary>
        public HOLDER HOLDER {
            get {
                XElement element = GetElement(XName.Get("HOLDER", SchemaNamespace));
                return (HOLDER)element;
            }
            set {
                SetElement(XName.Get("HOLDER", SchemaNamespace), value);
            }
        }

        public BANK_NAME BANK_NAME {
            get {
                XElement element = GetElement(XName.Get("BANK_NAME", SchemaNamespace));
                return (BANK_NAME)element;
            }
            set {
                SetElement(XName.Get("BANK_NAME", SchemaNamespace), value);
            }
        }

        public BANK_COUNTRY BANK_COUNTRY {
            get {
                XElement element = GetElement(XName.Get("BANK_COUNTRY", SchemaNamespace));
                return (BANK_COUNTRY)element;
            }
            set {
                SetElement(XName.Get("BANK_COUNTRY", SchemaNamespace), value);
            }
        }

        public BANK_CODE BANK_CODE {
            get {
                XElement element = GetElement(XName.Get("BANK_CODE", SchemaNamespace));
                return (BANK_CODE)element;
            }
            set {
                SetElement(XName.Get("BANK_CODE", SchemaNamespace), value);
            }
        }

        public BANK_ACCOUNT BANK_ACCOUNT {
            get {
                XElement element = GetElement(XName.Get("BANK_ACCOUNT", SchemaNamespace));
                return (BANK_ACCOUNT)element;
            }
            set {
                SetElement(XName.Get("BANK_ACCOUNT", SchemaNamespace), value);
            }
        }

        public PAYMENT_TERM PAYMENT_TERM {
            get {
                XElement element = GetElement(XName.Get("PAYMENT_TERM", SchemaNamespace));
                return (PAYMENT_TERM)element;
            }
            set {
                SetElement(XName.Get("PAYMENT_TERM", SchemaNamespace), value);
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
                // The element's own name is ACCOUNT in the shared namespace, which is distinct
                // from every child name listed in the dictionary.
                return XName.Get("ACCOUNT", SchemaNamespace);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// As in ACCOUNTING_INFO, only the underlying element is written, encoded with the encoding
        /// the caller passes.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static ACCOUNT Load(string xmlFile) {
            return XTypedServices.Load<ACCOUNT>(xmlFile);
        }

        public static ACCOUNT Load(XDocument xmlFile) {
            return XTypedServices.Load<ACCOUNT>(xmlFile);
        }

        public static ACCOUNT Parse(string xml) {
            return XTypedServices.Parse<ACCOUNT>(xml);
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ACCOUNT>(this);
        }

        /// <summary>
        /// There are six distinct keys, matching the six properties and the six entries of the
        /// content model. A repeated name would make Add throw inside the static constructor and
        /// leave the type unusable.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("HOLDER", SchemaNamespace), typeof(HOLDER));
            localElementDictionary.Add(XName.Get("BANK_NAME", SchemaNamespace), typeof(BANK_NAME));
            localElementDictionary.Add(XName.Get("BANK_COUNTRY", SchemaNamespace), typeof(BANK_COUNTRY));
            localElementDictionary.Add(XName.Get("BANK_CODE", SchemaNamespace), typeof(BANK_CODE));
            localElementDictionary.Add(XName.Get("BANK_ACCOUNT", SchemaNamespace), typeof(BANK_ACCOUNT));
            localElementDictionary.Add(XName.Get("PAYMENT_TERM", SchemaNamespace), typeof(PAYMENT_TERM));
        }

        /// <summary>
        /// Returns the static six-entry sequence shared by all ACCOUNT instances.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
