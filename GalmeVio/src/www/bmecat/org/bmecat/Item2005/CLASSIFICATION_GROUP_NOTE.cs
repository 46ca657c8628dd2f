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
    ///Placeholder for a user-defined, informing message about a classification group in textual form.
    ///</summary>
    public class CLASSIFICATION_GROUP_NOTE : XTypedElement, IXMetaData
    {
        
        /// <summary>
        ///Explicit conversion from XElement to CLASSIFICATION_GROUP_NOTE.
        ///</summary>
        /// <exception cref="System.NullReferenceException">If the XElement passed in is null</exception>
        /// <exception cref="System.FormatException">If the XElement passed in does not represent a valid instance of CLASSIFICATION_GROUP_NOTE</exception>
        public static explicit operator CLASSIFICATION_GROUP_NOTE(XElement xe) {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_NOTE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor of CLASSIFICATION_GROUP_NOTE.
        ///</summary>
        public CLASSIFICATION_GROUP_NOTE() {
        }
        
        /// <summary>
        /// Note text, read and written as a plain schema string.
        /// </summary>
        public string TypedValue {
            get {
                XElement temp = this.Untyped;
                // The getter parses the stored text as xs:string and applies no length or pattern
                // check.
                return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Values are validated by the shared string validator before the element text is
                // replaced, so a rejected value leaves the note as it was.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        /// <summary>
        /// Kept out of the debugger view because this is schema metadata, not note data.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Name and namespace must match the schema exactly, or parsing and conversion will
                // not accept the element.
                return XName.Get("CLASSIFICATION_GROUP_NOTE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Declares the type as coming from a global element, not a named complex type.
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
        ///Serializes this CLASSIFICATION_GROUP_NOTE to a stream.
        ///</summary>
        /// <param name="pMemoryStream">The stream to serialize this CLASSIFICATION_GROUP_NOTE to.</param>
        /// <param name="pEncoding">has to be specified in case stream is not utf-8/utf-16/utf-32 encoded</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            // Pass the stream's encoding so the written XML declaration matches it when the stream
            // is not UTF-8, UTF-16 or UTF-32.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_NOTE from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The name of the file to load this CLASSIFICATION_GROUP_NOTE from.</param>
        public static CLASSIFICATION_GROUP_NOTE Load(string xmlFile) {
            // The file's root element must be this note element for the load to produce a valid
            // instance.
            return XTypedServices.Load<CLASSIFICATION_GROUP_NOTE>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_NOTE from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The XML file to load this CLASSIFICATION_GROUP_NOTE from.</param>
        public static CLASSIFICATION_GROUP_NOTE Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_NOTE>(xmlFile);
        }
        
        /// <summary>
        ///Parses a string of xml to produce a new CLASSIFICATION_GROUP_NOTE object..
        ///</summary>
        /// <param name="xml">The xml to parse.</param>
        /// <returns>The parsed CLASSIFICATION_GROUP_NOTE.</returns>
        public static CLASSIFICATION_GROUP_NOTE Parse(string xml) {
            // Expects the full XML text of one element, not just the note text.
            return XTypedServices.Parse<CLASSIFICATION_GROUP_NOTE>(xml);
        }
        
        /// <summary>
        ///Performs a deep clone of this CLASSIFICATION_GROUP_NOTE.
        ///</summary>
        /// <returns>The clone.</returns>
        public override XTypedElement Clone() {
            // Deep clone: the copy has its own element tree, so edits do not reach the original.
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        
        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel() {
            // Text-only element, so the default content model with no children applies.
            return ContentModelEntity.Default;
        }
        #endregion
        
        private class CLASSIFICATION_GROUP_NOTE1LocalType
        {
            /// <summary>
            /// String validator without facets: notes of any length pass.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
            
            /// <summary>
            ///Default constructor of
            ///CLASSIFICATION_GROUP_NOTE1LocalType.
            ///</summary>
            private CLASSIFICATION_GROUP_NOTE1LocalType() {
            }
        }
    }
}
