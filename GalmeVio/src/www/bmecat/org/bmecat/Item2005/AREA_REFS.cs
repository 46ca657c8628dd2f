/*
 * Provides a typed view of an AREA_REFS element whose one declared child, AREA_IDREF, may appear
 * several times. Those values are reached through a simple-value list that is created on first use
 * and converts each child's text with the xs:string datatype. The static constructor builds a
 * one-entry name-to-type dictionary and a one-entry sequence model, both shared by every instance
 * through the IXMetaData members. Instances come from the explicit XElement cast or from the
 * static Load and Parse methods.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    
    /// <summary>
    /// <para>Defines a schema type named "AREA_REFS".</para>
    /// </summary>
    public class AREA_REFS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// <para>Retrieves the cached info of local elements present in this class.</para>
        /// <para VSTyp="System.Collections.Generic.Dictionary`2[[System.Xml.Linq.XName],[Xml.Schema.Linq.XSchemaType]]"/>
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            // Returns the static one-entry dictionary shared by every instance.
            get
            {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Cached simple list over the AREA_IDREF children. It is null until first read or until a
        /// non-null list is assigned, and it is reset by assigning null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XSimpleList<AREA_IDREF> AREA_IDREFField;
        
        /// <summary>
        /// Maps AREA_IDREF's qualified name to its CLR type; it is filled once during static
        /// construction.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// One-entry sequence model, set by the static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// <para>The typed view of the provided XElement.</para>
        /// </summary>
        public static explicit operator AREA_REFS(System.Xml.Linq.XElement xe)
        {
            // Uses the shared type manager, matching what TypeManager reports.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<AREA_REFS>(xe,LinqToXsdTypeManager.Instance);
        }
        

        /// <summary>
        /// Allocates the dictionary before BuildElementDictionary adds to it; with the order
        /// reversed, Add would hit a null field and the type initializer would fail.
        /// </summary>
        static AREA_REFS()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // A sequence holding only AREA_IDREF, matching the single dictionary entry.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity( new Xml.Schema.Linq.ContentModelEntity[] {new Xml.Schema.Linq.NamedContentModelEntity((System.Xml.Linq.XName)System.Xml.Linq.XName.Get("AREA_IDREF", @"http://www.bmecat.org/bmecat/2005"))});
        }

        public AREA_REFS() {}
        
        /// <summary>
        /// <para>Represents the typed view of 'http://www.bmecat.org/bmecat/2005:AREA_IDREF' element.</para>
        /// </summary>
        public System.Collections.Generic.IList<AREA_IDREF> AREA_IDREF {
            get {
                // Built once and then reused. The string datatype argument converts each
                // AREA_IDREF child's text into a list item.
                if ((AREA_IDREFField == null)) {
                    AREA_IDREFField = new Xml.Schema.Linq.XSimpleList<AREA_IDREF>(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, System.Xml.Linq.XName.Get("AREA_IDREF", @"http://www.bmecat.org/bmecat/2005"));
                }
                return AREA_IDREFField;
            }
            set {
                // Null clears only the cached wrapper; the next read creates a new one.
                if ((value == null)) {
                    AREA_IDREFField = null;
                }
                else {
                    // The first non-null assignment builds the wrapper with Initialize from the
                    // given values. For example, assigning two IDs to a fresh instance goes here,
                    // and a later assignment goes to SetList below.
                    if ((AREA_IDREFField == null)) {
                        AREA_IDREFField = Xml.Schema.Linq.XSimpleList< AREA_IDREF>.Initialize(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, value, System.Xml.Linq.XName.Get("AREA_IDREF", @"http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // Refills the existing wrapper in place with the new values.
                        Xml.Schema.Linq.XTypedServices.SetList<AREA_IDREF>(AREA_IDREFField, value);
                    }
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The qualified name under which the library identifies this type.
                return System.Xml.Linq.XName.Get("AREA_REFS", @"http://www.bmecat.org/bmecat/2005");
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
                // The shared type manager singleton.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// <para>Save to streams.</para>
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Writes the underlying XElement into the stream with the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// <para>Load AREA_REFS from a XML file.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA_REFS Load(string xmlFile)
        {
            // Loads a file path as an AREA_REFS view.
            return Xml.Schema.Linq.XTypedServices.Load<AREA_REFS>(xmlFile);
        }
        
        public static www.bmecat.org.bmecat.Item2005.AREA_REFS Load(System.Xml.Linq.XDocument xmlFile)
        {
            // Overload that starts from an XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<AREA_REFS>(xmlFile);
        }
        
        /// <summary>
        /// <para>Parse AREA_REFS from a string containing Xml.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA_REFS Parse(string xml)
        {
            // Parses XML text into an AREA_REFS view.
            return Xml.Schema.Linq.XTypedServices.Parse<AREA_REFS>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Clone typed as AREA_REFS.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<AREA_REFS>(this);
        }
        
        /// <summary>
        /// Called only from the static constructor. Calling it again would throw, because the key
        /// is already present.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("AREA_IDREF", @"http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.AREA_IDREF));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Hands the library the one-entry sequence model.
            return contentModel;
        }
    }
}
