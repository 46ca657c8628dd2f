/*
 * Wraps one CARD_NUM XML element as a typed LinqToXsd object whose content is a single string,
 * with compiler warning 1591 turned off so the public members need no doc comments. Reading
 * TypedValue parses the element's text as xs:string. Writing it first runs the value through the
 * length validator held by the nested local type. The IXMetaData members give the runtime the
 * element's qualified name, its origin, the shared type manager and an empty content model. The
 * cast, Load and Parse create instances through XTypedServices, and Save writes the untyped
 * element out.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    ///Konto-Nr.
    ///Card Account Number
    ///DE_CARD_NUM
    ///16..50
    ///CARD_NUM.TYPE
    ///        An D.7.8.1.12.08.005.034
    ///        Kreditkartennummer
    ///        Zahlungsmittelangaben für die bargeldlose Verbuchung einer Zahlung
    ///        100010
    ///    
    ///Erläuterung:
    ///Bei einem stationären Geschäft empfohlene Ausprägung: "Hash"
    ///    {http://www.opentrans.org/XMLSchema/1.0}CARD_NUM
    ///</summary>
    public class CARD_NUM : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Casting an XElement hands it to XTypedServices together with the shared type manager,
        /// which returns the typed CARD_NUM wrapper for that element.
        /// </summary>
        public static explicit operator CARD_NUM(global::System.Xml.Linq.XElement xe)
        {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CARD_NUM>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Holds only the static validator for the element's text; the private constructor keeps
        /// the class from being instantiated.
        /// </summary>
        private class CARD_NUM1LocalType
        {
            
            private CARD_NUM1LocalType()
            {
            }
            
            #region Static Type Members

            /// <summary>
            /// String validator in which only the MinLength and MaxLength flags are set, so only
            /// the maximum length 16 and the minimum length 1 take effect, and whitespace is
            /// preserved. For example, a 16-character number passes, while an empty string or a
            /// 17-character string fails validation when assigned through TypedValue.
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
					16,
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
        /// Sets nothing itself; text reaches the element only through the TypedValue setter.
        /// </summary>
        public CARD_NUM()
        {
        }
        
        public string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement pSource = this.Untyped;
                // Only the built-in string datatype is passed here, not TypeDefinition, so reading
                // does not apply the 1 to 16 length check to text that came from a loaded
                // document.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(pSource, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.@String).Datatype);
            }
            set
            {
                // Validation runs before the value is stored, so a value outside 1 to 16
                // characters never reaches the element through this setter.
                this.SetValueWithValidation(value, "TypedValue", CARD_NUM1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Qualified name the runtime reports for this class: local name CARD_NUM in the
                // XML namespace given here.
                return global::System.Xml.Linq.XName.Get("CARD_NUM", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Tells the runtime that this class stands for an element declaration.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // The same instance the explicit cast uses, so both paths resolve types through
                // one manager.
                return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Serializes only this element, not a surrounding document, into the caller's memory
            // stream using the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CARD_NUM Load(string xmlFile)
        {
            // Reads the named file and returns its root as a CARD_NUM.
            return global::Xml.Schema.Linq.XTypedServices.Load<CARD_NUM>(xmlFile);
        }
        
        public static CARD_NUM Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Same as the file overload, but takes a document that is already parsed.
            return global::Xml.Schema.Linq.XTypedServices.Load<CARD_NUM>(xmlFile);
        }
        
        public static CARD_NUM Parse(string xml)
        {
            // Parses XML text held in memory instead of reading a file.
            return global::Xml.Schema.Linq.XTypedServices.Parse<CARD_NUM>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Returns a new CARD_NUM from XTypedServices so that edits to the result do not touch
            // this element.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CARD_NUM>(this);
        }
        
        global::Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Default model, because the element holds text only and has no child elements whose
            // order could be checked.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
