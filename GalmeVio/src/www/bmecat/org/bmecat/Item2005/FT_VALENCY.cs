/*
 * Wraps the FT_VALENCY element of BMEcat 2005, a text-only element whose value must be one of two
 * fixed words. Reading TypedValue decodes the element text as xs:string. Setting it checks the
 * value against a nested validator that combines an enumeration with length facets. The IXMetaData
 * members expose the element name, its element origin, the shared type manager and a default
 * content model with no children. Load, Parse and the explicit cast build instances from XML, and
 * Save and Clone operate on the same underlying element.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    
    public class FT_VALENCY : XTypedElement, IXMetaData
    {
        public static explicit operator FT_VALENCY(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FT_VALENCY>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public FT_VALENCY()
        {
        }
        
        public string TypedValue
        {
            get
            {
                XElement e = ((XTypedElement)(this)).Untyped;
                // Reading applies no enumeration check, so any text already in the element is
                // returned unchanged.
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Values are checked before storing. For example, "univalent" passes, while
                // "Univalent" or " univalent" does not, because enumeration matching compares the
                // exact preserved string.
                this.SetValueWithValidation(value, "TypedValue", FT_VALENCY1LocalType.TypeDefinition);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("FT_VALENCY", "http://www.bmecat.org/bmecat/2005");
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
        
        public static FT_VALENCY Load(string xmlFile)
        {
            return XTypedServices.Load<FT_VALENCY>(xmlFile);
        }
        
        public static FT_VALENCY Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_VALENCY>(xmlFile);
        }
        
        public static FT_VALENCY Parse(string xml)
        {
            return XTypedServices.Parse<FT_VALENCY>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<FT_VALENCY>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // The default model fits an element whose only content is its text value.
            return ContentModelEntity.Default;
        }
        
        private class FT_VALENCY1LocalType
        {
            private FT_VALENCY1LocalType()
            {
            }
            
            /// <summary>
            /// The flags turn on Enumeration, MinLength and MaxLength, with minLength 1 and
            /// maxLength 20. The allowed words have 11 and 9 characters, both inside that range, so
            /// the enumeration is the constraint that actually narrows accepted values.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(((RestrictionFlags)(((RestrictionFlags.Enumeration | RestrictionFlags.MinLength) 
                            | RestrictionFlags.MaxLength))), new object[] {
                            "multivalent",
                            "univalent"}, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
