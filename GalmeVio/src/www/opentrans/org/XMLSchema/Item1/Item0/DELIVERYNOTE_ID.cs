/*
 * Wraps one opentrans DELIVERYNOTE_ID element, whose content is plain text, as a typed LINQ to XSD
 * object. Instances come from the explicit XElement cast, from the Load and Parse factories, or
 * from the constructor. TypedValue reads the element text as xs:string and writes it through the
 * nested validator, which limits it to 1 to 250 characters. The IXMetaData members give the
 * library the element's qualified name, its element origin, its type manager and a content model
 * with no children.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for DELIVERYNOTE_ID in the schema.
    /// </summary>
    public class DELIVERYNOTE_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Wraps an existing XElement instead of parsing text. The type manager from the bmecat
        /// namespace, the same one TypeManager returns, maps the element to this class.
        /// </summary>
        public static explicit operator DELIVERYNOTE_ID(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DELIVERYNOTE_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public DELIVERYNOTE_ID() : 
                base()
        {
        }
        
        /// <summary>
        /// There are no comments for DELIVERYNOTE_ID in the schema.
        /// </summary>
        /// <value>
        /// Type: String.
        /// The typed value of the XTypedElement when the underlying xml is well formed
        /// according to its schema.  The value of this property is always <B>null</B>
        /// if the xml is not valid.
        /// </value>
        public string TypedValue
        {
            // Reading parses against plain xs:string, not against the length facets, so text
            // already in the XML comes back even if it breaks the 1–250 rule.
            get
            {
                System.Xml.Linq.XElement element = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            // Writing goes through the nested validator. An empty string breaks the one-character
            // minimum and a 251-character string breaks the 250 maximum, while "DN-1" passes.
            set
            {
                this.SetValueWithValidation(value, "TypedValue", DELIVERYNOTE_ID1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Hidden from the debugger. Reached only through IXMetaData, and gives the library the
        /// opentrans 1.0 qualified name it uses to match this element.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("DELIVERYNOTE_ID", "http://www.opentrans.org/XMLSchema/1.0");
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
        /// Serialises only this element and its content into the caller's stream, in the caller's
        /// encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads XML from the given path and returns its root typed as this class.
        /// </summary>
        public static DELIVERYNOTE_ID Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERYNOTE_ID>(xmlFile);
        }
        
        public static DELIVERYNOTE_ID Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<DELIVERYNOTE_ID>(xmlFile);
        }
        
        /// <summary>
        /// Like Load, but reads XML text already held in memory.
        /// </summary>
        public static DELIVERYNOTE_ID Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<DELIVERYNOTE_ID>(xml);
        }
        
        /// <summary>
        /// Delegates to the library's typed clone for this class. The declared result is
        /// XTypedElement, so callers cast back to DELIVERYNOTE_ID.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DELIVERYNOTE_ID>(this);
        }
        
        /// <summary>
        /// Default tells the library that the element holds simple text and no named children.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds the validator used by the TypedValue setter. Its private constructor keeps it a
        /// static holder that is never instantiated.
        /// </summary>
        private class DELIVERYNOTE_ID1LocalType
        {
            
            private DELIVERYNOTE_ID1LocalType()
            {
            }
            
            /// <summary>
            /// The flags turn on only the minimum and maximum length checks. Among the positional
            /// arguments, 250 is the maximum length and 1 the minimum. Whitespace is preserved
            /// rather than collapsed, so leading and trailing spaces count toward the length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(((Xml.Schema.Linq.RestrictionFlags)((Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength))), null, 0, 0, null, null, 250, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}
