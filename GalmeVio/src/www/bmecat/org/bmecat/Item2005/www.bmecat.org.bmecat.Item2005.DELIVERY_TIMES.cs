/*
 * Maps the DELIVERY_TIMES element of the BMEcat 2005 namespace to a typed class over an XElement,
 * so delivery-time data is read and written through properties instead of raw XML. The repeating
 * TERRITORY and TIME_SPAN children are exposed as list wrappers that are created lazily and cached
 * in instance fields. AREA_REFS and LEADTIME are looked up by name on each access. A static map
 * from child names to classes and a static sequence content model are built once per type and
 * handed to the library through the explicit IXMetaData members. Load, Parse and the explicit cast
 * produce instances, and Save writes the underlying element back out.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///Contains delivery time and a delivery area with its time range given by start date and
    ///end date. </summary>
    public class DELIVERY_TIMES : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached wrapper for the TERRITORY children; it stays null until the property getter first
        /// runs or a non-null list is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XSimpleList<TERRITORY> TERRITORYField;
        
        /// <summary>
        ///Defines a guaranteed delivery time. </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<TIME_SPAN> TIME_SPANField;
        
        /// <summary>
        /// Shared by all instances; it is filled once in the static constructor and returned
        /// through LocalElementsDictionary, so the library can map each child name to its class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        /// <summary>
        /// This is a static field initializer, so it runs before the static constructor body; it
        /// describes the four children as a sequence in the order TERRITORY, AREA_REFS, TIME_SPAN,
        /// LEADTIME.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("TIME_SPAN", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("LEADTIME", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Wraps an existing XElement as this class through the shared type manager, so a parent
        /// element can read a child as DELIVERY_TIMES.
        /// </summary>
        public static explicit operator DELIVERY_TIMES(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DELIVERY_TIMES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must be allocated before BuildElementDictionary adds to it; a name added
        /// twice there would make Add throw, and the type would fail to initialize.
        /// </summary>
        static DELIVERY_TIMES() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        public DELIVERY_TIMES() {
        }
        
        /// <summary>
        ///List of ISO country codes or custom country list IDs e. g. &quot;Europe&quot; or so on. Defines
        ///a delivery area (territory). Code child elements must use the country list identified
        ///in the root element attribute. </summary>
        public System.Collections.Generic.IList<TERRITORY> TERRITORY {
            get {
                // Creating the wrapper on first read means the getter never returns null; the
                // wrapper is tied to this element and the TERRITORY name, and its items use the
                // built-in xs:string datatype.
                if ((this.TERRITORYField== null)) {
                    this.TERRITORYField = new Xml.Schema.Linq.XSimpleList<TERRITORY>(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.TERRITORYField;
            }
            set {
                // Assigning null only drops the cached wrapper, so the next read builds a fresh
                // one over the same element.
                if ((value == null)) {
                    this.TERRITORYField = null;
                }
                else {
                    // With no wrapper yet, Initialize builds one from the given items; otherwise
                    // SetList replaces the contents of the existing wrapper, so callers holding
                    // the old list reference see the new items.
                    if ((this.TERRITORYField == null)) {
                        this.TERRITORYField = Xml.Schema.Linq.XSimpleList<TERRITORY>.Initialize(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, value, System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.TERRITORYField, value);
                    }
                }
            }
        }
        
        public AREA_REFS AREA_REFS {
            get {
                // There is no cached field here, so the child is searched by name on every access,
                // and the found element is converted by an explicit cast to AREA_REFS.
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"));
                return ((AREA_REFS)(element));
            }
            set {
                // SetElement places the value as the AREA_REFS child under this element.
                this.SetElement(System.Xml.Linq.XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        ///Defines a guaranteed delivery time. </summary>
        public System.Collections.Generic.IList<TIME_SPAN> TIME_SPAN {
            get {
                // Same lazy pattern as TERRITORY, but this typed list resolves each TIME_SPAN
                // child to its class through the type manager instead of a string datatype.
                if ((this.TIME_SPANField== null)) {
                    this.TIME_SPANField = new Xml.Schema.Linq.XTypedList<TIME_SPAN>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("TIME_SPAN", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.TIME_SPANField;
            }
            set {
                // Null drops the cached wrapper; a non-null value either seeds a new wrapper or
                // overwrites the existing one's contents.
                if ((value == null)) {
                    this.TIME_SPANField = null;
                }
                else {
                    if ((this.TIME_SPANField == null)) {
                        this.TIME_SPANField = Xml.Schema.Linq.XTypedList<TIME_SPAN>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("TIME_SPAN", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(this.TIME_SPANField, value);
                    }
                }
            }
        }
        
        /// <summary>
        ///Delivery time that always relates to the order date (day of transferring the order).
        ///Several delivery times can be transferred. </summary>
        public LEADTIME LEADTIME {
            get {
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("LEADTIME", "http://www.bmecat.org/bmecat/2005"));
                // A missing LEADTIME child is checked explicitly and yields null, so the cast only
                // ever runs on an element that exists.
                if ((element == null)) {
                    return null;
                }
                return ((LEADTIME)(element));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("LEADTIME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Hands the library the shared name-to-class map built in the static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// The qualified name the library expects for this element: DELIVERY_TIMES in the BMEcat
        /// 2005 namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Reports that the class stems from an element declaration rather than a named type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Every instance reports the same singleton type manager used by the cast and the typed
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the untyped XElement behind this object into the memory stream using the given
        /// encoding; the signature accepts only a MemoryStream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads from the file named by the string, whereas Parse reads XML text directly.
        /// </summary>
        public static DELIVERY_TIMES Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_TIMES>(xmlFile);
        }
        
        /// <summary>
        /// Builds an instance from an XDocument that has already been loaded.
        /// </summary>
        public static DELIVERY_TIMES Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERY_TIMES>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML markup as text, not a path.
        /// </summary>
        public static DELIVERY_TIMES Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DELIVERY_TIMES>(xml);
        }
        
        /// <summary>
        /// Cloning is delegated to the library's typed clone for this class, so the result is again
        /// a DELIVERY_TIMES.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DELIVERY_TIMES>(this);
        }
        
        /// <summary>
        /// Registers each of the four child names once, using the same namespace and names as the
        /// properties and the content model, so a lookup by any child name yields its class.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"), typeof(TERRITORY));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), typeof(AREA_REFS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("TIME_SPAN", "http://www.bmecat.org/bmecat/2005"), typeof(TIME_SPAN));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("LEADTIME", "http://www.bmecat.org/bmecat/2005"), typeof(LEADTIME));
        }
        
        /// <summary>
        /// Sequence content model: new children are placed in the order of the dictionary above.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the single static sequence model from the field initializer, which is shared
            // by every instance.
            return contentModel;
        }
    }
}
