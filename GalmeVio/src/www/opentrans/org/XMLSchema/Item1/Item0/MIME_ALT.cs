/*
 * Wraps an element named MIME_ALT whose content is a single string of text. TypedValue reads the
 * text with the built-in xs:string datatype. It writes the text through SetValueWithValidation
 * against a length restriction held in a private nested class. The element has no children, so
 * GetContentModel returns the library default. The IXMetaData members report its qualified name
 * and the same type manager MIME uses when its MIME_ALT getter converts the child into this class.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Auto-generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Auto-generated code.")]
    public class MIME_ALT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>Conversion utility</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Auto-generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates", Justification="Auto-generated code.")]
        public static explicit operator MIME_ALT(System.Xml.Linq.XElement xe) {
            // Same type manager singleton as TypeManager below, so a cast from the parent getter
            // produces this class.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<MIME_ALT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public MIME_ALT() : 
                base() {
        }
        
        /// <summary>
        ///Alternative Text der durch die erkennende Applikation vorgeschlagen wird, falls kein Bild angezeigt werden
        ///kann.
        ///</summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement e = this.Untyped;
                // Only the string datatype is applied on read. The nested validator is left out,
                // so stored text beyond the length limits is not refused here.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Checked against TypeDefinition before the value is stored. The limits are 1 to
                // 50 characters, so an empty string or 51 characters is refused, while one
                // character or exactly 50 passes.
                this.SetValueWithValidation(value, "TypedValue", MIME_ALT1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Must match the name MIME uses for this child, including the namespace.
                return System.Xml.Linq.XName.Get("MIME_ALT", "http://www.opentrans.org/XMLSchema/1.0");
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
            // Writes the untyped element into the caller's stream using the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification="Auto-generated code.")]
        public static MIME_ALT Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<MIME_ALT>(xmlFile);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2202:DoNotDisposeObjectsMultipleTimes")]
        public static MIME_ALT Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<MIME_ALT>(xmlFile);
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1057:StringUriOverloadsCallSystemUriOverloads", Justification="This type mimics Xml.Linq.XElement")]
        public static MIME_ALT Parse(string xml) {
            // Parses XML text held in the string, not a path.
            return Xml.Schema.Linq.XTypedServices.Parse<MIME_ALT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element is text-only, so there is no child sequence.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds only the static validator; its private constructor prevents instances. The field
        /// is ready no later than the first TypedValue set.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Auto-generated code.")]
        private class MIME_ALT1LocalType {
            
            private MIME_ALT1LocalType() {
            }
            
            /// <summary>
            /// The flags enable just the minimum- and maximum-length facets. Here 50 is the maximum
            /// length and 1 the minimum, and the remaining zeros and nulls are facets left unused.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, 0));
        }
    }
}

#pragma warning restore 1591
