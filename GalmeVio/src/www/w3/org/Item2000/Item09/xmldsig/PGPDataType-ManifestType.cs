/*
 * Typed wrappers over four XML Signature schema types let callers read and write the child
 * elements and attributes of an underlying XElement as .NET values instead of raw XML. Each class
 * is reached by casting an XElement through its explicit operator, which binds it to the shared
 * LinqToXsdTypeManager.Instance; the same manager is reported through IXMetaData and passed to
 * ManifestType's Reference list. Each static constructor builds per-type metadata once, before any
 * instance exists: where present, a map from child element names to CLR types, plus either a
 * finite-state machine or a content model that checks the order of child elements. Scalar
 * properties read and write the wrapped XML on every call, while list properties lazily cache a
 * list view bound to this element.
 */
namespace www.w3.org.Item2000.Item09.xmldsig {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Typed view of PGPDataType content: an optional base64 key ID, key packets and elements from
    /// other namespaces, whose order is checked by the state machine built in InitFSM.
    /// </summary>
    public class PGPDataType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached list behind PGPKeyPacket; stays null until the getter runs or a non-null list is
        /// assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<byte[]> PGPKeyPacketField;
        
        /// <summary>
        /// Shared by every instance; filled once by BuildElementDictionary and exposed through
        /// IXMetaData.LocalElementsDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static FSM validationStates;
        
        /// <summary>
        /// Converts an existing XElement into this typed wrapper through XTypedServices, using the
        /// shared type manager to resolve the type.
        /// </summary>
        public static explicit operator PGPDataType(XElement xe) {
            return XTypedServices.ToXTypedElement<PGPDataType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must be allocated before BuildElementDictionary runs, because that method
        /// calls Add on it and would throw on a null field.
        /// </summary>
        static PGPDataType() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            InitFSM();
        }
        
        public PGPDataType() {
        }
        
