/*
 * Wraps five XML elements from one schema namespace as typed objects over LINQ to XML. Each class
 * extends XTypedElement, so its properties read and write child elements, attributes or text
 * directly on the underlying XElement rather than on a copy of the data. Static constructors build
 * a map from child name to wrapper type and a sequence content model, and the IXMetaData members
 * hand these, the schema name and LinqToXsdTypeManager.Instance to the library, which uses them to
 * choose wrapper types and to place children. IPP_PARAM and IPP_PARAM_DEFINITION hold child
 * elements, IPP_PARAM_DESCR and IPP_PARAM_VALUE hold checked string text, and IPP_PRICE_CURRENCIES
 * holds a list of string-valued children.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// Typed view of an element whose content is a sequence of one IPP_PARAM_NAMEREF child followed
    /// by one IPP_PARAM_VALUE child; both properties work on the live child elements of this
    /// instance.
    /// </summary>
    public class IPP_PARAM : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Shared by all instances; maps each child element name to the wrapper class the library
        /// builds when it meets that child, and is filled once by the static constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        /// <summary>
        /// Sequence model built in the static constructor and returned from GetContentModel; it
        /// gives the library the schema order of the children.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement through the shared type manager, so code holding plain LINQ
        /// to XML nodes can switch to this typed view with a cast.
        /// </summary>
        public static explicit operator IPP_PARAM(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<IPP_PARAM>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The order matters: the dictionary is created before BuildElementDictionary adds to it,
        /// because adding to an unassigned static field would throw NullReferenceException and
        /// leave the type unusable.
        /// </summary>
        static IPP_PARAM() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // A sequence entity rather than a choice, so the child named first, IPP_PARAM_NAMEREF,
            // belongs before IPP_PARAM_VALUE in the element.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("IPP_PARAM_NAMEREF", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("IPP_PARAM_VALUE", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_PARAM() {
        }
        
        /// <summary>
        /// Reads the child through GetElement with its namespace-qualified name and casts it with
        /// the IPP_PARAM_NAMEREF explicit operator; the setter passes the wrapper to SetElement,
        /// which puts it under this element in the place the content model gives.
        /// </summary>
        public IPP_PARAM_NAMEREF IPP_PARAM_NAMEREF {
            get {
                global::System.Xml.Linq.XElement e = this.GetElement(global::System.Xml.Linq.XName.Get("IPP_PARAM_NAMEREF", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_PARAM_NAMEREF)(e));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("IPP_PARAM_NAMEREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same pattern as IPP_PARAM_NAMEREF: the value child is found by its qualified name and
        /// wrapped as IPP_PARAM_VALUE, whose text is limited by the facets defined in that class.
        /// </summary>
        public IPP_PARAM_VALUE IPP_PARAM_VALUE {
            get {
                global::System.Xml.Linq.XElement e = this.GetElement(global::System.Xml.Linq.XName.Get("IPP_PARAM_VALUE", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_PARAM_VALUE)(e));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("IPP_PARAM_VALUE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, so the map is visible only through IXMetaData; it
        /// returns the shared static dictionary itself, so every instance sees the same entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name of the element this class stands for; it has to match the name used in
        /// the XML, or loading and casting cannot relate the two.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("IPP_PARAM", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Reports that this type comes from a schema element declaration and not from a named
        /// complex type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Every class in this namespace returns the same LinqToXsdTypeManager.Instance, which the
        /// library consults when it has to turn a child XElement into its wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the untyped XElement behind this wrapper into the caller's MemoryStream with the
        /// given encoding; the stream stays owned by the caller.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) { global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding); }

        
        /// <summary>
        /// Reads XML from the given path or URI and returns the root wrapped as IPP_PARAM.
        /// </summary>
        public static IPP_PARAM Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PARAM>(xmlFile);
        }
        
        /// <summary>
        /// Wraps the root of an XDocument that has already been loaded instead of reading from a
        /// source.
        /// </summary>
        public static IPP_PARAM Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PARAM>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text held in a string, so a fragment built in memory can be typed without a
        /// file.
        /// </summary>
        public static IPP_PARAM Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<IPP_PARAM>(xml);
        }
        
        /// <summary>
        /// The result is typed as XTypedElement to match the override, so callers cast it back to
        /// IPP_PARAM to use its properties.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<IPP_PARAM>(this);
        }
        
        /// <summary>
        /// Registers both child names from the content model with their wrapper types;
        /// Dictionary.Add throws on a duplicate key, so each name may appear only once here.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("IPP_PARAM_NAMEREF", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PARAM_NAMEREF));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("IPP_PARAM_VALUE", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PARAM_VALUE));
        }
        
        /// <summary>
        /// Hands the library the sequence built in the static constructor; nothing reassigns it
        /// after type initialisation.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Typed view of an element that holds one IPP_PARAM_NAME child followed by repeatable
    /// IPP_PARAM_DESCR children, plus an unqualified occurence attribute.
    /// </summary>
    public class IPP_PARAM_DEFINITION : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Backing field for the IPP_PARAM_DESCR list, created lazily on first get and reset to
        /// null when the property is set to null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<IPP_PARAM_DESCR> IPP_PARAM_DESCRField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator IPP_PARAM_DEFINITION(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<IPP_PARAM_DEFINITION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Same order as in IPP_PARAM: the dictionary has to exist before BuildElementDictionary
        /// fills it, and the content model lists IPP_PARAM_NAME before IPP_PARAM_DESCR.
        /// </summary>
        static IPP_PARAM_DEFINITION() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("IPP_PARAM_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("IPP_PARAM_DESCR", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_PARAM_DEFINITION() {
        }
        
        /// <summary>
        /// Single child accessed by qualified name; the getter wraps it with the IPP_PARAM_NAME
        /// cast and the setter hands the wrapper to SetElement.
        /// </summary>
        public IPP_PARAM_NAME IPP_PARAM_NAME {
            get {
                global::System.Xml.Linq.XElement e = this.GetElement(global::System.Xml.Linq.XName.Get("IPP_PARAM_NAME", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_PARAM_NAME)(e));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("IPP_PARAM_NAME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Unlike the single-child properties, this returns a list view bound to this element and
        /// to the IPP_PARAM_DESCR name, so list operations act on the matching child elements.
        /// </summary>
        public global::System.Collections.Generic.IList<IPP_PARAM_DESCR> IPP_PARAM_DESCR {
            get {
                // The list is built once and then reused, so repeated gets return the same object
                // instead of a new view each time.
                if ((this.IPP_PARAM_DESCRField == null)) {
                    this.IPP_PARAM_DESCRField = new global::Xml.Schema.Linq.XTypedList<IPP_PARAM_DESCR>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("IPP_PARAM_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.IPP_PARAM_DESCRField;
            }
            set {
                // Assigning null only drops the cached list object; the next get builds a fresh
                // view from the child elements still present.
                if ((value == null)) {
                    this.IPP_PARAM_DESCRField = null;
                }
                else {
                    // Without a cached list, Initialize builds one bound to this element from the
                    // supplied items; with a cached list, SetList replaces its contents, so
                    // callers holding the old reference see the change.
                    if ((this.IPP_PARAM_DESCRField == null)) {
                        this.IPP_PARAM_DESCRField = Xml.Schema.Linq.XTypedList<IPP_PARAM_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("IPP_PARAM_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.IPP_PARAM_DESCRField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// The attribute name has an empty namespace, so it is matched unqualified; the getter
        /// converts it with the built-in string datatype and the setter writes it through the same
        /// datatype.
        /// </summary>
        public string occurence {
            get {
                global::System.Xml.Linq.XAttribute a = this.Attribute(global::System.Xml.Linq.XName.Get("occurence", ""));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(a, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(global::System.Xml.Linq.XName.Get("occurence", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Returns the shared static map holding IPP_PARAM_NAME and IPP_PARAM_DESCR; entries are
        /// added only once, in the static constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified element name the library pairs with this class when loading or casting.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("IPP_PARAM_DEFINITION", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serialises the underlying XElement, including its occurence attribute and all
        /// IPP_PARAM_DESCR children, into the caller's stream with the chosen encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) { global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding); }

        
        /// <summary>
        /// Load and Parse below mirror those of IPP_PARAM, differing only in the type they produce.
        /// </summary>
        public static IPP_PARAM_DEFINITION Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PARAM_DEFINITION>(xmlFile);
        }
        
        public static IPP_PARAM_DEFINITION Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PARAM_DEFINITION>(xmlFile);
        }
        
        public static IPP_PARAM_DEFINITION Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<IPP_PARAM_DEFINITION>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<IPP_PARAM_DEFINITION>(this);
        }
        
        /// <summary>
        /// Both child names map to their wrapper types so that reading IPP_PARAM_DESCR items
        /// produces typed objects.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("IPP_PARAM_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PARAM_NAME));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("IPP_PARAM_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PARAM_DESCR));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Simple-content element: it has no child elements, only string text read and written through
    /// TypedValue.
    /// </summary>
    public class IPP_PARAM_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator IPP_PARAM_DESCR(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<IPP_PARAM_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_PARAM_DESCR() {
        }
        
        /// <summary>
        /// The getter converts the text of the underlying element with the built-in string
        /// datatype; the setter goes through SetValueWithValidation with the local validator, so a
        /// value is checked before it is stored.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement e = ((Xml.Schema.Linq.XTypedElement)(this)).Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", IPP_PARAM_DESCR.IPP_PARAM_DESCR1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Private nested holder for the validator, with a private constructor so it is never
        /// instantiated and serves only its static field.
        /// </summary>
        private class IPP_PARAM_DESCR1LocalType {
            
            private IPP_PARAM_DESCR1LocalType() {
            }
            
            /// <summary>
            /// Plain string validator: the facets argument is null, so no length, pattern or
            /// enumeration limits are applied beyond the built-in string type.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("IPP_PARAM_DESCR", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) { global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding); }

        
        public static IPP_PARAM_DESCR Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PARAM_DESCR>(xmlFile);
        }
        
        public static IPP_PARAM_DESCR Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PARAM_DESCR>(xmlFile);
        }
        
        public static IPP_PARAM_DESCR Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<IPP_PARAM_DESCR>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<IPP_PARAM_DESCR>(this);
        }
        
        /// <summary>
        /// Returns the library default content model, as this element carries text rather than a
        /// sequence of children, which is why no element dictionary is kept here.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Simple-content element like IPP_PARAM_DESCR, but its text is length-checked by the facets in
    /// IPP_PARAM_VALUE1LocalType.
    /// </summary>
    public class IPP_PARAM_VALUE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator IPP_PARAM_VALUE(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<IPP_PARAM_VALUE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public IPP_PARAM_VALUE() {
        }
        
        /// <summary>
        /// Reads the element text as a string; writes go through SetValueWithValidation, so a value
        /// outside the length facets fails validation instead of being stored.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement e = ((Xml.Schema.Linq.XTypedElement)(this)).Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", IPP_PARAM_VALUE.IPP_PARAM_VALUE1LocalType.TypeDefinition);
            }
        }
        
        private class IPP_PARAM_VALUE1LocalType {
            
            private IPP_PARAM_VALUE1LocalType() {
            }
            
            /// <summary>
            /// Only the MinLength and MaxLength flags are set, and 3000 and 1 sit in the maximum-
            /// and minimum-length positions, so text of 1 to 3000 characters passes while an empty
            /// string or one of 3001 characters does not; Preserve means whitespace counts toward
            /// the length as written.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets((Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 3000, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("IPP_PARAM_VALUE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) { global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding); }

        
        public static IPP_PARAM_VALUE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PARAM_VALUE>(xmlFile);
        }
        
        public static IPP_PARAM_VALUE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PARAM_VALUE>(xmlFile);
        }
        
        public static IPP_PARAM_VALUE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<IPP_PARAM_VALUE>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<IPP_PARAM_VALUE>(this);
        }
        
        /// <summary>
        /// Returns the default model because the element holds text only, so there is no child
        /// order to keep.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Typed view of an element holding repeated PRICE_CURRENCY children, each exposed as a string
    /// value, plus an unqualified occurence attribute.
    /// </summary>
    public class IPP_PRICE_CURRENCIES : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Backing field for the simple-value list; unlike XTypedList it converts each child's text
        /// with a datatype instead of wrapping the child as a typed element.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XSimpleList<PRICE_CURRENCY> PRICE_CURRENCYField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator IPP_PRICE_CURRENCIES(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<IPP_PRICE_CURRENCIES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Same required order as the other classes: create the dictionary, fill it, then build a
        /// sequence model naming the single PRICE_CURRENCY child.
        /// </summary>
        static IPP_PRICE_CURRENCIES() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_PRICE_CURRENCIES() {
        }
        
        /// <summary>
        /// The getter builds the list lazily, bound to this element, the PRICE_CURRENCY name and
        /// the built-in string datatype used to read and write each item's text.
        /// </summary>
        public global::System.Collections.Generic.IList<PRICE_CURRENCY> PRICE_CURRENCY {
            get {
                if ((this.PRICE_CURRENCYField == null)) {
                    this.PRICE_CURRENCYField = new global::Xml.Schema.Linq.XSimpleList<PRICE_CURRENCY>(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, global::System.Xml.Linq.XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PRICE_CURRENCYField;
            }
            set {
                // Setting null discards the cached list object only; a later get builds a new view
                // over the PRICE_CURRENCY children still present.
                if ((value == null)) {
                    this.PRICE_CURRENCYField = null;
                }
                else {
                    // The first assignment creates the list through Initialize from the supplied
                    // values; later assignments reuse the cached list and replace its items
                    // through SetList.
                    if ((this.PRICE_CURRENCYField == null)) {
                        this.PRICE_CURRENCYField = Xml.Schema.Linq.XSimpleList<PRICE_CURRENCY>.Initialize(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, value, global::System.Xml.Linq.XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.PRICE_CURRENCYField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same unqualified attribute pattern as IPP_PARAM_DEFINITION, read and written through the
        /// built-in string datatype.
        /// </summary>
        public string occurence {
            get {
                global::System.Xml.Linq.XAttribute a = this.Attribute(global::System.Xml.Linq.XName.Get("occurence", ""));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(a, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(global::System.Xml.Linq.XName.Get("occurence", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("IPP_PRICE_CURRENCIES", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying XElement, its currency children and attribute included, into the
        /// caller's MemoryStream with the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) { global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding); }

        
        public static IPP_PRICE_CURRENCIES Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PRICE_CURRENCIES>(xmlFile);
        }
        
        public static IPP_PRICE_CURRENCIES Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<IPP_PRICE_CURRENCIES>(xmlFile);
        }
        
        public static IPP_PRICE_CURRENCIES Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<IPP_PRICE_CURRENCIES>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<IPP_PRICE_CURRENCIES>(this);
        }
        
        /// <summary>
        /// Registers the one child name; PRICE_CURRENCY is the only entry in this class's map.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_CURRENCY));
        }
        
        /// <summary>
        /// Returns the one-item sequence model built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
