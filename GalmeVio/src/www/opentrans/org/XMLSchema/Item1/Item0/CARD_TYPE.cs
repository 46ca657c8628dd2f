/*
 * Wraps one CARD_TYPE XML element as a typed LinqToXsd object with string content, and disables
 * warning 1591 for the public members that carry no doc comments. TypedValue reads the underlying
 * element's text as xs:string. Assigning TypedValue first validates the text against a
 * length-restricted string type defined in a nested private class. The explicit IXMetaData members
 * supply the runtime with the element name, its element origin, the shared type manager and an
 * empty content model. Instances come from the explicit cast, Load, Parse or Clone, all of which
 * route through XTypedServices.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{

    /// <summary>
    ///Zahl.-kartentyp
    ///Card Type Code
    ///DE_CARD_TYPE_CODE
    ///..35
    ///CARD_TYPE_CODE.TYPE
    ///
    /// 
    /// 
    /// 
    /// 
    /// 100010To cite the PayPal only partially covered by EDIFACT
    ///    
    ///Erläuterung:
    ///Hinweis: es wird hier kein Change nach EDIFACT durchgeführt. Der Wert CARD_TYPE_CODE wird beibehalten mit dem Ziel, Informationen über die Zahlart möglicherweise transportieren zu können.
    ///</summary>
    public class CARD_TYPE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        public static explicit operator CARD_TYPE(global::System.Xml.Linq.XElement xe)
        {
            // The explicit cast passes the XElement and the shared type manager to XTypedServices,
            // which returns a CARD_TYPE wrapper.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CARD_TYPE>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Exists only to hold TypeDefinition; its private constructor blocks instantiation.
        /// </summary>
        private class CARD_TYPE1LocalType
        {
            
            private CARD_TYPE1LocalType()
            {
            }
            
            #region Static Type Members

            /// <summary>
            /// Only MinLength and MaxLength are flagged, so the string must be between 1 and 50
            /// characters long, and whitespace is preserved. For instance, an empty value or a
            /// 51-character value fails validation in the TypedValue setter, while a 50-character
            /// value passes.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]		
		public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = 
			new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String),
				new global::Xml.Schema.Linq.RestrictionFacets(
					global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength,
                                null,
					0,
					0,
                                null,
                                null,
					50,
                                null,
                                null,
					1,
                                null,
					0,
					global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve)
			);
            #endregion
        }
        
        /// <summary>
        /// Does no setup; the element gets its text only when TypedValue is set.
        /// </summary>
        public CARD_TYPE()
        {
        }
        
        public string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement pSource = this.Untyped;
                // Parses with the bare string datatype, not TypeDefinition, so values read back
                // from loaded XML skip the 1 to 50 length check.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(pSource, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.@String).Datatype);
            }
            set
            {
                // The length check happens here before storing, so invalid text is never written
                // through the property.
                this.SetValueWithValidation(value, "TypedValue", CARD_TYPE1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Name under which the runtime knows this class: CARD_TYPE in the namespace shown.
                return global::System.Xml.Linq.XName.Get("CARD_TYPE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Origin reported as an element declaration.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // Returns the instance that the cast operator also uses, so types resolve the same
                // way on both paths.
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Writes only this element, encoded as requested, into the supplied memory stream.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CARD_TYPE Load(string xmlFile)
        {
            // Reads the file named by the argument and returns its root as a CARD_TYPE.
            return global::Xml.Schema.Linq.XTypedServices.Load<CARD_TYPE>(xmlFile);
        }
        
        public static CARD_TYPE Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Overload for a document that has already been parsed.
            return global::Xml.Schema.Linq.XTypedServices.Load<CARD_TYPE>(xmlFile);
        }
        
        public static CARD_TYPE Parse(string xml)
        {
            // Creates an instance from XML text in memory.
            return global::Xml.Schema.Linq.XTypedServices.Parse<CARD_TYPE>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Produces a CARD_TYPE copy through XTypedServices, so edits to the copy leave this
            // element unchanged.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CARD_TYPE>(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // There are no child elements, so the default content model has no sequence to
            // enforce.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
