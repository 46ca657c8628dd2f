namespace www.bmecat.org.bmecat.Item2005 {
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Element with no typed value or children of its own. Its text, if any, is reached only
    /// through the untyped element.
    /// </summary>
    public class UNIT_IDREF : XTypedElement, IXMetaData {
        
        /// <summary>
        ///Represents an explicit cast from System.Xml.Linq.XElement into a 'UNIT_IDREF' element.
        ///</summary>
        public static explicit operator UNIT_IDREF(System.Xml.Linq.XElement xe) {
            // Wraps the given element without copying it, so edits made through either view are
            // shared.
            return XTypedServices.ToXTypedElement<UNIT_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor. 
        ///</summary>
        public UNIT_IDREF() {
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("UNIT_IDREF", "http://www.bmecat.org/bmecat/2005");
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

        /// <summary>
        /// Writes the underlying element to the caller's stream. The caller owns the stream and
        /// disposes of it.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding); 
        }
        
        /// <summary>
        ///Loads an instance of UNIT_IDREF from the supplied file name. 
        ///</summary>
        ///<param name="xmlFile">Name of the file. </param>
        public static UNIT_IDREF Load(string xmlFile) {
            return XTypedServices.Load<UNIT_IDREF>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT_IDREF from the supplied XDocument. 
        ///</summary>
        ///<param name="xmlFile">The XDocument. </param>
        public static UNIT_IDREF Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<UNIT_IDREF>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of UNIT_IDREF from the supplied string. 
        ///</summary>
        ///<param name="xml">The string to load from. </param>
        public static UNIT_IDREF Parse(string xml) {
            return XTypedServices.Parse<UNIT_IDREF>(xml);
        }
        
        /// <summary>
        /// Produces a detached deep copy, so later changes to the copy do not affect this element.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// The default model applies because there is no child sequence to order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
