/*
 * Wraps the FT_UNIT_IDREF element of BMEcat 2005 as a typed element that holds a single string
 * value and no child elements. TypedValue is the only way to the content. Its getter decodes the
 * element text as plain xs:string, and its setter passes new values through the nested validator,
 * which bounds their length. Static Load and Parse methods and the explicit XElement cast create
 * instances, while Save writes the underlying element to a memory stream. The IXMetaData members
 * supply the schema name and the type manager that LinqToXsd needs for these conversions.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    
    public class FT_UNIT_IDREF : XTypedElement, IXMetaData
    {
        public static explicit operator FT_UNIT_IDREF(XElement xe)
        {
            // The cast reuses the given XElement as this instance's untyped content through the
            // shared type manager.
            return XTypedServices.ToXTypedElement<FT_UNIT_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public FT_UNIT_IDREF()
        {
        }
        
        public string TypedValue
        {
            get
            {
                XElement e = ((XTypedElement)(this)).Untyped;
                // No facet check happens on read, so stored text is returned as parsed even if it
                // breaks the 1 to 60 bound.
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // The value is checked against FT_UNIT_IDREF1LocalType before it reaches the
                // element. For example, a 60-character reference fits, while 61 characters or an
                // empty string fall outside the range.
                this.SetValueWithValidation(value, "TypedValue", FT_UNIT_IDREF1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("FT_UNIT_IDREF", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
        }
        
        public static FT_UNIT_IDREF Load(string xmlFile)
        {
            return XTypedServices.Load<FT_UNIT_IDREF>(xmlFile);
        }
        
        public static FT_UNIT_IDREF Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_UNIT_IDREF>(xmlFile);
        }
        
        public static FT_UNIT_IDREF Parse(string xml)
        {
            return XTypedServices.Parse<FT_UNIT_IDREF>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<FT_UNIT_IDREF>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Returning the default model marks the element as text-only, unlike FT_SYNONYMS,
            // which declares a SYNONYM sequence.
            return ContentModelEntity.Default;
        }
        
        private class FT_UNIT_IDREF1LocalType
        {
            private FT_UNIT_IDREF1LocalType()
            {
            }
            
            /// <summary>
            /// The flags enable only MinLength and MaxLength, so maxLength 60 and minLength 1 are
            /// the effective facets and the other positional arguments are ignored. Preserve keeps
            /// whitespace, so spaces count toward the length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(((RestrictionFlags)((RestrictionFlags.MinLength | RestrictionFlags.MaxLength))), null, 0, 0, null, null, 60, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
