/*
 * Typed wrappers for a list of signature properties and for a single property.
 * SignaturePropertiesType keeps a lazily created list bound to its SignatureProperty children,
 * plus an Id attribute. It describes its children to the library with a name-to-type dictionary
 * and a one-entry sequence. SignaturePropertyType instead has open content: it exposes wildcard
 * children through Any and carries Target and Id attributes. It checks child order with a small
 * finite-state machine built once in its static constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
namespace www.w3.org.Item2000.Item09.xmldsig {
    /// <summary>
    ///  
    ///       Additional information items concerning the generation of the signature(s) can be
    ///       placed in a SignatureProperty element (i.e., date/time stamp).
    ///     
    /// </summary>
    public class SignaturePropertiesType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Created on the first read of SignatureProperty or the first non-null set. A null value
        /// means no list object exists yet, not that the element has no children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<www.w3.org.Item2000.Item09.xmldsig.SignatureProperty> SignaturePropertyField;
        
        /// <summary>
        /// Maps the SignatureProperty child name to the SignatureProperty type, so those children
        /// come back as typed wrappers.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
        
        /// <summary>
        /// Assigned in the static constructor, after the dictionary is filled.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public SignaturePropertiesType() : 
                base() {
        }
        
        public IList<www.w3.org.Item2000.Item09.xmldsig.SignatureProperty> SignatureProperty {
            get {
                // The first read creates an XTypedList tied to this element and the
                // SignatureProperty name, so edits to the list act on the XML children.
                if ((this.SignaturePropertyField == null)) {
                    this.SignaturePropertyField = new XTypedList<www.w3.org.Item2000.Item09.xmldsig.SignatureProperty>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, XName.Get("SignatureProperty", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return this.SignaturePropertyField;
            }
            set {
                // Setting null only drops the cached list object. The next read builds a new list
                // over this element.
                if ((value == null)) {
                    this.SignaturePropertyField = null;
                }
                else {
                    if ((this.SignaturePropertyField == null)) {
                        // With no list yet, Initialize builds one bound to this element and fills
                        // it from the given values.
                        this.SignaturePropertyField = XTypedList<www.w3.org.Item2000.Item09.xmldsig.SignatureProperty>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, XName.Get("SignatureProperty", "http://www.w3.org/2000/09/xmldsig#"));
                    }
                    else {
                        // An existing list is reused and its contents replaced with the given
                        // values. Any reference already handed out by the getter therefore still
                        // points to the live list.
                        XTypedServices.SetList(this.SignaturePropertyField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// An unqualified Id attribute, read and written with the xs:ID datatype. The getter looks
        /// it up under the empty namespace.
        /// </summary>
        public string Id {
            get {
                XAttribute a = Attribute(XName.Get("Id", ""));
                return XTypedServices.ParseValue<string>(a, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                SetAttribute(XName.Get("Id", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("SignaturePropertiesType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public static explicit operator www.w3.org.Item2000.Item09.xmldsig.SignaturePropertiesType(XElement xe) {
            return XTypedServices.ToXTypedElement<www.w3.org.Item2000.Item09.xmldsig.SignaturePropertiesType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        static SignaturePropertiesType() {
            www.w3.org.Item2000.Item09.xmldsig.SignaturePropertiesType.BuildElementDictionary();
            // A one-entry sequence naming SignatureProperty. Repeated children are reached through
            // the list property rather than separate entries here.
            contentModel = new SequenceContentModelEntity(
                    new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("SignatureProperty", "http://www.w3.org/2000/09/xmldsig#"))});
        }
        
        /// <summary>
        /// Runs only from the static constructor. A second Add of the same name would throw
        /// ArgumentException.
        /// </summary>
        private static void BuildElementDictionary() {
            www.w3.org.Item2000.Item09.xmldsig.SignaturePropertiesType.localElementDictionary.Add(XName.Get("SignatureProperty", "http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureProperty));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    ///  
    ///     This type is specifically designed for signature properties extensibility.
    ///     
    /// </summary>
    public class SignaturePropertyType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Finite-state machine that takes the place of a content model, because this type's
        /// children are wildcard elements. It is built once by InitFSM.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static FSM validationStates;
        
        public SignaturePropertyType() : 
                base() {
        }
        
        /// <summary>
        /// Returns the children matched by the default wildcard. The property has no setter, so
        /// such children are added through the underlying XML.
        /// </summary>
        public IEnumerable<XElement> Any {
            get {
                return this.GetWildCards(WildCard.DefaultWildCard);
            }
        }
        
        /// <summary>
        /// The getter parses the unqualified Target attribute as xs:anyURI into a System.Uri. The
        /// setter writes it back using the same datatype.
        /// </summary>
        public System.Uri Target {
            get {
                XAttribute a = Attribute(XName.Get("Target", ""));
                return XTypedServices.ParseValue<System.Uri>(a, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.AnyUri).Datatype);
            }
            set {
                SetAttribute(XName.Get("Target", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.AnyUri).Datatype);
            }
        }
        
        /// <summary>
        /// Same Id handling as SignaturePropertiesType: an unqualified attribute under the empty
        /// namespace, using the xs:ID datatype.
        /// </summary>
        public string Id {
            get {
                XAttribute a = Attribute(XName.Get("Id", ""));
                return XTypedServices.ParseValue<string>(a, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                SetAttribute(XName.Get("Id", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("SignaturePropertyType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Wraps an XElement as a SignaturePropertyType through the bmecat type manager.
        /// </summary>
        public static explicit operator www.w3.org.Item2000.Item09.xmldsig.SignaturePropertyType(XElement xe) {
            return XTypedServices.ToXTypedElement<www.w3.org.Item2000.Item09.xmldsig.SignaturePropertyType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Returns the shared machine, which the library uses to check the children in place of a
        /// content model.
        /// </summary>
        FSM IXMetaData.GetValidationStates() {
            return validationStates;
        }
        
        static SignaturePropertyType() {
            www.w3.org.Item2000.Item09.xmldsig.SignaturePropertyType.InitFSM();
        }
        
        /// <summary>
        /// State 1 is the start state. Any element matching the wildcard moves the machine to state
        /// 2, and state 2 loops to itself on the same wildcard. Only state 2 accepts, so at least
        /// one matching child is required. For example, zero children leaves the machine in state
        /// 1, which fails. Two children from another namespace go 1 to 2 to 2, which passes.
        /// </summary>
        private static void InitFSM() {
            Dictionary<System.Int32, Transitions> transitions = new Dictionary<System.Int32, Transitions>();
            transitions.Add(1, new Xml.Schema.Linq.Transitions(new SingleTransition[] {
                            new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 2)}));
            transitions.Add(2, new Xml.Schema.Linq.Transitions(new SingleTransition[] {
                            new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 2)}));
            // Start state 1; the accepting set contains only state 2.
            validationStates = new Xml.Schema.Linq.FSM(1, new Set<int>(2), transitions);
        }
    }
}
