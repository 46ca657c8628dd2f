/*
 * Wraps a UNIT_CODE element of the BMEcat 2005 namespace, whose content is one string and no child
 * elements. Reads return the text as plain xs:string with no checks. Writes go through
 * SetValueWithValidation against a private string type limited to a minimum and maximum length. A
 * value outside those bounds is checked on set, but one already present in a loaded document still
 * reads back.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    public class UNIT_CODE : XTypedElement, IXMetaData {
        
        /// <summary>
        ///Represents an explicit cast from System.Xml.Linq.XElement into a 'UNIT_CODE' element.
        ///</summary>
        public static explicit operator UNIT_CODE(System.Xml.Linq.XElement xe) {
            // Converts a plain XElement into UNIT_CODE through the shared type manager;
            // UNIT.UNIT_CODE relies on this cast.
            return XTypedServices.ToXTypedElement<UNIT_CODE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor. 
        ///</summary>
        public UNIT_CODE() {
        }
        
        public string TypedValue {
            get {
                System.Xml.Linq.XElement untypedThis = this.Untyped;
                // Parses with the built-in string datatype rather than the restricted type, so the
                // length bounds are not applied when reading.
                return XTypedServices.ParseValue<string>(untypedThis, XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writes are validated against the private restricted type, and the property name
                // passed here identifies TypedValue to the validator.
                SetValueWithValidation(value, "TypedValue", UNIT_CODE1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName {
            get {
                // Qualified name this class stands for, which must match the UNIT_CODE entry in
                // UNIT's content model and element map.
                return System.Xml.Linq.XName.Get("UNIT_CODE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the untyped element behind this wrapper into the caller's stream with the
            // given encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding); 
        }
        
        /// <summary>
        ///Loads an instance of UNIT_CODE from the supplied file name. 
        ///</summary>
        ///<param name="xmlFile">Name of the file. </param>
        public static UNIT_CODE Load(string xmlFile) {
            return XTypedServices.Load<UNIT_CODE>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT_CODE from the supplied XDocument. 
        ///</summary>
        ///<param name="xmlFile">The XDocument. </param>
        public static UNIT_CODE Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<UNIT_CODE>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT_CODE from the supplied string. 
        ///</summary>
        ///<param name="xml">The string to load from. </param>
        public static UNIT_CODE Parse(string xml) {
            return XTypedServices.Parse<UNIT_CODE>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // A text-only element has no child sequence, so the library's default content model is
            // returned.
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds the restricted string type; the private constructor means only its static field is
        /// ever used.
        /// </summary>
        private class UNIT_CODE1LocalType {
            
            private UNIT_CODE1LocalType() {
            }
            
            /// <summary>
            /// Only the MinLength and MaxLength flags are set, so only the length bounds among
            /// these arguments take effect, and Preserve whitespace means leading and trailing
            /// spaces count toward the length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 20, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
