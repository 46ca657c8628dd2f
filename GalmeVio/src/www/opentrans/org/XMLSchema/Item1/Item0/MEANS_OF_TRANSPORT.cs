/*
 * Wraps an XML element named MEANS_OF_TRANSPORT as a typed object. Properties read and write its
 * two child elements, MEANS_OF_TRANSPORT_ID and then MEANS_OF_TRANSPORT_NAME, and its unqualified
 * string attribute type. The static constructor builds a name-to-class map and a sequence content
 * model once for the whole class. The explicit IXMetaData members hand these, the element's own
 * qualified name and the shared type manager to the Xml.Schema.Linq runtime. Conversion from
 * XElement, loading, parsing, saving and cloning all delegate to XTypedServices.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    /// Each child name string appears in three places: its property, BuildElementDictionary and the
    /// content model. A rename must be repeated in all three, or lookups and ordering will
    /// disagree.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Auto-generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Auto-generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Auto-generated code.")]
    public class MEANS_OF_TRANSPORT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Shared by all instances. It is filled once by BuildElementDictionary and returned
        /// itself, not a copy, by LocalElementsDictionary, so anything added through that property
        /// changes the mapping for every MEANS_OF_TRANSPORT.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Built once in the static constructor and handed to every instance by GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>Conversion utility</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Auto-generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates", Justification="Auto-generated code.")]
        public static explicit operator MEANS_OF_TRANSPORT(System.Xml.Linq.XElement xe) {
            // Passes the same type manager singleton that TypeManager returns, so casts made by
            // callers and by the getters below resolve types the same way.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MEANS_OF_TRANSPORT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        static MEANS_OF_TRANSPORT() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // only calls Add on it. Swapping these two lines would make the type initializer fail
            // with a null reference.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence fixes MEANS_OF_TRANSPORT_ID as the first child and
            // MEANS_OF_TRANSPORT_NAME as the second.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public MEANS_OF_TRANSPORT() : 
                base() {
        }
        
        public MEANS_OF_TRANSPORT_ID MEANS_OF_TRANSPORT_ID {
            get {
                // Looks the child up by qualified name and converts it with the explicit operator
                // of MEANS_OF_TRANSPORT_ID. There is no null check, so a missing child reaches
                // that conversion as null.
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MEANS_OF_TRANSPORT_ID)(e));
            }
            set {
                // Writes under the same qualified name the getter reads; keep the two strings
                // identical.
                this.SetElement(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public MEANS_OF_TRANSPORT_NAME MEANS_OF_TRANSPORT_NAME {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MEANS_OF_TRANSPORT_NAME)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public string type {
            get {
                // The empty namespace means this matches an unprefixed type attribute, not one in
                // the element's namespace.
                System.Xml.Linq.XAttribute a = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                // Only the built-in xs:string datatype is applied on read, with no extra facets;
                // the setter uses the same datatype.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(a, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0");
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
        public static MEANS_OF_TRANSPORT Load(string xmlFile) {
            // Loads from the file named by xmlFile and returns its root typed as
            // MEANS_OF_TRANSPORT.
            return Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT>(xmlFile);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2202:DoNotDisposeObjectsMultipleTimes")]
        public static MEANS_OF_TRANSPORT Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT>(xmlFile);
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1057:StringUriOverloadsCallSystemUriOverloads", Justification="This type mimics Xml.Linq.XElement")]
        public static MEANS_OF_TRANSPORT Parse(string xml) {
            // Takes XML text itself, not a file name.
            return Xml.Schema.Linq.XTypedServices.Parse<MEANS_OF_TRANSPORT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The copy comes back as the base type, so callers cast it to MEANS_OF_TRANSPORT.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so adding the same child name twice would make
        /// the type initializer fail.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MEANS_OF_TRANSPORT_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MEANS_OF_TRANSPORT_NAME));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}

#pragma warning restore 1591
