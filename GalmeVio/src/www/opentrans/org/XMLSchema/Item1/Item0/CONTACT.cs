namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for www.opentrans.org.XMLSchema.Item1.Item0.CONTACT in the schema.
    /// </summary>
    public class CONTACT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion from <see cref="System.Xml.Linq.XElement"/> to <see cref="CONTACT"/>.
        /// </summary>
        /// <param name="xe"><see cref="System.Xml.Linq.XElement"/> that will be converted.</param>
        /// <returns>Instance of <see cref="CONTACT"/> or null if <paramref name="xe"/> is null.</returns>
        /// <exception cref="System.InvalidCastException">If <see cref="System.Xml.Linq.XElement"/> Name does not match <see cref="CONTACT"/> or base schema element.</exception>
        public static explicit operator CONTACT(global::System.Xml.Linq.XElement xe)
        {
            // The conversion uses the same type manager as TypeManager below. A null element
            // yields null.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONTACT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// This is created lazily by the PHONE getter, and a null assignment resets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<www.opentrans.org.XMLSchema.Item1.Item0.PHONE> PHONEField;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<www.opentrans.org.XMLSchema.Item1.Item0.PUBLIC_KEY> PUBLIC_KEYField;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;

        /// <summary>
        /// Initializes the <see cref="CONTACT"/> class.
        /// </summary>
        static CONTACT()
        {

            // The dictionary must be created before BuildElementDictionary adds the six child
            // names.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            // Each name may be added only once, because Dictionary.Add throws on duplicates.
            BuildElementDictionary();

            // The sequence order is CONTACT_NAME, PHONE, FAX, EMAIL, PUBLIC_KEY, URL. PHONE and
            // PUBLIC_KEY are exposed as lists, and the others as single elements.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CONTACT_NAME", "http://www.opentrans.org/XMLSchema/1.0")),
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PHONE", "http://www.opentrans.org/XMLSchema/1.0")),
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("FAX", "http://www.opentrans.org/XMLSchema/1.0")),
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("EMAIL", "http://www.opentrans.org/XMLSchema/1.0")),
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.opentrans.org/XMLSchema/1.0")),
                    new Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("URL", "http://www.opentrans.org/XMLSchema/1.0"))});
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CONTACT"/> class.
        /// </summary>
        public CONTACT()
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
        /// Gets or sets the value of the CONTACT_NAME schema element.
        /// </summary>
        public CONTACT_NAME CONTACT_NAME
        {
            get
            {
                global::System.Xml.Linq.XElement value = base.GetElement(global::System.Xml.Linq.XName.Get("CONTACT_NAME", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CONTACT_NAME)(value));
            }
            set
            {
                base.SetElement(global::System.Xml.Linq.XName.Get("CONTACT_NAME", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the list of <see cref="www.opentrans.org.XMLSchema.Item1.Item0.PHONE"/> instances.
        /// </summary>
        public System.Collections.Generic.IList<PHONE> PHONE
        {
            get
            {
                // The list wrapper is built on first access and then reused by later reads.
                if ((PHONEField == null))
                {
                    PHONEField = new Xml.Schema.Linq.XTypedList<PHONE>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PHONE", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return PHONEField;
            }
            set
            {
                // Assigning null only discards the cached wrapper field.
                if ((value == null))
                {
                    PHONEField = null;
                }
                else
                {
                    if ((PHONEField == null))
                    {
                        // With no cached wrapper, Initialize builds one from the given items.
                        PHONEField = Xml.Schema.Linq.XTypedList<PHONE>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PHONE", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else
                    {
                        // With a wrapper already cached, its contents are replaced by the given
                        // items.
                        Xml.Schema.Linq.XTypedServices.SetList(PHONEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the FAX schema element.
        /// </summary>
        public FAX FAX
        {
            get
            {
                // An absent FAX child gives null through the explicit cast.
                global::System.Xml.Linq.XElement value = base.GetElement(global::System.Xml.Linq.XName.Get("FAX", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((FAX)(value));
            }
            set
            {
                base.SetElement(global::System.Xml.Linq.XName.Get("FAX", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the EMAIL schema element.
        /// </summary>
        public EMAIL EMAIL
        {
            get
            {
                global::System.Xml.Linq.XElement value = base.GetElement(global::System.Xml.Linq.XName.Get("EMAIL", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((EMAIL)(value));
            }
            set
            {
                base.SetElement(global::System.Xml.Linq.XName.Get("EMAIL", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the list of <see cref="www.opentrans.org.XMLSchema.Item1.Item0.PUBLIC_KEY"/> instances.
        /// </summary>
        public System.Collections.Generic.IList<PUBLIC_KEY> PUBLIC_KEY
        {
            get
            {
                // The list wrapper for PUBLIC_KEY is created on first read and cached in the
                // field.
                if ((PUBLIC_KEYField == null))
                {
                    PUBLIC_KEYField = new Xml.Schema.Linq.XTypedList<PUBLIC_KEY>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return PUBLIC_KEYField;
            }
            set
            {
                // Assigning null clears only the cached field.
                if ((value == null))
                {
                    PUBLIC_KEYField = null;
                }
                else
                {
                    if ((PUBLIC_KEYField == null))
                    {
                        // The first assignment builds the wrapper from the supplied items through
                        // Initialize.
                        PUBLIC_KEYField = Xml.Schema.Linq.XTypedList<PUBLIC_KEY>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else
                    {
                        // Later assignments replace the contents of the existing wrapper through
                        // SetList.
                        Xml.Schema.Linq.XTypedServices.SetList(PUBLIC_KEYField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the URL schema element.
        /// </summary>
        public URL URL
        {
            get
            {
                global::System.Xml.Linq.XElement value = base.GetElement(global::System.Xml.Linq.XName.Get("URL", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((URL)(value));
            }
            set
            {
                base.SetElement(global::System.Xml.Linq.XName.Get("URL", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return global::System.Xml.Linq.XName.Get("CONTACT", "http://www.opentrans.org/XMLSchema/1.0");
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
            // This writes the underlying untyped element, including any list items added through
            // PHONE or PUBLIC_KEY.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads an instance of CONTACT from the given file.
        /// </summary>
        /// <param name="xmlFile">File name from which this object should be read.</param>
        public static CONTACT Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT>(xmlFile);
        }

        /// <summary>
        /// Reads specified System.Xml.Linq.XDocument and returns an instance of CONTACT.
        /// </summary>
        /// <param name="xmlFile">System.Xml.Linq.XDocument to read.</param>
        public static CONTACT Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CONTACT>(xmlFile);
        }

        /// <summary>
        /// Parses the provided XML string and returns an instance of CONTACT
        /// </summary>
        /// <param name="xml">XML string that will be parsed.</param>
        public static CONTACT Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CONTACT>(xml);
        }
        
        /// <summary>
        /// Gets deep-copy of this object.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// The names and types here must match the content model in the static constructor and the
        /// property accessors.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CONTACT_NAME", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.CONTACT_NAME));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PHONE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PHONE));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("FAX", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.FAX));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("EMAIL", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.EMAIL));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.PUBLIC_KEY));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("URL", "http://www.opentrans.org/XMLSchema/1.0"), typeof(www.opentrans.org.XMLSchema.Item1.Item0.URL));
        }

        /// <summary>
        /// This returns the static six-element sequence shared by every CONTACT instance.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
