/*
 * Models the opentrans DELIVERY_PARTY element, a container whose only declared child is a PARTY
 * element. Static setup runs once per process: it creates the name-to-class dictionary, adds the
 * single PARTY mapping and builds a one-entry sequence content model. The PARTY property reads the
 * child by qualified name and wraps it as the PARTY class, or writes it back through SetElement.
 * The IXMetaData members expose the element name, origin, type manager, dictionary and content
 * model to the library, and Load, Parse, Save and Clone delegate to XTypedServices.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for DELIVERY_PARTY in the schema.
    /// </summary>
    public class DELIVERY_PARTY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Shared by all instances. It holds one entry, mapping the PARTY name to the PARTY class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Shared one-child sequence returned by GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement through the bmecat type manager, the same one TypeManager
        /// returns.
        /// </summary>
        public static explicit operator DELIVERY_PARTY(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DELIVERY_PARTY>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary is created before BuildElementDictionary fills it. Reversing these steps
        /// would make Add run on a null field and break the type for the whole process.
        /// </summary>
        static DELIVERY_PARTY()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public DELIVERY_PARTY() : 
                base()
        {
        }
        
        /// <summary>
        /// There are no comments for Element PARTY in the schema.
        /// </summary>
        public PARTY PARTY
        {
            // Looks up the PARTY child by its opentrans 1.0 name and converts it with PARTY's
            // explicit cast.
            get
            {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PARTY)(element));
            }
            // Hands the value to SetElement under the same name the getter uses.
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Hidden from the debugger. Lets the library type a PARTY child it finds as the PARTY
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name the library uses to match and create this element.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes this element and its PARTY child into the caller's stream, in the caller's
        /// encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads XML from the given path and types its root as DELIVERY_PARTY.
        /// </summary>
        public static DELIVERY_PARTY Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_PARTY>(xmlFile);
        }
        
        public static DELIVERY_PARTY Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_PARTY>(xmlFile);
        }
        
        /// <summary>
        /// Like Load, but takes XML text held in memory.
        /// </summary>
        public static DELIVERY_PARTY Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<DELIVERY_PARTY>(xml);
        }
        
        /// <summary>
        /// Delegates to the library's typed clone. The declared result is XTypedElement, so callers
        /// cast back.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DELIVERY_PARTY>(this);
        }
        
        /// <summary>
        /// Runs once, from the static constructor. A second Add of the PARTY name would throw
        /// there.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PARTY));
        }
        
        /// <summary>
        /// Returns the shared sequence rather than building one per call.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
