/*
 * Wraps the simple-content FT_UNIT element of BMEcat 2005, whose text is a string bounded by a
 * private validator. Reading TypedValue parses the element text as xs:string. Writing it checks
 * the new value against the nested type's length facets before storing it. The IXMetaData members
 * report the element name, its element origin, the shared type manager and the default content
 * model used for elements without child structure. Load, Parse and the explicit cast produce
 * instances, while Save and Clone reuse the untyped element.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    
    public class FT_UNIT : XTypedElement, IXMetaData
    {
        public static explicit operator FT_UNIT(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FT_UNIT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public FT_UNIT()
        {
        }
        
        public string TypedValue
        {
            get
            {
                XElement e = ((XTypedElement)(this)).Untyped;
                // The getter parses with the built-in xs:string datatype and never consults
                // FT_UNIT1LocalType, so the length facets apply only when setting.
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // The check runs before storing. For example, an empty string or an 81-character
                // string falls outside the 1 to 80 range, while an 80-character string fits.
                this.SetValueWithValidation(value, "TypedValue", FT_UNIT1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("FT_UNIT", "http://www.bmecat.org/bmecat/2005");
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
        
        public static FT_UNIT Load(string xmlFile)
        {
            return XTypedServices.Load<FT_UNIT>(xmlFile);
        }
        
        public static FT_UNIT Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_UNIT>(xmlFile);
        }
        
        public static FT_UNIT Parse(string xml)
        {
            return XTypedServices.Parse<FT_UNIT>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<FT_UNIT>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // The default model means the element carries only text, with no declared children.
            return ContentModelEntity.Default;
        }
        
        private class FT_UNIT1LocalType
        {
            private FT_UNIT1LocalType()
            {
            }
            
            /// <summary>
            /// Only the MinLength and MaxLength flags are set, so of the positional facet arguments
            /// just maxLength 80 and minLength 1 take effect. Whitespace is preserved, so leading
            /// and trailing spaces count toward the length.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(((RestrictionFlags)((RestrictionFlags.MinLength | RestrictionFlags.MaxLength))), null, 0, 0, null, null, 80, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
