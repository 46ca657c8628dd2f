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
    /// Typed wrapper for the MIME_TYPE element. Unlike the other text wrappers, its setter enforces
    /// length and pattern facets.
    /// </summary>
    public class MIME_TYPE : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The local name and namespace must match the schema exactly, or typed casting and
                // loading will not map to this class.
                return XName.Get("MIME_TYPE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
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
        /// This restricted string holds 1 to 30 characters with whitespace preserved. The value
        /// must match the whole pattern: one of the listed media types, the literal "url", or 1 to
        /// 30 word characters, hyphens or dots. For example, "image/gif" passes. "image/png" fails,
        /// because it is not in the list and the slash is outside the character class. A leading
        /// space also fails, since whitespace is not collapsed. A 31-character name fails on both
        /// the length and the pattern.
        /// </summary>
        private class MIME_TYPE1LocalType {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength | RestrictionFlags.Pattern, null, 0, 0, null, null, 30, null, null, 1, new string[] {
                                "application/pdf|application/xml|image/gif|image/jpeg|text/html|text/plain|url|[\\w\\-\\.]{1" +
                        ",30}"}, 0, XmlSchemaWhiteSpace.Preserve));
            
            private MIME_TYPE1LocalType() {
            }
        }
        
        public static explicit operator MIME_TYPE(XElement xe) {
            // Wraps an existing XElement as this type through the shared type manager, so the
            // typed view and the XElement share one infoset.
            return XTypedServices.ToXTypedElement<MIME_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public MIME_TYPE() {
        }
        
        public string TypedValue {
            get {
                XElement theXE = this.Untyped;
                // The getter parses the text as plain xs:string and does not apply the facets.
                // Text loaded from a document can therefore come back here even if the setter
                // would reject it.
                return XTypedServices.ParseValue<System.String>(theXE, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The setter validates against the restricted local type above, so a value outside
                // the pattern or the length range is rejected before it is written.
                SetValueWithValidation(value, "TypedValue", MIME_TYPE.MIME_TYPE1LocalType.TypeDefinition);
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
        public static MIME_TYPE Load(string xmlFile) {
            return XTypedServices.Load<MIME_TYPE>(xmlFile);
        }
        
        /// <summary>
        /// Loads an XML infoset representation of an element from the specified 
        /// XDocument into a new XTypedElement instance.
        /// </summary>
        /// <param name="xmlFile">
        /// XDocument containing the infoset that will be used to populate 
        /// the XTypedElement instance.
        /// </param>
        public static MIME_TYPE Load(XDocument xmlFile) {
            return XTypedServices.Load<MIME_TYPE>(xmlFile);
        }
        
        /// <summary>
        /// Loads an XTypedElement from the string provided.
        /// </summary>
        /// <param name="xml">
        /// The string that will be parsed into an XML infoset that will be used 
        /// to populate this XTypedElement.
        /// </param>
        public static MIME_TYPE Parse(string xml) {
            return XTypedServices.Parse<MIME_TYPE>(xml);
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
            return ContentModelEntity.Default;
        }
    }
}