        public byte[] PGPKeyID {
            get {
                // The element is looked up by its qualified name in the xmldsig namespace, so an
                // identically named child in another namespace is not matched.
                XElement element = GetElement(XName.Get("PGPKeyID", "http://www.w3.org/2000/09/xmldsig#"));
                // The element text is parsed as xs:base64Binary, so the returned array holds the
                // decoded bytes, not the base64 characters.
                return XTypedServices.ParseValue<byte[]>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                // Writes the bytes back through the base64Binary datatype, so the XML holds the
                // encoded text.
                SetElement(XName.Get("PGPKeyID", "http://www.w3.org/2000/09/xmldsig#"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype);
            }
        }
        
        public IList<byte[]> PGPKeyPacket {
            get {
                // Created on first read and bound to this element and the PGPKeyPacket name, so
                // later reads return the same list object.
                if (this.PGPKeyPacketField == null) {
                    this.PGPKeyPacketField = new XSimpleList<byte[]>(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype, XName.Get("PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return this.PGPKeyPacketField;
            }
            set {
                // The setter only clears the cached field here and makes no other call.
                if (value == null) {
                    this.PGPKeyPacketField = null;
                }
                else if (this.PGPKeyPacketField == null) {
                    // With no cached list yet, Initialize builds one bound to this element from
                    // the supplied values.
                    this.PGPKeyPacketField = XSimpleList<byte[]>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype, value, XName.Get("PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    // With a list already cached, SetList is handed that list and the new values,
                    // so callers holding the old reference keep the same object.
                    XTypedServices.SetList<byte[]>(this.PGPKeyPacketField, value);
                }
            }
        }
        
        public IEnumerable<XElement> Any {
            get {
                // Returns the children that match the default wildcard, which covers the
                // foreign-namespace elements the state machine admits.
                return GetWildCards(WildCard.DefaultWildCard);
            }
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
                // Qualified schema type name, used together with TypeOrigin and TypeManager by the
                // LINQ to XSD runtime.
                return XName.Get("PGPDataType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone() {
            // Copies go through XTypedServices so the result is again a PGPDataType rather than a
            // plain XElement.
            return XTypedServices.CloneXTypedElement<PGPDataType>(this);
        }
        
        private static void BuildElementDictionary() {
            // Both children map to byte[] because both are read as base64Binary; Dictionary.Add
            // throws on a repeated key, so each name is added once.
            localElementDictionary.Add(XName.Get("PGPKeyID", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
            localElementDictionary.Add(XName.Get("PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
        }
        
        FSM IXMetaData.GetValidationStates() {
            return validationStates;
        }
        
        /// <summary>
        /// Start state 1 is not accepting, so empty content is rejected. Trace: PGPKeyID,
        /// PGPKeyPacket, one foreign element goes 1, 2, 4, 4 and ends accepted. PGPKeyPacket then
        /// PGPKeyID goes 1 to 8, and state 8 takes only ##other, so the xmldsig-namespace key ID
        /// has no transition.
        /// </summary>
        private static void InitFSM() {
            Dictionary<int, Transitions> transitions = new Dictionary<int, Transitions>();
            transitions.Add(1, new Transitions(new SingleTransition[] {
                new SingleTransition(XName.Get("PGPKeyID", "http://www.w3.org/2000/09/xmldsig#"), 2),
                new SingleTransition(XName.Get("PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#"), 8)}));
            // After the key ID, at most one PGPKeyPacket may follow; once a foreign element moves
            // the machine to state 5, no PGPKeyPacket is accepted.
            transitions.Add(2, new Transitions(new SingleTransition[] {
                new SingleTransition(XName.Get("PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#"), 4),
                new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 5)}));
            // States 4, 5 and 8 loop on ##other only, so after the first foreign element nothing
            // but more elements outside the xmldsig namespace can follow.
            transitions.Add(4, new Transitions(new SingleTransition[] {
                new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 4)}));
            transitions.Add(5, new Transitions(new SingleTransition[] {
                new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 5)}));
            transitions.Add(8, new Transitions(new SingleTransition[] {
                new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 8)}));
            // States 2, 4, 5 and 8 accept, so content may stop after the key ID, after a packet,
            // or after any number of foreign elements.
            validationStates = new FSM(1, new Set<int>(new int[] {2, 4, 5, 8}), transitions);
        }
    }

    /// <summary>
    /// Typed view of SPKIDataType content: one or more SPKISexp values, each optionally followed by
    /// an element from another namespace.
    /// </summary>
    public class SPKIDataType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached list behind SPKISexp, created lazily like the PGPKeyPacket list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<byte[]> SPKISexpField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static FSM validationStates;
        
        public static explicit operator SPKIDataType(XElement xe) {
            return XTypedServices.ToXTypedElement<SPKIDataType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        static SPKIDataType() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            InitFSM();
        }
        
        public SPKIDataType() {
        }
        
        public IList<byte[]> SPKISexp {
            get {
                if (this.SPKISexpField == null) {
                    this.SPKISexpField = new XSimpleList<byte[]>(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype, XName.Get("SPKISexp", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return this.SPKISexpField;
            }
            set {
                if (value == null) {
                    this.SPKISexpField = null;
                }
                else if (this.SPKISexpField == null) {
                    // First non-null assignment: Initialize binds a new list to this element under
                    // the SPKISexp name.
                    this.SPKISexpField = XSimpleList<byte[]>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype, value, XName.Get("SPKISexp", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    // Later assignments replace the contents of the cached list through SetList.
                    XTypedServices.SetList<byte[]>(this.SPKISexpField, value);
                }
            }
        }
        
        public IEnumerable<XElement> Any {
            get {
                return GetWildCards(WildCard.DefaultWildCard);
            }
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
                return XName.Get("SPKIDataType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<SPKIDataType>(this);
        }
        
        private static void BuildElementDictionary() {
            // SPKISexp maps to byte[] because its values are parsed as base64Binary.
            localElementDictionary.Add(XName.Get("SPKISexp", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
        }
        
        FSM IXMetaData.GetValidationStates() {
            return validationStates;
        }
        
        /// <summary>
        /// Trace: SPKISexp, foreign, SPKISexp goes 1, 2, 4, 2 and is accepted. SPKISexp, foreign,
        /// foreign stops at state 4, which has only an SPKISexp transition, so two foreign elements
        /// in a row are rejected, and empty content stays in the non-accepting start state.
        /// </summary>
        private static void InitFSM() {
            Dictionary<int, Transitions> transitions = new Dictionary<int, Transitions>();
            transitions.Add(1, new Transitions(new SingleTransition[] {
                new SingleTransition(XName.Get("SPKISexp", "http://www.w3.org/2000/09/xmldsig#"), 2)}));
            transitions.Add(2, new Transitions(new SingleTransition[] {
                new SingleTransition(XName.Get("SPKISexp", "http://www.w3.org/2000/09/xmldsig#"), 2),
                new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 4)}));
            transitions.Add(4, new Transitions(new SingleTransition[] {
                new SingleTransition(XName.Get("SPKISexp", "http://www.w3.org/2000/09/xmldsig#"), 2)}));
            // Accepting states 2 and 4 let content end after a value or after one foreign element.
            validationStates = new FSM(1, new Set<int>(new int[] {2, 4}), transitions);
        }
    }

    /// <summary>
    /// Typed view of ObjectType: unrestricted child content plus optional Id, MimeType and Encoding
    /// attributes.
    /// </summary>
    public class ObjectType : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static FSM validationStates;
        
        /// <summary>
        /// Binds an XElement to ObjectType through the same shared type manager as the other
        /// wrappers.
        /// </summary>
        public static explicit operator ObjectType(XElement xe) {
            return XTypedServices.ToXTypedElement<ObjectType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// No element dictionary is built because the content has no named child elements, only the
        /// ##any wildcard.
        /// </summary>
        static ObjectType() {
            InitFSM();
        }
        
        public ObjectType() {
        }
        
        /// <summary>
        /// All child elements come back through the default wildcard.
        /// </summary>
        public IEnumerable<XElement> Any {
            get {
                return GetWildCards(WildCard.DefaultWildCard);
            }
        }
        
        public string Id {
            get {
                // The attribute name has an empty namespace, so only an unprefixed Id attribute is
                // read, parsed with the xs:ID datatype.
                XAttribute attribute = Attribute(XName.Get("Id", ""));
                return XTypedServices.ParseValue<string>(attribute, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
            set {
                SetAttribute(XName.Get("Id", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
        }
        
        public string MimeType {
            get {
                XAttribute attribute = Attribute(XName.Get("MimeType", ""));
                // MimeType is plain xs:string, so its text is returned as written.
                return XTypedServices.ParseValue<string>(attribute, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetAttribute(XName.Get("MimeType", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        public Uri Encoding {
            get {
                XAttribute attribute = Attribute(XName.Get("Encoding", ""));
                // Encoding is parsed with the xs:anyURI datatype into a Uri object.
                return XTypedServices.ParseValue<Uri>(attribute, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype);
            }
            set {
                SetAttribute(XName.Get("Encoding", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ObjectType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ObjectType>(this);
        }
        
        FSM IXMetaData.GetValidationStates() {
            return validationStates;
        }
        
        /// <summary>
        /// One state that is both start and accepting and loops on ##any, so any sequence of child
        /// elements, including none, is valid.
        /// </summary>
        private static void InitFSM() {
            Dictionary<int, Transitions> transitions = new Dictionary<int, Transitions>();
            transitions.Add(1, new Transitions(new SingleTransition[] {
                new SingleTransition(new WildCard("##any", "http://www.w3.org/2000/09/xmldsig#"), 1)}));
            validationStates = new FSM(1, new Set<int>(1), transitions);
        }
    }

    /// <summary>
    /// Typed view of ManifestType: a list of Reference children plus an optional Id attribute,
    /// checked by a sequence content model instead of a state machine.
    /// </summary>
    public class ManifestType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached typed list behind Reference; null until first read or a non-null assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<Reference> ReferenceField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator ManifestType(XElement xe) {
            return XTypedServices.ToXTypedElement<ManifestType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary is allocated before BuildElementDictionary adds to it; the content model
        /// is a sequence holding the single named entity Reference.
        /// </summary>
        static ManifestType() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                new NamedContentModelEntity(XName.Get("Reference", "http://www.w3.org/2000/09/xmldsig#"))});
        }
        
        public ManifestType() {
        }
        
        public IList<Reference> Reference {
            get {
                if (this.ReferenceField == null) {
                    // XTypedList is given the type manager so each Reference child is exposed as a
                    // typed Reference object rather than a raw XElement.
                    this.ReferenceField = new XTypedList<Reference>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, XName.Get("Reference", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return this.ReferenceField;
            }
            set {
                if (value == null) {
                    // A null assignment only clears the cached list field.
                    this.ReferenceField = null;
                }
                else if (this.ReferenceField == null) {
                    // First non-null assignment builds the typed list from the supplied values and
                    // binds it to this element.
                    this.ReferenceField = XTypedList<Reference>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, XName.Get("Reference", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    // Otherwise the existing list receives the new contents through SetList.
                    XTypedServices.SetList<Reference>(this.ReferenceField, value);
                }
            }
        }
        
        public string Id {
            get {
                XAttribute attribute = Attribute(XName.Get("Id", ""));
                // Reads the unqualified Id attribute with the xs:ID datatype, matching
                // ObjectType.Id.
                return XTypedServices.ParseValue<string>(attribute, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
            set {
                SetAttribute(XName.Get("Id", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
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
                return XName.Get("ManifestType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ManifestType>(this);
        }
        
        private static void BuildElementDictionary() {
            // Reference maps to the generated Reference type, unlike the byte[] mappings in the
            // other classes.
            localElementDictionary.Add(XName.Get("Reference", "http://www.w3.org/2000/09/xmldsig#"), typeof(Reference));
        }
        
        /// <summary>
        /// ManifestType supplies its content model here, where the other three classes supply a
        /// state machine through GetValidationStates.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
