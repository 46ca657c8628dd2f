/*
 * Wraps an XML element whose text must be one of twelve fixed keywords naming a time unit, such as
 * "hour" or "quarterofyear". Setting TypedValue validates against that list and against a length
 * range of 1 to 20. Getting the value parses the text as a plain string with no list check. The
 * IXMetaData members tell the LinqToXsd runtime the element's qualified name, that it comes from
 * an element declaration, and which type manager resolves it. Static factories load or parse XML,
 * and Save writes the element to a stream.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class TIME_BASE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Turns a plain XElement into a TIME_BASE wrapper through the shared type manager.
        /// </summary>
        public static explicit operator TIME_BASE(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<TIME_BASE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TIME_BASE() {
        }
        
        /// <summary>
        /// The setter enforces the keyword list with an exact string match, so "week" passes while
        /// "Week" and "minute" fail. The getter returns whatever text is stored, even when it is
        /// not one of the keywords.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement tmp = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(tmp, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", TIME_BASE.TIME_BASE1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The qualified name the runtime matches when it maps elements to this class.
                return global::System.Xml.Linq.XName.Get("TIME_BASE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static TIME_BASE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TIME_BASE>(xmlFile);
        }
        
        public static TIME_BASE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<TIME_BASE>(xmlFile);
        }
        
        public static TIME_BASE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<TIME_BASE>(xml);
        }
        
        /// <summary>
        /// The copy comes back typed as XTypedElement and needs a cast to TIME_BASE.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// A text-only element, so no child sequence is defined and the default entity applies.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Private holder for the enumeration validator; it cannot be constructed and exists only
        /// for its static field.
        /// </summary>
        private class TIME_BASE1LocalType {
            
            private TIME_BASE1LocalType() {
            }
            
            /// <summary>
            /// Enumeration, MinLength and MaxLength are all flagged, so a value must pass all three
            /// checks. The longest keyword, "quarterofyear", has 13 characters, well inside
            /// maxLength 20, so for listed values the length limits never decide the outcome.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength | Xml.Schema.Linq.RestrictionFlags.Enumeration, new object[] {
                                "date",
                                "datetime",
                                "dayofmonth",
                                "dayofweek",
                                "halfday",
                                "halfofyear",
                                "hour",
                                "month",
                                "quarterofyear",
                                "time",
                                "week",
                                "year"}, default(int), default(int), null, null, 20, null, null, 1, null, default(int), default(global::Xml.Schema.Linq.XmlSchemaWhiteSpace)));
        }
    }
}
