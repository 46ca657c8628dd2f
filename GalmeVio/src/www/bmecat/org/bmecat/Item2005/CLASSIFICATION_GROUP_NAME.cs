namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.IO;
    using System.Text;
    using System.Diagnostics;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    ///General representation of a group of classification terms.
    ///</summary>
    public class CLASSIFICATION_GROUP_NAME : XTypedElement, IXMetaData
    {
        
        /// <summary>
        ///Explicit conversion from XElement to CLASSIFICATION_GROUP_NAME.
        ///</summary>
        /// <exception cref="System.NullReferenceException">If the XElement passed in is null</exception>
        /// <exception cref="System.FormatException">If the XElement passed in does not represent a valid instance of CLASSIFICATION_GROUP_NAME</exception>
        public static explicit operator CLASSIFICATION_GROUP_NAME(XElement xe) {
            // Conversion wraps the given element through the shared type manager rather than
            // copying it, so a null element fails here instead of yielding an empty instance.
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor of CLASSIFICATION_GROUP_NAME.
        ///</summary>
        public CLASSIFICATION_GROUP_NAME() {
        }
        
        /// <summary>
        /// Text content of the element, read and written as a plain schema string.
        /// </summary>
        public string TypedValue {
            get {
                XElement temp = this.Untyped;
                // The getter parses the current element text as xs:string and does not check it
                // against any facet.
                return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Values are checked against the shared string validator before the element text
                // changes, so a value it rejects leaves the element unchanged.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        /// <summary>
        /// Hidden from the debugger so metadata members do not clutter the watch view of the
        /// element.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Name and namespace must match the schema exactly, or loading and conversion will
                // not recognise the element.
                return XName.Get("CLASSIFICATION_GROUP_NAME", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Marks this type as coming from a global element declaration rather than a named
                // complex type.
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        ///Serializes this CLASSIFICATION_GROUP_NAME to a stream.
        ///</summary>
        /// <param name="pMemoryStream">The stream to serialize this CLASSIFICATION_GROUP_NAME to.</param>
        /// <param name="pEncoding">has to be specified in case stream is not utf-8/utf-16/utf-32 encoded</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            // The encoding is passed through so a stream in another encoding gets a matching XML
            // declaration.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_NAME from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The name of the file to load this CLASSIFICATION_GROUP_NAME from.</param>
        public static CLASSIFICATION_GROUP_NAME Load(string xmlFile) {
            // Loading goes through the typed services, so a root element with another name gives
            // no valid instance of this class.
            return XTypedServices.Load<CLASSIFICATION_GROUP_NAME>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_NAME from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The XML file to load this CLASSIFICATION_GROUP_NAME from.</param>
        public static CLASSIFICATION_GROUP_NAME Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_NAME>(xmlFile);
        }
        
        /// <summary>
        ///Parses a string of xml to produce a new CLASSIFICATION_GROUP_NAME object..
        ///</summary>
        /// <param name="xml">The xml to parse.</param>
        /// <returns>The parsed CLASSIFICATION_GROUP_NAME.</returns>
        public static CLASSIFICATION_GROUP_NAME Parse(string xml) {
            // The text must hold one complete XML element; a fragment or plain text cannot be
            // parsed.
            return XTypedServices.Parse<CLASSIFICATION_GROUP_NAME>(xml);
        }
        
        /// <summary>
        ///Performs a deep clone of this CLASSIFICATION_GROUP_NAME.
        ///</summary>
        /// <returns>The clone.</returns>
        public override XTypedElement Clone() {
            // The clone owns its own element tree, so editing it leaves this instance untouched.
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        
        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel() {
            // The default content model suits an element with text content only and no child
            // elements.
            return ContentModelEntity.Default;
        }
        #endregion
        
        private class CLASSIFICATION_GROUP_NAME1LocalType
        {
            /// <summary>
            /// Holds a string validator with no facets, so any string length is allowed.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
            
            /// <summary>
            ///Default constructor of
            ///CLASSIFICATION_GROUP_NAME1LocalType.
            ///</summary>
            private CLASSIFICATION_GROUP_NAME1LocalType() {
            }
        }
    }
}
