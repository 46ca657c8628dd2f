namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    ///A class representing global element CONTACT_NAME.
    ///</summary>
    public class CONTACT_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator CONTACT_NAME(System.Xml.Linq.XElement xe) {
            // The type manager is the shared bmecat one, not one specific to opentrans. Wrapping
            // an XElement resolves the typed class through it, so these opentrans types must be
            // registered there for the cast to work.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONTACT_NAME>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///A property wrapper around the element value, typed mapping for XSD type : 'string'.
        ///</summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement value2 = this.Untyped;
                // The getter parses the raw element text as xs:string, so it applies no length
                // check. A loaded element with 0 or 60 characters is returned unchanged.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value2, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validation happens only on assignment: a value outside 1 to 50 characters is
                // rejected here. Text already present in a loaded or parsed document is not
                // checked by the getter.
                this.SetValueWithValidation(value, "TypedValue", CONTACT_NAME1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        ///The Schema Name for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The qualified name used to recognise this global element on load and parse.
                // Changing the namespace or local name breaks matching against existing documents.
                return System.Xml.Linq.XName.Get("CONTACT_NAME", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>Reference to the TypeManager for this generated schema linq assembly.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Serializes the element to the specified stream in the given encoding.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the underlying XElement, not a copy, into the caller's MemoryStream in the
            // requested encoding. The stream stays open and owned by the caller.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        ///<summary>
        ///Loads a CONTACT_NAME from a file.
        ///</summary>
        ///<param name="xmlFile">File from which to load the CONTACT_NAME.</param>
        ///<returns>CONTACT_NAME object loaded from the file.</returns>
        public static CONTACT_NAME Load(string xmlFile) {
            // Loads and wraps the root as CONTACT_NAME. The root is expected to be this element.
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT_NAME>(xmlFile);
        }
        
        ///<summary>
        ///Loads a CONTACT_NAME from a XDocument.
        ///</summary>
        ///<param name="xmlFile">XDocument from which to load the CONTACT_NAME.</param>
        ///<returns>CONTACT_NAME object loaded from the XDocument.</returns>
        public static CONTACT_NAME Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT_NAME>(xmlFile);
        }
        
        ///<summary>
        ///Parses the XML content to get an instance of CONTACT_NAME.
        ///</summary>
        ///<param name="xml">String containing XML content that defines an instance of CONTACT_NAME.</param>
        ///<returns>CONTACT_NAME object.</returns>
        public static CONTACT_NAME Parse(string xml) {
            // Parses the string as XML and wraps its root element. Malformed XML surfaces as the
            // parser's exception.
            return Xml.Schema.Linq.XTypedServices.Parse<CONTACT_NAME>(xml);
        }
        
        /// <summary>
        ///Get a copy of the node.
        ///</summary>
        ///<returns>XTypedElement.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Returns a deep copy wrapped as a new typed element. Edits to the copy do not touch
            // this element's tree.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        ///Method to return the content model for the Complex type.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // A simple-content element with no children, so the default content model applies and
            // there is no element dictionary.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// A Type providing access to local elements and attributes.
        /// </summary>
        private class CONTACT_NAME1LocalType {
            
            /// <summary>
            /// A private constructor keeps this a holder for the static validator only.
            /// </summary>
            private CONTACT_NAME1LocalType() {
            }
            
            ///<summary>
            ///SimpleTypeValidator for type < http://www.w3.org/2001/XMLSchema:string >.
            ///</summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    ///A class representing global element CONTROL_INFO.
    ///</summary>
    public class CONTROL_INFO : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator CONTROL_INFO(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONTROL_INFO>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Order matters: the dictionary must exist before BuildElementDictionary adds to it. Both
        /// fields are static and built once per type, so all instances share them.
        /// </summary>
        static CONTROL_INFO() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            // The dictionary maps each child element name to its typed class. Adding the same name
            // twice would throw during type initialisation and make the class unusable.
            BuildElementDictionary();
            // Child order for CONTROL_INFO is fixed as a sequence: STOP_AUTOMATIC_PROCESSING,
            // GENERATOR_INFO, GENERATION_DATE, MIME_ROOT. SetElement uses this model to place a
            // newly set child in that order, whatever order the properties are assigned in.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STOP_AUTOMATIC_PROCESSING", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("GENERATOR_INFO", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("GENERATION_DATE", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_ROOT", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        /// <summary>
        ///Property for the Element STOP_AUTOMATIC_PROCESSING.
        ///</summary>
        public STOP_AUTOMATIC_PROCESSING STOP_AUTOMATIC_PROCESSING {
            get {
                // GetElement looks up by qualified name in the opentrans 1.0 namespace. A child
                // with the right local name in another namespace is not found, and the cast then
                // converts whatever GetElement returned.
                System.Xml.Linq.XElement value2 = this.GetElement(System.Xml.Linq.XName.Get("STOP_AUTOMATIC_PROCESSING", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((STOP_AUTOMATIC_PROCESSING)(value2));
            }
            set {
                // The name used here must match the one in the dictionary and the content model.
                // Otherwise the child could not be mapped back to its typed class or placed in
                // order.
                this.SetElement(System.Xml.Linq.XName.Get("STOP_AUTOMATIC_PROCESSING", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        ///Property for the Element GENERATOR_INFO.
        ///</summary>
        public GENERATOR_INFO GENERATOR_INFO {
            get {
                System.Xml.Linq.XElement value2 = this.GetElement(System.Xml.Linq.XName.Get("GENERATOR_INFO", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((GENERATOR_INFO)(value2));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("GENERATOR_INFO", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        ///Property for the Element GENERATION_DATE.
        ///</summary>
        public GENERATION_DATE GENERATION_DATE {
            get {
                System.Xml.Linq.XElement value2 = this.GetElement(System.Xml.Linq.XName.Get("GENERATION_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((GENERATION_DATE)(value2));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("GENERATION_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        ///Property for the Element MIME_ROOT.
        ///</summary>
        public MIME_ROOT MIME_ROOT {
            get {
                System.Xml.Linq.XElement value2 = this.GetElement(System.Xml.Linq.XName.Get("MIME_ROOT", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MIME_ROOT)(value2));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MIME_ROOT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        ///The dictionary of local elements.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // Returns the shared static dictionary itself, so changes through this reference
                // affect every CONTROL_INFO.
                return localElementDictionary;
            }
        }
        
        /// <summary>
        ///The Schema Name for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("CONTROL_INFO", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>Reference to the TypeManager for this generated schema linq assembly.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Serializes the element to the specified stream in the given encoding.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        ///<summary>
        ///Loads a CONTROL_INFO from a file.
        ///</summary>
        ///<param name="xmlFile">File from which to load the CONTROL_INFO.</param>
        ///<returns>CONTROL_INFO object loaded from the file.</returns>
        public static CONTROL_INFO Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CONTROL_INFO>(xmlFile);
        }
        
        ///<summary>
        ///Loads a CONTROL_INFO from a XDocument.
        ///</summary>
        ///<param name="xmlFile">XDocument from which to load the CONTROL_INFO.</param>
        ///<returns>CONTROL_INFO object loaded from the XDocument.</returns>
        public static CONTROL_INFO Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CONTROL_INFO>(xmlFile);
        }
        
        ///<summary>
        ///Parses the XML content to get an instance of CONTROL_INFO.
        ///</summary>
        ///<param name="xml">String containing XML content that defines an instance of CONTROL_INFO.</param>
        ///<returns>CONTROL_INFO object.</returns>
        public static CONTROL_INFO Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CONTROL_INFO>(xml);
        }
        
        /// <summary>
        ///Get a copy of the node.
        ///</summary>
        ///<returns>XTypedElement.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        ///Method to build a dictionary of local elements
        ///</summary>
        private static void BuildElementDictionary() {
            // Keys must use the same namespace string as the content model and the property
            // getters. An XName that differs only by namespace would be a separate key and never
            // be matched.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STOP_AUTOMATIC_PROCESSING", "http://www.opentrans.org/XMLSchema/1.0"), typeof(STOP_AUTOMATIC_PROCESSING));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("GENERATOR_INFO", "http://www.opentrans.org/XMLSchema/1.0"), typeof(GENERATOR_INFO));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("GENERATION_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(GENERATION_DATE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_ROOT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MIME_ROOT));
        }
        
        /// <summary>
        ///Method to return the content model for the Complex type.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the single shared sequence model built in the static constructor.
            return contentModel;
        }
    }
    
    /// <summary>
    ///A class representing global element COST_ACCOUNT.
    ///</summary>
    public class COST_ACCOUNT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator COST_ACCOUNT(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<COST_ACCOUNT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///A property wrapper around the element value, typed mapping for XSD type : 'string'.
        ///</summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement value2 = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value2, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Assigned text is checked against the 1 to 64 character rule in the nested
                // validator. Values read through the getter are returned as stored, without this
                // check.
                this.SetValueWithValidation(value, "TypedValue", COST_ACCOUNT.COST_ACCOUNT1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        ///The Schema Name for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("COST_ACCOUNT", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>Reference to the TypeManager for this generated schema linq assembly.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Serializes the element to the specified stream in the given encoding.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        ///<summary>
        ///Loads a COST_ACCOUNT from a file.
        ///</summary>
        ///<param name="xmlFile">File from which to load the COST_ACCOUNT.</param>
        ///<returns>COST_ACCOUNT object loaded from the file.</returns>
        public static COST_ACCOUNT Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<COST_ACCOUNT>(xmlFile);
        }
        
        ///<summary>
        ///Loads a COST_ACCOUNT from a XDocument.
        ///</summary>
        ///<param name="xmlFile">XDocument from which to load the COST_ACCOUNT.</param>
        ///<returns>COST_ACCOUNT object loaded from the XDocument.</returns>
        public static COST_ACCOUNT Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<COST_ACCOUNT>(xmlFile);
        }
        
        ///<summary>
        ///Parses the XML content to get an instance of COST_ACCOUNT.
        ///</summary>
        ///<param name="xml">String containing XML content that defines an instance of COST_ACCOUNT.</param>
        ///<returns>COST_ACCOUNT object.</returns>
        public static COST_ACCOUNT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<COST_ACCOUNT>(xml);
        }
        
        /// <summary>
        ///Get a copy of the node.
        ///</summary>
        ///<returns>XTypedElement.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        ///Method to return the content model for the Complex type.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// A Type providing access to local elements and attributes.
        /// </summary>
        private class COST_ACCOUNT1LocalType {
            
            private COST_ACCOUNT1LocalType() {
            }
            
            ///<summary>
            ///SimpleTypeValidator for type < http://www.w3.org/2001/XMLSchema:string >.
            ///</summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 64, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    ///A class representing global element COST_CATEGORY_ID.
    ///</summary>
    public class COST_CATEGORY_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator COST_CATEGORY_ID(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<COST_CATEGORY_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///A property wrapper around the element value, typed mapping for XSD type : 'string'.
        ///</summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement value2 = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value2, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Unlike the sibling classes, this setter validates against
                // typeCOST_CATEGORY_ID.TypeDefinition rather than a nested local type. Its length
                // bounds are whatever that type defines.
                this.SetValueWithValidation(value, "TypedValue", typeCOST_CATEGORY_ID.TypeDefinition);
            }
        }
        
        /// <summary>
        ///Property for the Attribute type.
        ///</summary>
        public string type {
            get {
                // The attribute has no namespace, so it must be written unqualified as type="..."
                // on the element. A namespaced attribute of the same local name is not seen here.
                System.Xml.Linq.XAttribute value2 = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                // The value is parsed as NMTOKEN. An absent attribute gives a null XAttribute,
                // which is passed through to the parse helper as is.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value2, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
            set {
                // The value is written as an NMTOKEN, so it should hold name characters only, with
                // no embedded spaces.
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        /// <summary>
        ///The Schema Name for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("COST_CATEGORY_ID", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>Reference to the TypeManager for this generated schema linq assembly.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Serializes the element to the specified stream in the given encoding.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        ///<summary>
        ///Loads a COST_CATEGORY_ID from a file.
        ///</summary>
        ///<param name="xmlFile">File from which to load the COST_CATEGORY_ID.</param>
        ///<returns>COST_CATEGORY_ID object loaded from the file.</returns>
        public static COST_CATEGORY_ID Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<COST_CATEGORY_ID>(xmlFile);
        }
        
        ///<summary>
        ///Loads a COST_CATEGORY_ID from a XDocument.
        ///</summary>
        ///<param name="xmlFile">XDocument from which to load the COST_CATEGORY_ID.</param>
        ///<returns>COST_CATEGORY_ID object loaded from the XDocument.</returns>
        public static COST_CATEGORY_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<COST_CATEGORY_ID>(xmlFile);
        }
        
        ///<summary>
        ///Parses the XML content to get an instance of COST_CATEGORY_ID.
        ///</summary>
        ///<param name="xml">String containing XML content that defines an instance of COST_CATEGORY_ID.</param>
        ///<returns>COST_CATEGORY_ID object.</returns>
        public static COST_CATEGORY_ID Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<COST_CATEGORY_ID>(xml);
        }
        
        /// <summary>
        ///Get a copy of the node.
        ///</summary>
        ///<returns>XTypedElement.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        ///Method to return the content model for the Complex type.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///A class representing global element COST_TYPE.
    ///</summary>
    public class COST_TYPE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator COST_TYPE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<COST_TYPE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///A property wrapper around the element value, typed mapping for XSD type : 'string'.
        ///</summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement value2 = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(value2, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Assigned text must satisfy the 1 to 64 character rule. Reads skip validation.
                this.SetValueWithValidation(value, "TypedValue", COST_TYPE.COST_TYPE1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        ///The Schema Name for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("COST_TYPE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>Reference to the TypeManager for this generated schema linq assembly.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Serializes the element to the specified stream in the given encoding.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        ///<summary>
        ///Loads a COST_TYPE from a file.
        ///</summary>
        ///<param name="xmlFile">File from which to load the COST_TYPE.</param>
        ///<returns>COST_TYPE object loaded from the file.</returns>
        public static COST_TYPE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<COST_TYPE>(xmlFile);
        }
        
        ///<summary>
        ///Loads a COST_TYPE from a XDocument.
        ///</summary>
        ///<param name="xmlFile">XDocument from which to load the COST_TYPE.</param>
        ///<returns>COST_TYPE object loaded from the XDocument.</returns>
        public static COST_TYPE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<COST_TYPE>(xmlFile);
        }
        
        ///<summary>
        ///Parses the XML content to get an instance of COST_TYPE.
        ///</summary>
        ///<param name="xml">String containing XML content that defines an instance of COST_TYPE.</param>
        ///<returns>COST_TYPE object.</returns>
        public static COST_TYPE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<COST_TYPE>(xml);
        }
        
        /// <summary>
        ///Get a copy of the node.
        ///</summary>
        ///<returns>XTypedElement.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        ///Method to return the content model for the Complex type.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// A Type providing access to local elements and attributes.
        /// </summary>
        private class COST_TYPE1LocalType {
            
            private COST_TYPE1LocalType() {
            }
            
            ///<summary>
            ///SimpleTypeValidator for type < http://www.w3.org/2001/XMLSchema:string >.
            ///</summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 64, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
    
    /// <summary>
    ///A class representing global element DEBIT.
    ///</summary>
    public class DEBIT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator DEBIT(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DEBIT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Same order rule as CONTROL_INFO: the dictionary is created, then filled, then the
        /// one-item sequence is built.
        /// </summary>
        static DEBIT() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence holds a single child, PAYMENT_TERM, so DEBIT carries at most one typed
            // child through this class.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        /// <summary>
        ///Property for the Element PAYMENT_TERM.
        ///</summary>
        public PAYMENT_TERM PAYMENT_TERM {
            get {
                // Looks up the PAYMENT_TERM child in the opentrans namespace.
                System.Xml.Linq.XElement value2 = this.GetElement(System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PAYMENT_TERM)(value2));
            }
            set {
                // Set through SetElement so the child goes into the position given by the
                // one-entry sequence.
                this.SetElement(System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        ///The dictionary of local elements.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // The shared static map, with PAYMENT_TERM as its only entry.
                return localElementDictionary;
            }
        }
        
        /// <summary>
        ///The Schema Name for this element.
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("DEBIT", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>Reference to the TypeManager for this generated schema linq assembly.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Serializes the element to the specified stream in the given encoding.
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        ///<summary>
        ///Loads a DEBIT from a file.
        ///</summary>
        ///<param name="xmlFile">File from which to load the DEBIT.</param>
        ///<returns>DEBIT object loaded from the file.</returns>
        public static DEBIT Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DEBIT>(xmlFile);
        }
        
        ///<summary>
        ///Loads a DEBIT from a XDocument.
        ///</summary>
        ///<param name="xmlFile">XDocument from which to load the DEBIT.</param>
        ///<returns>DEBIT object loaded from the XDocument.</returns>
        public static DEBIT Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DEBIT>(xmlFile);
        }
        
        ///<summary>
        ///Parses the XML content to get an instance of DEBIT.
        ///</summary>
        ///<param name="xml">String containing XML content that defines an instance of DEBIT.</param>
        ///<returns>DEBIT object.</returns>
        public static DEBIT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DEBIT>(xml);
        }
        
        /// <summary>
        ///Get a copy of the node.
        ///</summary>
        ///<returns>XTypedElement.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        ///Method to build a dictionary of local elements
        ///</summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PAYMENT_TERM));
        }
        
        /// <summary>
        ///Method to return the content model for the Complex type.
        ///</summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
