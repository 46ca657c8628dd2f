/*
 * Wraps the BMEcat 2005 EAN element as a typed class whose single text value is read and written
 * as an xs:string through TypedValue. Unlike the plain text elements beside it, writes are checked
 * against a private validator that limits the length to between 1 and 14 characters. The
 * IXMetaData members give the library the element name, origin, shared type manager and default
 * content model.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///European article/International article number. Unified identification number for articles
    ///on a worldwide scale. </summary>
    public class EAN : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as EAN through the shared type manager.
        /// </summary>
        public static explicit operator EAN(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<EAN>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public EAN() {
        }
        
        public string TypedValue {
            get {
                // The getter only parses the text as xs:string, so text already present in the XML
                // is returned without the length check.
                System.Xml.Linq.XElement e = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Only writes go through the length-limited validator; for example a 13-character
                // value passes, while an empty string or a 15-character value fails validation.
                this.SetValueWithValidation(value, "TypedValue", EAN.EAN1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("EAN", "http://www.bmecat.org/bmecat/2005");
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
        /// Writes the underlying element into the given MemoryStream using the chosen encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads from a file path; the XDocument overload and Parse take a loaded document or raw
        /// XML text.
        /// </summary>
        public static EAN Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<EAN>(xmlFile);
        }
        
        public static EAN Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<EAN>(xmlFile);
        }
        
        public static EAN Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<EAN>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<EAN>(this);
        }
        
        /// <summary>
        /// Uses the default content model, since the element carries text and no children.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        private class EAN1LocalType {
            
            private EAN1LocalType() {
            }
            
            /// <summary>
            /// The flags enable only MinLength and MaxLength, set to 1 and 14. Whitespace is
            /// preserved, so leading or trailing spaces count toward the 14 characters.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 14, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
