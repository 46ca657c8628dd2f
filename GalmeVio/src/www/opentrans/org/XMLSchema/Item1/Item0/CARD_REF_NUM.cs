/*
 * Wraps one CARD_REF_NUM XML element as a typed LinqToXsd object that carries one string, with
 * warning 1591 suppressed for the undocumented public members. The TypedValue getter parses the
 * underlying XElement's text as xs:string. The setter checks the new text against a length
 * validator in the nested private type before storing it. Explicit IXMetaData members report the
 * element name, its origin as an element, the shared type manager and a default content model to
 * the runtime. The static Load and Parse, the explicit cast and Clone all create instances through
 * XTypedServices.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{

    /// <summary>
    ///Referenznr.
    ///Card Reference Number
    ///DE_CARD_REF_NUM
    ///..50
    ///NONE
    ///        An D.7.8.1.09.25.001
    ///        Kreditkarten-Referenz-Nummer
    ///        Zahlungsmittelangaben für die bargeldlose Verbuchung einer Zahlung
    ///        100010
    ///    
    ///Die Felder CARD_REF_NUM, EXIPRY_DATE bzw. EXPIRY_DATE_COUNTRY und maschinelle Lesung sind im open factory Shop für den stationären Handel vorgesehen. Dabei überträgt der open factory Shop bislang nur die Daten, mit deren Hilfe dann die Zahlungsfreigabe für ein Opentrans-Document (REGATTA_INVOICE) von der Regatta automatisch erfolgen könnte.
    ///    {http://www.opentrans.org/XMLSchema/1.0}CARD_REF_NUM
    ///</summary>
    public class CARD_REF_NUM : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Turns an XElement into the typed CARD_REF_NUM wrapper by way of XTypedServices and the
        /// shared type manager.
        /// </summary>
        public static explicit operator CARD_REF_NUM(global::System.Xml.Linq.XElement xe)
        {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CARD_REF_NUM>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// A holder for the static TypeDefinition only; its constructor is private, so no instance
        /// is ever created.
        /// </summary>
        private class CARD_REF_NUM1LocalType
        {
            
            private CARD_REF_NUM1LocalType()
            {
            }
            
            #region Static Type Members

            /// <summary>
            /// Validator for string content with only MinLength and MaxLength enabled, which means
            /// that only the maximum length 50 and the minimum length 1 apply, and whitespace is
            /// preserved. A 50-character reference is accepted, while an empty string or a
            /// 51-character string fails validation when set through TypedValue.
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
        /// Leaves the element without text until TypedValue is assigned.
        /// </summary>
        public CARD_REF_NUM()
        {
        }
        
        public string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement pSource = this.Untyped;
                // The plain string datatype is passed rather than TypeDefinition, so text already
                // in a parsed document is returned without the 1 to 50 length check.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(pSource, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.@String).Datatype);
            }
            set
            {
                // Runs the 1 to 50 character check before storing, so an out-of-range value is not
                // written through this path.
                this.SetValueWithValidation(value, "TypedValue", CARD_REF_NUM1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Element name the runtime reports for this class: CARD_REF_NUM in the namespace
                // given here.
                return global::System.Xml.Linq.XName.Get("CARD_REF_NUM", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Identifies the class to the runtime as coming from an element declaration.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // Same manager instance the cast operator passes, which keeps both paths on one
                // set of type mappings.
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Writes just this element, in the given encoding, into the caller's memory stream.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CARD_REF_NUM Load(string xmlFile)
        {
            // Loads the named file and types its root element as CARD_REF_NUM.
            return global::Xml.Schema.Linq.XTypedServices.Load<CARD_REF_NUM>(xmlFile);
        }
        
        public static CARD_REF_NUM Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Same as the file overload, but starts from an XDocument that is already in memory.
            return global::Xml.Schema.Linq.XTypedServices.Load<CARD_REF_NUM>(xmlFile);
        }
        
        public static CARD_REF_NUM Parse(string xml)
        {
            // Builds an instance from an XML string instead of a file.
            return global::Xml.Schema.Linq.XTypedServices.Parse<CARD_REF_NUM>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Clones through XTypedServices, so the copy is an element separate from this one.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CARD_REF_NUM>(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Text-only element, so the default content model has no children to order.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
