namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.Data.SqlTypes;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Xml.Schema.Linq;
    
    /// <summary>
    /// Typed wrapper for the MIME_SOURCE element of the 2005 catalogue namespace. Its content is a
    /// plain string with no length or pattern limits.
    /// </summary>
    public class MIME_SOURCE : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The local name and namespace must match the schema exactly. The type manager
                // maps elements to this class by this name, so a wrong value stops the typed cast
                // and the loaders from matching.
                return XName.Get("MIME_SOURCE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Marks this as a global element rather than a named complex type, which decides
                // how the type manager registers it.
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Holds the schema type for this element's content: xs:string with no facets, so any text
        /// is accepted.
        /// </summary>
        private class MIME_SOURCE1LocalType {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
            
            private MIME_SOURCE1LocalType() {
            }
        }
        
        public static explicit operator MIME_SOURCE(XElement xe) {
            // Wraps an existing XElement as this type through the shared type manager, so the
            // typed view and the XElement share one infoset.
            return XTypedServices.ToXTypedElement<MIME_SOURCE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public MIME_SOURCE() {
        }
        
        public string TypedValue {
            get {
                // Reads the text of the underlying element and parses it as xs:string, so the text
                // is returned as it stands.
                XElement theXE = this.Untyped;
                return XTypedServices.ParseValue<System.String>(theXE, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The setter checks the value against the built-in string validator before
                // writing. A value that fails validation is not stored.
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Saves the associated XML infoset item to a MemoryStream.
        /// </summary>
        /// <param name="pMemoryStream">
        /// The MemoryStream object to which to save.
        /// </param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            // Writes the whole underlying element, not only its text, using the given encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads an XML infoset representation of an element from the specified 
        /// file into a new XTypedElement instance.
        /// </summary>
        /// <param name="xmlFile">
        /// Uri to the XML file containing the infoset that will be used to 
        /// populate the XTypedElement instance.
        /// </param>
        public static MIME_SOURCE Load(string xmlFile) {
            return XTypedServices.Load<MIME_SOURCE>(xmlFile);
        }
        
        /// <summary>
        /// Loads an XML infoset representation of an element from the specified 
        /// XDocument into a new XTypedElement instance.
        /// </summary>
        /// <param name="xmlFile">
        /// XDocument containing the infoset that will be used to populate 
        /// the XTypedElement instance.
        /// </param>
        public static MIME_SOURCE Load(XDocument xmlFile) {
            return XTypedServices.Load<MIME_SOURCE>(xmlFile);
        }
        
        /// <summary>
        /// Loads an XTypedElement from the string provided.
        /// </summary>
        /// <param name="xml">
        /// The string that will be parsed into an XML infoset that will be used 
        /// to populate this XTypedElement.
        /// </param>
        public static MIME_SOURCE Parse(string xml) {
            return XTypedServices.Parse<MIME_SOURCE>(xml);
        }
        
        /// <summary>
        /// Constructs an XTypedElement that is a deep-copy clone of this one.
        /// </summary>
        /// <returns>
        /// Cloned XTypedElement instance.
        /// </returns>
        public override XTypedElement Clone() {
            // The clone has its own copy of the element tree, so changing it does not change this
            // instance.
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // The content is simple text, so the default content model applies and there are no
            // child elements to order.
            return ContentModelEntity.Default;
        }
    }
}
