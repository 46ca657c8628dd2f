/*
 * Wraps an XML element of the xmldsig KeyInfoType schema type as a typed LINQ to XSD object. It
 * exposes each kind of key child element as a live list, plus the Id attribute and any children
 * from other namespaces. Each list property builds its wrapper lazily on first get and binds it to
 * this element, so reads and writes through the list act on this element's children. Static state,
 * built once by the static constructor and shared by all instances, holds a map from child element
 * names to .NET types and a finite-state machine for the child sequences the content model
 * accepts. The IXMetaData members hand that map, the machine and the shared type manager to the
 * library. Instances come from the parameterless constructor or from the explicit conversion of an
 * existing XElement.
 */
#pragma warning disable 1591

namespace www.w3.org.Item2000.Item09.xmldsig
{
    
    /// <summary>
    ///A remote or local type.
    ///</summary>
    public class KeyInfoType : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        #region fields
        /// <summary>
        /// Cached list over the KeyName children. It is null until the KeyName getter first runs,
        /// and null again after the setter receives null. It is a simple, text-valued list because
        /// KeyName content is handled with the built-in string datatype.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XSimpleList<KeyName> KeyNameField;
        /// <summary>
        /// Cached typed list over the KeyValue children, created lazily by the KeyValue property.
        /// Its items are resolved through the shared type manager rather than a simple datatype.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<KeyValue> KeyValueField;
        /// <summary>
        /// Cached typed list over the RetrievalMethod children. It stays null until the
        /// RetrievalMethod property creates or assigns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<RetrievalMethod> RetrievalMethodField;
        /// <summary>
        /// Cached typed list over the X509Data children, with the same lazy lifecycle as the other
        /// list fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<X509Data> X509DataField;
        /// <summary>
        /// Cached typed list over the PGPData children, with the same lazy lifecycle as the other
        /// list fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PGPData> PGPDataField;
        /// <summary>
        /// Cached typed list over the SPKIData children, with the same lazy lifecycle as the other
        /// list fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<SPKIData> SPKIDataField;
        /// <summary>
        /// Cached simple list over the MgmtData children. Like KeyName, it is text-valued with the
        /// string datatype.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XSimpleList<MgmtData> MgmtDataField;
        /// <summary>
        /// Static map from each of the seven named child elements to its .NET type, shared by all
        /// instances. The static constructor creates and fills it once, and LocalElementsDictionary
        /// hands it out.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        /// <summary>
        /// Static content-model automaton shared by all instances. InitFSM builds it once and
        /// GetValidationStates returns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.FSM validationStates;
        #endregion
        
