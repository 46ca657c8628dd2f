/*
 * Gives a typed object view over an AREA element in the BMEcat 2005 namespace, built on LINQ to
 * XSD's XTypedElement. The single children AREA_ID and TERRITORIES are read and written straight
 * through GetElement and SetElement, using their qualified names. AREA_NAME and AREA_DESCR are
 * exposed as lazily created typed lists bound to this element. A static constructor builds a
 * name-to-type dictionary and a sequence content model once per type, and the IXMetaData members
 * hand these, the schema name and the shared type manager to the library. Instances come from the
 * static Load and Parse methods or from the explicit XElement cast.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    
    /// <summary>
    /// <para>Defines a schema type named "AREA".</para>
    /// </summary>
    public class AREA : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// <para>Retrieves the cached info of local elements present in this class.</para>
        /// <para VSTyp="System.Collections.Generic.Dictionary`2[[System.Xml.Linq.XName],[Xml.Schema.Linq.XSchemaType]]"/>
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            // Returns the one static dictionary, so every AREA instance shares the same four
            // entries rather than holding its own copy.
            get
            {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Cached list wrapper for AREA_NAME children. It stays null until the getter first runs or
        /// a non-null list is assigned, and it goes back to null when null is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<AREA_NAME> AREA_NAMEField;
        
        /// <summary>
        /// Cached list wrapper for AREA_DESCR children, following the same null and lazy-creation
        /// rules as AREA_NAMEField.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<AREA_DESCR> AREA_DESCRField;
        
        /// <summary>
        /// Maps each child's qualified name to the CLR type that wraps it. It is filled once by
        /// BuildElementDictionary during static construction and exposed through
        /// LocalElementsDictionary.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Sequence model listing AREA_ID, AREA_NAME, AREA_DESCR and TERRITORIES in that order;
        /// GetContentModel hands it out unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// <para>The typed view of the provided XElement.</para>
        /// </summary>
        public static explicit operator AREA(System.Xml.Linq.XElement xe)
        {
            // Delegates to XTypedServices with the same shared type manager that TypeManager
            // reports, so the cast and the metadata lookups agree on which CLR type maps to which
            // element.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<AREA>(xe, LinqToXsdTypeManager.Instance);
        }
        

        /// <summary>
        /// Runs once before first use of the type. The dictionary is allocated first because
        /// BuildElementDictionary adds to it; the content model then lists the same four names the
        /// dictionary holds.
        /// </summary>
        static AREA()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            // Must come after the allocation above. With a null field, Add would throw, the type
            // initializer would fail and AREA could not be used at all.
            BuildElementDictionary();
            // The array order is the child order of the sequence model, so reordering these
            // entries changes the order GetContentModel reports.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity( new Xml.Schema.Linq.ContentModelEntity[] {new Xml.Schema.Linq.NamedContentModelEntity((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("AREA_ID", @"http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("AREA_NAME", @"http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("AREA_DESCR", @"http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("TERRITORIES", @"http://www.bmecat.org/bmecat/2005"))});
        }

        public AREA() {}
        
        public www.bmecat.org.bmecat.Item2005.AREA_ID AREA_ID {
            get {
                // The lookup uses the full namespace-qualified name, so an AREA_ID child in no
                // namespace or in another namespace is not matched. The cast below goes through
                // AREA_ID's explicit XElement operator.
                System.Xml.Linq.XElement el = base.GetElement((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("AREA_ID", @"http://www.bmecat.org/bmecat/2005"));
                return (www.bmecat.org.bmecat.Item2005.AREA_ID)el;
            }
            set {
                // Writes the AREA_ID child under the same qualified name the getter reads, so a
                // value set here is what the getter later finds.
                base.SetElement((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("AREA_ID", @"http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public System.Collections.Generic.IList<www.bmecat.org.bmecat.Item2005.AREA_NAME> AREA_NAME {
            get {
                // Builds the wrapper on first read only, so later reads return the same list
                // object bound to this element and the AREA_NAME name.
                if ((AREA_NAMEField == null)) {
                    AREA_NAMEField = new Xml.Schema.Linq.XTypedList<AREA_NAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("AREA_NAME", @"http://www.bmecat.org/bmecat/2005"));
                }
                return AREA_NAMEField;
            }
            set {
                // Null clears only the cached wrapper field; the next read builds a fresh wrapper
                // through the branch above.
                if ((value == null)) {
                    AREA_NAMEField = null;
                }
                else {
                    // With no wrapper yet, one is built from the given items through Initialize;
                    // otherwise the existing wrapper is refilled through SetList. For example,
                    // assigning a two-item list to a fresh AREA takes the Initialize path, while
                    // the same assignment after a read of AREA_NAME takes the SetList path.
                    if ((AREA_NAMEField == null)) {
                        AREA_NAMEField = Xml.Schema.Linq.XTypedList<AREA_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("AREA_NAME", @"http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(AREA_NAMEField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<www.bmecat.org.bmecat.Item2005.AREA_DESCR> AREA_DESCR {
            get {
                // Lazy creation for AREA_DESCR, keyed by the AREA_DESCR qualified name instead of
                // AREA_NAME.
                if ((AREA_DESCRField == null)) {
                    AREA_DESCRField = new Xml.Schema.Linq.XTypedList<AREA_DESCR>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("AREA_DESCR", @"http://www.bmecat.org/bmecat/2005"));
                }
                return AREA_DESCRField;
            }
            set {
                // A null assignment resets only the cached field, just as in the AREA_NAME setter.
                if ((value == null)) {
                    AREA_DESCRField = null;
                }
                else {
                    // Initialize on first assignment, SetList on the existing wrapper afterwards,
                    // the same split as for AREA_NAME.
                    if ((AREA_DESCRField == null)) {
                        AREA_DESCRField = Xml.Schema.Linq.XTypedList<AREA_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("AREA_DESCR", @"http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(AREA_DESCRField, value);
                    }
                }
            }
        }
        
        public www.bmecat.org.bmecat.Item2005.TERRITORIES TERRITORIES {
            get {
                // Reads the single TERRITORIES child by qualified name and converts it through the
                // TERRITORIES explicit operator.
                System.Xml.Linq.XElement el = base.GetElement((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("TERRITORIES", @"http://www.bmecat.org/bmecat/2005"));
                return (www.bmecat.org.bmecat.Item2005.TERRITORIES)el;
            }
            set {
                // Writes TERRITORIES under the same name the getter reads.
                base.SetElement((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("TERRITORIES", @"http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Must match the element's local name and namespace, since the library identifies
                // this type by this name.
                return System.Xml.Linq.XName.Get("AREA", @"http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Reports that this type comes from an element declaration.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // Same singleton as the cast operator and the list wrappers use, keeping every
                // path on one type mapping.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// <para>Save to streams.</para>
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Writes Untyped, the XElement behind this view, into the caller's memory stream using
            // the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// <para>Load AREA from a XML file.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA Load(string xmlFile)
        {
            // Reads the named XML file and returns it typed as AREA through the generic loader.
            return Xml.Schema.Linq.XTypedServices.Load<AREA>(xmlFile);
        }
        
        public static www.bmecat.org.bmecat.Item2005.AREA Load(System.Xml.Linq.XDocument xmlFile)
        {
            // Same as the file overload, but starts from an XDocument that is already loaded.
            return Xml.Schema.Linq.XTypedServices.Load<AREA>(xmlFile);
        }
        
        /// <summary>
        /// <para>Parse AREA from a string containing Xml.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA Parse(string xml)
        {
            // Parses XML text into an AREA view through the generic parser.
            return Xml.Schema.Linq.XTypedServices.Parse<AREA>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Clones through XTypedServices with AREA as the type argument, so the result is typed
            // as AREA.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<AREA>(this);
        }
        
        /// <summary>
        /// Called only by the static constructor. A second call would throw ArgumentException,
        /// because Dictionary.Add rejects a key that is already present.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("AREA_ID", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("AREA_NAME", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_NAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("AREA_DESCR", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_DESCR));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("TERRITORIES", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TERRITORIES));
        }
        
        /// <summary>
        /// Hands the library the static sequence model built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
