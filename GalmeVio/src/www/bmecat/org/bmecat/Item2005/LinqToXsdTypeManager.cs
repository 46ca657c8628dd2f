/*
 * Registers which generated classes stand for which XML schema types and elements in the bmecat,
 * opentrans, XML Signature and xmlmime namespaces, and hands those tables to the LINQ to XSD
 * runtime through the ILinqToXsdTypeManager interface. A static constructor fills three
 * dictionaries: schema type names to classes, element names to classes, and element classes to the
 * classes of their content types. Every key and value in the third table also appears in one of
 * the first two, so the three tables describe one set of classes. All state is static, so the
 * shared Instance and any other instance read the same tables. A schema set is created lazily on
 * the first read of Schemas, AddSchemas copies that set into a caller's set, and GetRootType looks
 * up the BMECAT element's class in the element table.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    /// Implements the type-manager contract with explicit interface members only, so the
    /// dictionaries and the schema set can be reached only through an ILinqToXsdTypeManager
    /// reference, such as Instance cast to that interface. The class declares no constructor, so
    /// the compiler supplies a public parameterless one and other code can create more instances.
    /// Each of them reads the same static fields and so returns the very same dictionary objects as
    /// Instance does. A change made through one instance is therefore seen through all of them.
    /// </summary>
    public class LinqToXsdTypeManager : Xml.Schema.Linq.ILinqToXsdTypeManager {
        
        /// <summary>
        /// Maps the qualified name of each global schema type, a local name plus a namespace, to
        /// its generated class. XName values compare on both parts, so a type name used in two
        /// namespaces needs two entries. Only BuildTypeDictionary fills it, during static
        /// construction. GlobalTypeDictionary returns this object itself, not a copy, so any change
        /// a caller makes through that getter is seen by every user of the manager.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> typeDictionary;
        
        /// <summary>
        /// Maps each global element's qualified name to its generated class. Local names repeat
        /// across namespaces here: ACCOUNTING_INFO, for example, is registered under both the
        /// bmecat and the opentrans namespace, and the two keys stay distinct only because XName
        /// equality includes the namespace. BuildElementDictionary fills it once, GetRootType reads
        /// it, and GlobalElementDictionary returns it by reference. A Dictionary does not support
        /// writes that run alongside reads, so concurrent reads hold up only while nobody writes to
        /// it after type initialization.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> elementDictionary;
        
        /// <summary>
        /// Maps an element class to the class of its content type. For example, PARTY_ID and nine
        /// other element classes all map to typePARTY_ID. Keys must be unique, but values may
        /// repeat. Every key here is also a value in the element table, and every value is also a
        /// value in the type table. A wrapper entry added for a class missing from those two tables
        /// would pair classes that no XML name in this manager resolves to.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.Type, System.Type> wrapperDictionary;
        
        /// <summary>
        /// Holds the schema set that Schemas returns. It starts as null, becomes an empty
        /// XmlSchemaSet on the first read of Schemas, and can be replaced through the Schemas
        /// setter, even with null. AddSchemas reads this field directly rather than through the
        /// property. It therefore sees null until Schemas has been read or assigned at least once.
        /// </summary>
        private static System.Xml.Schema.XmlSchemaSet schemaSet;

        /// <summary>
        /// Hides the singleton field from debugger variable windows; the attribute changes only
        /// what the debugger shows, not how the program runs. The field initializer runs before the
        /// body of the static constructor, so this instance exists before any dictionary is filled.
        /// Its constructor runs no code of its own and does not touch the dictionaries. No other
        /// thread can use the class until the whole type initializer has finished, so no caller
        /// outside it sees the instance next to empty tables.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static LinqToXsdTypeManager typeManagerSingleton = new www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager();
        
        /// <summary>
        /// Runs once, before the class is first used. The singleton field initializer runs first;
        /// this body then allocates the three dictionaries and fills them. Allocation has to come
        /// before each Build call, because every Build method calls Add on its field without a null
        /// check. If any Add throws, for instance on a duplicate key, type initialization fails.
        /// Every later use of the class then throws TypeInitializationException for the life of the
        /// application domain, so one repeated entry disables the whole manager.
        /// </summary>
        static LinqToXsdTypeManager() {
            // All three tables start empty at default capacity and grow as they are filled. None
            // is created lazily and no code assigns these private fields again, so the interface
            // getters never return null.
            typeDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            // GetRootType indexes this table directly, so the table must exist and hold BMECAT
            // before any caller can reach that method; type initialization ensures this, because
            // callers wait until this constructor has finished.
            elementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            // Keyed by Type rather than by XName, unlike the other two tables: its lookups start
            // from a class, not from an XML name, and its keys compare by Type identity.
            wrapperDictionary = new System.Collections.Generic.Dictionary<System.Type, System.Type>();
            // None of the three Build methods reads another table, so their relative order does
            // not change the result. What matters is that all three finish inside the static
            // constructor, before any getter or GetRootType can run.
            BuildTypeDictionary();
            // Fills the largest table, with entries in three namespaces. A typeof expression only
            // yields a Type object and does not run the static constructor of the class it names,
            // so this step registers the element classes without initializing them.
            BuildElementDictionary();
            // After this call the three tables are complete. Nothing else in the class adds to
            // them, so their contents stay fixed unless a caller changes a dictionary it got
            // through one of the interface getters.
            BuildWrapperDictionary();
        }
        
        /// <summary>
        /// Explicit implementation of the schema-set member, so it can be reached only by casting
        /// to ILinqToXsdTypeManager. When the field is null, the getter installs a fresh, empty set
        /// before returning. No code shown here adds schemas to that set, so it holds only what
        /// callers put into it or assign through the setter.
        /// </summary>
        System.Xml.Schema.XmlSchemaSet Xml.Schema.Linq.ILinqToXsdTypeManager.Schemas {
            get {
                // A cheap check without a lock that skips the allocation once a set exists. Two
                // threads can both see null here; the compare-exchange below settles which set is
                // kept.
                if ((schemaSet == null)) {
                    // Created before it is known whether it will be kept. If another thread
                    // installs its set first, this one is dropped and never reaches a caller.
                    System.Xml.Schema.XmlSchemaSet localSchemaSet = new System.Xml.Schema.XmlSchemaSet();
                    // Atomically stores the local set only if the field is still null, and leaves
                    // the field alone otherwise, so racing first reads agree on one winner.
                    // Example: threads A and B both find null. A's exchange stores set A; B's
                    // exchange finds set A and stores nothing, and both go on to return set A.
                    // With a plain assignment, B could overwrite the field after A had already
                    // handed set A to its caller, leaving two callers with different sets.
                    System.Threading.Interlocked.CompareExchange(ref schemaSet, localSchemaSet, null);
                }
                // Returns the field, not the local variable, so a thread that lost the race gets
                // the winner's set. The field is read again at this point, so a setter call that
                // lands between the exchange and this read shows up in the result.
                return schemaSet;
            }
            set {
                // Replaces the shared set for every instance and every later caller, with no lock
                // and no null check. Assigning null resets the lazy state: the next getter call
                // creates a new empty set, and until then AddSchemas sees null. Callers that
                // fetched the old set earlier keep their reference to it, so they and later
                // callers can end up holding different sets.
                schemaSet = value;
            }
        }
        
        /// <summary>
        /// Returns the live type table, not a copy. Lookups are cheap, and changes made through
        /// this reference affect every user of the manager. The table is complete whenever this
        /// getter runs, because the static constructor finishes before any member of the class can
        /// be reached.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.ILinqToXsdTypeManager.GlobalTypeDictionary {
            get {
                return typeDictionary;
            }
        }
        
        /// <summary>
        /// Returns the live element table by reference. GetRootType reads the same object, so
        /// removing or replacing the BMECAT entry through this getter changes what GetRootType
        /// returns, or makes its lookup throw KeyNotFoundException.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.ILinqToXsdTypeManager.GlobalElementDictionary {
            get {
                return elementDictionary;
            }
        }
        
        /// <summary>
        /// Exposes the element-to-content-type table under the interface name
        /// RootContentTypeMapping. Lookups go from an element class to the class of its content
        /// type: SUPPLIER_IDREF, for example, yields typePARTY_ID. The reverse direction is not
        /// unique, because ten element classes share that value.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Type, System.Type> Xml.Schema.Linq.ILinqToXsdTypeManager.RootContentTypeMapping {
            get {
                return wrapperDictionary;
            }
        }
        
        /// <summary>
        /// The shared instance, created by the field initializer during type initialization. It
        /// holds no state of its own. It gives callers an object on which to call the explicit
        /// interface members, for example by casting Instance to
        /// Xml.Schema.Linq.ILinqToXsdTypeManager and reading GlobalElementDictionary.
        /// </summary>
        public static LinqToXsdTypeManager Instance {
            get {
                return typeManagerSingleton;
            }
        }
        
        /// <summary>
        /// Registers the global schema types: the bmecat types first, then three opentrans types,
        /// then the XML Signature types, then two xmlmime types. Each key is an XName built from a
        /// local name and a namespace string, and each value is the matching generated class.
        /// Dictionary.Add rejects a key that is already present, so listing the same name and
        /// namespace twice throws and makes the static constructor fail.
        /// </summary>
        private static void BuildTypeDictionary() {
            // dtMLSTRING is the only entry with a dt prefix. It shares its namespace with the
            // entries that carry a type prefix, so these keys differ only in their local names. No
            // wrapper entry points to this class.
            typeDictionary.Add(System.Xml.Linq.XName.Get("dtMLSTRING", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.dtMLSTRING));
            // typeADDRESS is the content type recorded for the bmecat ADDRESS element in
            // BuildWrapperDictionary; that is the only wrapper entry that uses it.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeADDRESS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeADDRESS));
            // typeCLASSIFICATION_GROUP_ID backs four element classes in the wrapper table:
            // CLASSIFICATION_GROUP_ID, CLASSIFICATION_GROUP_ID2, REFERENCE_FEATURE_GROUP_ID and
            // REFERENCE_FEATURE_GROUP_ID2. The type prefix keeps this key apart from the element
            // name CLASSIFICATION_GROUP_ID, although the two sit in separate tables anyway.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeCLASSIFICATION_GROUP_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeCLASSIFICATION_GROUP_ID));
            // typeCONTACT_REF is the shared content type of ARTICLE_CONTACTS,
            // CLASSIFICATION_GROUP_CONTACTS and PRODUCT_CONTACTS in the wrapper table.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeCONTACT_REF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeCONTACT_REF));
            // typeDATETIME is registered here but is not the value of any wrapper entry, so no
            // element class is mapped to it in this class.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeDATETIME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeDATETIME));
            // typeFTEMPLATE pairs with the FTEMPLATE element, the one wrapper entry that uses it.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeFTEMPLATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeFTEMPLATE));
            // The five typeMLSTRING entries differ only in the digits of their names. Each needs
            // its own key because the digits are part of the local name, and none of them is a
            // wrapper value.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeMLSTRING00050", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeMLSTRING00050));
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeMLSTRING00080", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeMLSTRING00080));
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeMLSTRING00250", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeMLSTRING00250));
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeMLSTRING06000", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeMLSTRING06000));
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeMLSTRING64000", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeMLSTRING64000));
            // typePARTY_ID is the most widely shared content type: ten wrapper entries map to it,
            // from BUYER_ID and BUYER_IDREF through SUPPLIER_ID and SUPPLIER_IDREF. Renaming or
            // removing this class affects all ten mappings at once.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typePARTY_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            // typeSOURCE is the content type of four wrapper keys: ALLOWED_VALUE_SOURCE,
            // CLASSIFICATION_GROUP_SOURCE, FORMULA_SOURCE and FT_SOURCE.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeSOURCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeSOURCE));
            // typeTIME_SPAN is the content type of both TIME_SPAN and SUB_TIME_SPANS in the
            // wrapper table.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeTIME_SPAN", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeTIME_SPAN));
            // typeVERSION backs five wrapper keys: ALLOWED_VALUE_VERSION,
            // CLASSIFICATION_GROUP_VERSION, CLASSIFICATION_SYSTEM_VERSION_DETAILS, FORMULA_VERSION
            // and FT_VERSION.
            typeDictionary.Add(System.Xml.Linq.XName.Get("typeVERSION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.typeVERSION));
            // Of the four udx types, only udxCLASSGROUP and udxPRODUCT are wrapper values, for
            // CLASSIFICATION_GROUP_UDX and USER_DEFINED_EXTENSIONS respectively. udxCATALOGGROUP
            // and udxHEADER are registered as types, but no element is mapped to them here.
            typeDictionary.Add(System.Xml.Linq.XName.Get("udxCATALOGGROUP", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.udxCATALOGGROUP));
            typeDictionary.Add(System.Xml.Linq.XName.Get("udxCLASSGROUP", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.udxCLASSGROUP));
            typeDictionary.Add(System.Xml.Linq.XName.Get("udxHEADER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.udxHEADER));
            typeDictionary.Add(System.Xml.Linq.XName.Get("udxPRODUCT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.udxPRODUCT));
            // The next three types are keyed in the opentrans namespace, and their classes live in
            // a C# namespace other than this manager's, so each class is written with its full
            // name. They share the table with the bmecat types, so a single lookup covers both
            // namespaces. None of them is a wrapper value.
            typeDictionary.Add(System.Xml.Linq.XName.Get("headerUSER_DEFINED_EXTENSIONS", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.headerUSER_DEFINED_EXTENSIONS));
            typeDictionary.Add(System.Xml.Linq.XName.Get("catstrucUSER_DEFINED_EXTENSIONS", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.catstrucUSER_DEFINED_EXTENSIONS));
            typeDictionary.Add(System.Xml.Linq.XName.Get("articleUSER_DEFINED_EXTENSIONS", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.articleUSER_DEFINED_EXTENSIONS));
            // The XML Signature types start here, twenty-two of them, all in one namespace. Each
            // one except X509IssuerSerialType is the wrapper value for the element whose name is
            // the same without the Type suffix.
            typeDictionary.Add(System.Xml.Linq.XName.Get("SignatureType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("SignatureValueType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureValueType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("SignedInfoType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignedInfoType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("CanonicalizationMethodType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethodType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("SignatureMethodType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureMethodType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("ReferenceType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.ReferenceType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("TransformsType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.TransformsType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("TransformType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.TransformType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("DigestMethodType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.DigestMethodType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("KeyInfoType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.KeyInfoType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("KeyValueType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.KeyValueType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("RetrievalMethodType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.RetrievalMethodType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("X509DataType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.X509DataType));
            // X509IssuerSerialType is the only signature type that has no element registered under
            // the name without the suffix and no wrapper entry pointing to it; it is reachable
            // here only by its type name.
            typeDictionary.Add(System.Xml.Linq.XName.Get("X509IssuerSerialType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.X509IssuerSerialType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("PGPDataType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.PGPDataType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("SPKIDataType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SPKIDataType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("ObjectType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.ObjectType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("ManifestType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.ManifestType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("SignaturePropertiesType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignaturePropertiesType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("SignaturePropertyType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignaturePropertyType));
            // DSAKeyValueType and RSAKeyValueType are separate keys with separate classes. Each is
            // paired with its own element in the wrapper table, so the two are never resolved to
            // each other.
            typeDictionary.Add(System.Xml.Linq.XName.Get("DSAKeyValueType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType));
            typeDictionary.Add(System.Xml.Linq.XName.Get("RSAKeyValueType", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.RSAKeyValueType));
            // The two xmlmime types end this table. No element in this class is linked to them, so
            // here they can be found only by their type names.
            typeDictionary.Add(System.Xml.Linq.XName.Get("base64Binary", @"http://www.w3.org/2005/05/xmlmime"), typeof(www.w3.org.Item2005.Item05.xmlmime.base64Binary));
            typeDictionary.Add(System.Xml.Linq.XName.Get("hexBinary", @"http://www.w3.org/2005/05/xmlmime"), typeof(www.w3.org.Item2005.Item05.xmlmime.hexBinary));
        }
        
        /// <summary>
        /// Registers every global element the manager knows. The entries come in five runs: bmecat,
        /// opentrans, bmecat again, opentrans again, then XML Signature. The runs interleave, but a
        /// Dictionary lookup does not depend on insertion order, so moving a line changes nothing.
        /// Duplicating a line, however, throws in the static constructor.
        /// </summary>
        private static void BuildElementDictionary() {
            // The BMECAT element is registered first. GetRootType builds this same XName again to
            // look it up, so the local name and namespace must stay exactly as written here,
            // including case.
            elementDictionary.Add(System.Xml.Linq.XName.Get("BMECAT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.BMECAT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ACADEMIC_TITLE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ACADEMIC_TITLE));
            // ACCOUNTING_INFO is registered again later under the opentrans namespace, with a
            // different class. The two keys differ in their namespace, and the two classes are
            // told apart only by their full C# names.
            elementDictionary.Add(System.Xml.Linq.XName.Get("ACCOUNTING_INFO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ACCOUNTING_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ADDRESS_REMARKS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ADDRESS_REMARKS));
            // Every class is written with its full C# namespace because many local names, such as
            // AGREEMENT, BOXNO and CITY, exist as classes in both the bmecat and the opentrans C#
            // namespaces. Short names imported from both namespaces would be ambiguous and would
            // not compile.
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AGREEMENT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AGREEMENT_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_REF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AGREEMENT_REF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SHORTNAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_SHORTNAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SYNONYMS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_SYNONYMS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AREA", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AREA_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AREA_LEGAL_INFO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_LEGAL_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AREA_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AREA_REFS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_REFS));
            // AREAS and AREA are separate local names and so separate keys. The table records no
            // link between a plural element and its singular one; it holds only name-to-class
            // pairs.
            elementDictionary.Add(System.Xml.Linq.XName.Get("AREAS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREAS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ART_ID_TO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ART_ID_TO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_CATEGORY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_CATEGORY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_DIMENSIONS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_DIMENSIONS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_FEATURES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_FEATURES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_LOGISTIC_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_LOGISTIC_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_ORDER_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_ORDER_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_PRICE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_PRICE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_PRICE_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_PRICE_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_REFERENCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_REFERENCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_STATUS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_STATUS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_TYPE));
            // Local names are matched exactly, so this key resolves only for an element spelled
            // the same way, letter for letter and in the same case, in the same namespace.
            elementDictionary.Add(System.Xml.Linq.XName.Get("AUTHENTIFICATION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AUTHENTIFICATION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BOXNO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.BOXNO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BUYER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.BUYER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_AID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.BUYER_AID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.BUYER_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_PID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.BUYER_PID));
            // CATALOG is registered the same way as the leaf elements. The table stores no
            // parent-child structure, so the order and nesting of entries here mean nothing to a
            // lookup.
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CATALOG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_GROUP_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CATALOG_GROUP_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_GROUP_SYSTEM", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CATALOG_GROUP_SYSTEM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CATALOG_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CATALOG_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_STRUCTURE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CATALOG_STRUCTURE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_VERSION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CATALOG_VERSION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CITY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CITY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_FEATURE_TEMPLATE));
            // CLASSIFICATION_GROUP_FEATURE_TEMPLATES and CLASSIFICATION_GROUP_FEATURE_TEMPLATE
            // differ only by a trailing S. They are still two keys with two classes, and mixing up
            // their typeof arguments would compile but map each name to the other's class.
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_FEATURE_TEMPLATES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NOTE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NOTE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_PARENT_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_PARENT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_REMARK", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_REMARK));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SHORTNAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SHORTNAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SYNONYMS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SYNONYMS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUPS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUPS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_FULLNAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_FULLNAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_LEVEL_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAMES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_LEVEL_NAMES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_VERSION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_VERSION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_CODE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONFIG_CODE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_FEATURE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONFIG_FEATURE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_FORMULA", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONFIG_FORMULA));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_FORMULAS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONFIG_FORMULAS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_INFO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONFIG_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_PARTS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONFIG_PARTS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_RULES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONFIG_RULES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_STEP", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONFIG_STEP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONTACT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONTACT_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONTACT_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONTACT_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT_ROLE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONTACT_ROLE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COST_ACCOUNT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.COST_ACCOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COST_CATEGORY_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.COST_CATEGORY_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COST_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.COST_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COUNTRY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.COUNTRY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CUSTOMS_NUMBER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CUSTOMS_NUMBER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CUSTOMS_TARIFF_NUMBER));
            // DELIVERY_TIMES is registered here, and DELIVERY_TIME only in the second bmecat run.
            // Finding a singular or plural partner can therefore mean looking in a different run.
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_TIMES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DELIVERY_TIMES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DEPARTMENT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DEPARTMENT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DESCRIPTION_LONG", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DESCRIPTION_LONG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DESCRIPTION_SHORT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DESCRIPTION_SHORT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("EAN", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.EAN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("EMAIL", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.EMAIL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("EMAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.EMAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ENDVALUE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ENDVALUE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ERP_GROUP_BUYER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ERP_GROUP_BUYER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ERP_GROUP_SUPPLIER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ERP_GROUP_SUPPLIER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("EXEMPTION_REASON", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.EXEMPTION_REASON));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FAX", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FAX));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FDESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FDESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FEATURE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FEATURE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FEATURE_CONTENT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FEATURE_CONTENT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FEATURE_SYSTEM", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FEATURE_SYSTEM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FIRST_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FIRST_NAME));
            // FNAME and FIRST_NAME are unrelated keys in this table. Nothing here relates one name
            // to another, so each has to be present for its own element to resolve.
            elementDictionary.Add(System.Xml.Linq.XName.Get("FNAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FNAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORMULA", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORMULA));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORMULA_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORMULA_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORMULA_FUNCTION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORMULA_FUNCTION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORMULA_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORMULA_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORMULAS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORMULAS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_ALLOWED_VALUES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_ALLOWED_VALUES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_DATATYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_DATATYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_DEPENDENCIES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_DEPENDENCIES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_FACET", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_FACET));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_FACETS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_FACETS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_GROUP", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_GROUP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_GROUP_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_GROUP_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_GROUP_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_GROUP_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_GROUPS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_GROUPS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_NOTE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_NOTE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_REMARK", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_REMARK));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_SHORTNAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_SHORTNAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_SYMBOL", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_SYMBOL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_SYNONYMS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_SYNONYMS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_UNIT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_UNIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_UNIT_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_UNIT_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_VALENCY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_VALENCY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_VALUE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_VALUE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_VALUES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_VALUES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FUNIT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FUNIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FVALUE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FVALUE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FVALUE_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FVALUE_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FVALUE_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FVALUE_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GENERATOR_INFO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GENERATOR_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GROUP_DESCRIPTION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GROUP_DESCRIPTION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GROUP_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GROUP_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GROUP_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GROUP_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GROUP_SYSTEM_DESCRIPTION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GROUP_SYSTEM_DESCRIPTION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GROUP_SYSTEM_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GROUP_SYSTEM_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GROUP_SYSTEM_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GROUP_SYSTEM_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("HEADER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.HEADER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INCOTERM", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.INCOTERM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INTERNATIONAL_AID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.INTERNATIONAL_AID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INTERNATIONAL_PID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.INTERNATIONAL_PID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INTERNATIONAL_RESTRICTIONS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.INTERNATIONAL_RESTRICTIONS));
            // IPP is the first of many entries that share this prefix. The prefix carries no
            // meaning for the table; each one is an independent key.
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_AUTHENTIFICATION_INFO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_AUTHENTIFICATION_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_DEFINITION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_DEFINITION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_DEFINITIONS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_DEFINITIONS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_INBOUND", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_INBOUND));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_INBOUND_FORMAT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_INBOUND_FORMAT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_INBOUND_PARAMS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_INBOUND_PARAMS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_LANGUAGES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_LANGUAGES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_OPERATION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_OPERATION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_OPERATION_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_OPERATION_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_OPERATION_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_OPERATION_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_OUTBOUND", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_OUTBOUND));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_OUTBOUND_FORMAT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_OUTBOUND_FORMAT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_OUTBOUND_PARAMS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_OUTBOUND_PARAMS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PARAM", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PARAM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PARAM_DEFINITION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PARAM_DEFINITION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PARAM_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PARAM_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PARAM_VALUE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PARAM_VALUE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PRICE_CURRENCIES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PRICE_CURRENCIES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PRICE_TYPES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PRICE_TYPES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PRODUCTCONFIG_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PRODUCTCONFIG_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PRODUCTLIST_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PRODUCTLIST_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_SUPPLIER_PID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_SUPPLIER_PID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_TERRITORIES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_TERRITORIES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_URI", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_URI));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_USER_INFO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_USER_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("JURISDICTION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.JURISDICTION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("KEYWORD", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.KEYWORD));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LANGUAGE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.LANGUAGE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LEGAL_INFO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.LEGAL_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LEGAL_TEXT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.LEGAL_TEXT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LOCATION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.LOCATION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LOGIN", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.LOGIN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MANUFACTURER_AID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MANUFACTURER_AID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MANUFACTURER_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MANUFACTURER_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MANUFACTURER_PID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MANUFACTURER_PID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MANUFACTURER_TYPE_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MANUFACTURER_TYPE_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MAPPING_LEVEL", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MAPPING_LEVEL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MAPPING_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MAPPING_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MEANS_OF_TRANSPORT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MEANS_OF_TRANSPORT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MEANS_OF_TRANSPORT_NAME));
            // The bmecat MIME group has a twin group in the opentrans run with the same local
            // names. Each name in one group has a matching key in the other, and the two differ
            // only by namespace.
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_ALT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME_ALT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_PURPOSE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME_PURPOSE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_ROOT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME_ROOT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_SOURCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME_SOURCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME_TYPE));
            // NAME, NAME2 and NAME3 are separate local names and so separate keys. The opentrans
            // run registers its own three under the same local names in its namespace, with
            // classes from the opentrans C# namespace.
            elementDictionary.Add(System.Xml.Linq.XName.Get("NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("NAME2", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.NAME2));
            elementDictionary.Add(System.Xml.Linq.XName.Get("NAME3", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.NAME3));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PACKING_UNIT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PACKING_UNIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PACKING_UNIT_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PACKING_UNIT_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PACKING_UNITS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PACKING_UNITS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_BASICS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_BASICS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_DEFAULT_VALUE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_DEFAULT_VALUE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_DEFINITION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_DEFINITION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_DEFINITIONS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_DEFINITIONS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_MEANING", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_MEANING));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_ORIGIN", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_SYMBOL", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_SYMBOLREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_SYMBOLREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_UNIT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_UNIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_VALUE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_VALUE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETERS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETERS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARENT_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARENT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PART_ALTERNATIVE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PART_ALTERNATIVE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PART_SELECTION_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PART_SELECTION_TYPE));
            // PARTIES and PARTY are separate keys. The opentrans run also registers a PARTY of its
            // own, which stays a separate key because its namespace differs.
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARTIES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARTIES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARTY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARTY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARTY_ROLE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARTY_ROLE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PASSWORD", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PASSWORD));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PHONE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PHONE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PREDEFINED_CONFIG", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PREDEFINED_CONFIG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_CODE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PREDEFINED_CONFIG_CODE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_COVERAGE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PREDEFINED_CONFIG_COVERAGE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PREDEFINED_CONFIG_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PREDEFINED_CONFIG_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PREDEFINED_CONFIGS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PREDEFINED_CONFIGS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_BASE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_BASE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_FLAG", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_FLAG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_FORMULA", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_FORMULA));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PROD_ID_TO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PROD_ID_TO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_CATEGORY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_CATEGORY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_CONFIG_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_CONFIG_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_DIMENSIONS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_DIMENSIONS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_FEATURES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_FEATURES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_IPP_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_IPP_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_LOGISTIC_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_LOGISTIC_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_ORDER_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_ORDER_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_PRICE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_PRICE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_PRICE_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_REFERENCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_REFERENCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_STATUS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_STATUS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PUBLIC_KEY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PUBLIC_KEY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.REFERENCE_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.REFERENCE_FEATURE_GROUP_NAME));
            // REMARKS is bmecat-only in this table, while the opentrans run registers REMARK
            // without the S. A lookup has to use the exact pair of local name and namespace,
            // because this class offers no fallback between similar names.
            elementDictionary.Add(System.Xml.Linq.XName.Get("REMARKS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.REMARKS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("REVISION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.REVISION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SEGMENT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SEGMENT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SOURCE_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SOURCE_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SOURCE_URI", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SOURCE_URI));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SPECIAL_TREATMENT_CLASS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SPECIAL_TREATMENT_CLASS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STARTVALUE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STARTVALUE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STEP_DESCR_LONG", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STEP_DESCR_LONG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STEP_DESCR_SHORT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STEP_DESCR_SHORT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STEP_HEADER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STEP_HEADER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STEP_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STEP_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STEP_INTERACTION_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STEP_INTERACTION_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STREET", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STREET));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_AID_SUPPLEMENT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_AID_SUPPLEMENT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_ALT_AID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_ALT_AID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_ALT_PID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_ALT_PID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_PID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_PID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SYNONYM", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SYNONYM));
            // The three T_ elements are ordinary entries. Nothing in this class treats them
            // differently from any other element, and GetRootType returns the BMECAT class, not
            // one of these.
            elementDictionary.Add(System.Xml.Linq.XName.Get("T_NEW_CATALOG", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.T_NEW_CATALOG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("T_UPDATE_PRICES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.T_UPDATE_PRICES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("T_UPDATE_PRODUCTS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.T_UPDATE_PRODUCTS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TAX_CATEGORY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TAX_CATEGORY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TAX_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TAX_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TAX_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TAX_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TERM", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TERM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TERM_CONDITION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TERM_CONDITION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TERM_EXPRESSION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TERM_EXPRESSION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TERM_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TERM_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TERRITORIES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TERRITORIES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TIME_BASE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TIME_BASE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TIME_VALUE_DURATION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TIME_VALUE_DURATION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TIME_VALUE_END", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TIME_VALUE_END));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TIME_VALUE_INTERVAL", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TIME_VALUE_INTERVAL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TIME_VALUE_START", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TIME_VALUE_START));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TITLE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TITLE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TRANSPORT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TRANSPORT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TRANSPORT_REMARK", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TRANSPORT_REMARK));
            // UNIT, UNIT_CODE and the other UNIT entries are all bmecat-only. The opentrans runs
            // use ORDER_UNIT instead, which also appears in the second bmecat run under the bmecat
            // namespace.
            elementDictionary.Add(System.Xml.Linq.XName.Get("UNIT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.UNIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_CODE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.UNIT_CODE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.UNIT_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.UNIT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.UNIT_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.UNIT_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_SHORTNAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.UNIT_SHORTNAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("UNIT_URI", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.UNIT_URI));
            elementDictionary.Add(System.Xml.Linq.XName.Get("UNITS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.UNITS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("URL", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.URL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VALUE_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VALUE_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VALUE_RANGE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VALUE_RANGE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VALUE_SIMPLE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VALUE_SIMPLE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VALUE_TEXT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VALUE_TEXT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VARIANT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VARIANT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VARIANTS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VARIANTS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VAT_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VAT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VERSION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VERSION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ZIP", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ZIP));
            // ZIPBOX ends the first bmecat run. The next line switches to the opentrans namespace,
            // and bmecat entries resume after the opentrans ORDER elements.
            elementDictionary.Add(System.Xml.Linq.XName.Get("ZIPBOX", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ZIPBOX));
            // First opentrans run. Each entry pairs an opentrans XName with a class from the
            // opentrans C# namespace. Pairing a bmecat class with an opentrans name would still
            // compile but map the element to the wrong class, because nothing here checks that the
            // two sides agree.
            elementDictionary.Add(System.Xml.Linq.XName.Get("ACCOUNT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ACCOUNTING_INFO", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNTING_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ADDRESS", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ADDRESS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_LINE_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_LINE_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALT_CUSTOMER_ORDER_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ALT_CUSTOMER_ORDER_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_PRICE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BANK_ACCOUNT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.BANK_ACCOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BANK_CODE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.BANK_CODE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BANK_NAME", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.BANK_NAME));
            // BOXNO exists in both namespaces. The opentrans key here and the bmecat key above are
            // different XName values, so both Add calls succeed.
            elementDictionary.Add(System.Xml.Linq.XName.Get("BOXNO", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.BOXNO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_AID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.BUYER_AID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_PARTY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.BUYER_PARTY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CARD", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CARD));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CARD_AUTH_CODE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CARD_AUTH_CODE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CARD_HOLDER_NAME", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CARD_HOLDER_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CARD_NUM", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CARD_NUM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CARD_REF_NUM", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CARD_REF_NUM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CARD_TYPE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CARD_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CARD_TYPE_OTHER", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CARD_TYPE_OTHER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CASH", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CASH));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_NAME", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_REFERENCE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_REFERENCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_VERSION", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_VERSION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CHECK", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CHECK));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CITY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CITY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CONTACT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT_NAME", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CONTACT_NAME));
            // CONTROL_INFO appears only under opentrans in this class, so a bmecat document
            // element with that local name would find no entry.
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTROL_INFO", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CONTROL_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COST_ACCOUNT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.COST_ACCOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COST_CATEGORY_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.COST_CATEGORY_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COST_TYPE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.COST_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DEBIT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DEBIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERYNOTE_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERYNOTE_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_PARTY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_PARTY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_REFERENCE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_REFERENCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DEPARTMENT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DEPARTMENT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DESCRIPTION_LONG", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DESCRIPTION_LONG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DESCRIPTION_SHORT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DESCRIPTION_SHORT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DISPATCHNOTIFICATION_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DISPATCHNOTIFICATION_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("EMAIL", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.EMAIL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FAX", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.FAX));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FINAL_DELIVERY_PARTY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.FINAL_DELIVERY_PARTY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GENERATOR_INFO", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.GENERATOR_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("HOLDER", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.HOLDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INCOTERM", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.INCOTERM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INTERNATIONAL_AID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_AID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INTERNATIONAL_RESTRICTIONS", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INVOICE_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INVOICE_PARTY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_PARTY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LINE_ITEM_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.LINE_ITEM_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LOCATION", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.LOCATION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MANUFACTURER_AID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_AID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MANUFACTURER_INFO", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MANUFACTURER_NAME", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MANUFACTURER_TYPE_DESCR", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MANUFACTURER_TYPE_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MEANS_OF_TRANSPORT_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MIME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_ALT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MIME_ALT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_DESCR", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MIME_DESCR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MIME_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_PURPOSE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MIME_PURPOSE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_ROOT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MIME_ROOT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_SOURCE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MIME_SOURCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_TYPE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MIME_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("NAME", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("NAME2", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.NAME2));
            elementDictionary.Add(System.Xml.Linq.XName.Get("NAME3", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.NAME3));
            // ORDER_ID starts a run of ORDER names in this namespace. The ORDER container itself
            // and its header, info, item-list and summary elements are registered further down, at
            // the end of this run.
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_ITEM", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ITEM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_PARTIES", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_PARTIES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_REFERENCE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_REFERENCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PACKAGE_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PACKAGE_INFO", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PACKAGE_TYPE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PACKAGE_TYPE));
            // This opentrans PARTY differs from the bmecat PARTY above only in namespace and
            // class. Code that resolves by local name alone would confuse the two, but XName keys
            // never do.
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARTY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PARTY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARTY_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PARTY_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PAYMENT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PAYMENT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PAYMENT_TERM", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PAYMENT_TERM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PHONE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PHONE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_FLAG", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_FLAG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PUBLIC_KEY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PUBLIC_KEY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("QUOTATION_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("RECEIPTACKNOWLEDGEMENT_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("REMARK", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.REMARK));
            elementDictionary.Add(System.Xml.Linq.XName.Get("RFQ_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.RFQ_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SOURCING_INFO", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.SOURCING_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SPECIAL_TREATMENT_CLASS", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.STATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STOP_AUTOMATIC_PROCESSING", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.STOP_AUTOMATIC_PROCESSING));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STREET", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.STREET));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_AID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_AID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ITEM_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_ITEM_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_REFERENCE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_ORDER_REFERENCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_PARTY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_PARTY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TERMS_AND_CONDITIONS", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.TERMS_AND_CONDITIONS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TRANSPORT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TRANSPORT_PARTY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT_PARTY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TRANSPORT_REMARK", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT_REMARK));
            elementDictionary.Add(System.Xml.Linq.XName.Get("URL", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.URL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VAT_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.VAT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ZIP", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ZIP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ZIPBOX", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ZIPBOX));
            // The ORDER group is added after ZIPBOX rather than in alphabetical position. Position
            // has no effect on lookups, so new entries can go anywhere in the method.
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_HEADER", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_HEADER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_INFO", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_INFO));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_ITEM_LIST", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_ITEM_LIST));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_SUMMARY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_SUMMARY));
            // Second bmecat run. ADDRESS here is the element whose content type is typeADDRESS in
            // the wrapper table. Many entries in this run are wrapper keys too, so removing one
            // here would leave a wrapper entry for an element class that no XML name in this table
            // resolves to.
            elementDictionary.Add(System.Xml.Linq.XName.Get("ADDRESS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ADDRESS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_END_DATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AGREEMENT_END_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AGREEMENT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AGREEMENT_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_LINE_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AGREEMENT_LINE_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_LINE_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AGREEMENT_LINE_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_START_DATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AGREEMENT_START_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_SOURCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_SOURCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ALLOWED_VALUE_VERSION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_VERSION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AREA_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AREA_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ART_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ART_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_CONTACTS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_CONTACTS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_TO_CATALOGGROUP_MAP_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BALANCEDTREE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.BALANCEDTREE));
            // BUYER_ID and BUYER_IDREF are distinct elements with distinct classes, yet in the
            // wrapper table both map to typePARTY_ID.
            elementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.BUYER_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.BUYER_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CALCULATION_SEQUENCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CALCULATION_SEQUENCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ARTICLEORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ARTICLEORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_CONTACTS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_CONTACTS));
            // CLASSIFICATION_GROUP_ID is registered both as an element here and, with a type
            // prefix, as a schema type. The two dictionaries are separate, so even identical names
            // in them would not clash.
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID2", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID2));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SOURCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SOURCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_UDX", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_UDX));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_VERSION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_VERSION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_LEVELS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_LEVELS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_PARTY_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_PARTY_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM_VERSION_DETAILS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_VERSION_DETAILS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONTACT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTACT_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONTACT_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CONTENT_UNIT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CONTENT_UNIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COUNTRY_CODED", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.COUNTRY_CODED));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COUNTRY_OF_ORIGIN", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.COUNTRY_OF_ORIGIN));
            // CURRENCY here and PRICE_CURRENCY in both namespaces are three separate keys: one
            // name pairs with two namespaces, and the other name has no prefix at all.
            elementDictionary.Add(System.Xml.Linq.XName.Get("CURRENCY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.CURRENCY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DAILY_PRICE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DAILY_PRICE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DEFAULT_FLAG", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DEFAULT_FLAG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_TIME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DELIVERY_TIME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DEPTH", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DEPTH));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DOCUMENT_CREATOR_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.DOCUMENT_CREATOR_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORMULA_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORMULA_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORMULA_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORMULA_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORMULA_SOURCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORMULA_SOURCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FORMULA_VERSION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORMULA_VERSION));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_GROUP_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_GROUP_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_GROUP_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_GROUP_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_GROUP_PARENT_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_GROUP_PARENT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_MANDATORY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_MANDATORY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_SOURCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_SOURCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FT_VERSION", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_VERSION));
            // FTEMPLATE is an element key here and a wrapper key whose value is typeFTEMPLATE,
            // which links this entry to the type table.
            elementDictionary.Add(System.Xml.Linq.XName.Get("FTEMPLATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FTEMPLATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GENERATION_DATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GENERATION_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GROUP_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GROUP_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GROUP_PRODUCT_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GROUP_PRODUCT_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GROUPID_HIERARCHY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.GROUPID_HIERARCHY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INHERITANCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.INHERITANCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INTERVALVALUE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.INTERVALVALUE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_OPERATION_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_OPERATION_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_OPERATION_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_OPERATION_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_OPERATOR_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_OPERATOR_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PARAM_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PARAM_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_PARAM_NAMEREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_PARAM_NAMEREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("IPP_RESPONSE_TIME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.IPP_RESPONSE_TIME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LEADTIME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.LEADTIME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LENGTH", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.LENGTH));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LOWER_BOUND", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.LOWER_BOUND));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MANUFACTURER_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MANUFACTURER_IDREF));
            // MAX_OCCURANCE and MIN_OCCURANCE are keyed with exactly this spelling, so only
            // elements spelled the same way in the bmecat namespace resolve to these classes.
            elementDictionary.Add(System.Xml.Linq.XName.Get("MAX_OCCURANCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MAX_OCCURANCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIN_OCCURANCE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIN_OCCURANCE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("NO_CU_PER_OU", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.NO_CU_PER_OU));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_UNIT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ORDER_UNIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORIGINAL_DATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.ORIGINAL_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PACKING_UNIT_CODE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PACKING_UNIT_CODE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARAMETER_ORDER));
            // PARTY_ID and PARTY_IDREF are both wrapped by typePARTY_ID. The opentrans run also
            // has a PARTY_ID element, a different class in a different namespace, and that one has
            // no wrapper entry.
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARTY_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARTY_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARTY_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PARTY_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PREDEFINED_CONFIG_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PREDEFINED_CONFIG_ORDER));
            // PRICE_AMOUNT is registered here for bmecat and again in the second opentrans run.
            // The two classes share a local name, but a lookup with either namespace returns only
            // its own class.
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_AMOUNT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_AMOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_CURRENCY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_CURRENCY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_FACTOR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_FACTOR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_QUANTITY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_QUANTITY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_TYPE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_TYPE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_UNIT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_UNIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_UNIT_FACTOR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRICE_UNIT_FACTOR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PROD_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PROD_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_CONTACTS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_CONTACTS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_TO_CATALOGGROUP_MAP_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("QUANTITY_INTERVAL", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.QUANTITY_INTERVAL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("QUANTITY_MAX", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.QUANTITY_MAX));
            elementDictionary.Add(System.Xml.Linq.XName.Get("QUANTITY_MIN", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.QUANTITY_MIN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.REFERENCE_FEATURE_GROUP_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_ID2", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.REFERENCE_FEATURE_GROUP_ID2));
            elementDictionary.Add(System.Xml.Linq.XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.REFERENCE_FEATURE_SYSTEM_NAME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("REVISION_DATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.REVISION_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STATISTICS_FACTOR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STATISTICS_FACTOR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("STEP_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.STEP_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUB_TIME_SPANS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUB_TIME_SPANS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_AID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_AID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_AIDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_AIDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_IDREF));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_PIDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_PIDREF));
            // TAX appears in both namespaces with separate classes. TAX_DETAILS, TAX_CATEGORY and
            // TAX_TYPE exist only under bmecat, while TAX_AMOUNT and TOTAL_TAX_AMOUNT exist only
            // under opentrans.
            elementDictionary.Add(System.Xml.Linq.XName.Get("TAX", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TAX));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TERRITORY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TERRITORY));
            // TIME, TIME_SPAN and TIMEZONE are unrelated keys. Only TIME_SPAN has a wrapper entry,
            // pointing to typeTIME_SPAN.
            elementDictionary.Add(System.Xml.Linq.XName.Get("TIME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TIME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TIME_SPAN", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TIME_SPAN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TIMEZONE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TIMEZONE));
            // USER_DEFINED_EXTENSIONS is wrapped by udxPRODUCT in the wrapper table. It is not
            // linked to the opentrans extension types registered in the type table.
            elementDictionary.Add(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.USER_DEFINED_EXTENSIONS));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VALID_END_DATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VALID_END_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VALID_START_DATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VALID_START_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VALUE_ORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VALUE_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VERSION_DATE", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VERSION_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VOLUME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VOLUME));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VORDER", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("WEIGHT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.WEIGHT));
            // WIDTH ends the second bmecat run; the remaining opentrans entries follow.
            elementDictionary.Add(System.Xml.Linq.XName.Get("WIDTH", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.WIDTH));
            // Second opentrans run. Local names such as AGREEMENT_END_DATE, GENERATION_DATE and
            // VALID_START_DATE repeat bmecat entries and stay separate keys through their
            // namespace.
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_END_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_END_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("AGREEMENT_START_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.AGREEMENT_START_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("BANK_COUNTRY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.BANK_COUNTRY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CARD_EXPIRATION_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CARD_EXPIRATION_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("COUNTRY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.COUNTRY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_COMPLETED", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_COMPLETED));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_END_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_END_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERYNOTE_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERYNOTE_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_START_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_START_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DISPATCHNOTIFICATION_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.DISPATCHNOTIFICATION_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GENERATION_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.GENERATION_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("INVOICE_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MIME_ORDER", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.MIME_ORDER));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDERCHANGE_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDERCHANGE_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDERCHANGE_SEQUENCE_ID", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDERCHANGE_SEQUENCE_ID));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDERRESPONSE_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDERRESPONSE_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_DATE));
            // The opentrans ORDER_UNIT pairs with its own class, while the bmecat ORDER_UNIT
            // registered earlier maps to a bmecat class. Swapping the typeof arguments would
            // compile and go unnoticed by this class.
            elementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_UNIT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.ORDER_UNIT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARTIAL_SHIPMENT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PARTIAL_SHIPMENT_ALLOWED", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT_ALLOWED));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_AMOUNT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_AMOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_CURRENCY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_CURRENCY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_LINE_AMOUNT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_LINE_AMOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PRICE_QUANTITY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PRICE_QUANTITY));
            // QUANTITY is opentrans-only here. The bmecat run registers QUANTITY_MIN, QUANTITY_MAX
            // and QUANTITY_INTERVAL instead, and no bmecat entry uses the bare name.
            elementDictionary.Add(System.Xml.Linq.XName.Get("QUANTITY", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY));
            elementDictionary.Add(System.Xml.Linq.XName.Get("QUOTATION_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.QUOTATION_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("RECEIPTACKNOWLEDGEMENT_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.RECEIPTACKNOWLEDGEMENT_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("RECEIPT_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.RECEIPT_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("RFQ_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.RFQ_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TAX", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.TAX));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TAX_AMOUNT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.TAX_AMOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TOTAL_AMOUNT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_AMOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TOTAL_ITEM_NUM", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_ITEM_NUM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TOTAL_TAX_AMOUNT", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.TOTAL_TAX_AMOUNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VALID_END_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.VALID_END_DATE));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VALID_START_DATE", @"http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.VALID_START_DATE));
            // XML Signature elements, all in one namespace. Unlike the bmecat and opentrans names,
            // these are in mixed case. XName comparison is ordinal and case-sensitive, so each
            // local name must match the document's casing exactly.
            elementDictionary.Add(System.Xml.Linq.XName.Get("Signature", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.Signature));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SignatureValue", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureValue));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SignedInfo", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignedInfo));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CanonicalizationMethod", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethod));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SignatureMethod", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureMethod));
            elementDictionary.Add(System.Xml.Linq.XName.Get("Reference", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.Reference));
            elementDictionary.Add(System.Xml.Linq.XName.Get("Transforms", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.Transforms));
            elementDictionary.Add(System.Xml.Linq.XName.Get("Transform", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.Transform));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DigestMethod", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.DigestMethod));
            // DigestValue, KeyName and MgmtData are the only signature elements with no wrapper
            // entry. Every other element in this run has exactly one.
            elementDictionary.Add(System.Xml.Linq.XName.Get("DigestValue", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.DigestValue));
            elementDictionary.Add(System.Xml.Linq.XName.Get("KeyInfo", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.KeyInfo));
            elementDictionary.Add(System.Xml.Linq.XName.Get("KeyName", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.KeyName));
            elementDictionary.Add(System.Xml.Linq.XName.Get("MgmtData", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.MgmtData));
            elementDictionary.Add(System.Xml.Linq.XName.Get("KeyValue", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.KeyValue));
            elementDictionary.Add(System.Xml.Linq.XName.Get("RetrievalMethod", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.RetrievalMethod));
            elementDictionary.Add(System.Xml.Linq.XName.Get("X509Data", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.X509Data));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PGPData", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.PGPData));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SPKIData", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SPKIData));
            // The class named Object belongs to the signature C# namespace. Writing its full name
            // leaves no doubt that this is the generated class and not System.Object.
            elementDictionary.Add(System.Xml.Linq.XName.Get("Object", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.Object));
            elementDictionary.Add(System.Xml.Linq.XName.Get("Manifest", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.Manifest));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SignatureProperties", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureProperties));
            elementDictionary.Add(System.Xml.Linq.XName.Get("SignatureProperty", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureProperty));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DSAKeyValue", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.DSAKeyValue));
            // RSAKeyValue ends the element table; nothing is added to it after the static
            // constructor returns.
            elementDictionary.Add(System.Xml.Linq.XName.Get("RSAKeyValue", @"http://www.w3.org/2000/09/xmldsig#"), typeof(www.w3.org.Item2000.Item09.xmldsig.RSAKeyValue));
        }
        
        /// <summary>
        /// Links element classes to the classes of their content types. Keys are Type objects
        /// compared by identity, so each element class may appear only once, while values may
        /// repeat freely. Every value is also registered in the type table, and every key in the
        /// element table.
        /// </summary>
        private static void BuildWrapperDictionary() {
            // ADDRESS here is the bmecat element class. The opentrans ADDRESS element gets no
            // wrapper entry in this class.
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.ADDRESS), typeof(www.bmecat.org.bmecat.Item2005.typeADDRESS));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_SOURCE), typeof(www.bmecat.org.bmecat.Item2005.typeSOURCE));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.ALLOWED_VALUE_VERSION), typeof(www.bmecat.org.bmecat.Item2005.typeVERSION));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.ARTICLE_CONTACTS), typeof(www.bmecat.org.bmecat.Item2005.typeCONTACT_REF));
            // Example: looking up typeof(BUYER_IDREF) returns the same Type object as looking up
            // typeof(BUYER_ID), namely typePARTY_ID, so callers can compare two results with ==.
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.BUYER_ID), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.BUYER_IDREF), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_CONTACTS), typeof(www.bmecat.org.bmecat.Item2005.typeCONTACT_REF));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID), typeof(www.bmecat.org.bmecat.Item2005.typeCLASSIFICATION_GROUP_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID2), typeof(www.bmecat.org.bmecat.Item2005.typeCLASSIFICATION_GROUP_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SOURCE), typeof(www.bmecat.org.bmecat.Item2005.typeSOURCE));
            // CLASSIFICATION_GROUP_UDX takes udxCLASSGROUP; this is the only wrapper entry that
            // names that class.
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_UDX), typeof(www.bmecat.org.bmecat.Item2005.udxCLASSGROUP));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_VERSION), typeof(www.bmecat.org.bmecat.Item2005.typeVERSION));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_PARTY_IDREF), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.CLASSIFICATION_SYSTEM_VERSION_DETAILS), typeof(www.bmecat.org.bmecat.Item2005.typeVERSION));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.DOCUMENT_CREATOR_IDREF), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.FORMULA_SOURCE), typeof(www.bmecat.org.bmecat.Item2005.typeSOURCE));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.FORMULA_VERSION), typeof(www.bmecat.org.bmecat.Item2005.typeVERSION));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.FT_SOURCE), typeof(www.bmecat.org.bmecat.Item2005.typeSOURCE));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.FT_VERSION), typeof(www.bmecat.org.bmecat.Item2005.typeVERSION));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.FTEMPLATE), typeof(www.bmecat.org.bmecat.Item2005.typeFTEMPLATE));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.IPP_OPERATOR_IDREF), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.MANUFACTURER_IDREF), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.PARTY_ID), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.PARTY_IDREF), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.PRODUCT_CONTACTS), typeof(www.bmecat.org.bmecat.Item2005.typeCONTACT_REF));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.REFERENCE_FEATURE_GROUP_ID), typeof(www.bmecat.org.bmecat.Item2005.typeCLASSIFICATION_GROUP_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.REFERENCE_FEATURE_GROUP_ID2), typeof(www.bmecat.org.bmecat.Item2005.typeCLASSIFICATION_GROUP_ID));
            // SUB_TIME_SPANS sits here in alphabetical position, while TIME_SPAN comes later. Both
            // resolve to typeTIME_SPAN, so either position works for a lookup.
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.SUB_TIME_SPANS), typeof(www.bmecat.org.bmecat.Item2005.typeTIME_SPAN));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_ID), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.SUPPLIER_IDREF), typeof(www.bmecat.org.bmecat.Item2005.typePARTY_ID));
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.TIME_SPAN), typeof(www.bmecat.org.bmecat.Item2005.typeTIME_SPAN));
            // USER_DEFINED_EXTENSIONS gets udxPRODUCT, even though the type table also holds
            // udxCATALOGGROUP and udxHEADER. Only this line decides which of them the element maps
            // to.
            wrapperDictionary.Add(typeof(www.bmecat.org.bmecat.Item2005.USER_DEFINED_EXTENSIONS), typeof(www.bmecat.org.bmecat.Item2005.udxPRODUCT));
            // The signature wrappers follow one pattern: each element class maps to the class of
            // the same name with Type added, for example KeyInfo to KeyInfoType. A new signature
            // element with its own type needs an entry here as well as its entries in the element
            // and type tables.
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.Signature), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureValue), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureValueType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.SignedInfo), typeof(www.w3.org.Item2000.Item09.xmldsig.SignedInfoType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethod), typeof(www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethodType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureMethod), typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureMethodType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.Reference), typeof(www.w3.org.Item2000.Item09.xmldsig.ReferenceType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.Transforms), typeof(www.w3.org.Item2000.Item09.xmldsig.TransformsType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.Transform), typeof(www.w3.org.Item2000.Item09.xmldsig.TransformType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.DigestMethod), typeof(www.w3.org.Item2000.Item09.xmldsig.DigestMethodType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.KeyInfo), typeof(www.w3.org.Item2000.Item09.xmldsig.KeyInfoType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.KeyValue), typeof(www.w3.org.Item2000.Item09.xmldsig.KeyValueType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.RetrievalMethod), typeof(www.w3.org.Item2000.Item09.xmldsig.RetrievalMethodType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.X509Data), typeof(www.w3.org.Item2000.Item09.xmldsig.X509DataType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.PGPData), typeof(www.w3.org.Item2000.Item09.xmldsig.PGPDataType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.SPKIData), typeof(www.w3.org.Item2000.Item09.xmldsig.SPKIDataType));
            // Object maps to ObjectType. Both come from the signature C# namespace and are written
            // with their full names, as in the element table.
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.Object), typeof(www.w3.org.Item2000.Item09.xmldsig.ObjectType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.Manifest), typeof(www.w3.org.Item2000.Item09.xmldsig.ManifestType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureProperties), typeof(www.w3.org.Item2000.Item09.xmldsig.SignaturePropertiesType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.SignatureProperty), typeof(www.w3.org.Item2000.Item09.xmldsig.SignaturePropertyType));
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.DSAKeyValue), typeof(www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType));
            // RSAKeyValue ends the table, which then holds fifty-three pairs.
            wrapperDictionary.Add(typeof(www.w3.org.Item2000.Item09.xmldsig.RSAKeyValue), typeof(www.w3.org.Item2000.Item09.xmldsig.RSAKeyValueType));
        }
        
        /// <summary>
        /// Copies the schemas of the shared set into the caller's set by passing the field straight
        /// to XmlSchemaSet.Add. It does not go through the Schemas getter, so if that getter has
        /// never run and no set has been assigned, the argument is null. Being protected internal,
        /// it can be called from this assembly and from derived classes, but not through the
        /// interface.
        /// </summary>
        protected internal static void AddSchemas(System.Xml.Schema.XmlSchemaSet schemas) {
            // Adds whatever the shared set holds at the time of the call. This method does not
            // pass later changes to the shared set on to the caller's set.
            schemas.Add(schemaSet);
        }
        
        /// <summary>
        /// Returns the class registered for the BMECAT element, the first entry added in
        /// BuildElementDictionary. The lookup goes through the element table rather than a typeof
        /// expression, so it also reflects any change made to that table through
        /// GlobalElementDictionary.
        /// </summary>
        public static System.Type GetRootType() {
            // The indexer throws KeyNotFoundException when the key is missing. The key is present
            // once the static constructor has run, so this throws only if a caller has removed the
            // entry. XName.Get returns the same atomized instance as at registration, so the
            // lookup compares equal keys.
            return elementDictionary[System.Xml.Linq.XName.Get("BMECAT", @"http://www.bmecat.org/bmecat/2005")];
        }
    }
}
