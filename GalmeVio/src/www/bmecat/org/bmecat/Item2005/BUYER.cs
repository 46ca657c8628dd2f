/*
 * Wraps a BMEcat 2005 BUYER XML element in a typed object built on the LINQ to XSD runtime, so
 * callers read and write its BUYER_ID, BUYER_NAME and ADDRESS children as properties instead of
 * querying a raw XElement. Static constructors fill per-type tables that map child element names
 * to wrapper classes and fix the child sequence. The IXMetaData members hand those tables and the
 * shared LinqToXsdTypeManager.Instance to the library. Property getters find a child by its
 * namespaced name and cast it to its wrapper class, and setters pass the value back to the base
 * class. The nested address type adds a fixed "type" attribute whose only accepted value is
 * "buyer".
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// BUYER declares no instance fields of its own; the three child properties read and write the
    /// underlying element held by the base class, and all other state is static and shared.
    /// </summary>
    public class BUYER : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Lets callers write (BUYER)someElement; the given XElement is wrapped using the shared
        /// type manager.
        /// </summary>
        public static explicit operator BUYER(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<BUYER>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Order matters here: the dictionary must exist before BuildElementDictionary adds to it,
        /// or the first Add would throw NullReferenceException. The sequence lists BUYER_ID,
        /// BUYER_NAME and ADDRESS in that order, matching the three properties below.
        /// </summary>
        static BUYER() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("BUYER_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("BUYER_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public BUYER() {
        }
        
        /// <summary>
        /// Lookup uses both the local name and the 2005 namespace, so a BUYER_ID child written
        /// without that namespace is not found. The XElement result goes through the explicit
        /// conversion operator of BUYER_ID, and the setter passes the value to the base class under
        /// the same name.
        /// </summary>
        public BUYER_ID BUYER_ID {
            get {
                System.Xml.Linq.XElement r = base.GetElement(System.Xml.Linq.XName.Get("BUYER_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((BUYER_ID)(r));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("BUYER_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same name-and-namespace lookup as BUYER_ID, with the result cast to BUYER_NAME.
        /// </summary>
        public BUYER_NAME BUYER_NAME {
            get {
                System.Xml.Linq.XElement r = base.GetElement(System.Xml.Linq.XName.Get("BUYER_NAME", "http://www.bmecat.org/bmecat/2005"));
                return ((BUYER_NAME)(r));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("BUYER_NAME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Returns the nested ADDRESSLocalType rather than the general address type, so the fixed
        /// "type" attribute rule comes with the value read here.
        /// </summary>
        public ADDRESSLocalType ADDRESS {
            get {
                System.Xml.Linq.XElement r = base.GetElement(System.Xml.Linq.XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005"));
                return ((ADDRESSLocalType)(r));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("BUYER", "http://www.bmecat.org/bmecat/2005");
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
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying untyped XElement, not the wrapper object, into the caller's stream
        /// using the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads from a location given as a string; Parse below takes the XML text itself.
        /// </summary>
        public static BUYER Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<BUYER>(xmlFile);
        }
        
        /// <summary>
        /// Builds the typed wrapper from an XDocument that is already in memory.
        /// </summary>
        public static BUYER Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<BUYER>(xmlFile);
        }
        
        /// <summary>
        /// Takes raw XML markup for a BUYER element in the 2005 namespace and returns it typed as
        /// BUYER.
        /// </summary>
        public static BUYER Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<BUYER>(xml);
        }
        
        /// <summary>
        /// Passing BUYER as the type argument makes the copy come back as a BUYER even though the
        /// declared return type is the base XTypedElement.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<BUYER>(this);
        }
        
        /// <summary>
        /// Called once from the static constructor. Dictionary.Add throws ArgumentException on a
        /// repeated key, so each child name may appear only once, and a second call would throw on
        /// its first entry.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_ID", "http://www.bmecat.org/bmecat/2005"), typeof(BUYER_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(BUYER_NAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005"), typeof(ADDRESSLocalType));
        }
        
        /// <summary>
        /// Hands out the shared sequence built in the static constructor; no per-instance state is
        /// involved.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
        
        /// <summary>
        /// Nested type for the ADDRESS child of BUYER: it inherits the address structure from
        /// typeADDRESS and adds the fixed "type" attribute plus its own 21-entry child table and
        /// sequence.
        /// </summary>
        public class ADDRESSLocalType : typeADDRESS, Xml.Schema.Linq.IXMetaData {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static string typeFixedValue;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
            /// <summary>
            /// Static field initializers run before the static constructor body in C#, so this
            /// sequence is ready before the dictionary is built. Its 21 names appear in the same
            /// order as in BuildElementDictionary.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("NAME", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("NAME2", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("NAME3", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DEPARTMENT", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CONTACT_DETAILS", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CONTACT", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STREET", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ZIP", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("BOXNO", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ZIPBOX", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CITY", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STATE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("COUNTRY", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("COUNTRY_CODED", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("VAT_ID", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FAX", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("URL", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ADDRESS_REMARKS", "http://www.bmecat.org/bmecat/2005")));
            
            public static explicit operator ADDRESSLocalType(System.Xml.Linq.XElement xe) {
                return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ADDRESSLocalType>(xe, LinqToXsdTypeManager.Instance);
            }
            
            /// <summary>
            /// The dictionary is created before BuildElementDictionary fills it, for the same
            /// reason as in BUYER.
            /// </summary>
            static ADDRESSLocalType() {
                typeFixedValue = "buyer";
                localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
                BuildElementDictionary();
            }
            
            public ADDRESSLocalType() {
            }
            
            /// <summary>
            /// The getter returns the static constant, not the attribute stored in the element, so
            /// it reads "buyer" even when the underlying XML has no type attribute or holds another
            /// value.
            /// </summary>
            public string type {
                get {
                    return typeFixedValue;
                }
                set {
                    // String.Equals is an ordinal, case-sensitive comparison: "buyer" passes,
                    // while "Buyer" or "seller" throws LinqToXsdFixedValueException before
                    // anything is written.
                    if ((value.Equals(typeFixedValue) == false)) {
                        throw new Xml.Schema.Linq.LinqToXsdFixedValueException(value, typeFixedValue);
                    }
                    // The attribute name has an empty namespace, so it is written as a plain type
                    // attribute, and its value is checked against the built-in xs:string datatype.
                    base.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
                }
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
                get {
                    return localElementDictionary;
                }
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
                get {
                    // Reports ADDRESS in the 2005 namespace, the same name BUYER uses to find and
                    // store this child.
                    return System.Xml.Linq.XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005");
                }
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
                get {
                    // Fragment marks a type defined inside its parent element rather than as a
                    // top-level element.
                    return Xml.Schema.Linq.SchemaOrigin.Fragment;
                }
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
                get {
                    return LinqToXsdTypeManager.Instance;
                }
            }
            
            /// <summary>
            /// Returns an ADDRESSLocalType copy, so the clone keeps the fixed-attribute behaviour
            /// of this class rather than only that of the base address type.
            /// </summary>
            public override Xml.Schema.Linq.XTypedElement Clone() {
                return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ADDRESSLocalType>(this);
            }
            
            /// <summary>
            /// Each of the 21 children maps to its own wrapper class. A repeated name would make
            /// Add throw ArgumentException during static initialization, which surfaces as
            /// TypeInitializationException on first use of the type.
            /// </summary>
            private static void BuildElementDictionary() {
                localElementDictionary.Add(System.Xml.Linq.XName.Get("NAME", "http://www.bmecat.org/bmecat/2005"), typeof(NAME));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("NAME2", "http://www.bmecat.org/bmecat/2005"), typeof(NAME2));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("NAME3", "http://www.bmecat.org/bmecat/2005"), typeof(NAME3));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("DEPARTMENT", "http://www.bmecat.org/bmecat/2005"), typeof(DEPARTMENT));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(CONTACT_DETAILS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT", "http://www.bmecat.org/bmecat/2005"), typeof(CONTACT));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("STREET", "http://www.bmecat.org/bmecat/2005"), typeof(STREET));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ZIP", "http://www.bmecat.org/bmecat/2005"), typeof(ZIP));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("BOXNO", "http://www.bmecat.org/bmecat/2005"), typeof(BOXNO));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ZIPBOX", "http://www.bmecat.org/bmecat/2005"), typeof(ZIPBOX));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("CITY", "http://www.bmecat.org/bmecat/2005"), typeof(CITY));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("STATE", "http://www.bmecat.org/bmecat/2005"), typeof(STATE));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("COUNTRY", "http://www.bmecat.org/bmecat/2005"), typeof(COUNTRY));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("COUNTRY_CODED", "http://www.bmecat.org/bmecat/2005"), typeof(COUNTRY_CODED));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("VAT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(VAT_ID));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005"), typeof(PHONE));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("FAX", "http://www.bmecat.org/bmecat/2005"), typeof(FAX));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005"), typeof(EMAIL));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.bmecat.org/bmecat/2005"), typeof(PUBLIC_KEY));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("URL", "http://www.bmecat.org/bmecat/2005"), typeof(URL));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ADDRESS_REMARKS", "http://www.bmecat.org/bmecat/2005"), typeof(ADDRESS_REMARKS));
            }
            
            Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
                // Sequence content model: as in BUYER, the child order is imposed by this type.
                return contentModel;
            }
        }
    }
}
