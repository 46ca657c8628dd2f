/*
 * Models an opentrans DELIVERY_DATE element: a DELIVERY_START_DATE child followed by a
 * DELIVERY_END_DATE child, plus an unqualified "type" attribute. The static constructor builds the
 * state every instance shares: the attribute default, the map from child names to wrapper classes,
 * and the sequence content model. The child properties find or replace children by qualified name
 * and convert found elements through the child classes' explicit casts. The IXMetaData members
 * pass the map and the content model to the library, while Load, Parse, Save and Clone delegate to
 * XTypedServices.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for DELIVERY_DATE in the schema.
    /// </summary>
    public class DELIVERY_DATE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Default returned by the type getter when the attribute is absent. It is set once in the
        /// static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static string typeDefaultValue;
        
        /// <summary>
        /// Maps each allowed child element name to its wrapper class. Because it is static, all
        /// instances share one map, which is filled once.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Child order expected by the library, shared by all instances and returned from
        /// GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement with the bmecat type manager, the same one TypeManager
        /// reports.
        /// </summary>
        public static explicit operator DELIVERY_DATE(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DELIVERY_DATE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Order matters here. The dictionary must exist before BuildElementDictionary adds to it,
        /// or the Add calls hit a null field. Any exception here, such as a duplicate key, makes
        /// the class unusable for the rest of the process, because the runtime rethrows it as a
        /// TypeInitializationException.
        /// </summary>
        static DELIVERY_DATE()
        {
            typeDefaultValue = "fixed";
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // Declares the sequence for the library: DELIVERY_START_DATE first, then
            // DELIVERY_END_DATE, each named in the opentrans 1.0 namespace.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DELIVERY_START_DATE", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DELIVERY_END_DATE", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public DELIVERY_DATE() : 
                base()
        {
        }
        
        /// <summary>
        /// There are no comments for DELIVERY_START_DATE in the schema.
        /// </summary>
        public DELIVERY_START_DATE DELIVERY_START_DATE
        {
            // Finds the child by qualified name and wraps it through DELIVERY_START_DATE's
            // explicit cast.
            get
            {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("DELIVERY_START_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((DELIVERY_START_DATE)(element));
            }
            // Passes the child to SetElement under the same qualified name the getter reads, so
            // the getter and setter names must stay identical.
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("DELIVERY_START_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// There are no comments for Element DELIVERY_END_DATE in the schema.
        /// </summary>
        public DELIVERY_END_DATE DELIVERY_END_DATE
        {
            // Works like the start-date getter, but for the DELIVERY_END_DATE child.
            get
            {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("DELIVERY_END_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((DELIVERY_END_DATE)(element));
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("DELIVERY_END_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// There are no comments for Attribute type in the schema.
        /// </summary>
        public string type
        {
            // A missing attribute yields "fixed" from typeDefaultValue, so this getter alone
            // cannot tell an absent attribute from an explicit "fixed". The empty namespace makes
            // the attribute unqualified.
            get
            {
                System.Xml.Linq.XAttribute attribute = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype, typeDefaultValue);
            }
            // Stores the value as an NMTOKEN, the same built-in type the getter parses with.
            set
            {
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        /// <summary>
        /// Hidden from the debugger. Gives the library the shared name-to-class map, so child
        /// elements it meets are typed as the classes listed there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0");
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
        /// Serialises this element with its children and attribute into the caller's stream, in the
        /// caller's encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads XML from the given path and types its root as DELIVERY_DATE.
        /// </summary>
        public static DELIVERY_DATE Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_DATE>(xmlFile);
        }
        
        public static DELIVERY_DATE Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_DATE>(xmlFile);
        }
        
        /// <summary>
        /// Builds a DELIVERY_DATE from XML text in memory rather than from a path or document.
        /// </summary>
        public static DELIVERY_DATE Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<DELIVERY_DATE>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DELIVERY_DATE>(this);
        }
        
        /// <summary>
        /// Called only from the static constructor. Dictionary.Add throws on a repeated key, so
        /// each child name may appear just once.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_START_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DELIVERY_START_DATE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_END_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DELIVERY_END_DATE));
        }
        
        /// <summary>
        /// Returns the shared sequence built in the static constructor, not a new object per call.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
