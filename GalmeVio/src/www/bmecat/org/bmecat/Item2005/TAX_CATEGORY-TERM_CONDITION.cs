/*
 * Wraps five elements of the BMEcat 2005 XML namespace as typed LINQ to XSD objects over an
 * underlying XElement, so callers read and write tax and term data through properties instead of
 * raw XML. TAX_DETAILS and TERM are containers: their static constructors fill a name-to-type
 * dictionary and a sequence content model. Their getters find child elements by qualified name and
 * convert them through the leaf classes' explicit operators. TAX_CATEGORY, TAX_TYPE and
 * TERM_CONDITION hold only text, exposed as TypedValue and checked on write against a private
 * validator. All classes share LinqToXsdTypeManager.Instance for loading, saving and cloning.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Text-only element whose value names a tax category; it has no child elements, which is why
    /// its content model is the library default rather than a sequence.
    /// </summary>
    public class TAX_CATEGORY : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Lets a raw XElement, such as the one TAX_DETAILS finds with GetElement, be viewed as
        /// this typed class; the TAX_DETAILS.TAX_CATEGORY getter depends on this operator.
        /// </summary>
        public static explicit operator TAX_CATEGORY(XElement xe) {
            return XTypedServices.ToXTypedElement<TAX_CATEGORY>(xe, LinqToXsdTypeManager.Instance);
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            // The qualified name tying this class to XML; it must match the name under which
            // TAX_DETAILS registers TAX_CATEGORY in its element dictionary and content model.
            get {
                return XName.Get("TAX_CATEGORY", "http://www.bmecat.org/bmecat/2005");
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
            // Every class here returns the same singleton manager, so conversions, loads and
            // clones all use one type mapping.
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///  Serialize an instance of the schema bound type into the passed in stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serializes the wrapped XElement itself, which is what the property setters change,
            // so values set through properties are part of the output.
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML file.
        /// </summary>
        public static TAX_CATEGORY Load(string xmlFile) {
            // The type argument decides which class the loaded root element is wrapped as.
            return XTypedServices.Load<TAX_CATEGORY>(xmlFile);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML document.
        /// </summary>
        public static TAX_CATEGORY Load(XDocument xmlFile) {
            return XTypedServices.Load<TAX_CATEGORY>(xmlFile);
        }
        
        /// <summary>
        ///  Load an instance of the schema bound type from a string containing xml.  The contents of the xml string is loaded into this instance.
        /// </summary>
        public static TAX_CATEGORY Parse(string xml) {
            return XTypedServices.Parse<TAX_CATEGORY>(xml);
        }
        
        public override XTypedElement Clone() {
            // The result is typed as the base XTypedElement, so callers cast it back to
            // TAX_CATEGORY.
            return XTypedServices.CloneXTypedElement<TAX_CATEGORY>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Default model because the element carries text and no children.
            return ContentModelEntity.Default;
        }
        
        public string TypedValue {
            get {
                // Reads the element text as a plain xs:string; no validator is passed here, so the
                // length and pattern rules are checked only by the setter.
                return XTypedServices.ParseValue<string>(((XTypedElement)(this)).Untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Writes go through TAX_CATEGORY1LocalType.TypeDefinition, so a value outside the
                // facets below is checked before it reaches the XML; the string names the member
                // for the library.
                SetValueWithValidation(value, "TypedValue", ((SimpleTypeValidator)(TAX_CATEGORY1LocalType.TypeDefinition)));
            }
        }
        
        /// <summary>
        /// Holder for the validator only; the private constructor keeps it from being instantiated.
        /// </summary>
        private class TAX_CATEGORY1LocalType {
            
            private TAX_CATEGORY1LocalType() {
            }
            
            /// <summary>
            /// Facets: minLength 1, maxLength 80, and one pattern that XSD matches against the
            /// whole value. Each listed keyword is itself made of word characters, so in effect any
            /// 1 to 80 letters, digits, underscores, hyphens or dots pass. Examples: "reduced_rate"
            /// and "VAT-19.0" are accepted, "standard rate" fails on the space, and an empty string
            /// fails minLength. Whitespace is preserved, so a leading or trailing blank counts as a
            /// character and breaks the pattern.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.Pattern | RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 80, null, null, 1, new string[] {
                            @"exemption|parking_rate|reduced_rate|standard_rate|super_reduced_rate|zero_rate|[\w\-\.]{1,80}"}, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    /// Container for one tax entry. Single children are reached by qualified name through
    /// GetElement and SetElement, while EXEMPTION_REASON and JURISDICTION are repeatable and
    /// exposed as lists.
    /// </summary>
    public class TAX_DETAILS : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached list wrapper, created on the first get; it is null before that and after a null
        /// assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<EXEMPTION_REASON> EXEMPTION_REASONField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<JURISDICTION> JURISDICTIONField;
        
        /// <summary>
        /// Shared by all instances; maps each child element name to the class used to wrap it,
        /// filled once in the static constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        /// <summary>
        /// Sequence of permitted children, handed to the library through GetContentModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator TAX_DETAILS(XElement xe) {
            return XTypedServices.ToXTypedElement<TAX_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must exist before BuildElementDictionary runs, because that method only
        /// adds to it. The sequence then lists the six children in schema order:
        /// CALCULATION_SEQUENCE, TAX_CATEGORY, TAX_TYPE, TAX, EXEMPTION_REASON, JURISDICTION.
        /// </summary>
        static TAX_DETAILS() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("CALCULATION_SEQUENCE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("TAX_CATEGORY", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("TAX_TYPE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("EXEMPTION_REASON", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("JURISDICTION", "http://www.bmecat.org/bmecat/2005"))});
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
                return XName.Get("TAX_DETAILS", "http://www.bmecat.org/bmecat/2005");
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

        public CALCULATION_SEQUENCE CALCULATION_SEQUENCE {
            get {
                // Returns null when the child is absent instead of handing null to the conversion
                // operator.
                XElement xe = GetElement(XName.Get("CALCULATION_SEQUENCE", "http://www.bmecat.org/bmecat/2005"));
                if ((xe == null)) {
                    return null;
                }
                return ((CALCULATION_SEQUENCE)(xe));
            }
            set {
                SetElement(XName.Get("CALCULATION_SEQUENCE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public TAX_CATEGORY TAX_CATEGORY {
            get {
                // Unlike CALCULATION_SEQUENCE and TAX, there is no null check: the GetElement
                // result, found or not, goes straight into the TAX_CATEGORY explicit operator.
                XElement xe = GetElement(XName.Get("TAX_CATEGORY", "http://www.bmecat.org/bmecat/2005"));
                return ((TAX_CATEGORY)(xe));
            }
            set {
                SetElement(XName.Get("TAX_CATEGORY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public TAX_TYPE TAX_TYPE {
            get {
                // Same direct conversion without a null check as the TAX_CATEGORY getter.
                XElement xe = GetElement(XName.Get("TAX_TYPE", "http://www.bmecat.org/bmecat/2005"));
                return ((TAX_TYPE)(xe));
            }
            set {
                SetElement(XName.Get("TAX_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public TAX TAX {
            get {
                XElement xe = GetElement(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005"));
                // Null check as in CALCULATION_SEQUENCE, so an absent TAX child reads as null.
                if ((xe == null)) {
                    return null;
                }
                return ((TAX)(xe));
            }
            set {
                SetElement(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public IList<EXEMPTION_REASON> EXEMPTION_REASON {
            get {
                // Created lazily and bound to this element and the EXEMPTION_REASON name, so the
                // list reflects that child element name.
                if ((EXEMPTION_REASONField == null)) {
                    EXEMPTION_REASONField = new XTypedList<EXEMPTION_REASON>(this, LinqToXsdTypeManager.Instance, XName.Get("EXEMPTION_REASON", "http://www.bmecat.org/bmecat/2005"));
                }
                return EXEMPTION_REASONField;
            }
            set {
                // A null assignment only drops the cached wrapper; the code here does not remove
                // child elements, and the next get builds a fresh wrapper.
                if ((value == null)) {
                    EXEMPTION_REASONField = null;
                }
                else {
                    // The first assignment builds the wrapper from the supplied items. Later ones
                    // copy into the existing wrapper through SetList, so a list reference handed
                    // out earlier stays the same object.
                    if ((EXEMPTION_REASONField == null)) {
                        EXEMPTION_REASONField = XTypedList<EXEMPTION_REASON>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("EXEMPTION_REASON", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(EXEMPTION_REASONField, value);
                    }
                }
            }
        }
        
        public IList<JURISDICTION> JURISDICTION {
            get {
                // Same lazy creation as EXEMPTION_REASON, keyed on the JURISDICTION child name.
                if ((JURISDICTIONField == null)) {
                    JURISDICTIONField = new XTypedList<JURISDICTION>(this, LinqToXsdTypeManager.Instance, XName.Get("JURISDICTION", "http://www.bmecat.org/bmecat/2005"));
                }
                return JURISDICTIONField;
            }
            set {
                // As with EXEMPTION_REASON, null clears only the cached wrapper, and a non-null
                // value either initializes it or is copied into it.
                if ((value == null)) {
                    JURISDICTIONField = null;
                }
                else {
                    if ((JURISDICTIONField == null)) {
                        JURISDICTIONField = XTypedList<JURISDICTION>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("JURISDICTION", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(JURISDICTIONField, value);
                    }
                }
            }
        }
        
        /// <summary>
        ///  Serialize an instance of the schema bound type into the passed in stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the wrapped element, including whatever children the properties have set.
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML file.
        /// </summary>
        public static TAX_DETAILS Load(string xmlFile) {
            return XTypedServices.Load<TAX_DETAILS>(xmlFile);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML document.
        /// </summary>
        public static TAX_DETAILS Load(XDocument xmlFile) {
            return XTypedServices.Load<TAX_DETAILS>(xmlFile);
        }
        
        /// <summary>
        ///  Load an instance of the schema bound type from a string containing xml.  The contents of the xml string is loaded into this instance.
        /// </summary>
        public static TAX_DETAILS Parse(string xml) {
            return XTypedServices.Parse<TAX_DETAILS>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<TAX_DETAILS>(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each child name may be added once; the
        /// entries mirror the six names in the content model.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("CALCULATION_SEQUENCE", "http://www.bmecat.org/bmecat/2005"), typeof(CALCULATION_SEQUENCE));
            localElementDictionary.Add(XName.Get("TAX_CATEGORY", "http://www.bmecat.org/bmecat/2005"), typeof(TAX_CATEGORY));
            localElementDictionary.Add(XName.Get("TAX_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(TAX_TYPE));
            localElementDictionary.Add(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005"), typeof(TAX));
            localElementDictionary.Add(XName.Get("EXEMPTION_REASON", "http://www.bmecat.org/bmecat/2005"), typeof(EXEMPTION_REASON));
            localElementDictionary.Add(XName.Get("JURISDICTION", "http://www.bmecat.org/bmecat/2005"), typeof(JURISDICTION));
        }

        /// <summary>
        /// Returns the static sequence built once for all instances.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Text-only element like TAX_CATEGORY, but its value is limited by length alone, with no
    /// pattern.
    /// </summary>
    public class TAX_TYPE : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Used by the TAX_DETAILS.TAX_TYPE getter to wrap the found child.
        /// </summary>
        public static explicit operator TAX_TYPE(XElement xe) {
            return XTypedServices.ToXTypedElement<TAX_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("TAX_TYPE", "http://www.bmecat.org/bmecat/2005");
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
        ///  Serialize an instance of the schema bound type into the passed in stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML file.
        /// </summary>
        public static TAX_TYPE Load(string xmlFile) {
            return XTypedServices.Load<TAX_TYPE>(xmlFile);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML document.
        /// </summary>
        public static TAX_TYPE Load(XDocument xmlFile) {
            return XTypedServices.Load<TAX_TYPE>(xmlFile);
        }
        
        /// <summary>
        ///  Load an instance of the schema bound type from a string containing xml.  The contents of the xml string is loaded into this instance.
        /// </summary>
        public static TAX_TYPE Parse(string xml) {
            return XTypedServices.Parse<TAX_TYPE>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<TAX_TYPE>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        public string TypedValue {
            get {
                // Parses the text as xs:string without a validator; facets apply only in the
                // setter.
                return XTypedServices.ParseValue<string>(((XTypedElement)(this)).Untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Checked on write against a 1 to 250 character limit.
                SetValueWithValidation(value, "TypedValue", ((SimpleTypeValidator)(TAX_TYPE1LocalType.TypeDefinition)));
            }
        }
        
        private class TAX_TYPE1LocalType {
            
            private TAX_TYPE1LocalType() {
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    /// Element for one term made of an id, a condition and an expression, plus an unqualified type
    /// attribute with a default.
    /// </summary>
    public class TERM : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Returned by the type getter whenever the attribute is missing; this code never writes it
        /// into the XML.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string typeDefaultValue = "function";
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator TERM(XElement xe) {
            return XTypedServices.ToXTypedElement<TERM>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary is created before it is filled. The sequence fixes the child order as
        /// TERM_ID, TERM_CONDITION, TERM_EXPRESSION.
        /// </summary>
        static TERM() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("TERM_ID", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("TERM_CONDITION", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("TERM_EXPRESSION", "http://www.bmecat.org/bmecat/2005"))});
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
                return XName.Get("TERM", "http://www.bmecat.org/bmecat/2005");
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

        public TERM_ID TERM_ID {
            get {
                XElement xe = GetElement(XName.Get("TERM_ID", "http://www.bmecat.org/bmecat/2005"));
                // No null check: the GetElement result goes directly to the TERM_ID conversion
                // operator, as in the TERM_CONDITION and TERM_EXPRESSION getters.
                return ((TERM_ID)(xe));
            }
            set {
                SetElement(XName.Get("TERM_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public TERM_CONDITION TERM_CONDITION {
            get {
                XElement xe = GetElement(XName.Get("TERM_CONDITION", "http://www.bmecat.org/bmecat/2005"));
                return ((TERM_CONDITION)(xe));
            }
            set {
                SetElement(XName.Get("TERM_CONDITION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public TERM_EXPRESSION TERM_EXPRESSION {
            get {
                XElement xe = GetElement(XName.Get("TERM_EXPRESSION", "http://www.bmecat.org/bmecat/2005"));
                return ((TERM_EXPRESSION)(xe));
            }
            set {
                SetElement(XName.Get("TERM_EXPRESSION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        ///  This field defaults to &quot;function&quot;. 
        /// </summary>
        public string type {
            get {
                // The attribute name has an empty namespace, so it is looked up as an unqualified
                // attribute on TERM.
                XAttribute xa = Attribute(XName.Get("type", ""));
                // When xa is null the default "function" is returned, so a reader cannot tell a
                // missing attribute from one explicitly set to "function".
                return XTypedServices.ParseValue<string>(xa, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, typeDefaultValue);
            }
            set {
                // Only the xs:string datatype is applied; no length or pattern facets restrict the
                // attribute value.
                SetAttribute(XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///  Serialize an instance of the schema bound type into the passed in stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Output includes the type attribute only if it was present or set, not the default.
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML file.
        /// </summary>
        public static TERM Load(string xmlFile) {
            return XTypedServices.Load<TERM>(xmlFile);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML document.
        /// </summary>
        public static TERM Load(XDocument xmlFile) {
            return XTypedServices.Load<TERM>(xmlFile);
        }
        
        /// <summary>
        ///  Load an instance of the schema bound type from a string containing xml.  The contents of the xml string is loaded into this instance.
        /// </summary>
        public static TERM Parse(string xml) {
            return XTypedServices.Parse<TERM>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<TERM>(this);
        }
        
        /// <summary>
        /// Three entries, one for each child in the content model; Add throws if a name repeats.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("TERM_ID", "http://www.bmecat.org/bmecat/2005"), typeof(TERM_ID));
            localElementDictionary.Add(XName.Get("TERM_CONDITION", "http://www.bmecat.org/bmecat/2005"), typeof(TERM_CONDITION));
            localElementDictionary.Add(XName.Get("TERM_EXPRESSION", "http://www.bmecat.org/bmecat/2005"), typeof(TERM_EXPRESSION));
        }

        /// <summary>
        /// Returns the static three-child sequence.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Text-only element carrying the condition of a TERM, bounded at 3000 characters.
    /// </summary>
    public class TERM_CONDITION : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Used by the TERM.TERM_CONDITION getter to wrap the found child.
        /// </summary>
        public static explicit operator TERM_CONDITION(XElement xe) {
            return XTypedServices.ToXTypedElement<TERM_CONDITION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("TERM_CONDITION", "http://www.bmecat.org/bmecat/2005");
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
        ///  Serialize an instance of the schema bound type into the passed in stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML file.
        /// </summary>
        public static TERM_CONDITION Load(string xmlFile) {
            return XTypedServices.Load<TERM_CONDITION>(xmlFile);
        }
        
        /// <summary>
        ///  Load the schema bound type instance from an XML document.
        /// </summary>
        public static TERM_CONDITION Load(XDocument xmlFile) {
            return XTypedServices.Load<TERM_CONDITION>(xmlFile);
        }
        
        /// <summary>
        ///  Load an instance of the schema bound type from a string containing xml.  The contents of the xml string is loaded into this instance.
        /// </summary>
        public static TERM_CONDITION Parse(string xml) {
            return XTypedServices.Parse<TERM_CONDITION>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<TERM_CONDITION>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        public string TypedValue {
            get {
                // Reads the text as xs:string; no validator is passed, so reads are not checked
                // against the length limit.
                return XTypedServices.ParseValue<string>(((XTypedElement)(this)).Untyped, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Checked on write against 1 to 3000 characters.
                SetValueWithValidation(value, "TypedValue", ((SimpleTypeValidator)(TERM_CONDITION1LocalType.TypeDefinition)));
            }
        }
        
        private class TERM_CONDITION1LocalType {
            
            private TERM_CONDITION1LocalType() {
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 3000, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
