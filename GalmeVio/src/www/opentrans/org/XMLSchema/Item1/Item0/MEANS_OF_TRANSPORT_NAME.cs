/*
 * Wraps an element named MEANS_OF_TRANSPORT_NAME that holds a single string as text. TypedValue
 * reads that text with the built-in xs:string datatype. It writes through SetValueWithValidation,
 * which checks the value against a length restriction kept in a private nested class. With no
 * child elements, the content model is the library default. The IXMetaData members give the
 * runtime the qualified name and the type manager that MEANS_OF_TRANSPORT also uses when it
 * converts its child into this class.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Auto-generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Auto-generated code.")]
    public class MEANS_OF_TRANSPORT_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>Conversion utility</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Auto-generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates", Justification="Auto-generated code.")]
        public static explicit operator MEANS_OF_TRANSPORT_NAME(System.Xml.Linq.XElement xe) {
            // Same singleton as TypeManager below, so a cast from the parent's getter yields this
            // class.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MEANS_OF_TRANSPORT_NAME>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public MEANS_OF_TRANSPORT_NAME() : 
                base() {
        }
        
        public string TypedValue {
            get {
                System.Xml.Linq.XElement e = this.Untyped;
                // No facet check happens on read: only the string datatype is passed, never the
                // nested validator, so longer stored text is not rejected here.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Checked against TypeDefinition before storing. The limits are 1 to 250
                // characters, so "" or a 251-character string is refused, and a single letter or
                // exactly 250 characters pass.
                this.SetValueWithValidation(value, "TypedValue", MEANS_OF_TRANSPORT_NAME1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Has to agree with the name MEANS_OF_TRANSPORT uses for this child, namespace
                // included.
                return System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_NAME", "http://www.opentrans.org/XMLSchema/1.0");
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
            // Writes the untyped element, not a whole document, into the caller's stream with the
            // given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification="Auto-generated code.")]
        public static MEANS_OF_TRANSPORT_NAME Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT_NAME>(xmlFile);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2202:DoNotDisposeObjectsMultipleTimes")]
        public static MEANS_OF_TRANSPORT_NAME Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT_NAME>(xmlFile);
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1057:StringUriOverloadsCallSystemUriOverloads", Justification="This type mimics Xml.Linq.XElement")]
        public static MEANS_OF_TRANSPORT_NAME Parse(string xml) {
            // Parses XML text held in the string rather than a file path.
            return Xml.Schema.Linq.XTypedServices.Parse<MEANS_OF_TRANSPORT_NAME>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element is text-only, so there is no child sequence to describe.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Exists only to hold the static validator; the private constructor prevents instances.
        /// The field is set up no later than the first TypedValue set.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Auto-generated code.")]
        private class MEANS_OF_TRANSPORT_NAME1LocalType {
            
            private MEANS_OF_TRANSPORT_NAME1LocalType() {
            }
            
            /// <summary>
            /// Only the MinLength and MaxLength flags are set. Here 250 is the maximum length and 1
            /// the minimum, and the other zero and null arguments are facets left unused.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, 0));
        }
    }
}

#pragma warning restore 1591
