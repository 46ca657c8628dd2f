/*
 * Wraps individual XML elements of the 2005 catalog namespace as typed objects on the
 * Xml.Schema.Linq runtime, so callers read and write values through properties instead of raw
 * XElement calls. Instances keep no data of their own beyond lazily built list wrappers: reads and
 * writes go through the underlying element (Untyped) via XTypedServices, and value setters check
 * input against a schema datatype or validator first. EMAILS is the only container here, exposing
 * EMAIL and PUBLIC_KEY children as lists ordered by a sequence content model; the other classes
 * carry one text value or attributes. Each class reports its schema name, origin and the shared
 * type manager through IXMetaData, which the runtime uses when converting, loading, parsing and
 * cloning.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Container element whose content is a sequence of EMAIL elements followed by PUBLIC_KEY
    /// elements; both list properties are built over this element and the child's qualified name
    /// rather than over a separate collection.
    /// </summary>
    public class EMAILS : XTypedElement, IXMetaData {

        /// <summary>
        /// Backing wrapper for EMAIL; stays null until the first read or the first non-null
        /// assignment, so an instance nobody touches allocates no list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<EMAIL> EMAILField;

        /// <summary>
        /// Backing wrapper for PUBLIC_KEY; unlike EMAILField its items are typed elements resolved
        /// through the type manager, not string values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PUBLIC_KEY> PUBLIC_KEYField;

        /// <summary>
        /// Maps each allowed child element name to its wrapper type; shared by all instances,
        /// filled once by the static constructor and handed out through
        /// IXMetaData.LocalElementsDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        /// <summary>
        /// Sequence model with EMAIL first and PUBLIC_KEY second; one shared object returned by
        /// GetContentModel for every instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005")));

        /// <summary>
        /// Wraps an existing XElement as EMAILS through the shared type manager, for example
        /// (EMAILS)element after navigating a larger loaded document.
        /// </summary>
        public static explicit operator EMAILS(XElement xe) {
            return XTypedServices.ToXTypedElement<EMAILS>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Runs once before first use of the type; contentModel is already set by then because
        /// static field initializers run before the static constructor body.
        /// </summary>
        static EMAILS() {
            localElementDictionary = new Dictionary<XName, Type>();
            // The dictionary must exist before this call since BuildElementDictionary adds into
            // it; Dictionary.Add throws if a name is registered twice, so each child name appears
            // once.
            BuildElementDictionary();
        }

        public EMAILS() {
        }

        /// <summary>
        /// A read never returns null: the first get creates a wrapper over this element's EMAIL
        /// children, treating each item as a built-in xs:string.
        /// </summary>
        public IList<EMAIL> EMAIL {
            get {
                if (this.EMAILField == null) {
                    this.EMAILField = new XSimpleList<EMAIL>(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.EMAILField;
            }
            // Three cases: null drops the cached wrapper, a first assignment builds a wrapper
            // already holding value, and later assignments copy value into the existing wrapper.
            set {
                if (value == null) {
                    this.EMAILField = null;
                    return;
                }
                // No wrapper yet, so Initialize creates one and loads value in one step instead of
                // creating an empty list and filling it.
                if (this.EMAILField == null) {
                    this.EMAILField = XSimpleList<EMAIL>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005"));
                    return;
                }
                // Reusing the existing wrapper keeps the same list object, so references returned
                // by earlier gets still see the new contents.
                XTypedServices.SetList<EMAIL>(this.EMAILField, value);
            }
        }

        /// <summary>
        /// Same lazy pattern as EMAIL, but items are PUBLIC_KEY typed elements created through
        /// LinqToXsdTypeManager.Instance.
        /// </summary>
        public IList<PUBLIC_KEY> PUBLIC_KEY {
            get {
                if (this.PUBLIC_KEYField == null) {
                    this.PUBLIC_KEYField = new XTypedList<PUBLIC_KEY>(this, LinqToXsdTypeManager.Instance, XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PUBLIC_KEYField;
            }
            set {
                // Only the cached field is reset here; the next get builds a fresh wrapper over
                // this element.
                if (value == null) {
                    this.PUBLIC_KEYField = null;
                    return;
                }
                if (this.PUBLIC_KEYField == null) {
                    this.PUBLIC_KEYField = XTypedList<PUBLIC_KEY>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005"));
                    return;
                }
                XTypedServices.SetList<PUBLIC_KEY>(this.PUBLIC_KEYField, value);
            }
        }

        /// <summary>
        /// Lets the runtime look up a child's wrapper type by element name, for example an EMAIL
        /// child resolves to typeof(EMAIL).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        /// <summary>
        /// Qualified name of the element this class wraps, in the same namespace as its children.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("EMAILS", "http://www.bmecat.org/bmecat/2005");
            }
        }

        /// <summary>
        /// Marks the type as coming from a schema element declaration rather than a named type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the underlying element, not a copy, into the caller's stream with the given
        /// encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Takes a file path; the overload below accepts an XDocument that is already in memory.
        /// </summary>
        public static EMAILS Load(string xmlFile) {
            return XTypedServices.Load<EMAILS>(xmlFile);
        }

        public static EMAILS Load(XDocument xmlFile) {
            return XTypedServices.Load<EMAILS>(xmlFile);
        }

        /// <summary>
        /// Takes XML text instead of a path, for content held as a string.
        /// </summary>
        public static EMAILS Parse(string xml) {
            return XTypedServices.Parse<EMAILS>(xml);
        }

        /// <summary>
        /// Deep copy returned as the base type, so callers cast back to EMAILS to use the typed
        /// properties.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<EMAILS>(this);
        }

        /// <summary>
        /// Registers both possible child names with their types; called only from the static
        /// constructor.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005"), typeof(EMAIL));
            localElementDictionary.Add(XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005"), typeof(PUBLIC_KEY));
        }

        /// <summary>
        /// Returns the shared sequence model, the same object for every instance.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }

    /// <summary>
    /// Simple-content element whose text is a decimal, with an optional intervaltype attribute.
    /// </summary>
    public class ENDVALUE : XTypedElement, IXMetaData {

        /// <summary>
        /// Returned by intervaltype when the attribute is absent, so a read yields include instead
        /// of an empty result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string intervaltypeDefaultValue = "include";

        public static explicit operator ENDVALUE(XElement xe) {
            return XTypedServices.ToXTypedElement<ENDVALUE>(xe, LinqToXsdTypeManager.Instance);
        }

        public ENDVALUE() {
        }

        /// <summary>
        /// Parses the element text as xs:decimal on every read, e.g. text 12.50 yields 12.50m;
        /// writes go through dtNUMBER.TypeDefinition before being stored.
        /// </summary>
        public decimal TypedValue {
            get {
                XElement x = this.Untyped;
                return XTypedServices.ParseValue<decimal>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }

        /// <summary>
        /// Unqualified attribute; the getter falls back to intervaltypeDefaultValue when it is
        /// missing, while the setter stores the value as an xs:string.
        /// </summary>
        public string intervaltype {
            get {
                XAttribute x = this.Attribute(XName.Get("intervaltype", ""));
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, intervaltypeDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("intervaltype", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ENDVALUE", "http://www.bmecat.org/bmecat/2005");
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
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Serializes the element with its text and intervaltype attribute into the given stream.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static ENDVALUE Load(string xmlFile) {
            return XTypedServices.Load<ENDVALUE>(xmlFile);
        }

        public static ENDVALUE Load(XDocument xmlFile) {
            return XTypedServices.Load<ENDVALUE>(xmlFile);
        }

        public static ENDVALUE Parse(string xml) {
            return XTypedServices.Parse<ENDVALUE>(xml);
        }

        /// <summary>
        /// Copies the element as a new independent ENDVALUE, attribute included.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ENDVALUE>(this);
        }

        /// <summary>
        /// No child elements, so the runtime gets the library's default model.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element holding a single string whose length is limited by the nested validator.
    /// </summary>
    public class ERP_GROUP_BUYER : XTypedElement, IXMetaData {

        public static explicit operator ERP_GROUP_BUYER(XElement xe) {
            return XTypedServices.ToXTypedElement<ERP_GROUP_BUYER>(xe, LinqToXsdTypeManager.Instance);
        }

        public ERP_GROUP_BUYER() {
        }

        /// <summary>
        /// The getter reads the text as a plain xs:string with no length check; only the setter
        /// applies the local length facets.
        /// </summary>
        public string TypedValue {
            get {
                XElement x = this.Untyped;
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", ERP_GROUP_BUYER1LocalType.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ERP_GROUP_BUYER", "http://www.bmecat.org/bmecat/2005");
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
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes this element alone, with its text value, to the stream.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static ERP_GROUP_BUYER Load(string xmlFile) {
            return XTypedServices.Load<ERP_GROUP_BUYER>(xmlFile);
        }

        public static ERP_GROUP_BUYER Load(XDocument xmlFile) {
            return XTypedServices.Load<ERP_GROUP_BUYER>(xmlFile);
        }

        public static ERP_GROUP_BUYER Parse(string xml) {
            return XTypedServices.Parse<ERP_GROUP_BUYER>(xml);
        }

        /// <summary>
        /// Copy keeps the text exactly as stored, since no whitespace rule is applied on read.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ERP_GROUP_BUYER>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }

        /// <summary>
        /// Private holder for the validator used by TypedValue's setter; the private constructor
        /// keeps it from being instantiated.
        /// </summary>
        private class ERP_GROUP_BUYER1LocalType {

            /// <summary>
            /// String restricted by both MinLength and MaxLength facets with whitespace preserved,
            /// so a value outside those bounds fails SetValueWithValidation.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 10, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            private ERP_GROUP_BUYER1LocalType() {
            }
        }
    }

    /// <summary>
    /// Same shape as ERP_GROUP_BUYER, with its own element name and its own copy of the length
    /// validator.
    /// </summary>
    public class ERP_GROUP_SUPPLIER : XTypedElement, IXMetaData {

        public static explicit operator ERP_GROUP_SUPPLIER(XElement xe) {
            return XTypedServices.ToXTypedElement<ERP_GROUP_SUPPLIER>(xe, LinqToXsdTypeManager.Instance);
        }

        public ERP_GROUP_SUPPLIER() {
        }

        /// <summary>
        /// Reads without a length check; writes are checked against
        /// ERP_GROUP_SUPPLIER1LocalType.TypeDefinition.
        /// </summary>
        public string TypedValue {
            get {
                XElement x = this.Untyped;
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", ERP_GROUP_SUPPLIER1LocalType.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ERP_GROUP_SUPPLIER", "http://www.bmecat.org/bmecat/2005");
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
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static ERP_GROUP_SUPPLIER Load(string xmlFile) {
            return XTypedServices.Load<ERP_GROUP_SUPPLIER>(xmlFile);
        }

        public static ERP_GROUP_SUPPLIER Load(XDocument xmlFile) {
            return XTypedServices.Load<ERP_GROUP_SUPPLIER>(xmlFile);
        }

        public static ERP_GROUP_SUPPLIER Parse(string xml) {
            return XTypedServices.Parse<ERP_GROUP_SUPPLIER>(xml);
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ERP_GROUP_SUPPLIER>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }

        private class ERP_GROUP_SUPPLIER1LocalType {

            /// <summary>
            /// Same facets as the buyer validator but a separate object, so editing one leaves the
            /// other unchanged.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 10, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            private ERP_GROUP_SUPPLIER1LocalType() {
            }
        }
    }

    /// <summary>
    /// Element holding free text; its setter validates through dtSTRING.TypeDefinition.
    /// </summary>
    public class EXEMPTION_REASON : XTypedElement, IXMetaData {

        public static explicit operator EXEMPTION_REASON(XElement xe) {
            return XTypedServices.ToXTypedElement<EXEMPTION_REASON>(xe, LinqToXsdTypeManager.Instance);
        }

        public EXEMPTION_REASON() {
        }

        /// <summary>
        /// Getter returns the element text as an xs:string; setter validates before storing.
        /// </summary>
        public string TypedValue {
            get {
                XElement x = this.Untyped;
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("EXEMPTION_REASON", "http://www.bmecat.org/bmecat/2005");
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
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static EXEMPTION_REASON Load(string xmlFile) {
            return XTypedServices.Load<EXEMPTION_REASON>(xmlFile);
        }

        public static EXEMPTION_REASON Load(XDocument xmlFile) {
            return XTypedServices.Load<EXEMPTION_REASON>(xmlFile);
        }

        public static EXEMPTION_REASON Parse(string xml) {
            return XTypedServices.Parse<EXEMPTION_REASON>(xml);
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<EXEMPTION_REASON>(this);
        }

        /// <summary>
        /// Text-only element, so the library's default content model applies.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }

        private class EXEMPTION_REASON1LocalType {

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);

            private EXEMPTION_REASON1LocalType() {
            }
        }
    }

    /// <summary>
    /// Element exposed only through its optional type attribute; it has no TypedValue, so its text
    /// content is not read or written through this class.
    /// </summary>
    public class FAX : XTypedElement, IXMetaData {

        public static explicit operator FAX(XElement xe) {
            return XTypedServices.ToXTypedElement<FAX>(xe, LinqToXsdTypeManager.Instance);
        }

        public FAX() {
        }

        /// <summary>
        /// Reads and writes the unqualified type attribute as an xs:string; unlike intervaltype it
        /// passes no default to ParseValue.
        /// </summary>
        public string type {
            get {
                XAttribute x = this.Attribute(XName.Get("type", ""));
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FAX", "http://www.bmecat.org/bmecat/2005");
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
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the element, attribute included, into the caller's stream.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static FAX Load(string xmlFile) {
            return XTypedServices.Load<FAX>(xmlFile);
        }

        public static FAX Load(XDocument xmlFile) {
            return XTypedServices.Load<FAX>(xmlFile);
        }

        public static FAX Parse(string xml) {
            return XTypedServices.Parse<FAX>(xml);
        }

        /// <summary>
        /// Copy includes the type attribute along with the element.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<FAX>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Text element; reading returns the raw string and writing validates through
    /// dtSTRING.TypeDefinition.
    /// </summary>
    public class FDESCR : XTypedElement, IXMetaData {

        public static explicit operator FDESCR(XElement xe) {
            return XTypedServices.ToXTypedElement<FDESCR>(xe, LinqToXsdTypeManager.Instance);
        }

        public FDESCR() {
        }

        /// <summary>
        /// Reads the current element text on each access, so changes made through Untyped show up
        /// immediately.
        /// </summary>
        public string TypedValue {
            get {
                XElement x = this.Untyped;
                return XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FDESCR", "http://www.bmecat.org/bmecat/2005");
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
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes this element alone, with its text, to the stream using the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static FDESCR Load(string xmlFile) {
            return XTypedServices.Load<FDESCR>(xmlFile);
        }

        public static FDESCR Load(XDocument xmlFile) {
            return XTypedServices.Load<FDESCR>(xmlFile);
        }

        /// <summary>
        /// Parses XML text whose root must be this element to yield an FDESCR.
        /// </summary>
        public static FDESCR Parse(string xml) {
            return XTypedServices.Parse<FDESCR>(xml);
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<FDESCR>(this);
        }

        /// <summary>
        /// No children, so the runtime gets the library's default model.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }

        private class FDESCR1LocalType {

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);

            private FDESCR1LocalType() {
            }
        }
    }
}