        /// <summary>
        /// Exposes the KeyName children as a list of values. The getter creates the list on demand,
        /// and the setter handles three cases: null, first assignment, and replacement.
        /// </summary>
        public System.Collections.Generic.IList<KeyName> KeyName {
            get {
                if ((KeyNameField == null)) {
                    // On first access this builds an empty list bound to this element, using the
                    // string datatype and the KeyName name. Every later get returns this same
                    // instance until the setter resets the field.
                    KeyNameField = new Xml.Schema.Linq.XSimpleList<KeyName>(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return KeyNameField;
            }
            set {
                // Null only drops the cached wrapper. The shown code does not itself remove
                // existing KeyName children, and the next get builds a fresh wrapper over this
                // element.
                if ((value == null)) {
                    this.KeyNameField = null;
                    return;
                }
                // With no cached wrapper yet, Initialize builds one from the given items.
                // Otherwise SetList replaces the contents of the existing wrapper, so a list
                // obtained from an earlier get is still the object held in the field.
                if ((KeyNameField == null)) {
                    KeyNameField = Xml.Schema.Linq.XSimpleList<KeyName>.Initialize(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, value, global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    Xml.Schema.Linq.XTypedServices.SetList(this.KeyNameField, value);
                }
            }
        }
        
        /// <summary>
        /// Exposes the KeyValue children. Unlike KeyName, this is a typed list, so its items are
        /// complex elements resolved through the shared type manager instead of string values.
        /// </summary>
        public System.Collections.Generic.IList<KeyValue> KeyValue {
            get {
                // Created on first read and bound to this element, so a caller can get the list
                // and add to it without ever assigning the property.
                if ((KeyValueField == null)) {
                    KeyValueField = new Xml.Schema.Linq.XTypedList<KeyValue>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return KeyValueField;
            }
            set {
                // Null clears only the cached field, and the getter rebuilds a wrapper on the next
                // access.
                if ((value == null)) {
                    this.KeyValueField = null;
                    return;
                }
                // The first assignment builds the wrapper from value via Initialize. Later
                // assignments keep the existing wrapper and replace its contents with SetList.
                if ((KeyValueField == null)) {
                    KeyValueField = Xml.Schema.Linq.XTypedList<KeyValue>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    Xml.Schema.Linq.XTypedServices.SetList(this.KeyValueField, value);
                }
            }
        }
        
        /// <summary>
        /// Exposes the RetrievalMethod children, lazily created and typed through the shared type
        /// manager in the same way as KeyValue.
        /// </summary>
        public System.Collections.Generic.IList<RetrievalMethod> RetrievalMethod {
            get {
                if ((RetrievalMethodField == null)) {
                    RetrievalMethodField = new Xml.Schema.Linq.XTypedList<RetrievalMethod>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return RetrievalMethodField;
            }
            set {
                if ((value == null)) {
                    this.RetrievalMethodField = null;
                    return;
                }
                // Same two-way split as KeyValue: Initialize when nothing is cached yet, SetList
                // when a wrapper already exists.
                if ((RetrievalMethodField == null)) {
                    RetrievalMethodField = Xml.Schema.Linq.XTypedList<RetrievalMethod>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    Xml.Schema.Linq.XTypedServices.SetList(this.RetrievalMethodField, value);
                }
            }
        }
        
        /// <summary>
        /// Exposes the X509Data children, with the same lazy get and three-way set (null, first
        /// assignment, replacement) as KeyValue.
        /// </summary>
        public System.Collections.Generic.IList<X509Data> X509Data {
            get {
                if ((X509DataField == null)) {
                    X509DataField = new Xml.Schema.Linq.XTypedList<X509Data>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return X509DataField;
            }
            set {
                if ((value == null)) {
                    this.X509DataField = null;
                    return;
                }
                // A first non-null assignment creates the wrapper here, bound to this element and
                // named X509Data in the xmldsig namespace.
                if ((X509DataField == null)) {
                    X509DataField = Xml.Schema.Linq.XTypedList<X509Data>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    Xml.Schema.Linq.XTypedServices.SetList(this.X509DataField, value);
                }
            }
        }
        
        /// <summary>
        /// Exposes the PGPData children, typed and lazily created like the other complex-element
        /// lists.
        /// </summary>
        public System.Collections.Generic.IList<PGPData> PGPData {
            get {
                if ((PGPDataField == null)) {
                    PGPDataField = new Xml.Schema.Linq.XTypedList<PGPData>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return PGPDataField;
            }
            set {
                if ((value == null)) {
                    this.PGPDataField = null;
                    return;
                }
                // Initialize is used only when no wrapper exists. Once one does, SetList reuses
                // it.
                if ((PGPDataField == null)) {
                    PGPDataField = Xml.Schema.Linq.XTypedList<PGPData>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    Xml.Schema.Linq.XTypedServices.SetList(this.PGPDataField, value);
                }
            }
        }
        
        /// <summary>
        /// Exposes the SPKIData children, typed and lazily created like the other complex-element
        /// lists.
        /// </summary>
        public System.Collections.Generic.IList<SPKIData> SPKIData {
            get {
                if ((SPKIDataField == null)) {
                    SPKIDataField = new Xml.Schema.Linq.XTypedList<SPKIData>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return SPKIDataField;
            }
            set {
                if ((value == null)) {
                    this.SPKIDataField = null;
                    return;
                }
                // The first non-null assignment builds the SPKIData wrapper through the shared
                // type manager. Later assignments replace its contents.
                if ((SPKIDataField == null)) {
                    SPKIDataField = Xml.Schema.Linq.XTypedList<SPKIData>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    Xml.Schema.Linq.XTypedServices.SetList(this.SPKIDataField, value);
                }
            }
        }
        
        /// <summary>
        /// Exposes the MgmtData children. Like KeyName, it is a simple list whose items are string
        /// values rather than typed elements.
        /// </summary>
        public System.Collections.Generic.IList<MgmtData> MgmtData {
            get {
                if ((MgmtDataField == null)) {
                    MgmtDataField = new Xml.Schema.Linq.XSimpleList<MgmtData>(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"));
                }
                return MgmtDataField;
            }
            set {
                if ((value == null)) {
                    this.MgmtDataField = null;
                    return;
                }
                // Initialize receives the string datatype along with the items, so assigned
                // MgmtData values are handled with the same datatype the getter's list uses.
                if ((MgmtDataField == null)) {
                    MgmtDataField = Xml.Schema.Linq.XSimpleList<MgmtData>.Initialize(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, value, global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"));
                }
                else {
                    Xml.Schema.Linq.XTypedServices.SetList(this.MgmtDataField, value);
                }
            }
        }
        
        /// <summary>
        ///Gets the Any wild card elements.
        ///</summary>
        public global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement> Any {
            get {
                // Delegates to the base class with the default wildcard. InitFSM admits ##other
                // elements alongside the seven named ones, and those elements have no typed list
                // in this class.
                return base.GetWildCards(global::Xml.Schema.Linq.WildCard.DefaultWildCard);
            }
        }
        
        /// <summary>
        ///Gets or sets the Id attribute.
        ///</summary>
        public global::System.String Id {
            get {
                // Id is looked up with an empty namespace, so this matches only an unqualified Id
                // attribute and not one placed in the xmldsig namespace.
                global::System.Xml.Linq.XAttribute temp = this.Attribute(global::System.Xml.Linq.XName.Get("Id", ""));
                // The attribute, which is null when absent, is parsed with the built-in xs:ID
                // datatype rather than plain string.
                return Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(temp, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                // Writes through SetAttribute with the same ID datatype the getter parses with.
                this.SetAttribute(global::System.Xml.Linq.XName.Get("Id", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        /// <summary>
        /// Gives the library the static name-to-type map filled by BuildElementDictionary, from
        /// which it can pick a .NET type for a child by its element name.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Reports the schema type name as KeyInfoType in the xmldsig namespace. This names the
        /// complex type, not an element.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("KeyInfoType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Marks this type as originating from a schema fragment rather than a top-level
                // element.
                return global::Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        /// <summary>
        /// Returns the shared type manager instance, the same one the typed lists and the XElement
        /// conversion use, so every type lookup for this class goes through one registry.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Performs deep clone of the Xml Schema Infoset (not the LINQ to XML Infoset) based on the passed XTypedElement.
        ///</summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Delegates the deep copy to XTypedServices. The result is typed as XTypedElement, so
            // callers cast it back to KeyInfoType.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        ///Initializes the static dictionary of Element Names and Types.
        ///</summary>
        private static void BuildElementDictionary() {
            // Adds one entry per named child that has a list property. Dictionary.Add throws
            // ArgumentException on a repeated key, so a duplicated name here would make the static
            // constructor fail and leave the type unusable.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), typeof(KeyName));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), typeof(KeyValue));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), typeof(RetrievalMethod));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), typeof(X509Data));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), typeof(PGPData));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), typeof(SPKIData));
            // MgmtData is the last of the seven entries. The ##other wildcard has no entry, so
            // foreign-namespace children get no type from this map.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), typeof(MgmtData));
        }
        
        /// <summary>
        /// Returns the static automaton built by InitFSM; every instance gets the same object.
        /// </summary>
        global::Xml.Schema.Linq.FSM global::Xml.Schema.Linq.IXMetaData.GetValidationStates() {
            return validationStates;
        }
        
        private static void InitFSM() {
            // Maps each state number to its outgoing transitions. States 1, 2, 4, 6, 8, 10, 12, 14
            // and 16 all carry the same eight transitions, so children may appear in any order and
            // repeat any number of times.
            global::System.Collections.Generic.Dictionary<int, Xml.Schema.Linq.Transitions> dict = new global::System.Collections.Generic.Dictionary<int, Xml.Schema.Linq.Transitions>();
            // From start state 1, each named child moves to its own even state: KeyName to 2,
            // KeyValue to 4, RetrievalMethod to 6, and so on up to MgmtData to 14. Any element
            // from a namespace other than xmldsig moves to 16.
            dict.Add(1, new global::Xml.Schema.Linq.Transitions(new global::Xml.Schema.Linq.SingleTransition[] {
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), 2),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), 6),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), 8),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), 10),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), 12),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), 14),
                            new Xml.Schema.Linq.SingleTransition(new global::Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 16)}));
            // State 2 is reached after a KeyName and repeats the start state's transitions. For
            // example, KeyName, KeyName, X509Data runs 1 to 2 to 2 to 8.
            dict.Add(2, new global::Xml.Schema.Linq.Transitions(new global::Xml.Schema.Linq.SingleTransition[] {
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), 2),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), 6),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), 8),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), 10),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), 12),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), 14),
                            new Xml.Schema.Linq.SingleTransition(new global::Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 16)}));
            // State 4 is reached after a KeyValue. Its transitions are identical, so KeyValue then
            // KeyName runs 1 to 4 to 2, and order is not enforced.
            dict.Add(4, new global::Xml.Schema.Linq.Transitions(new global::Xml.Schema.Linq.SingleTransition[] {
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), 2),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), 6),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), 8),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), 10),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), 12),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), 14),
                            new Xml.Schema.Linq.SingleTransition(new global::Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 16)}));
            // State 6 is reached after a RetrievalMethod and has the same transition set as every
            // other state.
            dict.Add(6, new global::Xml.Schema.Linq.Transitions(new global::Xml.Schema.Linq.SingleTransition[] {
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), 2),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), 6),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), 8),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), 10),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), 12),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), 14),
                            new Xml.Schema.Linq.SingleTransition(new global::Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 16)}));
            // State 8 is reached after an X509Data, with the same eight transitions.
            dict.Add(8, new global::Xml.Schema.Linq.Transitions(new global::Xml.Schema.Linq.SingleTransition[] {
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), 2),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), 6),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), 8),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), 10),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), 12),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), 14),
                            new Xml.Schema.Linq.SingleTransition(new global::Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 16)}));
            // State 10 is reached after a PGPData, with the same eight transitions.
            dict.Add(10, new global::Xml.Schema.Linq.Transitions(new global::Xml.Schema.Linq.SingleTransition[] {
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), 2),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), 6),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), 8),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), 10),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), 12),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), 14),
                            new Xml.Schema.Linq.SingleTransition(new global::Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 16)}));
            // State 12 is reached after an SPKIData, with the same eight transitions.
            dict.Add(12, new global::Xml.Schema.Linq.Transitions(new global::Xml.Schema.Linq.SingleTransition[] {
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), 2),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), 6),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), 8),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), 10),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), 12),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), 14),
                            new Xml.Schema.Linq.SingleTransition(new global::Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 16)}));
            // State 14 is reached after a MgmtData, with the same eight transitions.
            dict.Add(14, new global::Xml.Schema.Linq.Transitions(new global::Xml.Schema.Linq.SingleTransition[] {
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), 2),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), 6),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), 8),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), 10),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), 12),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), 14),
                            new Xml.Schema.Linq.SingleTransition(new global::Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 16)}));
            // State 16 is reached after a foreign-namespace element. Any named child or another
            // foreign element may follow, so a foreign element then KeyName runs 1 to 16 to 2.
            dict.Add(16, new global::Xml.Schema.Linq.Transitions(new global::Xml.Schema.Linq.SingleTransition[] {
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"), 2),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#"), 6),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#"), 8),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#"), 10),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#"), 12),
                            new Xml.Schema.Linq.SingleTransition(global::System.Xml.Linq.XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"), 14),
                            new Xml.Schema.Linq.SingleTransition(new global::Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 16)}));
            // Start state 1 is not in the accepting set {2, 4, ..., 16}, so an element with no
            // children ends in a non-accepting state. Any non-empty run of the listed children
            // ends in one of the accepting even states.
            validationStates = new Xml.Schema.Linq.FSM(1, new Xml.Schema.Linq.Set<int>(new int[] {
                            2,
                            4,
                            6,
                            8,
                            10,
                            12,
                            14,
                            16}), dict);
        }
        
        #region constructors
        /// <summary>
        /// Leaves every list field null until its property is first used. The static constructor
        /// has already filled the shared map and automaton.
        /// </summary>
        public KeyInfoType() {
        }
        static KeyInfoType() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // only calls Add on it and would throw NullReferenceException on a null field.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // InitFSM assigns validationStates on its own and does not read the dictionary, so its
            // position after BuildElementDictionary is not required.
            InitFSM();
        }
        #endregion
        
        /// <summary>
        ///Explicit conversion from XElement to KeyInfoType.
        ///</summary>
        /// <param name="xe">Source XElement.</param>
        public static explicit operator KeyInfoType(global::System.Xml.Linq.XElement xe) {
            // Converts an existing XElement by passing it to XTypedServices together with the
            // shared type manager. The operator is explicit, so callers must write a cast such as
            // (KeyInfoType)element.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<KeyInfoType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
    }
}

#pragma warning restore 1591
