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
    ///ID reference of the upper level classification group.
    ///</summary>
    public class CLASSIFICATION_GROUP_PARENT_ID : XTypedElement, IXMetaData
    {
        
        /// <summary>
        ///Explicit conversion from XElement to CLASSIFICATION_GROUP_PARENT_ID.
        ///</summary>
        /// <exception cref="System.NullReferenceException">If the XElement passed in is null</exception>
        /// <exception cref="System.FormatException">If the XElement passed in does not represent a valid instance of CLASSIFICATION_GROUP_PARENT_ID</exception>
        public static explicit operator CLASSIFICATION_GROUP_PARENT_ID(XElement xe) {
            // Wraps the element through the shared type manager; the incoming text is not
            // revalidated here against the 1 to 60 length rule.
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_PARENT_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Default constructor of CLASSIFICATION_GROUP_PARENT_ID.
        ///</summary>
        public CLASSIFICATION_GROUP_PARENT_ID() {
        }
        
        /// <summary>
        /// Reference to the parent group's identifier, held as a string of 1 to 60 characters.
        /// </summary>
        public string TypedValue {
            get {
                XElement temp = this.Untyped;
                // Reading parses the text as a plain xs:string, so a stored value that breaks the
                // length rule is still returned unchanged.
                return XTypedServices.ParseValue<string>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Only writes are checked against the length facets: "" (0 chars) and a 61-char
                // string are both rejected, while 1 and 60 chars pass.
                base.SetValueWithValidation(value, "TypedValue", CLASSIFICATION_GROUP_PARENT_ID1LocalType.TypeDefinition);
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
                // to accept the element.
                return XName.Get("CLASSIFICATION_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005");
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
        ///Serializes this CLASSIFICATION_GROUP_PARENT_ID to a stream.
        ///</summary>
        /// <param name="pMemoryStream">The stream to serialize this CLASSIFICATION_GROUP_PARENT_ID to.</param>
        /// <param name="pEncoding">has to be specified in case stream is not utf-8/utf-16/utf-32 encoded</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            // The encoding is needed so the XML declaration matches a stream that is not UTF-8,
            // UTF-16 or UTF-32.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_PARENT_ID from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The name of the file to load this CLASSIFICATION_GROUP_PARENT_ID from.</param>
        public static CLASSIFICATION_GROUP_PARENT_ID Load(string xmlFile) {
            // The file's root must be this parent-id element.
            return XTypedServices.Load<CLASSIFICATION_GROUP_PARENT_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_PARENT_ID from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The XML file to load this CLASSIFICATION_GROUP_PARENT_ID from.</param>
        public static CLASSIFICATION_GROUP_PARENT_ID Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_PARENT_ID>(xmlFile);
        }
        
        /// <summary>
        ///Parses a string of xml to produce a new CLASSIFICATION_GROUP_PARENT_ID object..
        ///</summary>
        /// <param name="xml">The xml to parse.</param>
        /// <returns>The parsed CLASSIFICATION_GROUP_PARENT_ID.</returns>
        public static CLASSIFICATION_GROUP_PARENT_ID Parse(string xml) {
            // Expects one complete XML element as text.
            return XTypedServices.Parse<CLASSIFICATION_GROUP_PARENT_ID>(xml);
        }
        
        /// <summary>
        ///Performs a deep clone of this CLASSIFICATION_GROUP_PARENT_ID.
        ///</summary>
        /// <returns>The clone.</returns>
        public override XTypedElement Clone() {
            // The clone has its own element tree, independent of this instance.
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        
        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel() {
            // Text-only element: default content model, no child elements.
            return ContentModelEntity.Default;
        }
        #endregion
        
        private class CLASSIFICATION_GROUP_PARENT_ID1LocalType
        {
            /// <summary>
            /// Facets set MinLength 1 and MaxLength 60 and keep whitespace as given, so leading and
            /// trailing spaces count toward the length; all other facet arguments are left unset.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets((RestrictionFlags.MaxLength | RestrictionFlags.MinLength), null, ((int)(0)), ((int)(0)), null, null, 60, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
            
            /// <summary>
            ///Default constructor of
            ///CLASSIFICATION_GROUP_PARENT_ID1LocalType.
            ///</summary>
            private CLASSIFICATION_GROUP_PARENT_ID1LocalType() {
            }
        }
    }
}
