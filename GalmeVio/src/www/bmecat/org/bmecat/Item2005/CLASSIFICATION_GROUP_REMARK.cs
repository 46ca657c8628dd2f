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
    ///Textual remark about a classification group.
    ///</summary>
    public class CLASSIFICATION_GROUP_REMARK : XTypedElement, IXMetaData
    {
        
        /// <summary>
        ///Explicit conversion from XElement to CLASSIFICATION_GROUP_REMARK.
        ///</summary>
        /// <exception cref="System.NullReferenceException">If the XElement passed in is null</exception>
        /// <exception cref="System.FormatException">If the XElement passed in does not represent a valid instance of CLASSIFICATION_GROUP_REMARK</exception>
        public static explicit operator CLASSIFICATION_GROUP_REMARK(XElement xe) {
            // Wraps the element through the shared type manager; a null element fails here.
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_REMARK>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor of CLASSIFICATION_GROUP_REMARK.
        ///</summary>
        public CLASSIFICATION_GROUP_REMARK() {
        }
        
        /// <summary>
        /// Remark text, read and written as a plain schema string.
        /// </summary>
        public string TypedValue {
            get {
                XElement temp = this.Untyped;
                // The getter parses the stored text as xs:string and does not check it against any
                // facet.
                return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Values are validated by the shared string validator before the text changes, so
                // a rejected value leaves the remark as it was.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        /// <summary>
        /// Schema metadata, kept out of the debugger view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Name and namespace must match the schema exactly, or the element will not be
                // recognised.
                return XName.Get("CLASSIFICATION_GROUP_REMARK", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Declares the type as coming from a global element, not a complex type.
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
        ///Serializes this CLASSIFICATION_GROUP_REMARK to a stream.
        ///</summary>
        /// <param name="pMemoryStream">The stream to serialize this CLASSIFICATION_GROUP_REMARK to.</param>
        /// <param name="pEncoding">has to be specified in case stream is not utf-8/utf-16/utf-32 encoded</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            // Pass the encoding whenever the stream is not UTF-8, UTF-16 or UTF-32, so the XML
            // declaration matches it.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_REMARK from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The name of the file to load this CLASSIFICATION_GROUP_REMARK from.</param>
        public static CLASSIFICATION_GROUP_REMARK Load(string xmlFile) {
            // The file's root element must be this remark element.
            return XTypedServices.Load<CLASSIFICATION_GROUP_REMARK>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_REMARK from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The XML file to load this CLASSIFICATION_GROUP_REMARK from.</param>
        public static CLASSIFICATION_GROUP_REMARK Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_REMARK>(xmlFile);
        }
        
        /// <summary>
        ///Parses a string of xml to produce a new CLASSIFICATION_GROUP_REMARK object..
        ///</summary>
        /// <param name="xml">The xml to parse.</param>
        /// <returns>The parsed CLASSIFICATION_GROUP_REMARK.</returns>
        public static CLASSIFICATION_GROUP_REMARK Parse(string xml) {
            // Expects the XML text of one full element, not bare remark text.
            return XTypedServices.Parse<CLASSIFICATION_GROUP_REMARK>(xml);
        }
        
        /// <summary>
        ///Performs a deep clone of this CLASSIFICATION_GROUP_REMARK.
        ///</summary>
        /// <returns>The clone.</returns>
        public override XTypedElement Clone() {
            // Deep clone: the copy's element tree is separate from this one.
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        
        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel() {
            // Text-only element, so the default content model applies.
            return ContentModelEntity.Default;
        }
        #endregion
        
        private class CLASSIFICATION_GROUP_REMARK1LocalType
        {
            /// <summary>
            /// String validator with no facets: remarks of any length pass.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
            
            /// <summary>
            ///Default constructor of
            ///CLASSIFICATION_GROUP_REMARK1LocalType.
            ///</summary>
            private CLASSIFICATION_GROUP_REMARK1LocalType() {
            }
        }
    }
}
