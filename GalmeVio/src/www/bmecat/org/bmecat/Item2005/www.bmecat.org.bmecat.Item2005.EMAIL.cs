/*
 * Wraps the BMEcat 2005 EMAIL element as a typed class whose single text value is read and written
 * as an xs:string through TypedValue. Writes are checked against a private validator that limits
 * the length to between 1 and 255 characters. The pattern is the same as the other text elements
 * here: a cast, Load and Parse create instances, Save writes them out, and the IXMetaData members
 * give the library its metadata.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///E-mail address of a contact. Element usable multiple times to provide any number
    ///of e-mail addresses for the contact. </summary>
    public class EMAIL : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as EMAIL through the shared type manager.
        /// </summary>
        public static explicit operator EMAIL(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<EMAIL>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public EMAIL() {
        }
        
        public string TypedValue {
            get {
                // The text is parsed as xs:string without any length check, so only values set
                // through TypedValue are bounded.
                System.Xml.Linq.XElement e = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value is checked for length only; for example a 20-character address passes,
                // while an empty string or one of 256 characters fails validation.
                this.SetValueWithValidation(value, "TypedValue", EMAIL.EMAIL1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("EMAIL", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the untyped element into the given MemoryStream with the chosen encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads from a file path; the XDocument overload and Parse accept a loaded document or raw
        /// XML text.
        /// </summary>
        public static EMAIL Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<EMAIL>(xmlFile);
        }
        
        public static EMAIL Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<EMAIL>(xmlFile);
        }
        
        public static EMAIL Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<EMAIL>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<EMAIL>(this);
        }
        
        /// <summary>
        /// The default content model applies because the element has text content and no children.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class EMAIL1LocalType {
            
            private EMAIL1LocalType() {
            }
            
            /// <summary>
            /// Only MinLength and MaxLength are active, set to 1 and 255, and whitespace is
            /// preserved, so surrounding spaces count toward the limit; no pattern is set, so the
            /// address format itself is not checked.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 255, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
