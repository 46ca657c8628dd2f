/*
 * Wraps an XML element named MIME as a typed object with six child elements in a fixed order:
 * MIME_TYPE, MIME_SOURCE, MIME_DESCR, MIME_ALT, MIME_PURPOSE and MIME_ORDER. Each is read and
 * written through a property that looks the child up by qualified name and converts it to its own
 * wrapper class. The static constructor builds, once for the class, a map from child name to
 * wrapper class and a sequence content model. The explicit IXMetaData members pass these, the
 * element's name and the shared type manager to the Xml.Schema.Linq runtime. Loading, parsing,
 * saving and cloning delegate to XTypedServices.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    /// Every child name is spelled out in its property, in BuildElementDictionary and in the
    /// content model. All three copies must change together, or lookups, type mapping and ordering
    /// drift apart.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Auto-generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Auto-generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Auto-generated code.")]
    public class MIME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Static and shared by every MIME instance. It is filled once by BuildElementDictionary,
        /// and LocalElementsDictionary returns the map itself, so additions made through it affect
        /// all instances.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Built once alongside the dictionary and returned unchanged by GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>Conversion utility</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Auto-generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates", Justification="Auto-generated code.")]
        public static explicit operator MIME(System.Xml.Linq.XElement xe) {
            // Passes the same type manager singleton as TypeManager below, so child conversions in
            // the getters resolve consistently.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MIME>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        static MIME() {
            // Must come first: BuildElementDictionary only calls Add on this field, so without it
            // the type initializer would fail on a null reference.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence puts the six children in this order. MIME_TYPE comes first and
            // MIME_ORDER last, matching the order of the dictionary entries and of the properties.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_TYPE", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_SOURCE", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_DESCR", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_ALT", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_PURPOSE", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_ORDER", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public MIME() : 
                base() {
        }
        
        public MIME_TYPE MIME_TYPE {
            get {
                // Finds the child by qualified name and casts it to MIME_TYPE. No null check is
                // made, so a missing child goes to the conversion as null.
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("MIME_TYPE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MIME_TYPE)(e));
            }
            set {
                // Writes under the same qualified name the getter reads; the two strings must stay
                // equal.
                this.SetElement(System.Xml.Linq.XName.Get("MIME_TYPE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public MIME_SOURCE MIME_SOURCE {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("MIME_SOURCE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MIME_SOURCE)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MIME_SOURCE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public MIME_DESCR MIME_DESCR {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("MIME_DESCR", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MIME_DESCR)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MIME_DESCR", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public MIME_ALT MIME_ALT {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("MIME_ALT", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MIME_ALT)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MIME_ALT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public MIME_PURPOSE MIME_PURPOSE {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("MIME_PURPOSE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MIME_PURPOSE)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MIME_PURPOSE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public MIME_ORDER MIME_ORDER {
            get {
                // This is the one getter in the class that checks for a missing child. When no
                // MIME_ORDER element exists it returns null before any conversion is attempted.
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("MIME_ORDER", "http://www.opentrans.org/XMLSchema/1.0"));
                if ((e == null)) {
                    return null;
                }
                return ((MIME_ORDER)(e));
            }
            set {
                // Passes the value to SetElement under the same qualified name, as the other
                // setters do.
                this.SetElement(System.Xml.Linq.XName.Get("MIME_ORDER", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // Returns the static map itself, not a copy.
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Same namespace string as every child name above.
                return System.Xml.Linq.XName.Get("MIME", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Auto-generated code.")]
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serializes the underlying untyped element into the caller's stream with the given
            // encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification="Auto-generated code.")]
        public static MIME Load(string xmlFile) {
            // Loads from the file named by xmlFile and returns the root typed as MIME.
            return Xml.Schema.Linq.XTypedServices.Load<MIME>(xmlFile);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2202:DoNotDisposeObjectsMultipleTimes")]
        public static MIME Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<MIME>(xmlFile);
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1057:StringUriOverloadsCallSystemUriOverloads", Justification="This type mimics Xml.Linq.XElement")]
        public static MIME Parse(string xml) {
            // Takes XML text itself rather than a file name.
            return Xml.Schema.Linq.XTypedServices.Parse<MIME>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy is returned as the base type; cast it back to MIME.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so listing a child name twice would make the
        /// type initializer fail.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_TYPE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MIME_TYPE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_SOURCE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MIME_SOURCE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_DESCR", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MIME_DESCR));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_ALT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MIME_ALT));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_PURPOSE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MIME_PURPOSE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_ORDER", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MIME_ORDER));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // Returns the six-child sequence built in the static constructor.
            return contentModel;
        }
    }
}

#pragma warning restore 1591
