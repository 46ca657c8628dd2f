namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    using System.Xml;
    using Xml.Schema.Linq;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Text;
    using System;
    
    
    /// <summary>
    /// Typed view of a <c>FORMULAS</c> element.
    /// </summary>
    public class FORMULAS : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Typed access to <c>*:FORMULA</c> element.
        /// </summary>
        /// <remarks>
        /// Represented by field of type <see cref="XTypedList{T}"/> where T is <see cref="FORMULAS.FORMULA"/>. This field contains sequence of <c>*:FORMULA</c> elements.
        /// </remarks>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<FORMULA> FORMULAField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
        
        /// <summary>
        /// Explicitly converts an instance of <c>XElement</c> to an instance of <see cref="FORMULAS"/>.
        /// </summary>
        /// <param name="xe">An <c>XElement</c> to be converted into a <c>FORMULAS</c> instance.</param>
        public static explicit operator FORMULAS(XElement xe) {
            // Wraps the given element instead of copying it, so changes through the typed view
            // show up in the original XElement.
            return XTypedServices.ToXTypedElement<FORMULAS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The static constructor fills the element dictionary once, before any instance or static
        /// member is used; a second call to BuildElementDictionary would throw, since
        /// Dictionary.Add rejects a key it already holds.
        /// </summary>
        static FORMULAS() {
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Allows access to the XSD content model of the type. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                    new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("FORMULA", "http://www.bmecat.org/bmecat/2005"))});
        
        public FORMULAS() {
        }
        
        /// <summary>
        /// Typed access to <c>*:FORMULA</c> element.
        /// </summary>
        /// <remarks>
        /// Represented by field of type <see cref="XTypedList{T}"/> where T is <see cref="FORMULAS.FORMULA"/>. This field contains sequence of <c>*:FORMULA</c> elements.
        /// </remarks>
        public IList<FORMULA> FORMULA {
            get {
                // The list is created lazily and cached, so every get returns the same live view;
                // adding or removing items changes the FORMULA children of this element.
                if ((this.FORMULAField==null)) {
                    this.FORMULAField = new XTypedList<FORMULA>(this, LinqToXsdTypeManager.Instance, XName.Get("FORMULA", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FORMULAField;
            }
            set {
                // Null only drops the cached wrapper; the next get builds a fresh view over the
                // FORMULA children still in the element.
                if ((value==null)) {
                    this.FORMULAField = null;
                }
                else {
                    if ((this.FORMULAField==null)) {
                        // The first assignment builds the list from the given items, bound to this
                        // element and the FORMULA name in the catalogue namespace.
                        this.FORMULAField = XTypedList<FORMULA>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FORMULA", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // Once the list exists, the given items replace its contents in place, so
                        // references already taken through the getter stay valid.
                        XTypedServices.SetList(this.FORMULAField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets a static dictionary of LINQ to XSD names (<c>[schemaName, globalName]</c>) and corresponding types for all local elements declared in the schema document. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Gets the name in LINQ to XSD format (<c>[schemaName, globalName]</c>) of the global XSD component in the typed XsdDocument corresponding to the typed class. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Gets the origin of the type. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves the element into a memory stream using the given encoding.
        /// </summary>
        /// <param name="pMemoryStream">MemoryStream receiving the XML content.</param>
        /// <param name="pEncoding">Encoding used for the XML content.</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            // Writes the underlying untyped element into the caller's stream, using the caller's
            // encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FORMULAS</c> element from a file.
        /// </summary>
        /// <param name="xmlFile">File holding the <c>FORMULAS</c> element to be loaded into a typed view.</param>
        public static FORMULAS Load(string xmlFile) {
            return XTypedServices.Load<FORMULAS>(xmlFile);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FORMULAS</c> element from an <c>XDocument</c>.
        /// </summary>
        /// <param name="xmlFile"><c>XDocument</c> holding the <c>FORMULAS</c> element to be loaded into a typed view.</param>
        public static FORMULAS Load(XDocument xmlFile) {
            return XTypedServices.Load<FORMULAS>(xmlFile);
        }
        
        /// <summary>
        /// Parses text representing a <c>FORMULAS</c> element.
        /// </summary>
        /// <param name="xml">The text to parse.</param>
        public static FORMULAS Parse(string xml) {
            return XTypedServices.Parse<FORMULAS>(xml);
        }

        /// <summary>
        /// Returns a typed copy, so changes to the clone leave this instance and its XML unchanged.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<FORMULAS>(this);
        }
        
        private static void BuildElementDictionary() {
            // The key must match the name used by the content model and the list property, or the
            // FORMULA children are not mapped to their typed class.
            localElementDictionary.Add(XName.Get("FORMULA", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULA));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Typed view of a <c>FREF</c> element.
    /// </summary>
    public class FREF : XTypedElement, IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
        
        /// <summary>
        /// Explicitly converts an instance of <c>XElement</c> to an instance of <see cref="FREF"/>.
        /// </summary>
        /// <param name="xe">An <c>XElement</c> to be converted into a <c>FREF</c> instance.</param>
        public static explicit operator FREF(XElement xe) {
            return XTypedServices.ToXTypedElement<FREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Fills the element dictionary once per type; adding a key that is already present would
        /// throw.
        /// </summary>
        static FREF() {
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Allows access to the XSD content model of the type. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                    new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"))});
        
        public FREF() {
        }
        
        /// <summary>
        /// Typed access to <c>*:REFERENCE_FEATURE_SYSTEM_NAME</c> element.
        /// </summary>
        /// <remarks>
        /// Represented by property of type <see cref="FREF.REFERENCE_FEATURE_SYSTEM_NAME"/>. This property contains optional <c>*:REFERENCE_FEATURE_SYSTEM_NAME</c> element. Value is <see langword="null"/> if the element is not present in the instance of this type.
        /// </remarks>
        public REFERENCE_FEATURE_SYSTEM_NAME REFERENCE_FEATURE_SYSTEM_NAME {
            get {
                XElement element = this.GetElement(XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"));
                // An absent child gives a null element, and the conversion then returns null,
                // which is how a missing optional element shows up here.
                return ((REFERENCE_FEATURE_SYSTEM_NAME)(element));
            }
            set {
                // Passing null here removes the child element, so absent and null mean the same
                // thing for this optional member.
                this.SetElement(XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Typed access to <c>*:FT_IDREF</c> element.
        /// </summary>
        /// <remarks>
        /// Represented by property of type <see cref="FREF.FT_IDREF"/>. This property contains optional <c>*:FT_IDREF</c> element. Value is <see langword="null"/> if the element is not present in the instance of this type.
        /// </remarks>
        public FT_IDREF FT_IDREF {
            get {
                XElement element = this.GetElement(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"));
                // Null is returned when no FT_IDREF child exists.
                return ((FT_IDREF)(element));
            }
            set {
                // Passing null removes the FT_IDREF child.
                this.SetElement(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Gets a static dictionary of LINQ to XSD names (<c>[schemaName, globalName]</c>) and corresponding types for all local elements declared in the schema document. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Gets the name in LINQ to XSD format (<c>[schemaName, globalName]</c>) of the global XSD component in the typed XsdDocument corresponding to the typed class. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FREF", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Gets the origin of the type. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves the element into a memory stream using the given encoding.
        /// </summary>
        /// <param name="pMemoryStream">MemoryStream receiving the XML content.</param>
        /// <param name="pEncoding">Encoding used for the XML content.</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FREF</c> element from a file.
        /// </summary>
        /// <param name="xmlFile">File holding the <c>FREF</c> element to be loaded into a typed view.</param>
        public static FREF Load(string xmlFile) {
            return XTypedServices.Load<FREF>(xmlFile);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FREF</c> element from an <c>XDocument</c>.
        /// </summary>
        /// <param name="xmlFile"><c>XDocument</c> holding the <c>FREF</c> element to be loaded into a typed view.</param>
        public static FREF Load(XDocument xmlFile) {
            return XTypedServices.Load<FREF>(xmlFile);
        }
        
        /// <summary>
        /// Parses text representing a <c>FREF</c> element.
        /// </summary>
        /// <param name="xml">The text to parse.</param>
        public static FREF Parse(string xml) {
            return XTypedServices.Parse<FREF>(xml);
        }

        /// <summary>
        /// Returns a typed copy, independent of this instance.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<FREF>(this);
        }
        
        private static void BuildElementDictionary() {
            // The two entries must use the same names as the content model above; an element whose
            // name is left out here is not mapped to its typed class.
            localElementDictionary.Add(XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(REFERENCE_FEATURE_SYSTEM_NAME));
            localElementDictionary.Add(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(FT_IDREF));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Typed view of a <c>FT_ALLOWED_VALUES</c> element.
    /// </summary>
    public class FT_ALLOWED_VALUES : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Typed access to <c>*:ALLOWED_VALUE_IDREF</c> element.
        /// </summary>
        /// <remarks>
        /// Represented by field of type <see cref="XTypedList{T}"/> where T is <see cref="FT_ALLOWED_VALUES.ALLOWED_VALUE_IDREF"/>. This field contains sequence of <c>*:ALLOWED_VALUE_IDREF</c> elements.
        /// </remarks>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<ALLOWED_VALUE_IDREF> ALLOWED_VALUE_IDREFField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
        
        /// <summary>
        /// Explicitly converts an instance of <c>XElement</c> to an instance of <see cref="FT_ALLOWED_VALUES"/>.
        /// </summary>
        /// <param name="xe">An <c>XElement</c> to be converted into a <c>FT_ALLOWED_VALUES</c> instance.</param>
        public static explicit operator FT_ALLOWED_VALUES(XElement xe) {
            return XTypedServices.ToXTypedElement<FT_ALLOWED_VALUES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once to fill the element dictionary; calling BuildElementDictionary again would
        /// throw on a key already present.
        /// </summary>
        static FT_ALLOWED_VALUES() {
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Allows access to the XSD content model of the type. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                    new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("ALLOWED_VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"))});
        
        public FT_ALLOWED_VALUES() {
        }
        
        /// <summary>
        /// Typed access to <c>*:ALLOWED_VALUE_IDREF</c> element.
        /// </summary>
        /// <remarks>
        /// Represented by field of type <see cref="XTypedList{T}"/> where T is <see cref="FT_ALLOWED_VALUES.ALLOWED_VALUE_IDREF"/>. This field contains sequence of <c>*:ALLOWED_VALUE_IDREF</c> elements.
        /// </remarks>
        public IList<ALLOWED_VALUE_IDREF> ALLOWED_VALUE_IDREF {
            get {
                // Lazily created and cached, so every get returns the same live view over the
                // ALLOWED_VALUE_IDREF children.
                if ((this.ALLOWED_VALUE_IDREFField==null)) {
                    this.ALLOWED_VALUE_IDREFField = new XTypedList<ALLOWED_VALUE_IDREF>(this, LinqToXsdTypeManager.Instance, XName.Get("ALLOWED_VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.ALLOWED_VALUE_IDREFField;
            }
            set {
                // Null only drops the cached wrapper; the next get rebuilds a view over the
                // ALLOWED_VALUE_IDREF children still present.
                if ((value==null)) {
                    this.ALLOWED_VALUE_IDREFField = null;
                }
                else {
                    if ((this.ALLOWED_VALUE_IDREFField==null)) {
                        // The first assignment builds the list from the given items, bound to this
                        // element and name.
                        this.ALLOWED_VALUE_IDREFField = XTypedList<ALLOWED_VALUE_IDREF>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ALLOWED_VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // Later assignments replace the list's contents in place, so views already
                        // handed out stay current.
                        XTypedServices.SetList(this.ALLOWED_VALUE_IDREFField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets a static dictionary of LINQ to XSD names (<c>[schemaName, globalName]</c>) and corresponding types for all local elements declared in the schema document. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Gets the name in LINQ to XSD format (<c>[schemaName, globalName]</c>) of the global XSD component in the typed XsdDocument corresponding to the typed class. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FT_ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Gets the origin of the type. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves the element into a memory stream using the given encoding.
        /// </summary>
        /// <param name="pMemoryStream">MemoryStream receiving the XML content.</param>
        /// <param name="pEncoding">Encoding used for the XML content.</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FT_ALLOWED_VALUES</c> element from a file.
        /// </summary>
        /// <param name="xmlFile">File holding the <c>FT_ALLOWED_VALUES</c> element to be loaded into a typed view.</param>
        public static FT_ALLOWED_VALUES Load(string xmlFile) {
            return XTypedServices.Load<FT_ALLOWED_VALUES>(xmlFile);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FT_ALLOWED_VALUES</c> element from an <c>XDocument</c>.
        /// </summary>
        /// <param name="xmlFile"><c>XDocument</c> holding the <c>FT_ALLOWED_VALUES</c> element to be loaded into a typed view.</param>
        public static FT_ALLOWED_VALUES Load(XDocument xmlFile) {
            return XTypedServices.Load<FT_ALLOWED_VALUES>(xmlFile);
        }
        
        /// <summary>
        /// Parses text representing a <c>FT_ALLOWED_VALUES</c> element.
        /// </summary>
        /// <param name="xml">The text to parse.</param>
        public static FT_ALLOWED_VALUES Parse(string xml) {
            return XTypedServices.Parse<FT_ALLOWED_VALUES>(xml);
        }

        /// <summary>
        /// Returns a typed copy, independent of this instance.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<FT_ALLOWED_VALUES>(this);
        }
        
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("ALLOWED_VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUE_IDREF));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Typed view of a <c>FT_DATATYPE</c> element.
    /// </summary>
    public class FT_DATATYPE : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Explicitly converts an instance of <c>XElement</c> to an instance of <see cref="FT_DATATYPE"/>.
        /// </summary>
        /// <param name="xe">An <c>XElement</c> to be converted into a <c>FT_DATATYPE</c> instance.</param>
        public static explicit operator FT_DATATYPE(XElement xe) {
            return XTypedServices.ToXTypedElement<FT_DATATYPE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public FT_DATATYPE() {
        }
        
        /// <summary>
        /// Gets or sets simple typed value of this instance.
        /// </summary>
        public string TypedValue {
            get {
                XElement element = this.Untyped;
                // Parsed as a plain xs:string, so whatever text the element holds is returned as
                // it stands, including values outside the allowed list.
                return XTypedServices.ParseValue<string>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Writes go through the enumeration validator below, so a name outside the fixed
                // list fails instead of being stored; reads parse as a plain string and do not
                // check the list, so a loaded document can still surface a value the setter would
                // refuse.
                this.SetValueWithValidation(value, "TypedValue", FT_DATATYPE1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Gets the name in LINQ to XSD format (<c>[schemaName, globalName]</c>) of the global XSD component in the typed XsdDocument corresponding to the typed class. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FT_DATATYPE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Gets the origin of the type. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves the element into a memory stream using the given encoding.
        /// </summary>
        /// <param name="pMemoryStream">MemoryStream receiving the XML content.</param>
        /// <param name="pEncoding">Encoding used for the XML content.</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FT_DATATYPE</c> element from a file.
        /// </summary>
        /// <param name="xmlFile">File holding the <c>FT_DATATYPE</c> element to be loaded into a typed view.</param>
        public static FT_DATATYPE Load(string xmlFile) {
            return XTypedServices.Load<FT_DATATYPE>(xmlFile);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FT_DATATYPE</c> element from an <c>XDocument</c>.
        /// </summary>
        /// <param name="xmlFile"><c>XDocument</c> holding the <c>FT_DATATYPE</c> element to be loaded into a typed view.</param>
        public static FT_DATATYPE Load(XDocument xmlFile) {
            return XTypedServices.Load<FT_DATATYPE>(xmlFile);
        }
        
        /// <summary>
        /// Parses text representing a <c>FT_DATATYPE</c> element.
        /// </summary>
        /// <param name="xml">The text to parse.</param>
        public static FT_DATATYPE Parse(string xml) {
            return XTypedServices.Parse<FT_DATATYPE>(xml);
        }

        /// <summary>
        /// Returns a typed copy; its text value is copied with the element.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<FT_DATATYPE>(this);
        }
        
        /// <summary>
        /// This element carries only text and no child elements, so the library's default content
        /// model is returned instead of a sequence of named children.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds the validator for the element's text; private so the allowed-name list is
        /// reachable only through the TypedValue setter.
        /// </summary>
        private class FT_DATATYPE1LocalType {
            
            private FT_DATATYPE1LocalType() {
            }
            
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((XmlSchemaSimpleType)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), new RestrictionFacets((RestrictionFlags.Enumeration | RestrictionFlags.MaxLength | RestrictionFlags.MinLength), new object[] {
                            "alphanumeric",
                            "boolean",
                            "class_instance_type",
                            "count",
                            "currency",
                            "date",
                            "date-time",
                            "float",
                            "integer",
                            "logic",
                            "named_type",
                            "number",
                            "numeric",
                            "range-integer",
                            "range-numeric",
                            "set-alphanumeric",
                            "set-integer",
                            "set-numeric",
                            "string",
                            "time"}, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    /// Typed view of a <c>FT_DEPENDENCIES</c> element.
    /// </summary>
    public class FT_DEPENDENCIES : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Typed access to <c>*:FT_IDREF</c> element.
        /// </summary>
        /// <remarks>
        /// Represented by field of type <see cref="XSimpleList{T}"/> where T is <see cref="FT_DEPENDENCIES.FT_IDREF"/>. This field contains sequence of <c>*:FT_IDREF</c> elements.
        /// </remarks>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XSimpleList<FT_IDREF> FT_IDREFField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
        
        /// <summary>
        /// Explicitly converts an instance of <c>XElement</c> to an instance of <see cref="FT_DEPENDENCIES"/>.
        /// </summary>
        /// <param name="xe">An <c>XElement</c> to be converted into a <c>FT_DEPENDENCIES</c> instance.</param>
        public static explicit operator FT_DEPENDENCIES(XElement xe) {
            return XTypedServices.ToXTypedElement<FT_DEPENDENCIES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once to fill the element dictionary; BuildElementDictionary must not be called
        /// again, because Add throws on a key already present.
        /// </summary>
        static FT_DEPENDENCIES() {
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Allows access to the XSD content model of the type. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                    new NamedContentModelEntity(global::System.Xml.Linq.XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"))});
        
        public FT_DEPENDENCIES() {
        }
        
        /// <summary>
        /// Typed access to <c>*:FT_IDREF</c> element.
        /// </summary>
        /// <remarks>
        /// Represented by field of type <see cref="XSimpleList{T}"/> where T is <see cref="FT_DEPENDENCIES.FT_IDREF"/>. This field contains sequence of <c>*:FT_IDREF</c> elements.
        /// </remarks>
        public IList<FT_IDREF> FT_IDREF {
            // The list is created lazily on first access and cached in the field, so repeated gets
            // return the same live view over the FT_IDREF children.
            get {
                if ((this.FT_IDREFField==null)) {
                    // Unlike the other lists here, this is a list of simple string values bound to
                    // the FT_IDREF element name, not of typed child elements, so items are plain
                    // text and each one becomes its own FT_IDREF child.
                    this.FT_IDREFField = new XSimpleList<FT_IDREF>(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FT_IDREFField;
            }
            set {
                // Null only drops the cached wrapper; the next get builds a fresh wrapper over
                // whatever FT_IDREF children the element still has.
                if ((value==null)) {
                    this.FT_IDREFField = null;
                }
                else {
                    if ((this.FT_IDREFField==null)) {
                        // On the first assignment the list is built from the given values with the
                        // same string datatype and element name the getter uses, so both paths
                        // describe the same children.
                        this.FT_IDREFField = XSimpleList<FT_IDREF>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // Once the list exists, the given values replace its contents in place, so
                        // references already taken through the getter still see the new items.
                        XTypedServices.SetList(this.FT_IDREFField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets a static dictionary of LINQ to XSD names (<c>[schemaName, globalName]</c>) and corresponding types for all local elements declared in the schema document. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Gets the name in LINQ to XSD format (<c>[schemaName, globalName]</c>) of the global XSD component in the typed XsdDocument corresponding to the typed class. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FT_DEPENDENCIES", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Gets the origin of the type. This property is used by LINQ to XSD.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves the element into a memory stream using the given encoding.
        /// </summary>
        /// <param name="pMemoryStream">MemoryStream receiving the XML content.</param>
        /// <param name="pEncoding">Encoding used for the XML content.</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FT_DEPENDENCIES</c> element from a file.
        /// </summary>
        /// <param name="xmlFile">File holding the <c>FT_DEPENDENCIES</c> element to be loaded into a typed view.</param>
        public static FT_DEPENDENCIES Load(string xmlFile) {
            return XTypedServices.Load<FT_DEPENDENCIES>(xmlFile);
        }
        
        /// <summary>
        /// Loads a typed view of a <c>FT_DEPENDENCIES</c> element from an <c>XDocument</c>.
        /// </summary>
        /// <param name="xmlFile"><c>XDocument</c> holding the <c>FT_DEPENDENCIES</c> element to be loaded into a typed view.</param>
        public static FT_DEPENDENCIES Load(XDocument xmlFile) {
            return XTypedServices.Load<FT_DEPENDENCIES>(xmlFile);
        }
        
        /// <summary>
        /// Parses text representing a <c>FT_DEPENDENCIES</c> element.
        /// </summary>
        /// <param name="xml">The text to parse.</param>
        public static FT_DEPENDENCIES Parse(string xml) {
            return XTypedServices.Parse<FT_DEPENDENCIES>(xml);
        }

        /// <summary>
        /// Returns a typed copy, so changes to the clone's FT_IDREF list do not touch the original.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<FT_DEPENDENCIES>(this);
        }
        
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(FT_IDREF));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
