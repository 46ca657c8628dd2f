/*
 * Wraps one opentrans DEPARTMENT element, whose content is plain text, as a typed LINQ to XSD
 * object. It is built from an XElement cast, a file path, a document, XML text, or the
 * constructor. TypedValue reads the text as xs:string and validates writes against a nested
 * 1-to-50-character rule. The IXMetaData members give the library the element's qualified name,
 * its element origin, the bmecat type manager and a content model with no children.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for DEPARTMENT in the schema.
    /// </summary>
    public class DEPARTMENT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Wraps an existing XElement through the bmecat type manager, the same one TypeManager
        /// returns.
        /// </summary>
        public static explicit operator DEPARTMENT(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DEPARTMENT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public DEPARTMENT() : 
                base()
        {
        }
        
        /// <summary>
        /// There are no comments for DEPARTMENT in the schema.
        /// </summary>
        /// <value>
        /// Type: String.
        /// The typed value of the XTypedElement when the underlying xml is well formed
        /// according to its schema.  The value of this property is always <B>null</B>
        /// if the xml is not valid.
        /// </value>
        public string TypedValue
        {
            // The read parses as plain xs:string without the length facets, so stored text longer
            // than 50 characters is still returned.
            get
            {
                System.Xml.Linq.XElement element = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            // Writing is checked by DEPARTMENT1LocalType. An empty string or a 51-character string
            // is rejected, while "Sales" passes.
            set
            {
                this.SetValueWithValidation(value, "TypedValue", DEPARTMENT1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("DEPARTMENT", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serialises this element into the caller's stream, in the caller's encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads XML from the given path and types its root as DEPARTMENT.
        /// </summary>
        public static DEPARTMENT Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DEPARTMENT>(xmlFile);
        }
        
        public static DEPARTMENT Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DEPARTMENT>(xmlFile);
        }
        
        /// <summary>
        /// Like Load, but takes XML text held in memory.
        /// </summary>
        public static DEPARTMENT Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<DEPARTMENT>(xml);
        }
        
        /// <summary>
        /// Delegates to the library's typed clone. The result is declared as XTypedElement.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DEPARTMENT>(this);
        }
        
        /// <summary>
        /// Default marks the element as holding text only, with no named children.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Static holder for the setter's validator. Its private constructor prevents instances.
        /// </summary>
        private class DEPARTMENT1LocalType
        {
            
            private DEPARTMENT1LocalType()
            {
            }
            
            /// <summary>
            /// Only the minimum and maximum length flags are on. Among the positional arguments, 50
            /// is the maximum and 1 the minimum, and whitespace is preserved, so spaces count
            /// toward the length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(((Xml.Schema.Linq.RestrictionFlags)((Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength))), null, 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
