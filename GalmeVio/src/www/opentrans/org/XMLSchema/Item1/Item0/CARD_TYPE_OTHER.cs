/*
 * Wraps one CARD_TYPE_OTHER XML element as a typed LinqToXsd object holding a single string, with
 * warning 1591 switched off for the undocumented public API. TypedValue parses the underlying
 * XElement's text as xs:string when read. When written, it validates the text against the length
 * facets held in a nested private type. The explicit IXMetaData implementation tells the runtime
 * the element's qualified name, its element origin, the type manager to use and that it has no
 * child content model. Construction from XML goes through the explicit cast, Load or Parse, each
 * delegating to XTypedServices.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{

    /// <summary>
    ///andere Zahl.-kartentyp
    ///Card Type Code Other
    ///DE_CARD_TYPE_CODE_OTHER
    ///..35
    ///NONE
    ///
    /// 
    /// 
    /// 
    /// 
    /// 100010To cite the PayPal only partially covered by EDIFACT
    ///    
    ///Erläuterung:
    ///Hinweis: es wird hier kein Change nach EDIFACT durchgeführt. Der Wert CARD_TYPE_CODE_OTHER wird beibehalten mit dem Ziel, Informationen über die Zahlart möglicherweise transportieren zu können.
    ///</summary>
    public class CARD_TYPE_OTHER : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        public static explicit operator CARD_TYPE_OTHER(global::System.Xml.Linq.XElement xe)
        {
            // The cast delegates to XTypedServices with the shared type manager, which returns the
            // element as a CARD_TYPE_OTHER.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CARD_TYPE_OTHER>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Static-only container for TypeDefinition, made non-instantiable by its private
        /// constructor.
        /// </summary>
        private class CARD_TYPE_OTHER1LocalType
        {
            
            private CARD_TYPE_OTHER1LocalType()
            {
            }
            
            #region Static Type Members

            /// <summary>
            /// Validator in which the MinLength and MaxLength flags are the only ones set, so the
            /// accepted length runs from 1 to 50 characters and whitespace is preserved. A
            /// 50-character value passes, while setting an empty string or a 51-character string
            /// through TypedValue fails validation.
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
        /// Nothing is initialized here; text is added only by assigning TypedValue.
        /// </summary>
        public CARD_TYPE_OTHER()
        {
        }
        
        public string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement pSource = this.Untyped;
                // No facets are passed, only the string datatype, so reading does not enforce the
                // 1 to 50 length limits on text that came from parsed XML.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(pSource, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.@String).Datatype);
            }
            set
            {
                // Applies the 1 to 50 length rule before the text is stored in the element.
                this.SetValueWithValidation(value, "TypedValue", CARD_TYPE_OTHER1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Qualified name the runtime reports: CARD_TYPE_OTHER in the given namespace.
                return global::System.Xml.Linq.XName.Get("CARD_TYPE_OTHER", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Declares to the runtime that this class maps an element declaration.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // Shares the type manager instance used by the cast operator, so both paths
                // resolve types alike.
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Encodes and writes only this element into the caller's memory stream.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CARD_TYPE_OTHER Load(string xmlFile)
        {
            // Loads the file whose name is passed in and types its root as CARD_TYPE_OTHER.
            return global::Xml.Schema.Linq.XTypedServices.Load<CARD_TYPE_OTHER>(xmlFile);
        }
        
        public static CARD_TYPE_OTHER Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Same as the file overload, but works on an XDocument already in memory.
            return global::Xml.Schema.Linq.XTypedServices.Load<CARD_TYPE_OTHER>(xmlFile);
        }
        
        public static CARD_TYPE_OTHER Parse(string xml)
        {
            // Builds an instance from an XML string.
            return global::Xml.Schema.Linq.XTypedServices.Parse<CARD_TYPE_OTHER>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Returns a separate CARD_TYPE_OTHER produced by XTypedServices, leaving this instance
            // untouched.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CARD_TYPE_OTHER>(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // As a text-only element it has no children, so the default content model applies.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
