/*
 * Wraps the XML-DSig Reference, Transforms, Transform and DigestMethod schema types, plus the
 * base64 DigestValue simple type, as typed objects over LINQ to XML elements. Each complex type
 * derives from XTypedElement and turns child elements and attributes into properties. Those
 * properties read and write the underlying XElement through GetElement/SetElement and
 * Attribute/SetAttribute. Each complex type also reports its schema metadata through IXMetaData.
 * Static constructors build shared lookup data: element-name-to-type dictionaries, and either a
 * sequence content model (ReferenceType, TransformsType) or a state machine (TransformType,
 * DigestMethodType) that describes the allowed children. Each complex type's casts, metadata and
 * lists go through the single LinqToXsdTypeManager.Instance from the bmecat namespace.
 */
namespace www.w3.org.Item2000.Item09.xmldsig {
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Typed view of a reference: an ordered Transforms, DigestMethod and DigestValue child
    /// sequence plus the Id, URI and Type attributes, with every child and attribute name built in
    /// the xmldsig namespace or in no namespace.
    /// </summary>
    public class ReferenceType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Shared by every ReferenceType instance and filled once in the static constructor; it is
        /// spelled System.Type because this class has its own member named Type, which would
        /// otherwise shadow the framework type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Describes the child order Transforms, DigestMethod, DigestValue; it is built once and
        /// handed out unchanged by GetContentModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement as a ReferenceType instead of copying it into a new element,
        /// using the shared type manager to resolve the typed wrapper.
        /// </summary>
        public static explicit operator ReferenceType(XElement xe) {
            return XTypedServices.ToXTypedElement<ReferenceType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Order matters here: the dictionary must exist before BuildElementDictionary adds to it,
        /// or the first Add would throw a NullReferenceException.
        /// </summary>
        static ReferenceType() {
            localElementDictionary = new Dictionary<XName, System.Type>();
            BuildElementDictionary();
            // The entity array's order is the schema order of the three children, so reordering it
            // changes the model this type reports.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("Transforms", "http://www.w3.org/2000/09/xmldsig#")),
                            new NamedContentModelEntity(XName.Get("DigestMethod", "http://www.w3.org/2000/09/xmldsig#")),
                            new NamedContentModelEntity(XName.Get("DigestValue", "http://www.w3.org/2000/09/xmldsig#"))});
        }
        
        public ReferenceType() {
        }
        
        public Transforms Transforms {
            get {
                // The child is looked up by its qualified name, so an element with the same local
                // name in another namespace is not matched.
                XElement _Element = GetElement(XName.Get("Transforms", "http://www.w3.org/2000/09/xmldsig#"));
                return ((Transforms)(_Element));
            }
            set {
                // Writing goes through SetElement under the same qualified name the getter reads,
                // so a value set here is what the getter later finds.
                SetElement(XName.Get("Transforms", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
        
        public DigestMethod DigestMethod {
            get {
                XElement _Element = GetElement(XName.Get("DigestMethod", "http://www.w3.org/2000/09/xmldsig#"));
                return ((DigestMethod)(_Element));
            }
            set {
                SetElement(XName.Get("DigestMethod", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
        
        public DigestValue DigestValue {
            get {
                XElement _Element = GetElement(XName.Get("DigestValue", "http://www.w3.org/2000/09/xmldsig#"));
                return ((DigestValue)(_Element));
            }
            set {
                SetElement(XName.Get("DigestValue", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
        
        public string Id {
            get {
                // Attributes are looked up with an empty namespace, matching unqualified
                // attributes such as Id="x" and not prefixed ones.
                XAttribute _Attribute = Attribute(XName.Get("Id", ""));
                // The text is parsed against the built-in xs:ID datatype, and the setter below
                // checks against the same datatype.
                return XTypedServices.ParseValue<string>(_Attribute, XmlSchemaType.GetBuiltInSimpleType( XmlTypeCode.Id).Datatype);
            }
            set {
                SetAttribute(XName.Get("Id", ""), value, XmlSchemaType.GetBuiltInSimpleType( XmlTypeCode.Id).Datatype);
            }
        }
        
        public System.Uri URI {
            get {
                XAttribute _Attribute = Attribute(XName.Get("URI", ""));
                // The URI attribute is parsed as xs:anyURI into a System.Uri; Type below uses the
                // same datatype and pattern.
                return XTypedServices.ParseValue<System.Uri>(_Attribute, XmlSchemaType.GetBuiltInSimpleType( XmlTypeCode.AnyUri).Datatype);
            }
            set {
                SetAttribute(XName.Get("URI", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype);
            }
        }
        
        public System.Uri Type {
            get {
                XAttribute _Attribute = Attribute(XName.Get("Type", ""));
                return XTypedServices.ParseValue<System.Uri>(_Attribute, XmlSchemaType.GetBuiltInSimpleType( XmlTypeCode.AnyUri).Datatype);
            }
            set {
                SetAttribute(XName.Get("Type", ""), value, XmlSchemaType.GetBuiltInSimpleType( XmlTypeCode.AnyUri).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return ReferenceType.localElementDictionary;
            }
        }
        
        /// <summary>
        /// Get the XmlSchemaName for this Element
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ReferenceType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        /// <summary>
        /// Get the XmlSchemaOrigin for this Element
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Reports the type as coming from a schema fragment, as the other complex types in
                // this namespace do.
                return SchemaOrigin.Fragment;
            }
        }
        
        /// <summary>
        /// TypeManager for manipulating .NET objects corresponding to this elements if it's schema type is complex.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone() {
            // The generic argument fixes the clone's runtime type as ReferenceType.
            return XTypedServices.CloneXTypedElement<ReferenceType>(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so this must run only once; the static
        /// constructor guarantees that.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("Transforms", "http://www.w3.org/2000/09/xmldsig#"), typeof(Transforms));
            localElementDictionary.Add(XName.Get("DigestMethod", "http://www.w3.org/2000/09/xmldsig#"), typeof(DigestMethod));
            localElementDictionary.Add(XName.Get("DigestValue", "http://www.w3.org/2000/09/xmldsig#"), typeof(DigestValue));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Typed view of a Transforms container whose only named child is a repeated Transform element.
    /// </summary>
    public class TransformsType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached list wrapper for the Transform children, created lazily by the property getter
        /// and reset to null by a null assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<Transform> TransformField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator TransformsType(XElement xe) {
            return XTypedServices.ToXTypedElement<TransformsType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        static TransformsType() {
            localElementDictionary = new Dictionary<XName, System.Type>();
            BuildElementDictionary();
            // The model has a single named entry, Transform; the repetition is handled by the
            // XTypedList property, not by the model.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("Transform", "http://www.w3.org/2000/09/xmldsig#"))});
        }
        
        public TransformsType() {
        }
        
        public IList<Transform> Transform {
            get {
                // On first read a new XTypedList bound to this element and the Transform name is
                // created; later reads return that same list object.
                if ((this.TransformField == null)) {
                    this.TransformField = new XTypedList<Transform>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, XName.Get("Transform", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return this.TransformField;
            }
            set {
                // Assigning null only drops the cached wrapper, so the next read builds a fresh
                // list over the element's current content.
                if ((value == null)) {
                    this.TransformField = null;
                }
                else {
                    if ((this.TransformField == null)) {
                        // With no cached list yet, Initialize builds one from the supplied items
                        // and keeps it as the cache.
                        this.TransformField = XTypedList<Transform>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, XName.Get("Transform", "http://www.w3.org/2000/09/xmldsig#"));
                    }
                    else {
                        // With a cached list already present, SetList replaces its contents with
                        // the supplied items, so references handed out earlier stay in use.
                        XTypedServices.SetList<Transform>(this.TransformField, value);
                    }
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return TransformsType.localElementDictionary;
            }
        }
        
        /// <summary>
        /// Get the XmlSchemaName for this Element
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("TransformsType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        /// <summary>
        /// Get the XmlSchemaOrigin for this Element
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        /// <summary>
        /// TypeManager for manipulating .NET objects corresponding to this elements if it's schema type is complex.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<TransformsType>(this);
        }
        
        private static void BuildElementDictionary() {
            // Only one entry is registered, mapping the Transform name to its wrapper type.
            localElementDictionary.Add(XName.Get("Transform", "http://www.w3.org/2000/09/xmldsig#"), typeof(Transform));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Typed view of a single transform: repeated XPath string children mixed with elements from
    /// foreign namespaces, plus an Algorithm attribute; child order is described by a state machine
    /// instead of a content model.
    /// </summary>
    public class TransformType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Lazily created list of XPath text values, cached the same way as TransformField in
        /// TransformsType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<string> XPathField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Shared state machine built once by InitFSM and returned by GetValidationStates.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static FSM validationStates;
        
        public static explicit operator TransformType(XElement xe) {
            return XTypedServices.ToXTypedElement<TransformType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        static TransformType() {
            localElementDictionary = new Dictionary<XName, System.Type>();
            // The dictionary is filled before InitFSM runs; the two steps share no data, but the
            // dictionary must exist before BuildElementDictionary adds to it.
            BuildElementDictionary();
            InitFSM();
        }
        
        public TransformType() {
        }

        /// <summary>
        /// Access any wildcard content for Any in Ordered mode
        /// </summary>
        public IEnumerable<XElement> Any {
            get {
                // Returns the child elements matched by the default wildcard, which are the
                // foreign-namespace children, not the XPath entries.
                return GetWildCards(WildCard.DefaultWildCard);
            }
        }
        
        public IList<string> XPath {
            get {
                if ((this.XPathField == null)) {
                    // Items are typed as xs:string, so each list entry is the text of one XPath
                    // child element.
                    this.XPathField = new XSimpleList<string>(this, XmlSchemaType.GetBuiltInSimpleType( XmlTypeCode.String).Datatype, XName.Get("XPath", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return this.XPathField;
            }
            set {
                if ((value == null)) {
                    this.XPathField = null;
                }
                else {
                    // As with the Transform list, the first assignment initializes the cache and
                    // later ones overwrite its contents in place.
                    if ((this.XPathField == null)) {
                        this.XPathField = XSimpleList<string>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, XName.Get("XPath", "http://www.w3.org/2000/09/xmldsig#"));
                    }
                    else {
                        XTypedServices.SetList<string>(this.XPathField, value);
                    }
                }
            }
        }

        public System.Uri Algorithm {
            get {
                XAttribute _Attribute = Attribute(XName.Get("Algorithm", ""));
                return XTypedServices.ParseValue<System.Uri>(_Attribute, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype);
            }
            set {
                SetAttribute(XName.Get("Algorithm", ""), value, XmlSchemaType.GetBuiltInSimpleType( XmlTypeCode.AnyUri).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return TransformType.localElementDictionary;
            }
        }
        
        /// <summary>
        /// Get the XmlSchemaName for this Element
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("TransformType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        /// <summary>
        /// Get the XmlSchemaOrigin for this Element
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        /// <summary>
        /// TypeManager for manipulating .NET objects corresponding to this elements if it's schema type is complex.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<TransformType>(this);
        }
        
        private static void BuildElementDictionary() {
            // XPath maps to string rather than to a wrapper class, so it is a simple-typed child
            // whose text is exposed directly.
            localElementDictionary.Add(XName.Get("XPath", "http://www.w3.org/2000/09/xmldsig#"), typeof(string));
        }
        
        FSM IXMetaData.GetValidationStates() {
            return validationStates;
        }
        
        /// <summary>
        /// State 1 is both the start and the only accepting state, and each transition loops back
        /// to it. Any mix of XPath children and foreign elements, in any order and count, is
        /// therefore accepted. For example, XPath, foreign, XPath goes 1→1→1→1 and ends accepted,
        /// and no children at all stays in 1, which is also accepted.
        /// </summary>
        private static void InitFSM() {
            Dictionary<int, Transitions> transitions = new Dictionary<int, Transitions>();
            transitions.Add(1, new Transitions(new SingleTransition[] {
						new SingleTransition(XName.Get("XPath", "http://www.w3.org/2000/09/xmldsig#"), 1),
						new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 1)}));
            validationStates = new FSM(1, new Set<int>(new int[] {
							1}), transitions);
        }
    }
    
    /// <summary>
    /// Typed view of a digest method: an Algorithm attribute plus any number of foreign-namespace
    /// children, with no named child elements and so no element dictionary.
    /// </summary>
    public class DigestMethodType : XTypedElement, IXMetaData {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static FSM validationStates;
        
        public static explicit operator DigestMethodType(XElement xe) {
            return XTypedServices.ToXTypedElement<DigestMethodType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        static DigestMethodType() {
            // Only the state machine needs building, since the type has no named children to
            // register.
            InitFSM();
        }
        
        public DigestMethodType() {
        }
        
        /// <summary>
        /// Access any wildcard content for Any in Ordered mode
        /// </summary>
        public IEnumerable<XElement> Any {
            get {
                // Exposes the wildcard children, which are the only child content this type
                // allows.
                return this.GetWildCards(WildCard.DefaultWildCard);
            }
        }
        
        public System.Uri Algorithm {
            get {
                XAttribute _Attribute = Attribute(XName.Get("Algorithm", ""));
                // Parsed as xs:anyURI into a System.Uri, in the same way as
                // TransformType.Algorithm.
                return XTypedServices.ParseValue<System.Uri>(_Attribute, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype);
            }
            set {
                SetAttribute(XName.Get("Algorithm", ""), value, XmlSchemaType.GetBuiltInSimpleType( XmlTypeCode.AnyUri).Datatype);
            }
        }
        
        /// <summary>
        /// Get the XmlSchemaName for this Element
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("DigestMethodType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        /// <summary>
        /// Get the XmlSchemaOrigin for this Element
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return (SchemaOrigin.Fragment);
            }
        }
        
        /// <summary>
        /// TypeManager for manipulating .NET objects corresponding to this elements if it's schema type is complex.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<DigestMethodType>(this);
        }
        
        FSM IXMetaData.GetValidationStates() {
            return validationStates;
        }
        
        /// <summary>
        /// A single looping accepting state whose only transition is the "##other" wildcard, so any
        /// count of foreign-namespace elements is accepted and an xmldsig-namespace child has no
        /// transition.
        /// </summary>
        private static void InitFSM() {
            Dictionary<int, Transitions> transitions = new Dictionary<int, Transitions>();
            transitions.Add(1, new Transitions(new SingleTransition[] {
						new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 1)}));
            validationStates = new FSM(1
                        , new Set<int>(new int[] {
							1})
                        , transitions);
        }
    }
    
    /// <summary>
    /// Holds only the base64Binary validator for digest values; the private constructor prevents
    /// instances, so it is used through its static field.
    /// </summary>
    public sealed class DigestValueType {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary), null);
        
        private DigestValueType() {
        }
    }
}
