/*
 * Typed LINQ to XSD wrappers for five elements in the bmecat 2005 namespace: a container holding
 * repeated party entries, the party entry itself, and three text-only elements for a role, a
 * password and a phone. Each class wraps an XElement and reads or writes it through
 * XTypedServices, so property changes go straight into the underlying XML tree. Static
 * constructors fill a per-class map from child element names to CLR types and build a sequence
 * content model. The shared LinqToXsdTypeManager.Instance uses these to turn child XElements into
 * typed objects and to keep children in schema order. Role and password text is checked against
 * local facet validators when assigned, while reading it only parses a plain string.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Container element whose only declared child is a repeated PARTY element; the typed list
    /// below works on this element's own children rather than on a separate copy.
    /// </summary>
    public class PARTIES : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.PARTY> PARTYField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;

        /// <summary>
        /// Wraps an existing XElement as PARTIES through the shared type manager, so the result
        /// reads and writes that same element.
        /// </summary>
        public static explicit operator PARTIES(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PARTIES>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Order matters here: the dictionary must exist before BuildElementDictionary adds to it,
        /// or the Add call throws NullReferenceException inside the type initializer.
        /// </summary>
        static PARTIES() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARTY", "http://www.bmecat.org/bmecat/2005")));
        }

        public PARTIES() {
        }

        public System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.PARTY> PARTY {
            // The list is created lazily and bound to this element and the PARTY name, so adding
            // an item adds a PARTY child and enumerating reads the existing children.
            get {
                if ((this.PARTYField == null)) {
                    this.PARTYField = new Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.PARTY>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PARTY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PARTYField;
            }
            set {
                // Null only drops the cached wrapper; the next get builds a fresh list over the
                // same element.
                if ((value == null)) {
                    this.PARTYField = null;
                }
                else {
                    // First non-null assignment: Initialize builds the list and fills it from
                    // value.
                    if ((this.PARTYField == null)) {
                        this.PARTYField = Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.PARTY>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PARTY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // Later assignments reuse the existing wrapper, and SetList replaces its
                        // contents with value.
                        Xml.Schema.Linq.XTypedServices.SetList<global::www.bmecat.org.bmecat.Item2005.PARTY>(this.PARTYField, value);
                    }
                }
            }
        }

        /// <summary>
        /// The explicit interface members below hand the static metadata to the library without
        /// adding public members to the class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("PARTIES", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the wrapped element (Untyped) to the caller's MemoryStream in the given encoding;
        /// the stream stays under the caller's control.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Takes a file path and returns the loaded root typed as PARTIES.
        /// </summary>
        public static PARTIES Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PARTIES>(xmlFile);
        }

        /// <summary>
        /// Same as the path overload, but starts from an XDocument that is already parsed.
        /// </summary>
        public static PARTIES Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PARTIES>(xmlFile);
        }

        /// <summary>
        /// Takes XML markup, not a path; Load(string) is the path variant.
        /// </summary>
        public static PARTIES Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PARTIES>(xml);
        }

        /// <summary>
        /// Returns a new PARTIES built by CloneXTypedElement rather than this instance.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PARTIES>(this);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate name, and because this runs from
        /// the static constructor that would surface as a type initializer failure the first time
        /// PARTIES is used.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PARTY", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.PARTY));
        }

        /// <summary>
        /// Returns the shared static model, so every instance reports the same ordering rules.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// One party entry: list accessors for the repeatable PARTY_ID and PARTY_ROLE children, and
    /// single accessors for ADDRESS and MIME_INFO.
    /// </summary>
    public class PARTY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.PARTY_ID> PARTY_IDField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XSimpleList<global::www.bmecat.org.bmecat.Item2005.PARTY_ROLE> PARTY_ROLEField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;

        public static explicit operator PARTY(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PARTY>(xe, LinqToXsdTypeManager.Instance);
        }

        static PARTY() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The four particles are listed in schema order, PARTY_ID, PARTY_ROLE, ADDRESS,
            // MIME_INFO, and the library uses this sequence to decide where new children go; for
            // example, setting ADDRESS on a party that already has MIME_INFO places ADDRESS before
            // it.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(
                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARTY_ID", "http://www.bmecat.org/bmecat/2005")),
                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARTY_ROLE", "http://www.bmecat.org/bmecat/2005")),
                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005")),
                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")));
        }

        public PARTY() {
        }

        public System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.PARTY_ID> PARTY_ID {
            // Same lazy pattern as PARTIES.PARTY: the wrapper is created on the first read and
            // bound to the PARTY_ID name.
            get {
                if ((this.PARTY_IDField == null)) {
                    this.PARTY_IDField = new Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.PARTY_ID>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PARTY_ID", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PARTY_IDField;
            }
            // Null clears only the cache, the first non-null value initializes the list, and later
            // values replace its contents.
            set {
                if ((value == null)) {
                    this.PARTY_IDField = null;
                }
                else {
                    if ((this.PARTY_IDField == null)) {
                        this.PARTY_IDField = Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.PARTY_ID>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PARTY_ID", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<global::www.bmecat.org.bmecat.Item2005.PARTY_ID>(this.PARTY_IDField, value);
                    }
                }
            }
        }

        public System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.PARTY_ROLE> PARTY_ROLE {
            // Items are converted with the built-in string datatype given here; the enumeration
            // and length facets of PARTY_ROLE are applied through PARTY_ROLE.TypedValue, not by
            // this list.
            get {
                if ((this.PARTY_ROLEField == null)) {
                    this.PARTY_ROLEField = new Xml.Schema.Linq.XSimpleList<global::www.bmecat.org.bmecat.Item2005.PARTY_ROLE>(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, System.Xml.Linq.XName.Get("PARTY_ROLE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PARTY_ROLEField;
            }
            set {
                if ((value == null)) {
                    this.PARTY_ROLEField = null;
                }
                else {
                    if ((this.PARTY_ROLEField == null)) {
                        // The string datatype must be passed again when initializing, because this
                        // path does not go through the getter's constructor call.
                        this.PARTY_ROLEField = Xml.Schema.Linq.XSimpleList<global::www.bmecat.org.bmecat.Item2005.PARTY_ROLE>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, System.Xml.Linq.XName.Get("PARTY_ROLE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<global::www.bmecat.org.bmecat.Item2005.PARTY_ROLE>(this.PARTY_ROLEField, value);
                    }
                }
            }
        }

        public global::www.bmecat.org.bmecat.Item2005.ADDRESS ADDRESS {
            get {
                // Looks up the ADDRESS child by name and converts it with the ADDRESS explicit
                // operator.
                System.Xml.Linq.XElement x = this.GetElement(System.Xml.Linq.XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005"));
                return ((global::www.bmecat.org.bmecat.Item2005.ADDRESS)(x));
            }
            set {
                // SetElement writes the given object under the ADDRESS name, in place of an
                // existing ADDRESS child.
                this.SetElement(System.Xml.Linq.XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public global::www.bmecat.org.bmecat.Item2005.MIME_INFO MIME_INFO {
            get {
                // Same lookup-and-convert pattern for MIME_INFO, the last particle in the
                // sequence.
                System.Xml.Linq.XElement x = this.GetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((global::www.bmecat.org.bmecat.Item2005.MIME_INFO)(x));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// Exposes the same static map that every PARTY instance shares.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name of the party element, in the same namespace as its children.
                return System.Xml.Linq.XName.Get("PARTY", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the whole party, including its children, because Untyped is the element that
        /// holds them.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static PARTY Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PARTY>(xmlFile);
        }

        public static PARTY Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PARTY>(xmlFile);
        }

        public static PARTY Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PARTY>(xml);
        }

        /// <summary>
        /// Returns a new PARTY built by CloneXTypedElement, typed as the base XTypedElement to
        /// match the override.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PARTY>(this);
        }

        /// <summary>
        /// The four names registered here match the four particles of contentModel, so adding a
        /// child element means updating both places.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PARTY_ID", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.PARTY_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PARTY_ROLE", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.PARTY_ROLE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.ADDRESS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.MIME_INFO));
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Text-only element holding a party role; it has no child elements, so it keeps no element
    /// dictionary and reports the library's default content model.
    /// </summary>
    public class PARTY_ROLE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator PARTY_ROLE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PARTY_ROLE>(xe, LinqToXsdTypeManager.Instance);
        }

        public PARTY_ROLE() {
        }

        public string TypedValue {
            // Reading parses the element text as a plain string and does not apply the local
            // facets.
            get {
                System.Xml.Linq.XElement x = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Assigning runs PARTY_ROLE1LocalType.TypeDefinition, so a value outside the six
                // listed roles, or one shorter than 1 or longer than 20 characters, fails
                // validation instead of being written.
                this.SetValueWithValidation(value, "TypedValue", PARTY_ROLE1LocalType.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name PARTY_ROLE matches the child name that PARTY registers for this type.
                return System.Xml.Linq.XName.Get("PARTY_ROLE", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static PARTY_ROLE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PARTY_ROLE>(xmlFile);
        }

        public static PARTY_ROLE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PARTY_ROLE>(xmlFile);
        }

        public static PARTY_ROLE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PARTY_ROLE>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PARTY_ROLE>(this);
        }

        /// <summary>
        /// Default model, because the element holds text only.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }

        /// <summary>
        /// Private holder class, so the validator is built once during this nested type's static
        /// initialization.
        /// </summary>
        private class PARTY_ROLE1LocalType {
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
                new Xml.Schema.Linq.RestrictionFacets(
                    Xml.Schema.Linq.RestrictionFlags.Enumeration | Xml.Schema.Linq.RestrictionFlags.MaxLength | Xml.Schema.Linq.RestrictionFlags.MinLength,
                    new object[] {
                        "buyer",
                        "document_creator",
                        "ipp_operator",
                        "manufacturer",
                        "standardization_body",
                        "supplier"},
                    0, 0, null, null, 20, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

            /// <summary>
            /// Private constructor: the class only carries the static validator.
            /// </summary>
            private PARTY_ROLE1LocalType() {
            }
        }
    }

    /// <summary>
    /// Text-only element for a password string, checked only for length when assigned.
    /// </summary>
    public class PASSWORD : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator PASSWORD(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PASSWORD>(xe, LinqToXsdTypeManager.Instance);
        }

        public PASSWORD() {
        }

        public string TypedValue {
            // Reading parses the stored text as a plain string, with no length check.
            get {
                System.Xml.Linq.XElement x = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Length is the only rule: an empty string fails minLength 1, a 21-character
                // string fails maxLength 20, and any text of 1 to 20 characters passes.
                this.SetValueWithValidation(value, "TypedValue", PASSWORD1LocalType.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("PASSWORD", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static PASSWORD Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PASSWORD>(xmlFile);
        }

        public static PASSWORD Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PASSWORD>(xmlFile);
        }

        public static PASSWORD Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PASSWORD>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PASSWORD>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Default model, because PASSWORD carries text and no child elements.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }

        private class PASSWORD1LocalType {
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
                XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
                new Xml.Schema.Linq.RestrictionFacets(
                    Xml.Schema.Linq.RestrictionFlags.MaxLength | Xml.Schema.Linq.RestrictionFlags.MinLength,
                    null, 0, 0, null, null, 20, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

            private PASSWORD1LocalType() {
            }
        }
    }

    /// <summary>
    /// Phone element that declares only its type attribute as a property; the element's text is
    /// reached through Untyped.
    /// </summary>
    public class PHONE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator PHONE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PHONE>(xe, LinqToXsdTypeManager.Instance);
        }

        public PHONE() {
        }

        public string type {
            get {
                // The attribute name uses the empty namespace, because unprefixed attributes carry
                // no namespace even on a namespaced element; using the bmecat namespace here would
                // look up a different attribute.
                System.Xml.Linq.XAttribute x = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(x, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Goes through SetAttribute with the plain string datatype, so no facet check
                // applies, unlike PARTY_ROLE.TypedValue.
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Local name PHONE in the bmecat 2005 namespace; the attribute above is
                // deliberately not in that namespace.
                return System.Xml.Linq.XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static PHONE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PHONE>(xmlFile);
        }

        public static PHONE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PHONE>(xmlFile);
        }

        /// <summary>
        /// Takes markup whose root must be the PHONE element for the typed result.
        /// </summary>
        public static PHONE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PHONE>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PHONE>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Default model, because PHONE declares no child elements.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
