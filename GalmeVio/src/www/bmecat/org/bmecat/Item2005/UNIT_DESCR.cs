namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Element holding a free-text unit description.
    /// </summary>
    public class UNIT_DESCR : XTypedElement, IXMetaData {
        
        /// <summary>
        ///Represents an explicit cast from System.Xml.Linq.XElement into a 'UNIT_DESCR' element.
        ///</summary>
        public static explicit operator UNIT_DESCR(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<UNIT_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor. 
        ///</summary>
        public UNIT_DESCR() {
        }
        
        public string TypedValue {
            get {
                System.Xml.Linq.XElement untypedThis = this.Untyped;
                // Plain string read with no facets applied.
                return XTypedServices.ParseValue<string>(untypedThis, XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validates against the shared dtSTRING type, not the local UNIT_DESCR1LocalType
                // below, so any limits come from dtSTRING.
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("UNIT_DESCR", "http://www.bmecat.org/bmecat/2005");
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
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding); 
        }
        
        /// <summary>
        ///Loads an instance of UNIT_DESCR from the supplied file name. 
        ///</summary>
        ///<param name="xmlFile">Name of the file. </param>
        public static UNIT_DESCR Load(string xmlFile) {
            return XTypedServices.Load<UNIT_DESCR>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT_DESCR from the supplied XDocument. 
        ///</summary>
        ///<param name="xmlFile">The XDocument. </param>
        public static UNIT_DESCR Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<UNIT_DESCR>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT_DESCR from the supplied string. 
        ///</summary>
        ///<param name="xml">The string to load from. </param>
        public static UNIT_DESCR Parse(string xml) {
            return XTypedServices.Parse<UNIT_DESCR>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// This local type places no restrictions on the string and is not referenced by the setter
        /// above.
        /// </summary>
        private class UNIT_DESCR1LocalType {
            
            private UNIT_DESCR1LocalType() {
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
