/*
 * Wraps a UNIT_ID element of the BMEcat 2005 namespace, whose content is one string and no child
 * elements. Reads return the text as plain xs:string. Writes are validated against a private
 * string type with minimum- and maximum-length bounds. UNIT reaches it through its UNIT_ID
 * property, which converts the child with this class's explicit cast.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    public class UNIT_ID : XTypedElement, IXMetaData {
        
        /// <summary>
        ///Represents an explicit cast from System.Xml.Linq.XElement into a 'UNIT_ID' element.
        ///</summary>
        public static explicit operator UNIT_ID(System.Xml.Linq.XElement xe) {
            // Converts a plain XElement into UNIT_ID through the shared type manager.
            return XTypedServices.ToXTypedElement<UNIT_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor. 
        ///</summary>
        public UNIT_ID() {
        }
        
        public string TypedValue {
            get {
                System.Xml.Linq.XElement untypedThis = this.Untyped;
                // Uses the unrestricted built-in string datatype, so length bounds are not
                // enforced on reads.
                return XTypedServices.ParseValue<string>(untypedThis, XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writes go through SetValueWithValidation with the private restricted type, so
                // the length check happens only on assignment.
                SetValueWithValidation(value, "TypedValue", UNIT_ID1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName {
            get {
                // Qualified name this class stands for, which must match the UNIT_ID entry in
                // UNIT's content model and element map.
                return System.Xml.Linq.XName.Get("UNIT_ID", "http://www.bmecat.org/bmecat/2005");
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
            // Serialises the untyped element behind this wrapper into the caller's stream with the
            // given encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding); 
        }
        
        /// <summary>
        ///Loads an instance of UNIT_ID from the supplied file name. 
        ///</summary>
        ///<param name="xmlFile">Name of the file. </param>
        public static UNIT_ID Load(string xmlFile) {
            return XTypedServices.Load<UNIT_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT_ID from the supplied XDocument. 
        ///</summary>
        ///<param name="xmlFile">The XDocument. </param>
        public static UNIT_ID Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<UNIT_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT_ID from the supplied string. 
        ///</summary>
        ///<param name="xml">The string to load from. </param>
        public static UNIT_ID Parse(string xml) {
            return XTypedServices.Parse<UNIT_ID>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Text-only content has no child sequence, so the library default is returned.
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Private holder for the restricted type; its constructor is private, so only the static
        /// field is used.
        /// </summary>
        private class UNIT_ID1LocalType {
            
            private UNIT_ID1LocalType() {
            }
            
            /// <summary>
            /// Only the MinLength and MaxLength flags are set, so only the length bounds among
            /// these arguments apply, and with Preserve whitespace every space counts toward the
            /// length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 60, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
