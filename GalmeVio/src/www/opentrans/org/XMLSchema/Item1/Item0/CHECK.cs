namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for www.opentrans.org.XMLSchema.Item1.Item0.CHECK in the schema.
    /// </summary>
    public class CHECK : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion from <see cref="System.Xml.Linq.XElement"/> to <see cref="CHECK"/>.
        /// </summary>
        /// <param name="xe"><see cref="System.Xml.Linq.XElement"/> that will be converted.</param>
        /// <returns>Instance of <see cref="CHECK"/> or null if <paramref name="xe"/> is null.</returns>
        /// <exception cref="System.InvalidCastException">If <see cref="System.Xml.Linq.XElement"/> Name does not match <see cref="CHECK"/> or base schema element.</exception>
        public static explicit operator CHECK(global::System.Xml.Linq.XElement xe)
        {
            // The conversion resolves through the same type manager that TypeManager returns. A
            // null element yields null.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CHECK>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;

        /// <summary>
        /// Initializes the <see cref="CHECK"/> class.
        /// </summary>
        static CHECK()
        {

            // The dictionary is created first, because BuildElementDictionary adds to it without
            // checking whether it exists.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            // Dictionary.Add throws on a repeated name, so PAYMENT_TERM is registered exactly
            // once.
            BuildElementDictionary();

            // The sequence holds a single child, PAYMENT_TERM. Its name must match the dictionary
            // key and the property below.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"))});
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CHECK"/> class.
        /// </summary>
        public CHECK()
        {
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        /// <summary>
        /// Gets or sets the value of the PAYMENT_TERM schema element.
        /// </summary>
        public PAYMENT_TERM PAYMENT_TERM
        {
            get
            {
                // A missing PAYMENT_TERM child gives null through the explicit cast.
                global::System.Xml.Linq.XElement value = base.GetElement(global::System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PAYMENT_TERM)(value));
            }
            set
            {
                // The name here has to stay identical to the one in the content model and the
                // dictionary.
                base.SetElement(global::System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return global::System.Xml.Linq.XName.Get("CHECK", "http://www.opentrans.org/XMLSchema/1.0");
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
            // This serialises the untyped element that the typed properties read and write.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads an instance of CHECK from the given file.
        /// </summary>
        /// <param name="xmlFile">File name from which this object should be read.</param>
        public static CHECK Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CHECK>(xmlFile);
        }

        /// <summary>
        /// Reads specified System.Xml.Linq.XDocument and returns an instance of CHECK.
        /// </summary>
        /// <param name="xmlFile">System.Xml.Linq.XDocument to read.</param>
        public static CHECK Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CHECK>(xmlFile);
        }

        /// <summary>
        /// Parses the provided XML string and returns an instance of CHECK
        /// </summary>
        /// <param name="xml">XML string that will be parsed.</param>
        public static CHECK Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CHECK>(xml);
        }
        
        /// <summary>
        /// Gets deep-copy of this object.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // This returns a separate copy, so edits to the clone leave this element unchanged.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PAYMENT_TERM));
        }

        /// <summary>
        /// This returns the static single-element sequence built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
