/*
 * Models an opentrans DELIVERY_REFERENCE element that groups three children in sequence:
 * DELIVERYNOTE_ID, LINE_ITEM_ID and DELIVERY_DATE. Static setup creates the name-to-class
 * dictionary, registers the three children and builds the ordered content model that all instances
 * share. Each child property looks up its element by qualified name and wraps it through that
 * child class's explicit cast, so a chain such as DELIVERY_DATE.DELIVERY_START_DATE walks down
 * typed levels. The IXMetaData members hand this metadata to the library, while Load, Parse, Save
 * and Clone delegate to XTypedServices.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for DELIVERY_REFERENCE in the schema.
    /// </summary>
    public class DELIVERY_REFERENCE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Shared map from the three child names to their wrapper classes, filled once.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Shared three-child sequence returned by GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement using the bmecat type manager, the same one TypeManager
        /// reports.
        /// </summary>
        public static explicit operator DELIVERY_REFERENCE(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DELIVERY_REFERENCE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates the dictionary first, because BuildElementDictionary adds to it. An exception
        /// here leaves the class unusable for the rest of the process.
        /// </summary>
        static DELIVERY_REFERENCE()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // Sets the order for the library: DELIVERYNOTE_ID, then LINE_ITEM_ID, then
            // DELIVERY_DATE, all in the opentrans 1.0 namespace.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DELIVERYNOTE_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public DELIVERY_REFERENCE() : 
                base()
        {
        }
        
        /// <summary>
        /// There are no comments for DELIVERYNOTE_ID in the schema.
        /// </summary>
        public DELIVERYNOTE_ID DELIVERYNOTE_ID
        {
            get
            {
                // Finds the DELIVERYNOTE_ID child and wraps it as the typed class, whose
                // TypedValue then gives the 1–250 character text.
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("DELIVERYNOTE_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((DELIVERYNOTE_ID)(element));
            }
            set
            {
                // Stores the child under the same qualified name the getter reads.
                this.SetElement(System.Xml.Linq.XName.Get("DELIVERYNOTE_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// There are no comments for Element LINE_ITEM_ID in the schema.
        /// </summary>
        public LINE_ITEM_ID LINE_ITEM_ID
        {
            get
            {
                // Finds the LINE_ITEM_ID child by qualified name and wraps it with that class's
                // explicit cast.
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((LINE_ITEM_ID)(element));
            }
            set
            {
                // Passes the value to SetElement under the LINE_ITEM_ID name.
                this.SetElement(System.Xml.Linq.XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// There are no comments for DELIVERY_DATE in the schema.
        /// </summary>
        public DELIVERY_DATE DELIVERY_DATE
        {
            get
            {
                // Returns the nested DELIVERY_DATE wrapper, whose own properties expose the start
                // date, the end date and the type attribute.
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((DELIVERY_DATE)(element));
            }
            set
            {
                // Stores the DELIVERY_DATE child under the same name the getter reads.
                this.SetElement(System.Xml.Linq.XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Hidden from the debugger. Gives the library the shared map, so children it meets become
        /// DELIVERYNOTE_ID, LINE_ITEM_ID or DELIVERY_DATE objects.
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
        /// Qualified name the library uses to match this element.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("DELIVERY_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        /// <summary>
        /// Points the library at the bmecat type manager, the same one the explicit cast uses.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serialises this element and all its children into the caller's stream, in the caller's
        /// encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads XML from the given path and types its root as DELIVERY_REFERENCE.
        /// </summary>
        public static DELIVERY_REFERENCE Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_REFERENCE>(xmlFile);
        }
        
        public static DELIVERY_REFERENCE Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_REFERENCE>(xmlFile);
        }
        
        /// <summary>
        /// Like Load, but works on XML text in memory.
        /// </summary>
        public static DELIVERY_REFERENCE Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<DELIVERY_REFERENCE>(xml);
        }
        
        /// <summary>
        /// Delegates to the library's typed clone. Callers cast the XTypedElement result back.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DELIVERY_REFERENCE>(this);
        }
        
        /// <summary>
        /// Runs once, from the static constructor. Dictionary.Add throws on a repeated name, so
        /// each of the three names may appear once.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERYNOTE_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DELIVERYNOTE_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(LINE_ITEM_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DELIVERY_DATE));
        }
        
        /// <summary>
        /// Returns the shared sequence built at type initialisation.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
