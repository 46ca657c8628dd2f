/*
 * Maps opentrans XML elements onto typed C# wrappers built on LINQ to XSD: ARTICLE_PRICE, which
 * holds an ordered sequence of child elements and a type attribute, and the text-only elements
 * BANK_ACCOUNT, BANK_CODE, BANK_NAME and BOXNO. Each class reads and writes through its underlying
 * XElement (Untyped), so the object and the XML tree hold the same data. Casts from XElement, the
 * PRICE_FLAG list and the IXMetaData members all use the one type manager instance from the bmecat
 * namespace. ARTICLE_PRICE's static constructor fills a shared name-to-type dictionary and keeps a
 * sequence content model for its children. Each text-only class checks assigned values against
 * length facets held in a private nested validator, while reading its value skips those facets.
 */
using System;
using System.Collections.Generic;
using System.Text;

#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    /// <summary>
    /// Only complex type here: children are looked up by qualified name in the opentrans 1.0
    /// namespace on every access, except PRICE_FLAG, whose list wrapper is cached in a field.
    /// </summary>
    public class ARTICLE_PRICE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached wrapper for the repeated PRICE_FLAG children; it stays null until the PRICE_FLAG
        /// getter first runs, and becomes null again when null is assigned through the setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PRICE_FLAG> PRICE_FLAGField;
        
        /// <summary>
        /// Shared by all instances and filled once in the static constructor; after that it is only
        /// read, through IXMetaData.LocalElementsDictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        /// <summary>
        /// Sequence of the six child names in schema order, PRICE_AMOUNT first and PRICE_QUANTITY
        /// last; returned by GetContentModel, and its names match the six keys added in
        /// BuildElementDictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRICE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0")), 
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRICE_FLAG", "http://www.opentrans.org/XMLSchema/1.0")), 
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRICE_LINE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0")), 
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("TAX", "http://www.opentrans.org/XMLSchema/1.0")), 
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("TAX_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0")), 
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.opentrans.org/XMLSchema/1.0"))});
        
        /// <summary>
        /// Converts an XElement through the library with the same type manager instance that
        /// IXMetaData.TypeManager returns, so casts and metadata lookups agree on the manager.
        /// </summary>
        public static explicit operator ARTICLE_PRICE(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<ARTICLE_PRICE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must exist before BuildElementDictionary calls Add on it; with the two
        /// lines swapped the first use of the type would fail with a TypeInitializationException
        /// wrapping a NullReferenceException.
        /// </summary>
        static ARTICLE_PRICE() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
        }
        
        public ARTICLE_PRICE() {
        }
        
        /// <summary>
        /// Looks the child up by name on every call, so edits made directly to the XML show at
        /// once; unlike TAX, the lookup result goes to the cast without a null check.
        /// </summary>
        public new global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_AMOUNT PRICE_AMOUNT {
            get {
                global::System.Xml.Linq.XElement value = this.GetElement(global::System.Xml.Linq.XName.Get("PRICE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_AMOUNT)(value));
            }
            // Assignment goes through SetElement with the same qualified name as the getter, so
            // the two always address the same child.
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PRICE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Repeated child exposed as a list over this element and the PRICE_FLAG name, so adding or
        /// removing items works on this element's PRICE_FLAG children rather than on separate
        /// storage.
        /// </summary>
        public global::System.Collections.Generic.IList<global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_FLAG> PRICE_FLAG {
            get {
                // Lazy creation: the wrapper is built on first read and reused by later reads of
                // the same instance.
                if ((this.PRICE_FLAGField == null)) {
                    this.PRICE_FLAGField = new global::Xml.Schema.Linq.XTypedList<PRICE_FLAG>(this, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PRICE_FLAG", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return this.PRICE_FLAGField;
            }
            set {
                // Assigning null only drops the cached wrapper and returns; no XML is changed in
                // this branch, and the next get builds a fresh list over the same element.
                if ((value == null)) {
                    this.PRICE_FLAGField = null;
                    return;
                }
                // With no cached wrapper, Initialize builds one from the given items and the
                // method returns without reaching SetList.
                if ((this.PRICE_FLAGField == null)) {
                    this.PRICE_FLAGField = global::Xml.Schema.Linq.XTypedList<PRICE_FLAG>.Initialize(this, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PRICE_FLAG", "http://www.opentrans.org/XMLSchema/1.0"));
                    return;
                }
                // A wrapper already exists, so SetList puts the given items into it instead of
                // replacing the field.
                global::Xml.Schema.Linq.XTypedServices.SetList(this.PRICE_FLAGField, value);
            }
        }
        
        /// <summary>
        /// Read and written by name like PRICE_AMOUNT; in the content model it follows PRICE_FLAG
        /// and precedes TAX.
        /// </summary>
        public new global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_LINE_AMOUNT PRICE_LINE_AMOUNT {
            get {
                global::System.Xml.Linq.XElement value = this.GetElement(global::System.Xml.Linq.XName.Get("PRICE_LINE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_LINE_AMOUNT)(value));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PRICE_LINE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Returns null as soon as no TAX child is found, before any cast is attempted; TAX_AMOUNT
        /// and PRICE_QUANTITY follow the same pattern.
        /// </summary>
        public new global::www.opentrans.org.XMLSchema.Item1.Item0.TAX TAX {
            get {
                global::System.Xml.Linq.XElement value = this.GetElement(global::System.Xml.Linq.XName.Get("TAX", "http://www.opentrans.org/XMLSchema/1.0"));
                if ((value == null)) {
                    return null;
                }
                return ((global::www.opentrans.org.XMLSchema.Item1.Item0.TAX)(value));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("TAX", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Same null-first lookup as TAX, for the TAX_AMOUNT child; the setter uses the identical
        /// qualified name.
        /// </summary>
        public new global::www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT TAX_AMOUNT {
            get {
                global::System.Xml.Linq.XElement value = this.GetElement(global::System.Xml.Linq.XName.Get("TAX_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"));
                if ((value == null)) {
                    return null;
                }
                return ((global::www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT)(value));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("TAX_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Same null-first lookup as TAX; PRICE_QUANTITY is the last entry of the content model
        /// sequence.
        /// </summary>
        public new global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_QUANTITY PRICE_QUANTITY {
            get {
                global::System.Xml.Linq.XElement value = this.GetElement(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.opentrans.org/XMLSchema/1.0"));
                if ((value == null)) {
                    return null;
                }
                return ((global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_QUANTITY)(value));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Attribute in the empty namespace, unlike the children, which all sit in the opentrans
        /// namespace.
        /// </summary>
        public string type {
            get {
                global::System.Xml.Linq.XAttribute value = this.Attribute(global::System.Xml.Linq.XName.Get("type", ""));
                // Parses the attribute text with the built-in NMTOKEN datatype rather than as a
                // plain string.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<System.String>(value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
            set {
                // Writes with the same NMTOKEN datatype the getter reads with, so a value that
                // reads back was stored under the same type.
                this.SetAttribute(global::System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        /// <summary>
        /// Hands out the shared static dictionary itself, not a copy, so every ARTICLE_PRICE sees
        /// the same entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name of this type for the library: ARTICLE_PRICE in the same opentrans 1.0
        /// namespace as its children.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("ARTICLE_PRICE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        /// Marks the type as coming from a schema element rather than from a named schema type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Same manager instance as in the explicit cast and the PRICE_FLAG list, so metadata and
        /// properties resolve types through one manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes only this element's own tree, taken from Untyped, into the caller's MemoryStream
        /// in the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);

        }

        /// <summary>
        /// Loads from a file path and returns the root typed as ARTICLE_PRICE.
        /// </summary>
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE>(xmlFile);
        }
        
        /// <summary>
        /// Same as the path overload, but takes a document that is already parsed.
        /// </summary>
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML text instead of a path; the result is typed as ARTICLE_PRICE.
        /// </summary>
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE>(xml);
        }
        
        /// <summary>
        /// Copies through the library; the return type is the base class, so callers cast back to
        /// ARTICLE_PRICE.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// One entry per content model name; each key is added once, since Dictionary.Add throws
        /// ArgumentException on a repeated key, which here would break type initialization.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRICE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_AMOUNT));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRICE_FLAG", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_FLAG));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRICE_LINE_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_LINE_AMOUNT));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("TAX", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.TAX));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("TAX_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.PRICE_QUANTITY));
        }
        
        /// <summary>
        /// Returns the static sequence built when the type loads, shared by all instances.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Text-only element: its value is the element's own text, with no child model and no
    /// attributes mapped.
    /// </summary>
    public class BANK_ACCOUNT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Same conversion pattern as ARTICLE_PRICE, with the same bmecat manager instance.
        /// </summary>
        public static explicit operator BANK_ACCOUNT(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<BANK_ACCOUNT>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public BANK_ACCOUNT() {
        }
        
        /// <summary>
        /// Read and write use different checks: the getter parses plain xs:string, the setter
        /// validates against the local facets.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement tempValue = this.Untyped;
                // No length facets are applied on read, so a loaded BANK_ACCOUNT longer than 50
                // characters still reads back without error.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempValue, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validates against BANK_ACCOUNT1LocalType.TypeDefinition before storing; a value
                // outside the length range is rejected instead of written.
                this.SetValueWithValidation(value, @"TypedValue", BANK_ACCOUNT.BANK_ACCOUNT1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Qualified name BANK_ACCOUNT in the opentrans 1.0 namespace, used by the library to match
        /// this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("BANK_ACCOUNT", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Entry points mirror ARTICLE_PRICE: Load from a path here, Load from an XDocument and
        /// Parse from XML text below.
        /// </summary>
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT>(xmlFile);
        }

        /// <summary>
        /// Writes only this element's tree, taken from Untyped, into the caller's stream in the
        /// given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);

        }

        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT>(xmlFile);
        }
        
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT>(xml);
        }
        
        /// <summary>
        /// Library copy, returned as the base type, as in ARTICLE_PRICE.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Default content model, since the element holds text and declares no ordered children.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holder for the validator only; the private constructor keeps it from being instantiated,
        /// so just the static TypeDefinition is used.
        /// </summary>
        private class BANK_ACCOUNT1LocalType {
            
            private BANK_ACCOUNT1LocalType() {
            }
            
            /// <summary>
            /// Facets on xs:string with only MinLength and MaxLength flagged, so of the numeric
            /// arguments only the maximum 50 and the minimum 1 apply. Example: "" fails the
            /// minimum, a 50-character value passes, a 51-character value fails. Whitespace is
            /// preserved, so leading and trailing spaces count toward the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
            global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
            new Xml.Schema.Linq.RestrictionFacets(((Xml.Schema.Linq.RestrictionFlags)(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength)), null , 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    /// Same shape as BANK_ACCOUNT; only the element name and the maximum length differ.
    /// </summary>
    public class BANK_CODE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator BANK_CODE(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<BANK_CODE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public BANK_CODE() {
        }
        
        /// <summary>
        /// As in BANK_ACCOUNT, reading ignores the facets and only the setter enforces them.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement tempValue = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempValue, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Checked against BANK_CODE1LocalType.TypeDefinition, so an assignment over 20
                // characters or an empty string is rejected.
                this.SetValueWithValidation(value, @"TypedValue", BANK_CODE.BANK_CODE1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name BANK_CODE in the opentrans 1.0 namespace.
                return global::System.Xml.Linq.XName.Get("BANK_CODE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE>(xmlFile);
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);

        }

        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE>(xmlFile);
        }
        
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Default content model, as for every text-only element here.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Validator holder for BANK_CODE; the private constructor keeps it static-only.
        /// </summary>
        private class BANK_CODE1LocalType {
            
            private BANK_CODE1LocalType() {
            }
            
            /// <summary>
            /// Only MinLength and MaxLength are flagged, giving 1 to 20 characters: "DE12" with 4
            /// passes, a 21-character value fails; preserved whitespace counts toward the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
            global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
            new Xml.Schema.Linq.RestrictionFacets(((Xml.Schema.Linq.RestrictionFlags)(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength)), null , 0, 0, null, null, 20, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    /// Same shape as BANK_ACCOUNT, with the same 1 to 50 character range.
    /// </summary>
    public class BANK_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator BANK_NAME(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<BANK_NAME>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public BANK_NAME() {
        }
        
        /// <summary>
        /// The getter parses plain xs:string, so stored text outside the range still reads back;
        /// the setter checks BANK_NAME1LocalType.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement tempValue = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempValue, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Rejects an empty string or anything over 50 characters before storing.
                this.SetValueWithValidation(value, @"TypedValue", BANK_NAME.BANK_NAME1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("BANK_NAME", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME>(xmlFile);
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);

        }

        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME>(xmlFile);
        }
        
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Validator holder for BANK_NAME; the private constructor keeps it static-only.
        /// </summary>
        private class BANK_NAME1LocalType {
            
            private BANK_NAME1LocalType() {
            }
            
            /// <summary>
            /// Same facets as BANK_ACCOUNT: minimum 1, maximum 50, whitespace preserved, other
            /// arguments unused because their flags are not set.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
            global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
            new Xml.Schema.Linq.RestrictionFacets(((Xml.Schema.Linq.RestrictionFlags)(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength)), null , 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    /// Same shape as BANK_CODE, with the same 1 to 20 character range.
    /// </summary>
    public class BOXNO : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator BOXNO(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<BOXNO>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public BOXNO() {
        }
        
        /// <summary>
        /// Reading skips the facets; only assignment is checked, against BOXNO1LocalType.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement tempValue = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempValue, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // A value of 21 characters or an empty string is rejected here; "12" passes.
                this.SetValueWithValidation(value, @"TypedValue", BOXNO.BOXNO1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Qualified name BOXNO in the opentrans 1.0 namespace.
                return global::System.Xml.Linq.XName.Get("BOXNO", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BOXNO Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.BOXNO>(xmlFile);
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);

        }

        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BOXNO Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<global::www.opentrans.org.XMLSchema.Item1.Item0.BOXNO>(xmlFile);
        }
        
        public static global::www.opentrans.org.XMLSchema.Item1.Item0.BOXNO Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<global::www.opentrans.org.XMLSchema.Item1.Item0.BOXNO>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Default content model, since BOXNO holds text only.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Validator holder for BOXNO; the private constructor keeps it static-only.
        /// </summary>
        private class BOXNO1LocalType {
            
            private BOXNO1LocalType() {
            }
            
            /// <summary>
            /// Facets give 1 to 20 characters with whitespace preserved, so "  12" counts as 4
            /// characters; the other numeric arguments have no flag and are not checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
            global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
            new Xml.Schema.Linq.RestrictionFacets(((Xml.Schema.Linq.RestrictionFlags)(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength)), null , 0, 0, null, null, 20, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}

#pragma warning restore 1591
