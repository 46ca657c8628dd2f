/*
 * Provides a typed view of an AREA_LEGAL_INFO element whose children, in sequence order, are
 * TERRITORY, AREA_REFS, LEGAL_TEXT and MIME_INFO. TERRITORY values live in a lazily created
 * simple-value list whose items are converted with the xs:string datatype. LEGAL_TEXT lives in a
 * lazily created typed element list. AREA_REFS and MIME_INFO are single children read and written
 * by qualified name. A name-to-type dictionary and the sequence model are built once in the static
 * constructor and shared by all instances through the IXMetaData members.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    
    /// <summary>
    /// <para>Defines a schema type named "AREA_LEGAL_INFO".</para>
    /// </summary>
    public class AREA_LEGAL_INFO : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// <para>Retrieves the cached info of local elements present in this class.</para>
        /// <para VSTyp="System.Collections.Generic.Dictionary`2[[System.Xml.Linq.XName],[Xml.Schema.Linq.XSchemaType]]"/>
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            // Returns the static dictionary, so all instances see the same four name-to-type
            // entries.
            get
            {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Cached simple-value list over TERRITORY children. It is null until the getter first runs
        /// or a non-null list is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XSimpleList<TERRITORY> TERRITORYField;
        
        /// <summary>
        /// Cached typed list over LEGAL_TEXT children, with the same null rules as TERRITORYField.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<LEGAL_TEXT> LEGAL_TEXTField;
        
        /// <summary>
        /// Name-to-type map for the four children, filled once by BuildElementDictionary.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// The four-entry sequence model, set once by the static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// <para>The typed view of the provided XElement.</para>
        /// </summary>
        public static explicit operator AREA_LEGAL_INFO(System.Xml.Linq.XElement xe)
        {
            // Uses the shared type manager, the same one TypeManager reports, so the cast and the
            // metadata agree.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<AREA_LEGAL_INFO>(xe, LinqToXsdTypeManager.Instance);
        }
        

        /// <summary>
        /// The dictionary must exist before BuildElementDictionary adds entries. The sequence
        /// content model is built here, as in AREA.
        /// </summary>
        static AREA_LEGAL_INFO()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The four entries are passed as separate arguments rather than as an array. Their
            // order, TERRITORY, AREA_REFS, LEGAL_TEXT, MIME_INFO, is the child order of the model
            // and matches BuildElementDictionary.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("TERRITORY", @"http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("AREA_REFS", @"http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("LEGAL_TEXT", @"http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_INFO", @"http://www.bmecat.org/bmecat/2005")));
        }

        public AREA_LEGAL_INFO() {}
        
        /// <summary>
        /// <para>Represents the typed view of 'http://www.bmecat.org/bmecat/2005:TERRITORY' element.</para>
        /// </summary>
        public System.Collections.Generic.IList<TERRITORY> TERRITORY {
            get {
                // Created on first read and bound to this element. The string datatype argument
                // converts each TERRITORY child's text, whereas LEGAL_TEXT below wraps each child
                // as a typed object instead.
                if ((TERRITORYField == null)) {
                    TERRITORYField = new Xml.Schema.Linq.XSimpleList<TERRITORY>(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, System.Xml.Linq.XName.Get("TERRITORY", @"http://www.bmecat.org/bmecat/2005"));
                }
                return TERRITORYField;
            }
            set {
                // Null clears only the cached field; the next read builds a new simple list.
                if ((value == null)) {
                    TERRITORYField = null;
                }
                else {
                    // With no wrapper yet, Initialize builds one from the given values; otherwise
                    // SetList refills the existing wrapper. For example, a first assignment of
                    // three values goes to Initialize, and a second assignment goes to SetList.
                    if ((TERRITORYField == null)) {
                        TERRITORYField = Xml.Schema.Linq.XSimpleList< TERRITORY>.Initialize(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, value, System.Xml.Linq.XName.Get("TERRITORY", @"http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<TERRITORY>(TERRITORYField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// <para>Represents the typed view of 'http://www.bmecat.org/bmecat/2005:AREA_REFS' element.</para>
        /// </summary>
        public www.bmecat.org.bmecat.Item2005.AREA_REFS AREA_REFS {
            get {
                // Looks up the single AREA_REFS child by its qualified name and converts it
                // through AREA_REFS's explicit operator.
                System.Xml.Linq.XElement el = base.GetElement((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("AREA_REFS", @"http://www.bmecat.org/bmecat/2005"));
                return (www.bmecat.org.bmecat.Item2005.AREA_REFS)el;
            }
            set {
                // Writes AREA_REFS under the same name the getter reads.
                base.SetElement((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("AREA_REFS", @"http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Represents the typed view of 'http://www.bmecat.org/bmecat/2005:LEGAL_TEXT' element.</para>
        /// </summary>
        public System.Collections.Generic.IList<LEGAL_TEXT> LEGAL_TEXT {
            get {
                // Lazily builds the LEGAL_TEXT list with the shared type manager, so repeated
                // reads return one wrapper.
                if ((LEGAL_TEXTField == null)) {
                    LEGAL_TEXTField = new Xml.Schema.Linq.XTypedList<LEGAL_TEXT>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("LEGAL_TEXT", @"http://www.bmecat.org/bmecat/2005"));
                }
                return LEGAL_TEXTField;
            }
            set {
                // A null assignment drops only the cached wrapper.
                if ((value == null)) {
                    LEGAL_TEXTField = null;
                }
                else {
                    // Initialize on first assignment, then SetList on the cached wrapper,
                    // mirroring the TERRITORY setter but for typed elements.
                    if ((LEGAL_TEXTField == null)) {
                        LEGAL_TEXTField = Xml.Schema.Linq.XTypedList<LEGAL_TEXT>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("LEGAL_TEXT", @"http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(LEGAL_TEXTField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// <para>Represents the typed view of 'http://www.bmecat.org/bmecat/2005:MIME_INFO' element.</para>
        /// </summary>
        public www.bmecat.org.bmecat.Item2005.MIME_INFO MIME_INFO {
            get {
                // Reads the single MIME_INFO child and converts it through MIME_INFO's explicit
                // operator.
                System.Xml.Linq.XElement el = base.GetElement((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("MIME_INFO", @"http://www.bmecat.org/bmecat/2005"));
                return (www.bmecat.org.bmecat.Item2005.MIME_INFO)el;
            }
            set {
                // Writes MIME_INFO under the same qualified name the getter reads.
                base.SetElement((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("MIME_INFO", @"http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The element name the library associates with this type.
                return System.Xml.Linq.XName.Get("AREA_LEGAL_INFO", @"http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Marks the type as coming from an element declaration.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // The shared type manager singleton used throughout this class.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// <para>Save to streams.</para>
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Writes the underlying XElement into the stream in the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// <para>Load AREA_LEGAL_INFO from a XML file.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA_LEGAL_INFO Load(string xmlFile)
        {
            // Loads an XML file path as an AREA_LEGAL_INFO view.
            return Xml.Schema.Linq.XTypedServices.Load<AREA_LEGAL_INFO>(xmlFile);
        }
        
        public static www.bmecat.org.bmecat.Item2005.AREA_LEGAL_INFO Load(System.Xml.Linq.XDocument xmlFile)
        {
            // Overload that starts from an already parsed XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<AREA_LEGAL_INFO>(xmlFile);
        }
        
        /// <summary>
        /// <para>Parse AREA_LEGAL_INFO from a string containing Xml.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA_LEGAL_INFO Parse(string xml)
        {
            // Parses XML text into this typed view.
            return Xml.Schema.Linq.XTypedServices.Parse<AREA_LEGAL_INFO>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Clones through the generic helper, so the copy is typed as AREA_LEGAL_INFO.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<AREA_LEGAL_INFO>(this);
        }
        
        /// <summary>
        /// Only the static constructor calls this. A repeat call throws ArgumentException, because
        /// Add rejects duplicate keys.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("TERRITORY", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.TERRITORY));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("AREA_REFS", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_REFS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("LEGAL_TEXT", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.LEGAL_TEXT));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.MIME_INFO));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // This returns the sequence model. Setters therefore get the declared child order
            // from this class.
            return contentModel;
        }
    }
}
