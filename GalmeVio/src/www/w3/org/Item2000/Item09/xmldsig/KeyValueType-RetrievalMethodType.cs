namespace www.w3.org.Item2000.Item09.xmldsig {
    
    
    /// <summary>
    ///Specifies content of the KeyValue element to be an element from an external namespace
    ///which represents a DSA
    ///public key.
    ///</summary>
    public class KeyValueType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        ///Map from element name to element type which qualifies as an immediate child of the current element
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
            
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.FSM validationStates;

        public static explicit operator KeyValueType(System.Xml.Linq.XElement xe) {
            // The cast binds an existing element to this type through the same type manager that
            // TypeManager returns. Keep the two in step, or cast elements and new ones will
            // resolve child types differently.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<KeyValueType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Static constructor for the current type
        ///</summary>        
        static KeyValueType() {
            // The dictionary must exist before BuildElementDictionary fills it. The static
            // constructor runs once, before first use of the type.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The validation automaton is built once here and shared by every instance through
            // GetValidationStates.
            InitFSM();
        }
        
        /// <summary>
        ///Constructor with minOccurs (0) constraint for optional members
        ///</summary>        
        public KeyValueType() {
        }

        /// <summary>
        ///Constructor for the current type with all minOccurs (1) constraints for required members
        ///</summary>        
        public KeyValueType(DSAKeyValue DSAKeyValue) {
            // This fills the DSA branch of the choice. The automaton accepts only one child, so do
            // not also set RSAKeyValue on the same instance.
            this.DSAKeyValue = DSAKeyValue;
        }

        /// <summary>
        ///Constructor for the current type with all minOccurs (1) constraints for required members
        ///</summary>        
        public KeyValueType(RSAKeyValue RSAKeyValue) {
            // This fills the RSA branch of the choice. The automaton accepts only one child, so do
            // not also set DSAKeyValue on the same instance.
            this.RSAKeyValue = RSAKeyValue;
        }
        
        /// <summary>
        ///Element accessor for DSAKeyValue
        ///</summary>
        public DSAKeyValue DSAKeyValue {
            get {
                var item = GetElement(System.Xml.Linq.XName.Get("DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"));
                // When no DSAKeyValue child is present, a null item casts to null, so callers must
                // check for null.
                return (DSAKeyValue)item;
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
            
        /// <summary>
        ///Element accessor for RSAKeyValue
        ///</summary>
        public RSAKeyValue RSAKeyValue {
            get {
                var item = GetElement(System.Xml.Linq.XName.Get("RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"));
                // When no RSAKeyValue child is present, a null item casts to null, so callers must
                // check for null.
                return (RSAKeyValue)item;
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }

        /// <summary>
        ///Wildcard processor for any element
        ///</summary>
        public System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Any {
            get {
                // This yields only elements matched by the wildcard. DSAKeyValue and RSAKeyValue
                // are read through their own properties.
                return GetWildCards(Xml.Schema.Linq.WildCard.DefaultWildCard);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("KeyValueType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            // This returns the base type, so callers cast the result back to KeyValueType.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<KeyValueType>(this);
        }
        
        /// <summary>
        ///Adding the element types which qualify as an immediate child of the current element
        ///</summary>            
        private static void BuildElementDictionary() {
            // These names must match the names used in the accessors and in InitFSM.
            // Dictionary.Add throws on a duplicate key, so adding a name twice makes the static
            // constructor fail and the type becomes unusable.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"), typeof(DSAKeyValue));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"), typeof(RSAKeyValue));
        }
        
        Xml.Schema.Linq.FSM Xml.Schema.Linq.IXMetaData.GetValidationStates() {
            return validationStates;
        }
        
        private static void InitFSM() {
            var temp = new System.Collections.Generic.Dictionary<int, Xml.Schema.Linq.Transitions>();
            // State 1 has the only transitions. Nothing leads out of 2, 4 or 6, so a second child
            // after any of the three choices fails validation.
            temp.Add(1, new Xml.Schema.Linq.Transitions(
                        new Xml.Schema.Linq.SingleTransition[] {
                        new Xml.Schema.Linq.SingleTransition(System.Xml.Linq.XName.Get("DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"), 2),
                        new Xml.Schema.Linq.SingleTransition(System.Xml.Linq.XName.Get("RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"), 4),
                        new Xml.Schema.Linq.SingleTransition(new Xml.Schema.Linq.WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 6)}));
            // The automaton starts in state 1 and accepts only in states 2, 4 or 6. Each of these
            // is reached by exactly one child, so valid content is a single DSAKeyValue, a single
            // RSAKeyValue, or one element from a namespace other than xmldsig. Empty content ends
            // in state 1, which does not accept.
            validationStates = new Xml.Schema.Linq.FSM(1, new Xml.Schema.Linq.Set<int>(new int[] {2, 4, 6}), temp);
        }
    }

    /// <summary>
    ///As child elements,
    ///Transforms
    ///describes a URI, Type, and an iterated list of transforms that (when
    ///combined with the URI dereferencing) yield the original DigestMethod
    ///input.
    ///</summary>
    public class RetrievalMethodType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        ///Map from element name to element type which qualifies as an immediate child of the current element
        ///</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
            
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;


        public static explicit operator RetrievalMethodType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<RetrievalMethodType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Static constructor for the current type
        ///</summary>        
        static RetrievalMethodType() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence names only Transforms. URI and Type are attributes, so they are not
            // part of the content model.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(
                            new Xml.Schema.Linq.ContentModelEntity[] {
                            new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("Transforms", "http://www.w3.org/2000/09/xmldsig#"))});
        }
        
        /// <summary>
        ///Constructor with minOccurs (0) constraint for optional members
        ///</summary>        
        public RetrievalMethodType() {

        }
        
        /// <summary>
        ///Element accessor for Transforms
        ///</summary>
        public Transforms Transforms {
            get {
                var item = GetElement(System.Xml.Linq.XName.Get("Transforms", "http://www.w3.org/2000/09/xmldsig#"));
                // When no Transforms child is present, a null item casts to null. The element is
                // optional, since the parameterless constructor is the only one.
                return (Transforms)item;
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("Transforms", "http://www.w3.org/2000/09/xmldsig#"), value);
            }
        }
            
        /// <summary>
        ///Attribute accessor for URI 
        ///</summary>
        public System.Uri URI {
            get {
                // The attribute name has an empty namespace because URI is an unqualified
                // attribute and not in xmldsig.
                var item = this.Attribute(System.Xml.Linq.XName.Get("URI", ""));
                // The text is parsed as the XML Schema anyURI type, so the value must follow that
                // lexical form.
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.Uri>(item, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.AnyUri).Datatype);            
            }
            set {
                // The value is written with the anyURI datatype, so it reads back through the
                // getter in the same form.
                SetAttribute(System.Xml.Linq.XName.Get("URI", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.AnyUri).Datatype);            
            }
        }

        /// <summary>
        ///Attribute accessor for Type 
        ///</summary>
        public System.Uri Type {
            get {
                // Type is also an unqualified attribute, looked up with an empty namespace.
                var item = this.Attribute(System.Xml.Linq.XName.Get("Type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.Uri>(item, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.AnyUri).Datatype);            
            }
            set {
                // The value is written with the anyURI datatype, as for URI.
                SetAttribute(System.Xml.Linq.XName.Get("Type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.AnyUri).Datatype);            
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;                
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("RetrievalMethodType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            // This returns the base type, so callers cast the result back to RetrievalMethodType.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<RetrievalMethodType>(this);
        }
        
        /// <summary>
        ///Adding the element types which qualify as an immediate child of the current element
        ///</summary>            
        private static void BuildElementDictionary() {
            // This name must match the one in the content model and in the Transforms accessor. A
            // duplicate Add throws during static initialization.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("Transforms", "http://www.w3.org/2000/09/xmldsig#"), typeof(Transforms));
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
