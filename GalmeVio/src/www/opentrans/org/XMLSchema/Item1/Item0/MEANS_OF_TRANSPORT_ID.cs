/*
 * Wraps an element named MEANS_OF_TRANSPORT_ID whose only content is text. TypedValue reads that
 * text as an xs:string. It writes the text only after checking it against the length restriction
 * held in a private nested class. The element has no children, so GetContentModel returns the
 * library default, while the IXMetaData members supply its qualified name and the shared type
 * manager. The explicit operator is the conversion MEANS_OF_TRANSPORT uses to hand out its child
 * as this class.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Auto-generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Auto-generated code.")]
    public class MEANS_OF_TRANSPORT_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>Conversion utility</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Auto-generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates", Justification="Auto-generated code.")]
        public static explicit operator MEANS_OF_TRANSPORT_ID(System.Xml.Linq.XElement xe) {
            // Uses the same type manager singleton that TypeManager returns, so conversions here
            // and in the parent resolve alike.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MEANS_OF_TRANSPORT_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public MEANS_OF_TRANSPORT_ID() : 
                base() {
        }
        
        public string TypedValue {
            get {
                System.Xml.Linq.XElement e = this.Untyped;
                // The read side applies only the built-in string datatype. The nested validator is
                // not consulted, so stored text outside the length limits is not rejected here.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validated against TypeDefinition before the text is stored. With a minimum
                // length of 1 and a maximum of 32, an empty string or a 33-character string is
                // refused, while "A" or a 32-character string is accepted.
                this.SetValueWithValidation(value, "TypedValue", MEANS_OF_TRANSPORT_ID1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Must match the name MEANS_OF_TRANSPORT uses for this child, namespace included.
                return System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT_ID", "http://www.opentrans.org/XMLSchema/1.0");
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
        public static MEANS_OF_TRANSPORT_ID Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT_ID>(xmlFile);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2202:DoNotDisposeObjectsMultipleTimes")]
        public static MEANS_OF_TRANSPORT_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<MEANS_OF_TRANSPORT_ID>(xmlFile);
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1057:StringUriOverloadsCallSystemUriOverloads", Justification="This type mimics Xml.Linq.XElement")]
        public static MEANS_OF_TRANSPORT_ID Parse(string xml) {
            // Takes XML text itself, not a file name.
            return Xml.Schema.Linq.XTypedServices.Parse<MEANS_OF_TRANSPORT_ID>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element is text-only, so no child sequence is described.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds only the static validator. The private constructor prevents instances, and the
        /// field is initialized no later than its first use by the TypedValue setter.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Auto-generated code.")]
        private class MEANS_OF_TRANSPORT_ID1LocalType {
            
            private MEANS_OF_TRANSPORT_ID1LocalType() {
            }
            
            /// <summary>
            /// The flags turn on only the minimum- and maximum-length facets. In the argument list,
            /// 32 is the maximum length and 1 is the minimum; the remaining zeros and nulls are
            /// facets left unset.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 32, null, null, 1, null, 0, 0));
        }
    }
}

#pragma warning restore 1591
