namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///  incremental/mapping. For incremental updates, multiple/single can be indicated.
    /// </summary>
    public class MAPPING_TYPE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static class MAPPING_TYPE1LocalType {
            
            /// <summary>
            /// Accepts only the literals "multiple" or "single", with a length of 1 to 20
            /// characters; whitespace is preserved, so " single" with a leading space is not one of
            /// the enumerated values.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(((global::System.Xml.Schema.XmlSchemaSimpleType)(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String))), new global::Xml.Schema.Linq.RestrictionFacets(global::Xml.Schema.Linq.RestrictionFlags.Enumeration | global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength, ((global::System.Object[])(new global::System.Object[] {
                            "multiple",
                            "single"})), 0, 0, null, null, 20, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
        
        public MAPPING_TYPE() {
        }
        
        /// <summary>
        ///  incremental/mapping. For incremental updates, multiple/single can be indicated.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement localElement = base.Untyped;
                // Reads the element text as a plain xsd:string and does not check it against the
                // enumeration, so text loaded from a file may be neither "multiple" nor "single".
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(localElement, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validation happens only on assignment; a value outside the allowed set is
                // rejected here, while the getter returns whatever the loaded XML holds, without
                // checking.
                base.SetValueWithValidation(value, "TypedValue", MAPPING_TYPE1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This name must match the element name in the catalog namespace, or loaded
                // elements will not bind to this class.
                return System.Xml.Linq.XName.Get("MAPPING_TYPE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Wraps an existing XElement through the shared type manager; the typed object works on
        /// that element.
        /// </summary>
        public static explicit operator MAPPING_TYPE(System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<MAPPING_TYPE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Writes only this element, not an enclosing document, into the caller's stream with the
        /// given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a MAPPING_TYPE from a file.
        /// </summary>
        /// <param name="xmlFile">
        /// file path may be local or  a URI.
        /// </param>
        /// <returns>
        /// An instance of the MAPPING_TYPE.
        /// </returns>
        public static MAPPING_TYPE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MAPPING_TYPE>(xmlFile);
        }
        
        /// <summary>
        /// Loads an MAPPING_TYPE from an already opened System.Xml.Linq.XDocument.
        /// </summary>
        /// <param name="xmlFile">
        /// XDocument may not be null or empty.
        /// </param>
        /// <returns>
        /// An instance of the MAPPING_TYPE.
        /// </returns>
        public static MAPPING_TYPE Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MAPPING_TYPE>(xmlFile);
        }
        
        /// <summary>
        /// Parses an MAPPING_TYPE from a string.
        /// </summary>
        /// <param name="xml">
        /// A valid xsd:string literal.
        /// </param>
        /// <returns>
        /// An instance of the MAPPING_TYPE.
        /// </returns>
        public static MAPPING_TYPE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<MAPPING_TYPE>(xml);
        }
        
        /// <summary>
        /// The copy is a new typed element of the same class, so changes to it do not reach this
        /// instance's tree.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MAPPING_TYPE>(this);
        }
        
        /// <summary>
        /// Text-only content has no child elements, so the default content model is returned.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public class MEANS_OF_TRANSPORT : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.MEANS_OF_TRANSPORT_NAME> MEANS_OF_TRANSPORT_NAMEField;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Constructor. Builds the element name-type mapping for derived types.
        /// </summary>
        static MEANS_OF_TRANSPORT() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // only adds to it; it runs once per type, in the static constructor.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // The sequence fixes the child order as MEANS_OF_TRANSPORT_ID first, then
            // MEANS_OF_TRANSPORT_NAME; reordering these entries changes the order in which
            // children are placed in the element.
            contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(new global::Xml.Schema.Linq.ContentModelEntity[] {
                        new global::Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public MEANS_OF_TRANSPORT() {
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <remarks>
        /// This accessor gets/sets the element MEANS_OF_TRANSPORT_ID.
        /// </remarks>
        public MEANS_OF_TRANSPORT_ID MEANS_OF_TRANSPORT_ID {
            get {
                // Returns null when the child element is absent, since the cast is applied to a
                // missing element.
                System.Xml.Linq.XElement localElement = base.GetElement(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((MEANS_OF_TRANSPORT_ID)(localElement));
            }
            set {
                // The child is looked up by its namespaced name, so setting it replaces an
                // existing MEANS_OF_TRANSPORT_ID rather than adding a second one.
                base.SetElement(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <remarks>
        /// This accessor gets/sets the element MEANS_OF_TRANSPORT_NAME.
        /// </remarks>
        public global::System.Collections.Generic.IList<MEANS_OF_TRANSPORT_NAME> MEANS_OF_TRANSPORT_NAME {
            // The list wrapper is created lazily on first access and is bound to this element, so
            // items added through it are written as MEANS_OF_TRANSPORT_NAME children.
            get {
                if ((this.MEANS_OF_TRANSPORT_NAMEField == null)) {
                    this.MEANS_OF_TRANSPORT_NAMEField = new global::Xml.Schema.Linq.XTypedList<MEANS_OF_TRANSPORT_NAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                // Repeated gets return the same cached wrapper until the property is set to null.
                return MEANS_OF_TRANSPORT_NAMEField;
            }
            set {
                // Setting null only drops the cached wrapper; the next get builds a fresh one over
                // the same element.
                if ((value == null)) {
                    this.MEANS_OF_TRANSPORT_NAMEField = null;
                }
                else {
                    // With no wrapper yet, a new one is built from the given items; otherwise the
                    // existing wrapper's contents are replaced by the given items.
                    if ((this.MEANS_OF_TRANSPORT_NAMEField == null)) {
                        this.MEANS_OF_TRANSPORT_NAMEField = global::Xml.Schema.Linq.XTypedList<MEANS_OF_TRANSPORT_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList<MEANS_OF_TRANSPORT_NAME>(this.MEANS_OF_TRANSPORT_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <remarks>
        /// This accessor gets/sets the attribute type.
        /// </remarks>
        public string type {
            get {
                // The attribute name has an empty namespace, so it matches an unprefixed type
                // attribute and not one in the catalog namespace.
                System.Xml.Linq.XAttribute localAttribute = base.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(localAttribute, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value is stored as an xsd:string with no further restriction.
                base.SetAttribute(System.Xml.Linq.XName.Get("type", ""), ((object)(value)), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This name must match the element name in the catalog namespace, or loaded
                // elements will not bind to this class.
                return System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Wraps an existing XElement through the shared type manager; the typed object works on
        /// that element.
        /// </summary>
        public static explicit operator MEANS_OF_TRANSPORT(System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<MEANS_OF_TRANSPORT>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Writes only this element into the caller's stream with the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a MEANS_OF_TRANSPORT from a file.
        /// </summary>
        /// <param name="xmlFile">
        /// file path may be local or  a URI.
        /// </param>
        /// <returns>
        /// An instance of the MEANS_OF_TRANSPORT.
        /// </returns>
        public static MEANS_OF_TRANSPORT Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT>(xmlFile);
        }
        
        /// <summary>
        /// Loads an MEANS_OF_TRANSPORT from an already opened System.Xml.Linq.XDocument.
        /// </summary>
        /// <param name="xmlFile">
        /// XDocument may not be null or empty.
        /// </param>
        /// <returns>
        /// An instance of the MEANS_OF_TRANSPORT.
        /// </returns>
        public static MEANS_OF_TRANSPORT Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT>(xmlFile);
        }
        
        /// <summary>
        /// Parses an MEANS_OF_TRANSPORT from a string.
        /// </summary>
        /// <param name="xml">
        /// A valid xsd:string literal.
        /// </param>
        /// <returns>
        /// An instance of the MEANS_OF_TRANSPORT.
        /// </returns>
        public static MEANS_OF_TRANSPORT Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<MEANS_OF_TRANSPORT>(xml);
        }
        
        /// <summary>
        /// The copy is a new typed element of the same class, so changes to it do not reach this
        /// instance's tree.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MEANS_OF_TRANSPORT>(this);
        }
        
        /// <summary>
        /// Builds the local element dictionary which determines using XSI type, the run-time type
        /// </summary>
        private static void BuildElementDictionary() {
            // Dictionary.Add throws on a duplicate key, so listing the same element name twice
            // would fail the type initializer and make every later use of MEANS_OF_TRANSPORT throw
            // TypeInitializationException.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(MEANS_OF_TRANSPORT_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(MEANS_OF_TRANSPORT_NAME));
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// 
    ///   Defines a unique number assigned to a means of transport. 
    ///   The number is assigned to a mean of transport by instituion that uses the mean in logistic activity.
    ///   This number can be used i.e. for an external identifier for facilitating an exchange of master data.
    ///    
    /// </summary>
    public class MEANS_OF_TRANSPORT_ID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static class MEANS_OF_TRANSPORT_ID1LocalType {
            
            /// <summary>
            /// Restricts the identifier to 1 to 50 characters with whitespace preserved, so an
            /// empty string, or a 51-character value, fails on assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(((global::System.Xml.Schema.XmlSchemaSimpleType)(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String))), new global::Xml.Schema.Linq.RestrictionFacets(global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
        
        public MEANS_OF_TRANSPORT_ID() {
        }
        
        /// <summary>
        /// 
        ///   Defines a unique number assigned to a means of transport. 
        ///   The number is assigned to a mean of transport by instituion that uses the mean in logistic activity.
        ///   This number can be used i.e. for an external identifier for facilitating an exchange of master data.
        ///    
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement localElement = base.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(localElement, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Only the setter enforces the length limits; the getter returns the stored text
                // unchecked.
                base.SetValueWithValidation(value, "TypedValue", MEANS_OF_TRANSPORT_ID1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This name must match the element name in the catalog namespace, or loaded
                // elements will not bind to this class.
                return System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Wraps an existing XElement through the shared type manager; the typed object works on
        /// that element.
        /// </summary>
        public static explicit operator MEANS_OF_TRANSPORT_ID(System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<MEANS_OF_TRANSPORT_ID>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Writes only this element into the caller's stream with the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a MEANS_OF_TRANSPORT_ID from a file.
        /// </summary>
        /// <param name="xmlFile">
        /// file path may be local or  a URI.
        /// </param>
        /// <returns>
        /// An instance of the MEANS_OF_TRANSPORT_ID.
        /// </returns>
        public static MEANS_OF_TRANSPORT_ID Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT_ID>(xmlFile);
        }
        
        /// <summary>
        /// Loads an MEANS_OF_TRANSPORT_ID from an already opened System.Xml.Linq.XDocument.
        /// </summary>
        /// <param name="xmlFile">
        /// XDocument may not be null or empty.
        /// </param>
        /// <returns>
        /// An instance of the MEANS_OF_TRANSPORT_ID.
        /// </returns>
        public static MEANS_OF_TRANSPORT_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT_ID>(xmlFile);
        }
        
        /// <summary>
        /// Parses an MEANS_OF_TRANSPORT_ID from a string.
        /// </summary>
        /// <param name="xml">
        /// A valid xsd:string literal.
        /// </param>
        /// <returns>
        /// An instance of the MEANS_OF_TRANSPORT_ID.
        /// </returns>
        public static MEANS_OF_TRANSPORT_ID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<MEANS_OF_TRANSPORT_ID>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MEANS_OF_TRANSPORT_ID>(this);
        }
        
        /// <summary>
        /// Text-only content has no child elements, so the default content model is returned.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// 
    ///   The name or description of the means of transport.
    ///    
    /// </summary>
    public class MEANS_OF_TRANSPORT_NAME : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static class MEANS_OF_TRANSPORT_NAME1LocalType {
            
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(((global::System.Xml.Schema.XmlSchemaSimpleType)(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String))), null);
        }
        
        public MEANS_OF_TRANSPORT_NAME() {
        }
        
        /// <summary>
        /// 
        ///   The name or description of the means of transport.
        ///    
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement localElement = base.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(localElement, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Assignment is validated against dtSTRING.TypeDefinition, so whatever limits that
                // type defines apply to a name.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This name must match the element name in the catalog namespace, or loaded
                // elements will not bind to this class.
                return System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Wraps an existing XElement through the shared type manager; the typed object works on
        /// that element.
        /// </summary>
        public static explicit operator MEANS_OF_TRANSPORT_NAME(System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<MEANS_OF_TRANSPORT_NAME>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Writes only this element into the caller's stream with the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads a MEANS_OF_TRANSPORT_NAME from a file.
        /// </summary>
        /// <param name="xmlFile">
        /// file path may be local or  a URI.
        /// </param>
        /// <returns>
        /// An instance of the MEANS_OF_TRANSPORT_NAME.
        /// </returns>
        public static MEANS_OF_TRANSPORT_NAME Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT_NAME>(xmlFile);
        }
        
        /// <summary>
        /// Loads an MEANS_OF_TRANSPORT_NAME from an already opened System.Xml.Linq.XDocument.
        /// </summary>
        /// <param name="xmlFile">
        /// XDocument may not be null or empty.
        /// </param>
        /// <returns>
        /// An instance of the MEANS_OF_TRANSPORT_NAME.
        /// </returns>
        public static MEANS_OF_TRANSPORT_NAME Load(System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT_NAME>(xmlFile);
        }
        
        /// <summary>
        /// Parses an MEANS_OF_TRANSPORT_NAME from a string.
        /// </summary>
        /// <param name="xml">
        /// A valid xsd:string literal.
        /// </param>
        /// <returns>
        /// An instance of the MEANS_OF_TRANSPORT_NAME.
        /// </returns>
        public static MEANS_OF_TRANSPORT_NAME Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<MEANS_OF_TRANSPORT_NAME>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<MEANS_OF_TRANSPORT_NAME>(this);
        }
        
        /// <summary>
        /// Text-only content has no child elements, so the default content model is returned.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
