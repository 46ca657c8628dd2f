/*
 * Defines LINQ to XSD typed wrappers for parts of the XML Signature schema: a base64Binary
 * validator, the Signature element with its SignedInfo, SignatureValue, KeyInfo and Object
 * children, the SignedInfo element with its canonicalization, signature method and Reference
 * children, the base64 signature value, and the canonicalization method. Each wrapper class reads
 * and writes its underlying XElement through the library's GetElement, SetElement, SetAttribute
 * and ParseValue helpers, keyed by names in the xmldsig namespace. Static constructors build
 * per-class metadata once per type: a map from child element name to wrapper type, plus either a
 * sequence content model or a validation state machine. The IXMetaData members hand this shared
 * static state, together with LinqToXsdTypeManager.Instance, to the library. Repeating children
 * are exposed as lazily created XTypedList objects bound to the owning element.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Schema;
using Xml.Schema.Linq;
using System.Xml.Linq;
using System.Collections;
using www.bmecat.org.bmecat.Item2005;

namespace www.w3.org.Item2000.Item09.xmldsig {
    /// <summary>
    /// Holds only a static validator and has a private constructor, so it cannot be instantiated
    /// from outside the class; the validator checks values against the built-in xs:base64Binary
    /// type with no further argument.
    /// </summary>
    public sealed class CryptoBinary {
        CryptoBinary() { }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary), null);
    }
}
namespace www.w3.org.Item2000.Item09.xmldsig {
    /// <summary>
    /// Typed wrapper for an element whose children are SignedInfo, SignatureValue, KeyInfo and
    /// Object, plus an Id attribute; single children go through GetElement and SetElement, while
    /// Object, which may repeat, goes through a cached list.
    /// </summary>
    public class SignatureType : XTypedElement, IXMetaData  {
        /// <summary>
        /// Cached list over the Object children; stays null until the Object getter or a non-null
        /// set first creates it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<Object> ObjectField;
        /// <summary>
        /// Explicit cast that wraps an existing XElement as this type through the shared type
        /// manager, so (SignatureType)xe gives typed access to an already parsed element.
        /// </summary>
        public static explicit operator SignatureType(XElement xe) {
            return XTypedServices.ToXTypedElement<SignatureType>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// Shared by all instances: maps each child element name to the wrapper type used for that
        /// child.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        /// <summary>
        /// The dictionary must be allocated before BuildElementDictionary adds to it, otherwise Add
        /// would hit a null reference; the content model is built last.
        /// </summary>
        static SignatureType() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // The order of entries fixes the expected child order: SignedInfo, then
            // SignatureValue, then KeyInfo, then Object.
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("SignedInfo", "http://www.w3.org/2000/09/xmldsig#")),
                new NamedContentModelEntity(XName.Get("SignatureValue", "http://www.w3.org/2000/09/xmldsig#")),
                new NamedContentModelEntity(XName.Get("KeyInfo", "http://www.w3.org/2000/09/xmldsig#")),
                new NamedContentModelEntity(XName.Get("Object", "http://www.w3.org/2000/09/xmldsig#")));
        }
        public SignatureType() {
        }
        /// <summary>
        /// The getter casts the result of GetElement to SignedInfo, so a null result passes through
        /// as null.
        /// </summary>
        public SignedInfo SignedInfo {
            get {
                return (SignedInfo)GetElement(XName.Get("SignedInfo", "http://www.w3.org/2000/09/xmldsig#"));
             }
            set {
                SetElement(XName.Get("SignedInfo", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
        public SignatureValue SignatureValue {
            get {
                return (SignatureValue)GetElement(XName.Get("SignatureValue", "http://www.w3.org/2000/09/xmldsig#"));
             }
            set {
                SetElement(XName.Get("SignatureValue", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
        public KeyInfo KeyInfo {
            get {
                return (KeyInfo)GetElement(XName.Get("KeyInfo", "http://www.w3.org/2000/09/xmldsig#"));
             }
            set {
                SetElement(XName.Get("KeyInfo", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
        /// <summary>
        /// Returns a list created with this element and the Object name, built on the first read
        /// and reused by later reads.
        /// </summary>
        public IList<Object> Object {
            get {
                if (ObjectField == null) {
                    ObjectField = new XTypedList<Object>(this, LinqToXsdTypeManager.Instance, XName.Get("Object", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return ObjectField;
            }
            set {
                // Setting null only drops the cached list; the next read builds a fresh one.
                if (value == null) ObjectField = null;
                else {
                    if (ObjectField == null) {
                        // With no cached list yet, Initialize builds one from the given items;
                        // otherwise SetList loads the new values into the existing list object.
                        ObjectField = XTypedList<Object>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Object", "http://www.w3.org/2000/09/xmldsig#"));
                    } else {
                        XTypedServices.SetList<Object>(ObjectField, value);
                    }
                }
            }
        }
        /// <summary>
        /// Reads and writes an Id attribute in no namespace, typed as xs:ID.
        /// </summary>
        public string Id {
            get {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("Id", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
            set {
                SetAttribute(XName.Get("Id", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
        }
        /// <summary>
        /// The IXMetaData members are explicit interface implementations that expose the static
        /// dictionary, schema type name, origin and type manager to the library without adding them
        /// to the public surface.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get { return localElementDictionary; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get { return XName.Get("SignatureType", "http://www.w3.org/2000/09/xmldsig#"); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get { return SchemaOrigin.Fragment; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get { return LinqToXsdTypeManager.Instance; }
        }
        /// <summary>
        /// Delegates to the library's typed clone so the copy keeps this wrapper type.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<SignatureType>(this);
        }
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each child name may be added only once.
        /// </summary>
        static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("SignedInfo", "http://www.w3.org/2000/09/xmldsig#"), typeof(SignedInfo));
            localElementDictionary.Add(XName.Get("SignatureValue", "http://www.w3.org/2000/09/xmldsig#"), typeof(SignatureValue));
            localElementDictionary.Add(XName.Get("KeyInfo", "http://www.w3.org/2000/09/xmldsig#"), typeof(KeyInfo));
            localElementDictionary.Add(XName.Get("Object", "http://www.w3.org/2000/09/xmldsig#"), typeof(Object));
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        /// <summary>
        /// Returns the static sequence model built in the static constructor, shared by every
        /// instance.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
namespace www.w3.org.Item2000.Item09.xmldsig {
    /// <summary>
    /// Typed wrapper for an element with base64 text content and an optional Id attribute, with no
    /// child elements of its own.
    /// </summary>
    public class SignatureValueType : XTypedElement, IXMetaData  {
        public static explicit operator SignatureValueType(XElement xe) {
            return XTypedServices.ToXTypedElement<SignatureValueType>(xe, LinqToXsdTypeManager.Instance);
        }
        public SignatureValueType() {
        }
        /// <summary>
        /// Decodes the element's text as xs:base64Binary into bytes on every read; the setter
        /// encodes the bytes back as the element value through the same datatype.
        /// </summary>
        public byte[] TypedValue {
            get { 
                XElement xe = this.Untyped;
                return XTypedServices.ParseValue<byte[]>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype);
            }
            set { 
                SetValue(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype);
            }
        }
        public string Id {
            get {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("Id", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
            set {
                SetAttribute(XName.Get("Id", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get { return XName.Get("SignatureValueType", "http://www.w3.org/2000/09/xmldsig#"); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get { return SchemaOrigin.Fragment; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get { return LinqToXsdTypeManager.Instance; }
        }
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<SignatureValueType>(this);
        }
        /// <summary>
        /// Returns the library's default content model, matching an element whose content is only
        /// its text value.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
namespace www.w3.org.Item2000.Item09.xmldsig {
    /// <summary>
    /// Typed wrapper for an element with CanonicalizationMethod, SignatureMethod and a repeatable
    /// Reference child, plus an Id attribute, built the same way as SignatureType.
    /// </summary>
    public class SignedInfoType : XTypedElement, IXMetaData  {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<Reference> ReferenceField;
        public static explicit operator SignedInfoType(XElement xe) {
            return XTypedServices.ToXTypedElement<SignedInfoType>(xe, LinqToXsdTypeManager.Instance);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        /// <summary>
        /// Same ordering rule as SignatureType: allocate the dictionary, fill it, then build the
        /// three-step sequence CanonicalizationMethod, SignatureMethod, Reference.
        /// </summary>
        static SignedInfoType() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")),
                new NamedContentModelEntity(XName.Get("SignatureMethod", "http://www.w3.org/2000/09/xmldsig#")),
                new NamedContentModelEntity(XName.Get("Reference", "http://www.w3.org/2000/09/xmldsig#")));
        }
        public SignedInfoType() {
        }
        public CanonicalizationMethod CanonicalizationMethod {
            get {
                return (CanonicalizationMethod)GetElement(XName.Get("CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#"));
             }
            set {
                SetElement(XName.Get("CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
        public SignatureMethod SignatureMethod {
            get {
                return (SignatureMethod)GetElement(XName.Get("SignatureMethod", "http://www.w3.org/2000/09/xmldsig#"));
             }
            set {
                SetElement(XName.Get("SignatureMethod", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
        /// <summary>
        /// Reference children are served through a list cached on the first read; assigning null
        /// clears the cache, and assigning a list either seeds a new one or replaces the contents
        /// of the existing one.
        /// </summary>
        public IList<Reference> Reference {
            get {
                if (ReferenceField == null) {
                    ReferenceField = new XTypedList<Reference>(this, LinqToXsdTypeManager.Instance, XName.Get("Reference", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return ReferenceField;
            }
            set {
                if (value == null) ReferenceField = null;
                else {
                    if (ReferenceField == null) {
                        ReferenceField = XTypedList<Reference>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Reference", "http://www.w3.org/2000/09/xmldsig#"));
                    } else {
                        XTypedServices.SetList<Reference>(ReferenceField, value);
                    }
                }
            }
        }
        public string Id {
            get {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("Id", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
            set {
                SetAttribute(XName.Get("Id", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get { return localElementDictionary; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get { return XName.Get("SignedInfoType", "http://www.w3.org/2000/09/xmldsig#"); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get { return SchemaOrigin.Fragment; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get { return LinqToXsdTypeManager.Instance; }
        }
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<SignedInfoType>(this);
        }
        static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#"), typeof(CanonicalizationMethod));
            localElementDictionary.Add(XName.Get("SignatureMethod", "http://www.w3.org/2000/09/xmldsig#"), typeof(SignatureMethod));
            localElementDictionary.Add(XName.Get("Reference", "http://www.w3.org/2000/09/xmldsig#"), typeof(Reference));
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
namespace www.w3.org.Item2000.Item09.xmldsig {
    /// <summary>
    /// Typed wrapper for an element carrying an Algorithm URI attribute, whose child content is
    /// open and checked with a state machine instead of a fixed sequence.
    /// </summary>
    public class CanonicalizationMethodType : XTypedElement, IXMetaData  {
        public static explicit operator CanonicalizationMethodType(XElement xe) {
            return XTypedServices.ToXTypedElement<CanonicalizationMethodType>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// Validation automaton shared by all instances, built by InitFSM from the static
        /// constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static FSM validationStates;
        static CanonicalizationMethodType() {
            InitFSM();
        }
        public CanonicalizationMethodType() {
        }
        /// <summary>
        /// Read-only: yields the child elements matched by the default wildcard.
        /// </summary>
        public IEnumerable<XElement> Any {
            get {
                return GetWildCards(WildCard.DefaultWildCard);
            }
        }
        /// <summary>
        /// Reads and writes the Algorithm attribute, in no namespace, as xs:anyURI mapped to
        /// System.Uri.
        /// </summary>
        public Uri Algorithm {
            get {
                return XTypedServices.ParseValue<Uri>(Attribute(XName.Get("Algorithm", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype);
            }
            set {
                SetAttribute(XName.Get("Algorithm", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get { return XName.Get("CanonicalizationMethodType", "http://www.w3.org/2000/09/xmldsig#"); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get { return SchemaOrigin.Fragment; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get { return LinqToXsdTypeManager.Instance; }
        }
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<CanonicalizationMethodType>(this);
        }
        FSM IXMetaData.GetValidationStates() {
            return validationStates;
        }
        /// <summary>
        /// A single state, 1, is both the start and the only accepting state, with a ##any wildcard
        /// transition back to itself, so any number of child elements from any namespace, including
        /// none, is accepted; for example, three foreign elements run 1→1→1→1 and end accepted.
        /// </summary>
        static void InitFSM() {
            Dictionary<int, Transitions> TransitionTable = new Dictionary<int, Transitions>();
            TransitionTable.Add(1, new Transitions(new SingleTransition(new WildCard("##any", "http://www.w3.org/2000/09/xmldsig#"), 1)));
            validationStates = new FSM(1, new Set<int>(1), TransitionTable);
        }
    }
}
