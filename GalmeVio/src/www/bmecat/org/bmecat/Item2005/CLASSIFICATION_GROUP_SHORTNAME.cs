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
    ///Classification group short name.
    ///</summary>
    public class CLASSIFICATION_GROUP_SHORTNAME : XTypedElement, IXMetaData
    {
        
        /// <summary>
        ///Explicit conversion from XElement to CLASSIFICATION_GROUP_SHORTNAME.
        ///</summary>
        /// <exception cref="System.NullReferenceException">If the XElement passed in is null</exception>
        /// <exception cref="System.FormatException">If the XElement passed in does not represent a valid instance of CLASSIFICATION_GROUP_SHORTNAME</exception>
        public static explicit operator CLASSIFICATION_GROUP_SHORTNAME(XElement xe) {
            // Wraps the element through the shared type manager; a null element fails here.
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_SHORTNAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor of CLASSIFICATION_GROUP_SHORTNAME.
        ///</summary>
        public CLASSIFICATION_GROUP_SHORTNAME() {
        }
        
        /// <summary>
        /// Short name text, read and written as a plain schema string with no length limit.
        /// </summary>
        public string TypedValue {
            get {
                XElement temp = this.Untyped;
                // The getter parses the text as xs:string and does not check it against any facet.
                return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Values are validated by the shared string validator before the text is replaced,
                // so a rejected value leaves the short name as it was.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        #region IXMetaData Members
        /// <summary>
        /// Schema metadata, hidden from the debugger view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Name and namespace must match the schema exactly for load, parse and conversion
                // to succeed.
                return XName.Get("CLASSIFICATION_GROUP_SHORTNAME", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Declares the type as coming from a global element declaration.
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
        ///Serializes this CLASSIFICATION_GROUP_SHORTNAME to a stream.
        ///</summary>
        /// <param name="pMemoryStream">The stream to serialize this CLASSIFICATION_GROUP_SHORTNAME to.</param>
        /// <param name="pEncoding">has to be specified in case stream is not utf-8/utf-16/utf-32 encoded</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            // The encoding must match the stream whenever it is not UTF-8, UTF-16 or UTF-32.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_SHORTNAME from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The name of the file to load this CLASSIFICATION_GROUP_SHORTNAME from.</param>
        public static CLASSIFICATION_GROUP_SHORTNAME Load(string xmlFile) {
            // The file's root element must be this short-name element.
            return XTypedServices.Load<CLASSIFICATION_GROUP_SHORTNAME>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_SHORTNAME from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The XML file to load this CLASSIFICATION_GROUP_SHORTNAME from.</param>
        public static CLASSIFICATION_GROUP_SHORTNAME Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_SHORTNAME>(xmlFile);
        }
        
        /// <summary>
        ///Parses a string of xml to produce a new CLASSIFICATION_GROUP_SHORTNAME object..
        ///</summary>
        /// <param name="xml">The xml to parse.</param>
        /// <returns>The parsed CLASSIFICATION_GROUP_SHORTNAME.</returns>
        public static CLASSIFICATION_GROUP_SHORTNAME Parse(string xml) {
            // Expects one complete XML element as text.
            return XTypedServices.Parse<CLASSIFICATION_GROUP_SHORTNAME>(xml);
        }
        
        /// <summary>
        ///Performs a deep clone of this CLASSIFICATION_GROUP_SHORTNAME.
        ///</summary>
        /// <returns>The clone.</returns>
        public override XTypedElement Clone() {
            // The clone has its own element tree, so edits to it leave this instance unchanged.
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        
        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel() {
            // Text-only element: default content model, no child elements.
            return ContentModelEntity.Default;
        }
        #endregion
        
        private class CLASSIFICATION_GROUP_SHORTNAME1LocalType
        {
            /// <summary>
            /// String validator with no facets, so even a long value passes as a short name.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
            
            /// <summary>
            ///Default constructor of
            ///CLASSIFICATION_GROUP_SHORTNAME1LocalType.
            ///</summary>
            private CLASSIFICATION_GROUP_SHORTNAME1LocalType() {
            }
        }
    }
}
