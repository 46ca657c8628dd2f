namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_REFERENCE in the schema.
    /// </summary>
    public class CATALOG_REFERENCE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion from <see cref="System.Xml.Linq.XElement"/> to <see cref="CATALOG_REFERENCE"/>.
        /// </summary>
        /// <param name="xe"><see cref="System.Xml.Linq.XElement"/> that will be converted.</param>
        /// <returns>Instance of <see cref="CATALOG_REFERENCE"/> or null if <paramref name="xe"/> is null.</returns>
        /// <exception cref="System.InvalidCastException">If <see cref="System.Xml.Linq.XElement"/> Name does not match <see cref="CATALOG_REFERENCE"/> or base schema element.</exception>
        public static explicit operator CATALOG_REFERENCE(global::System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CATALOG_REFERENCE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;

        /// <summary>
        /// Initializes the <see cref="CATALOG_REFERENCE"/> class.
        /// </summary>
        static CATALOG_REFERENCE()
        {

            // The dictionary has to exist before BuildElementDictionary runs, because that method
            // only calls Add on it.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            // Add throws on a duplicate name, so each child element name may be registered only
            // once.
            BuildElementDictionary();

            // The sequence order is CATALOG_ID, CATALOG_VERSION, CATALOG_NAME. Editing this list
            // changes the order of the schema sequence that GetContentModel hands to the library.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.opentrans.org/XMLSchema/1.0")),
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CATALOG_NAME", "http://www.opentrans.org/XMLSchema/1.0"))});
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CATALOG_REFERENCE"/> class.
        /// </summary>
        public CATALOG_REFERENCE()
        {
        }

        /// <summary>
        /// This maps each child element name to the wrapper type that represents it. The map is
        /// filled once by the static constructor and shared by all instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        /// <summary>
        /// Gets or sets the value of the CATALOG_ID schema element.
        /// </summary>
        public CATALOG_ID CATALOG_ID
        {
            get
            {
                // GetElement looks the child up by its qualified name in the opentrans namespace.
                // If the element is absent, the cast returns null.
                global::System.Xml.Linq.XElement value = base.GetElement(global::System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CATALOG_ID)(value));
            }
            set
            {
                // The element name and namespace must match the entries in the dictionary and the
                // content model, or the lookups will disagree.
                base.SetElement(global::System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        /// <summary>
        /// Gets or sets the value of the CATALOG_VERSION schema element.
        /// </summary>
        public CATALOG_VERSION CATALOG_VERSION
        {
            get
            {
                global::System.Xml.Linq.XElement value = base.GetElement(global::System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CATALOG_VERSION)(value));
            }
            set
            {
                base.SetElement(global::System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        /// <summary>
        /// Gets or sets the value of the CATALOG_NAME schema element.
        /// </summary>
        public CATALOG_NAME CATALOG_NAME
        {
            get
            {
                global::System.Xml.Linq.XElement value = base.GetElement(global::System.Xml.Linq.XName.Get("CATALOG_NAME", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CATALOG_NAME)(value));
            }
            set
            {
                base.SetElement(global::System.Xml.Linq.XName.Get("CATALOG_NAME", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return global::System.Xml.Linq.XName.Get("CATALOG_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // This must stay the same manager that the explicit conversion uses, so typed and
                // untyped access resolve the same types.
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Saves the XML tree representation of this object using specified encoding to the given memory stream.
        /// </summary>
        /// <param name="pMemoryStream">Memory stream to which this object should be serialized.</param>
        /// <param name="pEncoding">Encoding to use during serialization.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // This writes the underlying untyped element, so any change made through the typed
            // properties is included.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads an instance of CATALOG_REFERENCE from the given file.
        /// </summary>
        /// <param name="xmlFile">File name from which this object should be read.</param>
        public static CATALOG_REFERENCE Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_REFERENCE>(xmlFile);
        }

        /// <summary>
        /// Reads specified System.Xml.Linq.XDocument and returns an instance of CATALOG_REFERENCE.
        /// </summary>
        /// <param name="xmlFile">System.Xml.Linq.XDocument to read.</param>
        public static CATALOG_REFERENCE Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_REFERENCE>(xmlFile);
        }

        /// <summary>
        /// Parses the provided XML string and returns an instance of CATALOG_REFERENCE
        /// </summary>
        /// <param name="xml">XML string that will be parsed.</param>
        public static CATALOG_REFERENCE Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CATALOG_REFERENCE>(xml);
        }
        
        /// <summary>
        /// Gets deep-copy of this object.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // The result is a new wrapper, so changes to it do not reach this element.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CATALOG_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_ID));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_VERSION));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CATALOG_NAME", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_NAME));
        }

        /// <summary>
        /// This returns the shared static model built in the static constructor. It is the same
        /// object for every instance.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
