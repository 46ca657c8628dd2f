/*
 * Wraps the XML Signature SignatureMethod element type for LINQ to XSD: an Algorithm URI
 * attribute, an optional integer HMACOutputLength child and open content from other namespaces.
 * The static constructor fills the child-name dictionary and then builds the validation state
 * machine, both of which the IXMetaData members expose along with LinqToXsdTypeManager.Instance.
 * HMACOutputLength converts between the child element's text and a nullable decimal, while Any
 * exposes the wildcard children.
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
    public class SignatureMethodType : XTypedElement, IXMetaData  {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        public static explicit operator SignatureMethodType(XElement xe) {
            return XTypedServices.ToXTypedElement<SignatureMethodType>(xe, LinqToXsdTypeManager.Instance);
        }
        static SignatureMethodType() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            InitFSM();
        }
        public SignatureMethodType() {
        }
        /// <summary>
        /// Returns null when GetElement finds no HMACOutputLength child; otherwise it parses the
        /// text as xs:integer into a decimal, which holds integers well beyond the range of long.
        /// </summary>
        public decimal? HMACOutputLength {
            get {
                XElement xe = GetElement(XName.Get("HMACOutputLength", "http://www.w3.org/2000/09/xmldsig#"));
                return (xe == null) ? (decimal?)null : XTypedServices.ParseValue<decimal>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
             }
            set {
                // Writes through SetElementWithValidation, checking the value against
                // HMACOutputLengthType.TypeDefinition under the name HMACOutputLength.
                SetElementWithValidation(XName.Get("HMACOutputLength", "http://www.w3.org/2000/09/xmldsig#"), value, "HMACOutputLength", HMACOutputLengthType.TypeDefinition);
            }
        }
        public IEnumerable<XElement> Any {
            get {
                return GetWildCards(WildCard.DefaultWildCard);
            }
        }
        public Uri Algorithm {
            get {
                return XTypedServices.ParseValue<Uri>(Attribute(XName.Get("Algorithm", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype);
            }
            set {
                SetAttribute(XName.Get("Algorithm", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get { return localElementDictionary; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get { return XName.Get("SignatureMethodType", "http://www.w3.org/2000/09/xmldsig#"); }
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
            return XTypedServices.CloneXTypedElement<SignatureMethodType>(this);
        }
        static void BuildElementDictionary() {
            // The child maps to decimal rather than to a wrapper class, matching the simple
            // integer value the property parses.
            localElementDictionary.Add(XName.Get("HMACOutputLength", "http://www.w3.org/2000/09/xmldsig#"), typeof(decimal));
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static FSM validationStates;
        FSM IXMetaData.GetValidationStates() {
            return validationStates;
        }
        /// <summary>
        /// From start state 1, HMACOutputLength leads to 2 and an element from another namespace
        /// leads to 3; states 2 and 3 loop only on such foreign elements, and all three states
        /// accept. So HMACOutputLength may appear at most once and only first: HMACOutputLength,
        /// x:a, x:b runs 1→2→2→2 and is accepted, while x:a followed by HMACOutputLength stops at
        /// 3, which has no transition for it.
        /// </summary>
        static void InitFSM() {
            Dictionary<int, Transitions> TransitionTable = new Dictionary<int, Transitions>();
            TransitionTable.Add(1, new Transitions(
                new SingleTransition(XName.Get("HMACOutputLength", "http://www.w3.org/2000/09/xmldsig#"), 2),
                new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 3)));
            TransitionTable.Add(2, new Transitions(new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 2)));
            TransitionTable.Add(3, new Transitions(new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 3)));
            validationStates = new FSM(1, new Set<int>(2, 1, 3), TransitionTable);
        }
    }
}
