namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System.Diagnostics;
    using System.Collections.Generic;

    /// <summary>
    /// Typed view of an ORDER_REFERENCE element. Its state is the underlying XElement held by
    /// XTypedElement, so property reads always reflect the current XML rather than a cached copy,
    /// except for the AGREEMENT list wrapper, which is cached in a field.
    /// </summary>
    public class ORDER_REFERENCE : XTypedElement, IXMetaData {

        public ORDER_REFERENCE() {
        }

        /// <summary>
        /// Single optional child ORDER_ID. The getter finds the first child with this qualified
        /// name and converts it through ORDER_ID's explicit XElement operator, so the result shares
        /// the same XML node.
        /// </summary>
        public ORDER_ID ORDER_ID
        {
            get
            {
                // The namespace must match exactly; an element named ORDER_ID in any other
                // namespace is not found by this lookup.
                XElement xe = GetElement(XName.Get("ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ORDER_ID)(xe));
            }
            set
            {
                // Storage and placement of the child are left to the base class, which can consult
                // the sequence held in contentModel.
                SetElement(XName.Get("ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        public LINE_ITEM_ID LINE_ITEM_ID
        {
            get
            {
                XElement xe = GetElement(XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((LINE_ITEM_ID)(xe));
            }
            set
            {
                SetElement(XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        public ORDER_DATE ORDER_DATE
        {
            get
            {
                XElement xe = GetElement(XName.Get("ORDER_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ORDER_DATE)(xe));
            }
            set
            {
                SetElement(XName.Get("ORDER_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        /// <summary>
        /// Cached list wrapper for the repeating AGREEMENT children; it is null until the getter
        /// first runs or after null is assigned to the property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<AGREEMENT> AGREEMENTField;

        /// <summary>
        /// Repeating child element exposed as a live list: adding to or removing from the returned
        /// list edits the AGREEMENT children of this element.
        /// </summary>
        public IList<AGREEMENT> AGREEMENT
        {
            get
            {
                // Lazy creation: the first read builds one XTypedList bound to this element and
                // the AGREEMENT name, and later reads return the same instance.
                if ((AGREEMENTField == null))
                {
                    AGREEMENTField = new XTypedList<AGREEMENT>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, XName.Get("AGREEMENT", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return AGREEMENTField;
            }
            // Assigning null and assigning a list take different paths, so both cases are handled
            // below.
            set
            {
                // Null only drops the cached wrapper; the next read of the property builds a fresh
                // list over this element's AGREEMENT children.
                if ((value == null))
                {
                    AGREEMENTField = null;
                }
                else
                {
                    // With no cached list yet, Initialize creates the wrapper and fills it from
                    // the supplied items in one step.
                    if ((AGREEMENTField == null))
                    {
                        AGREEMENTField = XTypedList<AGREEMENT>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, XName.Get("AGREEMENT", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else
                    {
                        // With a list already cached, SetList replaces its contents with the
                        // supplied items, so the same wrapper instance stays in use.
                        XTypedServices.SetList(AGREEMENTField, value);
                    }
                }
            }
        }

        /// <summary>
        /// Optional child CATALOG_REFERENCE, read and written the same way as ORDER_ID.
        /// </summary>
        public CATALOG_REFERENCE CATALOG_REFERENCE
        {
            get
            {
                XElement xe = GetElement(XName.Get("CATALOG_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CATALOG_REFERENCE)(xe));
            }
            set
            {
                SetElement(XName.Get("CATALOG_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        /// <summary>
        /// Converts a raw XElement into this wrapper using the shared type manager, which maps
        /// element names to wrapper classes; every typed getter in this class relies on such a
        /// cast.
        /// </summary>
        public static explicit operator ORDER_REFERENCE(XElement xe) {
            return xe.ToXTypedElement<ORDER_REFERENCE>(www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Explicit IXMetaData member that lets the runtime map each child element name to its
        /// wrapper type, using the static table filled in the static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<System.Xml.Linq.XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        /// <summary>
        /// The qualified name this class represents, in the opentrans 1.0 namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("ORDER_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        /// <summary>
        /// Marks the class as generated from a schema element declaration rather than a named type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Supplies the same type manager used by the explicit cast, so conversions from metadata
        /// and from the operator agree.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the underlying XElement to the given MemoryStream using the supplied text
        /// encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// Reads XML from the given file path and returns it wrapped as this type.
        /// </summary>
        public static ORDER_REFERENCE Load(string xmlFile) {
            return XTypedServices.Load<ORDER_REFERENCE>(xmlFile);
        }

        /// <summary>
        /// Wraps the XML held in an already-loaded XDocument.
        /// </summary>
        public static ORDER_REFERENCE Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<ORDER_REFERENCE>(xmlFile);
        }

        /// <summary>
        /// Takes XML text rather than a path; a string passed here is parsed, not opened as a file.
        /// </summary>
        public static ORDER_REFERENCE Parse(string xml) {
            return XTypedServices.Parse<ORDER_REFERENCE>(xml);
        }

        /// <summary>
        /// Shared by all instances: maps each allowed child name to its wrapper Type, filled once
        /// in the static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        /// <summary>
        /// Shared by all instances: the ordered sequence of child elements that the schema allows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Runs once before first use of the class. The dictionary must be created before
        /// BuildElementDictionary adds to it, otherwise the Add calls would hit a null reference.
        /// </summary>
        static ORDER_REFERENCE() {
            localElementDictionary = new Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // Sequence order here is ORDER_ID, LINE_ITEM_ID, ORDER_DATE, AGREEMENT,
            // CATALOG_REFERENCE; it is the schema order the runtime can use when child elements
            // are added.
            contentModel = new SequenceContentModelEntity(
                new ContentModelEntity[] {
                    new NamedContentModelEntity(XName.Get("ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("ORDER_DATE", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("AGREEMENT", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("CATALOG_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0"))});
        }

        /// <summary>
        /// Registers one entry per child element. Dictionary.Add throws on a duplicate key, so each
        /// name may appear only once here.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_ID));
            localElementDictionary.Add(XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(LINE_ITEM_ID));
            localElementDictionary.Add(XName.Get("ORDER_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_DATE));
            localElementDictionary.Add(XName.Get("AGREEMENT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(AGREEMENT));
            localElementDictionary.Add(XName.Get("CATALOG_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CATALOG_REFERENCE));
        }

        /// <summary>
        /// Returns the shared sequence built in the static constructor; each instance returns the
        /// same object.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }

        /// <summary>
        /// Returns a new typed element produced by XTypedServices.CloneXTypedElement from this one.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
    }

    /// <summary>
    /// Typed view of a PACKAGE_INFO element with two single child elements, PACKAGE_ID then
    /// PACKAGE_TYPE, handled the same way as ORDER_REFERENCE's single children.
    /// </summary>
    public class PACKAGE_INFO : XTypedElement, IXMetaData {

        public PACKAGE_INFO() {
        }

        /// <summary>
        /// The getter returns the PACKAGE_ID child wrapped through its explicit cast, so the
        /// wrapper's TypedValue reads and writes the element's text.
        /// </summary>
        public PACKAGE_ID PACKAGE_ID
        {
            get
            {
                XElement xe = GetElement(XName.Get("PACKAGE_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PACKAGE_ID)(xe));
            }
            set
            {
                SetElement(XName.Get("PACKAGE_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        public PACKAGE_TYPE PACKAGE_TYPE
        {
            get
            {
                XElement xe = GetElement(XName.Get("PACKAGE_TYPE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PACKAGE_TYPE)(xe));
            }
            set
            {
                SetElement(XName.Get("PACKAGE_TYPE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        /// <summary>
        /// Uses the same shared type manager as the other classes in this namespace.
        /// </summary>
        public static explicit operator PACKAGE_INFO(XElement xe) {
            return xe.ToXTypedElement<PACKAGE_INFO>(www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<System.Xml.Linq.XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PACKAGE_INFO", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static PACKAGE_INFO Load(string xmlFile) {
            return XTypedServices.Load<PACKAGE_INFO>(xmlFile);
        }

        public static PACKAGE_INFO Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PACKAGE_INFO>(xmlFile);
        }

        public static PACKAGE_INFO Parse(string xml) {
            return XTypedServices.Parse<PACKAGE_INFO>(xml);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Same set-up order as ORDER_REFERENCE: create the dictionary, fill it, then build the
        /// two-entry sequence.
        /// </summary>
        static PACKAGE_INFO() {
            localElementDictionary = new Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                new ContentModelEntity[] {
                    new NamedContentModelEntity(XName.Get("PACKAGE_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("PACKAGE_TYPE", "http://www.opentrans.org/XMLSchema/1.0"))});
        }

        /// <summary>
        /// Two entries, one for each child element allowed in the sequence.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("PACKAGE_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PACKAGE_ID));
            localElementDictionary.Add(XName.Get("PACKAGE_TYPE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PACKAGE_TYPE));
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
    }

    /// <summary>
    /// Typed view of a PARTY element whose children, in sequence order, are PARTY_ID then ADDRESS.
    /// </summary>
    public class PARTY : XTypedElement, IXMetaData {

        public PARTY() {
        }

        public PARTY_ID PARTY_ID
        {
            get
            {
                XElement xe = GetElement(XName.Get("PARTY_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PARTY_ID)(xe));
            }
            set
            {
                SetElement(XName.Get("PARTY_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        /// <summary>
        /// Optional ADDRESS child, read by qualified name and cast to its wrapper; the setter
        /// passes the typed value to the base class.
        /// </summary>
        public ADDRESS ADDRESS
        {
            get
            {
                XElement xe = GetElement(XName.Get("ADDRESS", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ADDRESS)(xe));
            }
            set
            {
                SetElement(XName.Get("ADDRESS", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        public static explicit operator PARTY(XElement xe) {
            return xe.ToXTypedElement<PARTY>(www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<System.Xml.Linq.XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static PARTY Load(string xmlFile) {
            return XTypedServices.Load<PARTY>(xmlFile);
        }

        public static PARTY Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PARTY>(xmlFile);
        }

        public static PARTY Parse(string xml) {
            return XTypedServices.Parse<PARTY>(xml);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Builds the element table and the PARTY_ID, ADDRESS sequence once, before first use.
        /// </summary>
        static PARTY() {
            localElementDictionary = new Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                new ContentModelEntity[] {
                    new NamedContentModelEntity(XName.Get("PARTY_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("ADDRESS", "http://www.opentrans.org/XMLSchema/1.0"))});
        }

        /// <summary>
        /// Each Add registers a child name with its wrapper type; adding a name twice would make
        /// the static constructor throw.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("PARTY_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PARTY_ID));
            localElementDictionary.Add(XName.Get("ADDRESS", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ADDRESS));
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
    }

    /// <summary>
    /// Typed view of a PACKAGE_ID element whose content is a single text value rather than child
    /// elements.
    /// </summary>
    public class PACKAGE_ID : XTypedElement, IXMetaData {

        public PACKAGE_ID() {
        }

        /// <summary>
        /// The element's text as a string. The two accessors check it differently: only the setter
        /// applies the length facets.
        /// </summary>
        public string TypedValue
        {
            get
            {
                // Reads from the underlying XElement each time, so changes made directly to the
                // XML show up here.
                System.Xml.Linq.XElement xe = this.Untyped;
                // Parses against the built-in xs:string datatype only, so text that breaks the
                // length facets is still returned as it is when read.
                return XTypedServices.ParseValue<string>(xe, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validates the value against PACKAGE_ID1LocalType.TypeDefinition before storing
                // it; the string names the property for the runtime's reporting.
                this.SetValueWithValidation(value, "TypedValue", PACKAGE_ID1LocalType.TypeDefinition);
            }
        }

        public static explicit operator PACKAGE_ID(XElement xe) {
            return xe.ToXTypedElement<PACKAGE_ID>(www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PACKAGE_ID", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static PACKAGE_ID Load(string xmlFile) {
            return XTypedServices.Load<PACKAGE_ID>(xmlFile);
        }

        public static PACKAGE_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PACKAGE_ID>(xmlFile);
        }

        public static PACKAGE_ID Parse(string xml) {
            return XTypedServices.Parse<PACKAGE_ID>(xml);
        }

        /// <summary>
        /// No child elements, so the library's default content model is returned instead of a
        /// sequence.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Holds the restricted string type for PACKAGE_ID; the private constructor keeps it from
        /// being instantiated, so it serves only as a holder for the static validator.
        /// </summary>
        private class PACKAGE_ID1LocalType {

            private PACKAGE_ID1LocalType() {
            }

            /// <summary>
            /// Atomic xs:string validator with only the MinLength and MaxLength flags set, so only
            /// those facets take effect. In RestrictionFacets' parameter order the 50 sits in the
            /// maxLength slot and the 1 in the minLength slot, so a value must be 1 to 50
            /// characters: "" and a 51-character string both fail, while "A" passes.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
new Xml.Schema.Linq.RestrictionFacets(
    Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength,
    null,
    0,
    0,
    null,
    null,
    50,
    null,
    null,
    1,
    null,
    0,
    0));
        }
    }

    /// <summary>
    /// Typed view of a PACKAGE_TYPE element, a text-only element with the same shape and length
    /// rules as PACKAGE_ID.
    /// </summary>
    public class PACKAGE_TYPE : XTypedElement, IXMetaData {

        public PACKAGE_TYPE() {
        }

        /// <summary>
        /// The element's text as a string: read without the facet checks, written with them.
        /// </summary>
        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xe = this.Untyped;
                return XTypedServices.ParseValue<string>(xe, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Every assignment goes through PACKAGE_TYPE1LocalType.TypeDefinition, so the 1 to
                // 50 character rule is enforced on write only.
                this.SetValueWithValidation(value, "TypedValue", PACKAGE_TYPE1LocalType.TypeDefinition);
            }
        }

        public static explicit operator PACKAGE_TYPE(XElement xe) {
            return xe.ToXTypedElement<PACKAGE_TYPE>(www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PACKAGE_TYPE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static PACKAGE_TYPE Load(string xmlFile) {
            return XTypedServices.Load<PACKAGE_TYPE>(xmlFile);
        }

        public static PACKAGE_TYPE Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PACKAGE_TYPE>(xmlFile);
        }

        public static PACKAGE_TYPE Parse(string xml) {
            return XTypedServices.Parse<PACKAGE_TYPE>(xml);
        }

        /// <summary>
        /// Text-only content, so the default content model is used.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }

        private class PACKAGE_TYPE1LocalType {

            private PACKAGE_TYPE1LocalType() {
            }

            /// <summary>
            /// Same facets as PACKAGE_ID's validator: MinLength and MaxLength only, with the 1 and
            /// 50 in those parameter slots giving a string length range of 1 to 50; it is a
            /// separate instance belonging to this element's own nested type.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
new Xml.Schema.Linq.RestrictionFacets(
    Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength,
    null,
    0,
    0,
    null,
    null,
    50,
    null,
    null,
    1,
    null,
    0,
    0));
        }
    }
}
