namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System.Xml.Schema;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory XML element.</summary>
    /// <remarks>
    ///Represents the global element declaration 'BUYER_AID'.
    ///Refer to the documentation of the various methods to know how to interact with the instance.</remarks>
    public class BUYER_AID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>Performs an explicit conversion from System.Xml.Linq.XElement objects to strongly typed In-Memory XML elements.</summary>
        /// <param name="xe">System.Xml.Linq.XElement object to be converted.</param>
        /// <returns>A strongly typed In-Memory XML element.</returns>
        /// <exception cref="System.InvalidCastException">In case of errors while converting a System.Xml.Linq.XElement object to a strongly typed XML element.</exception>
        public static explicit operator BUYER_AID(System.Xml.Linq.XElement xe) {
            // Conversion uses the shared type manager, which is the same one returned by
            // IXMetaData.TypeManager below.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<BUYER_AID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>Initializes a new instance of the $internal.NI.TypeName class from its content.</summary>
        public BUYER_AID() {
        }
        
        /// <summary>Gets and sets the typed value.</summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement thisXElement = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisXElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The check uses the BUYER_AID type definition, while the getter reads the text as
                // a plain string without checking it.
                base.SetValueWithValidation(value, "TypedValue", typeBUYER_AID.TypeDefinition);
            }
        }
        
        public string type {
            get {
                // The attribute is looked up with an empty namespace, so a type attribute with a
                // namespace prefix is not found.
                System.Xml.Linq.XAttribute thisXAttribute = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisXAttribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Like the getter, the name has no namespace, so the unprefixed attribute is
                // written.
                base.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This name must match the element name in the namespace used when loading, or
                // typed conversion does not map the element to this class.
                return System.Xml.Linq.XName.Get("BUYER_AID", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>Saves the instance to a MemoryStream in the specified encoding.</summary>
        /// <param name="pMemoryStream"> A MemoryStream to which the XML instance will be saved.</param>
        /// <param name="pEncoding"> An Encoding value which represents the encoding for the saved XML instance.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when the MemoryStream parameter is passed a null reference.</exception>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // The underlying untyped element is written, so what is saved is exactly the current
            // XML tree.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from a file that contains strongly typed XML elements.</summary>
        /// <remarks>
        ///This method loads the XML file as an instance of System.Xml.Linq.XDocument type without validation.
        ///The XML file must have a single root element with the element to be loaded.</remarks>
        /// <param name="xmlFile"> A XML file from which an instance will be loaded.</param>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading an XML file.</exception>
        /// <exception cref="System.ArgumentNullException">In case the file name argument is a null reference.</exception>
        /// <exception cref="System.IO.FileNotFoundException">In case the file name argument does not exist.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument type which wraps the strongly typed XML element.</returns>
        public static BUYER_AID Load(string xmlFile) {
            // The file is loaded without schema validation, so restricted values can arrive here
            // unchecked.
            return Xml.Schema.Linq.XTypedServices.Load<BUYER_AID>(xmlFile);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from an instance of System.Xml.Linq.XDocument that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation. The XML instance must have a single root element with the content
        ///that corresponds to the strongly typed XML element.</remarks>
        /// <param name="xmlFile"> An instance of System.Xml.Linq.XDocument type that contains the instance data.</param>
        /// <exception cref="System.NullReferenceException">In case the xmlDoc parameter is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the xmlDoc parameter does not apply to the strongly typed XML element.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static BUYER_AID Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<BUYER_AID>(xmlFile);
        }
        
        /// <summary>Creates an instance of System.Xml.Linq.XDocument from a string that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation.
        ///The input string must have a single root element with the content of the strongly typed XML element.</remarks>
        /// <param name="xml"> A string containing a XML instance data fragment.</param>
        /// <exception cref="System.NullReferenceException">In case the input string object is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the input XML string does not apply to the strongly typed XML element.</exception>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading the input string as a System.Xml.Linq.XDocument type.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static BUYER_AID Parse(string xml) {
            // Parsing is done without validation, so length facets are enforced only when
            // TypedValue is set.
            return Xml.Schema.Linq.XTypedServices.Parse<BUYER_AID>(xml);
        }
        
        /// <summary>Creates a deep copy of the current strongly typed XML element.</summary>
        /// <returns>A deep clone of the current strongly typed XML element.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Clone produces a copy, so changes made to the clone do not affect this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<BUYER_AID>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // BUYER_AID has only text content and an attribute, so there is no child sequence and
            // the default content model is used.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System.Collections.Generic;
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory XML element.</summary>
    /// <remarks>
    ///Represents the global element declaration 'BUYER_PARTY'.
    ///Refer to the documentation of the various methods to know how to interact with the instance.</remarks>
    public class BUYER_PARTY : XTypedElement, IXMetaData {
        
        /// <summary>Performs an explicit conversion from System.Xml.Linq.XElement objects to strongly typed In-Memory XML elements.</summary>
        /// <param name="xe">System.Xml.Linq.XElement object to be converted.</param>
        /// <returns>A strongly typed In-Memory XML element.</returns>
        /// <exception cref="System.InvalidCastException">In case of errors while converting a System.Xml.Linq.XElement object to a strongly typed XML element.</exception>
        public static explicit operator BUYER_PARTY(System.Xml.Linq.XElement xe) {
            // Conversion uses the same shared type manager returned by IXMetaData.TypeManager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<BUYER_PARTY>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<System.Xml.Linq.XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>Initializes a new instance of the $internal.NI.TypeName class from its content.</summary>
        public BUYER_PARTY() {
        }
        
        public PARTY PARTY {
            get {
                // The child is looked up by its namespaced name, and the result is cast to the
                // typed wrapper.
                System.Xml.Linq.XElement thisXElement = this.GetElement(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PARTY)(thisXElement));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This name must match the element in the openTRANS 1.0 namespace.
                return System.Xml.Linq.XName.Get("BUYER_PARTY", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        static BUYER_PARTY() {
            localElementDictionary = new Dictionary<System.Xml.Linq.XName, System.Type>();
            // The dictionary must exist before this call, because BuildElementDictionary adds to
            // it.
            BuildElementDictionary();
            // PARTY is the only child in the sequence, so BUYER_PARTY holds at most one PARTY
            // element in the typed model.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        /// <summary>Saves the instance to a MemoryStream in the specified encoding.</summary>
        /// <param name="pMemoryStream"> A MemoryStream to which the XML instance will be saved.</param>
        /// <param name="pEncoding"> An Encoding value which represents the encoding for the saved XML instance.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when the MemoryStream parameter is passed a null reference.</exception>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from a file that contains strongly typed XML elements.</summary>
        /// <remarks>
        ///This method loads the XML file as an instance of System.Xml.Linq.XDocument type without validation.
        ///The XML file must have a single root element with the element to be loaded.</remarks>
        /// <param name="xmlFile"> A XML file from which an instance will be loaded.</param>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading an XML file.</exception>
        /// <exception cref="System.ArgumentNullException">In case the file name argument is a null reference.</exception>
        /// <exception cref="System.IO.FileNotFoundException">In case the file name argument does not exist.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument type which wraps the strongly typed XML element.</returns>
        public static BUYER_PARTY Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<BUYER_PARTY>(xmlFile);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from an instance of System.Xml.Linq.XDocument that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation. The XML instance must have a single root element with the content
        ///that corresponds to the strongly typed XML element.</remarks>
        /// <param name="xmlFile"> An instance of System.Xml.Linq.XDocument type that contains the instance data.</param>
        /// <exception cref="System.NullReferenceException">In case the xmlDoc parameter is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the xmlDoc parameter does not apply to the strongly typed XML element.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static BUYER_PARTY Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<BUYER_PARTY>(xmlFile);
        }
        
        /// <summary>Creates an instance of System.Xml.Linq.XDocument from a string that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation.
        ///The input string must have a single root element with the content of the strongly typed XML element.</remarks>
        /// <param name="xml"> A string containing a XML instance data fragment.</param>
        /// <exception cref="System.NullReferenceException">In case the input string object is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the input XML string does not apply to the strongly typed XML element.</exception>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading the input string as a System.Xml.Linq.XDocument type.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static BUYER_PARTY Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<BUYER_PARTY>(xml);
        }
        
        /// <summary>Creates a deep copy of the current strongly typed XML element.</summary>
        /// <returns>A deep clone of the current strongly typed XML element.</returns>
        public override XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<BUYER_PARTY>(this);
        }
        
        /// <summary>
        /// This maps the single PARTY child to its wrapper type. Dictionary.Add throws if the name
        /// is added twice.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PARTY));
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System.Xml.Schema;
    using System.Collections.Generic;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory XML element.</summary>
    /// <remarks>
    ///Represents the global element declaration 'CARD'.
    ///Refer to the documentation of the various methods to know how to interact with the instance.</remarks>
    public class CARD : XTypedElement, IXMetaData {
        
        /// <summary>Performs an explicit conversion from System.Xml.Linq.XElement objects to strongly typed In-Memory XML elements.</summary>
        /// <param name="xe">System.Xml.Linq.XElement object to be converted.</param>
        /// <returns>A strongly typed In-Memory XML element.</returns>
        /// <exception cref="System.InvalidCastException">In case of errors while converting a System.Xml.Linq.XElement object to a strongly typed XML element.</exception>
        public static explicit operator CARD(System.Xml.Linq.XElement xe) {
            // Conversion uses the same shared type manager returned by IXMetaData.TypeManager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CARD>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<System.Xml.Linq.XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>Initializes a new instance of the $internal.NI.TypeName class from its content.</summary>
        public CARD() {
        }
        
        public CARD_NUM CARD_NUM {
            get {
                // Each CARD child property reads and writes the child with the same name in the
                // openTRANS namespace. Where a new child is inserted follows the sequence order
                // set up in the static constructor.
                System.Xml.Linq.XElement thisXElement = this.GetElement(System.Xml.Linq.XName.Get("CARD_NUM", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CARD_NUM)(thisXElement));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("CARD_NUM", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public CARD_AUTH_CODE CARD_AUTH_CODE {
            get {
                System.Xml.Linq.XElement thisXElement = this.GetElement(System.Xml.Linq.XName.Get("CARD_AUTH_CODE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CARD_AUTH_CODE)(thisXElement));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("CARD_AUTH_CODE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public CARD_REF_NUM CARD_REF_NUM {
            get {
                System.Xml.Linq.XElement thisXElement = this.GetElement(System.Xml.Linq.XName.Get("CARD_REF_NUM", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CARD_REF_NUM)(thisXElement));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("CARD_REF_NUM", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public CARD_EXPIRATION_DATE CARD_EXPIRATION_DATE {
            get {
                System.Xml.Linq.XElement thisXElement = this.GetElement(System.Xml.Linq.XName.Get("CARD_EXPIRATION_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CARD_EXPIRATION_DATE)(thisXElement));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("CARD_EXPIRATION_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public CARD_TYPE CARD_TYPE {
            get {
                System.Xml.Linq.XElement thisXElement = this.GetElement(System.Xml.Linq.XName.Get("CARD_TYPE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CARD_TYPE)(thisXElement));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("CARD_TYPE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public CARD_TYPE_OTHER CARD_TYPE_OTHER {
            get {
                System.Xml.Linq.XElement thisXElement = this.GetElement(System.Xml.Linq.XName.Get("CARD_TYPE_OTHER", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CARD_TYPE_OTHER)(thisXElement));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("CARD_TYPE_OTHER", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public CARD_HOLDER_NAME CARD_HOLDER_NAME {
            get {
                System.Xml.Linq.XElement thisXElement = this.GetElement(System.Xml.Linq.XName.Get("CARD_HOLDER_NAME", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CARD_HOLDER_NAME)(thisXElement));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("CARD_HOLDER_NAME", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This name must match the CARD element in the openTRANS 1.0 namespace for typed
                // conversion to map the element to this class.
                return System.Xml.Linq.XName.Get("CARD", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        static CARD() {
            localElementDictionary = new Dictionary<System.Xml.Linq.XName, System.Type>();
            // The dictionary must exist before this call, because BuildElementDictionary adds to
            // it and would fail on a null field if the order were swapped.
            BuildElementDictionary();
            // The order of this sequence is the schema order of the child elements, and SetElement
            // uses it to place a newly set child among its siblings. The entries must stay aligned
            // with BuildElementDictionary.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(System.Xml.Linq.XName.Get("CARD_NUM", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(System.Xml.Linq.XName.Get("CARD_AUTH_CODE", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(System.Xml.Linq.XName.Get("CARD_REF_NUM", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(System.Xml.Linq.XName.Get("CARD_EXPIRATION_DATE", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(System.Xml.Linq.XName.Get("CARD_TYPE", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(System.Xml.Linq.XName.Get("CARD_TYPE_OTHER", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(System.Xml.Linq.XName.Get("CARD_HOLDER_NAME", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        /// <summary>Saves the instance to a MemoryStream in the specified encoding.</summary>
        /// <param name="pMemoryStream"> A MemoryStream to which the XML instance will be saved.</param>
        /// <param name="pEncoding"> An Encoding value which represents the encoding for the saved XML instance.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when the MemoryStream parameter is passed a null reference.</exception>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from a file that contains strongly typed XML elements.</summary>
        /// <remarks>
        ///This method loads the XML file as an instance of System.Xml.Linq.XDocument type without validation.
        ///The XML file must have a single root element with the element to be loaded.</remarks>
        /// <param name="xmlFile"> A XML file from which an instance will be loaded.</param>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading an XML file.</exception>
        /// <exception cref="System.ArgumentNullException">In case the file name argument is a null reference.</exception>
        /// <exception cref="System.IO.FileNotFoundException">In case the file name argument does not exist.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument type which wraps the strongly typed XML element.</returns>
        public static CARD Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CARD>(xmlFile);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from an instance of System.Xml.Linq.XDocument that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation. The XML instance must have a single root element with the content
        ///that corresponds to the strongly typed XML element.</remarks>
        /// <param name="xmlFile"> An instance of System.Xml.Linq.XDocument type that contains the instance data.</param>
        /// <exception cref="System.NullReferenceException">In case the xmlDoc parameter is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the xmlDoc parameter does not apply to the strongly typed XML element.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static CARD Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CARD>(xmlFile);
        }
        
        /// <summary>Creates an instance of System.Xml.Linq.XDocument from a string that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation.
        ///The input string must have a single root element with the content of the strongly typed XML element.</remarks>
        /// <param name="xml"> A string containing a XML instance data fragment.</param>
        /// <exception cref="System.NullReferenceException">In case the input string object is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the input XML string does not apply to the strongly typed XML element.</exception>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading the input string as a System.Xml.Linq.XDocument type.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static CARD Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CARD>(xml);
        }
        
        /// <summary>Creates a deep copy of the current strongly typed XML element.</summary>
        /// <returns>A deep clone of the current strongly typed XML element.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CARD>(this);
        }
        
        /// <summary>
        /// Each child name maps to the wrapper type used when that child is read back as a typed
        /// element. Dictionary.Add throws on a duplicate key, so each name may appear only once.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CARD_NUM", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CARD_NUM));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CARD_AUTH_CODE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CARD_AUTH_CODE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CARD_REF_NUM", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CARD_REF_NUM));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CARD_EXPIRATION_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CARD_EXPIRATION_DATE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CARD_TYPE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CARD_TYPE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CARD_TYPE_OTHER", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CARD_TYPE_OTHER));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CARD_HOLDER_NAME", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CARD_HOLDER_NAME));
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System.Xml.Schema;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory XML element.</summary>
    /// <remarks>
    ///Represents the global element declaration 'CARD_AUTH_CODE'.
    ///Refer to the documentation of the various methods to know how to interact with the instance.</remarks>
    public class CARD_AUTH_CODE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>Performs an explicit conversion from System.Xml.Linq.XElement objects to strongly typed In-Memory XML elements.</summary>
        /// <param name="xe">System.Xml.Linq.XElement object to be converted.</param>
        /// <returns>A strongly typed In-Memory XML element.</returns>
        /// <exception cref="System.InvalidCastException">In case of errors while converting a System.Xml.Linq.XElement object to a strongly typed XML element.</exception>
        public static explicit operator CARD_AUTH_CODE(System.Xml.Linq.XElement xe) {
            // Conversion uses the same shared type manager returned by IXMetaData.TypeManager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CARD_AUTH_CODE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>Initializes a new instance of the $internal.NI.TypeName class from its content.</summary>
        public CARD_AUTH_CODE() {
        }
        
        /// <summary>Gets and sets the typed value.</summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement thisXElement = this.Untyped;
                // Reading does not re-check the length, so text loaded or parsed from a document
                // can be outside 1 to 10 characters and is returned as it stands.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisXElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Values are checked against the local 1-to-10-character type before they are
                // stored, so an empty or overlong code is rejected here rather than written to the
                // XML.
                base.SetValueWithValidation(value, "TypedValue", CARD_AUTH_CODE.CARD_AUTH_CODE1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This name must match the element in the openTRANS 1.0 namespace.
                return System.Xml.Linq.XName.Get("CARD_AUTH_CODE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>Saves the instance to a MemoryStream in the specified encoding.</summary>
        /// <param name="pMemoryStream"> A MemoryStream to which the XML instance will be saved.</param>
        /// <param name="pEncoding"> An Encoding value which represents the encoding for the saved XML instance.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when the MemoryStream parameter is passed a null reference.</exception>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from a file that contains strongly typed XML elements.</summary>
        /// <remarks>
        ///This method loads the XML file as an instance of System.Xml.Linq.XDocument type without validation.
        ///The XML file must have a single root element with the element to be loaded.</remarks>
        /// <param name="xmlFile"> A XML file from which an instance will be loaded.</param>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading an XML file.</exception>
        /// <exception cref="System.ArgumentNullException">In case the file name argument is a null reference.</exception>
        /// <exception cref="System.IO.FileNotFoundException">In case the file name argument does not exist.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument type which wraps the strongly typed XML element.</returns>
        public static CARD_AUTH_CODE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CARD_AUTH_CODE>(xmlFile);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from an instance of System.Xml.Linq.XDocument that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation. The XML instance must have a single root element with the content
        ///that corresponds to the strongly typed XML element.</remarks>
        /// <param name="xmlFile"> An instance of System.Xml.Linq.XDocument type that contains the instance data.</param>
        /// <exception cref="System.NullReferenceException">In case the xmlDoc parameter is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the xmlDoc parameter does not apply to the strongly typed XML element.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static CARD_AUTH_CODE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CARD_AUTH_CODE>(xmlFile);
        }
        
        /// <summary>Creates an instance of System.Xml.Linq.XDocument from a string that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation.
        ///The input string must have a single root element with the content of the strongly typed XML element.</remarks>
        /// <param name="xml"> A string containing a XML instance data fragment.</param>
        /// <exception cref="System.NullReferenceException">In case the input string object is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the input XML string does not apply to the strongly typed XML element.</exception>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading the input string as a System.Xml.Linq.XDocument type.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static CARD_AUTH_CODE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CARD_AUTH_CODE>(xml);
        }
        
        /// <summary>Creates a deep copy of the current strongly typed XML element.</summary>
        /// <returns>A deep clone of the current strongly typed XML element.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CARD_AUTH_CODE>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element has only text content, so the default content model is used.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        ///Represents a local simple type declaration.</summary>
        /// <remarks>
        ///Represents a local declaration for a simple type (restrictions and value space are described here).</remarks>
        private class CARD_AUTH_CODE1LocalType {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, ((object[])(null)), ((int)(0)), ((int)(0)), ((object)(null)), ((object)(null)), ((int)(10)), ((object)(null)), ((object)(null)), ((int)(1)), ((string[])(null)), ((int)(0)), Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
            
            /// <summary>
            /// The private constructor means this holder is used only through its static
            /// TypeDefinition.
            /// </summary>
            private CARD_AUTH_CODE1LocalType() {
            }
        }
    }
}

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System.Xml.Schema;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory XML element.</summary>
    /// <remarks>
    ///Represents the global element declaration 'CARD_HOLDER_NAME'.
    ///Refer to the documentation of the various methods to know how to interact with the instance.</remarks>
    public class CARD_HOLDER_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>Performs an explicit conversion from System.Xml.Linq.XElement objects to strongly typed In-Memory XML elements.</summary>
        /// <param name="xe">System.Xml.Linq.XElement object to be converted.</param>
        /// <returns>A strongly typed In-Memory XML element.</returns>
        /// <exception cref="System.InvalidCastException">In case of errors while converting a System.Xml.Linq.XElement object to a strongly typed XML element.</exception>
        public static explicit operator CARD_HOLDER_NAME(System.Xml.Linq.XElement xe) {
            // Conversion uses the same shared type manager returned by IXMetaData.TypeManager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CARD_HOLDER_NAME>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>Initializes a new instance of the $internal.NI.TypeName class from its content.</summary>
        public CARD_HOLDER_NAME() {
        }
        
        /// <summary>Gets and sets the typed value.</summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement thisXElement = this.Untyped;
                // Reading does not re-check the length, so text loaded or parsed from a document
                // can be outside 1 to 50 characters and is returned as it stands.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisXElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Values are checked against the local 1-to-50-character type before they are
                // stored, so setting an empty name is rejected here.
                base.SetValueWithValidation(value, "TypedValue", CARD_HOLDER_NAME.CARD_HOLDER_NAME1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // This name must match the element in the openTRANS 1.0 namespace.
                return System.Xml.Linq.XName.Get("CARD_HOLDER_NAME", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>Saves the instance to a MemoryStream in the specified encoding.</summary>
        /// <param name="pMemoryStream"> A MemoryStream to which the XML instance will be saved.</param>
        /// <param name="pEncoding"> An Encoding value which represents the encoding for the saved XML instance.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when the MemoryStream parameter is passed a null reference.</exception>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from a file that contains strongly typed XML elements.</summary>
        /// <remarks>
        ///This method loads the XML file as an instance of System.Xml.Linq.XDocument type without validation.
        ///The XML file must have a single root element with the element to be loaded.</remarks>
        /// <param name="xmlFile"> A XML file from which an instance will be loaded.</param>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading an XML file.</exception>
        /// <exception cref="System.ArgumentNullException">In case the file name argument is a null reference.</exception>
        /// <exception cref="System.IO.FileNotFoundException">In case the file name argument does not exist.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument type which wraps the strongly typed XML element.</returns>
        public static CARD_HOLDER_NAME Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CARD_HOLDER_NAME>(xmlFile);
        }
        
        /// <summary>Loads an instance of System.Xml.Linq.XDocument from an instance of System.Xml.Linq.XDocument that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation. The XML instance must have a single root element with the content
        ///that corresponds to the strongly typed XML element.</remarks>
        /// <param name="xmlFile"> An instance of System.Xml.Linq.XDocument type that contains the instance data.</param>
        /// <exception cref="System.NullReferenceException">In case the xmlDoc parameter is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the xmlDoc parameter does not apply to the strongly typed XML element.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static CARD_HOLDER_NAME Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CARD_HOLDER_NAME>(xmlFile);
        }
        
        /// <summary>Creates an instance of System.Xml.Linq.XDocument from a string that contains a strongly typed XML element.</summary>
        /// <remarks>
        ///This method loads an instance of System.Xml.Linq.XDocument type without validation.
        ///The input string must have a single root element with the content of the strongly typed XML element.</remarks>
        /// <param name="xml"> A string containing a XML instance data fragment.</param>
        /// <exception cref="System.NullReferenceException">In case the input string object is a null reference.</exception>
        /// <exception cref="System.ArgumentException">In case the input XML string does not apply to the strongly typed XML element.</exception>
        /// <exception cref="System.Xml.XmlException">In case of errors while loading the input string as a System.Xml.Linq.XDocument type.</exception>
        /// <returns>An instance of the System.Xml.Linq.XDocument object which wraps the strongly typed element that was loaded.</returns>
        public static CARD_HOLDER_NAME Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CARD_HOLDER_NAME>(xml);
        }
        
        /// <summary>Creates a deep copy of the current strongly typed XML element.</summary>
        /// <returns>A deep clone of the current strongly typed XML element.</returns>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CARD_HOLDER_NAME>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element has only text content, so the default content model is used.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        ///Represents a local simple type declaration.</summary>
        /// <remarks>
        ///Represents a local declaration for a simple type (restrictions and value space are described here).</remarks>
        private class CARD_HOLDER_NAME1LocalType {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, ((object[])(null)), ((int)(0)), ((int)(0)), ((object)(null)), ((object)(null)), ((int)(50)), ((object)(null)), ((object)(null)), ((int)(1)), ((string[])(null)), ((int)(0)), Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
            
            /// <summary>
            /// The private constructor means this holder is used only through its static
            /// TypeDefinition.
            /// </summary>
            private CARD_HOLDER_NAME1LocalType() {
            }
        }
    }
}
