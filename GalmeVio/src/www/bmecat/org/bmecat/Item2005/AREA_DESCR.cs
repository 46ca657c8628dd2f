/*
 * Wraps a text-only AREA_DESCR element and exposes its content as a string through TypedValue.
 * Reads convert the element text with the built-in xs:string datatype. Writes pass the value
 * through SetValueWithValidation with the validator from dtSTRING. The element declares no
 * children, so no element dictionary is kept and GetContentModel returns the library's default
 * model. Instances come from the explicit XElement cast or from the static Load and Parse methods.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    
    /// <summary>
    /// <para>Defines a schema type named "AREA_DESCR".</para>
    /// </summary>
    public class AREA_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The qualified name under which the library identifies this type, in the BMEcat
                // 2005 namespace.
                return System.Xml.Linq.XName.Get("AREA_DESCR", @"http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Marks the type as coming from an element declaration, as in the other classes
                // here.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // The shared type manager singleton, also used by the explicit cast at the end of
                // the class.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// <para>Save to streams.</para>
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Serializes the underlying XElement into the given memory stream with the chosen
            // encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// <para>Load AREA_DESCR from a XML file.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA_DESCR Load(string xmlFile)
        {
            // Loads an XML file path as an AREA_DESCR view.
            return Xml.Schema.Linq.XTypedServices.Load<AREA_DESCR>(xmlFile);
        }
        
        public static www.bmecat.org.bmecat.Item2005.AREA_DESCR Load(System.Xml.Linq.XDocument xmlFile)
        {
            // Same result from an XDocument that is already parsed.
            return Xml.Schema.Linq.XTypedServices.Load<AREA_DESCR>(xmlFile);
        }
        
        /// <summary>
        /// <para>Parse AREA_DESCR from a string containing Xml.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA_DESCR Parse(string xml)
        {
            // Builds the view from XML held in a string.
            return Xml.Schema.Linq.XTypedServices.Parse<AREA_DESCR>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Clone typed as AREA_DESCR through the generic helper.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<AREA_DESCR>(this);
        }
        
        /// <summary>
        /// <para>Represents the typed view of Xml's 'string' simple type.</para>
        /// </summary>
        public string TypedValue {
            get {
                // Reads from the raw XElement behind this typed view.
                System.Xml.Linq.XElement thisElement = this.Untyped;
                // Conversion uses the framework's built-in string datatype, so the result is the
                // element text typed as string.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value is checked against the validator held by dtSTRING before it is stored;
                // the property name is passed along with it.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // The default model is used because this type has no child elements to order.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        // <summary>
        /// <para>Defines inline (anonymous) simple type "AREA_DESCR_1_LocalType".</para>
        /// </summary>
        private class AREA_DESCR1LocalType
        {
            /// <summary>
            /// The private constructor stops instances from being created; only the static
            /// validator field is meant to be reached.
            /// </summary>
            private AREA_DESCR1LocalType() {}
            
            /// <summary>
            /// Validator for the built-in xs:string type, with null passed as the second argument.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
        
        public static explicit operator AREA_DESCR(System.Xml.Linq.XElement xe)
        {
            // Wraps the XElement through XTypedServices with the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<AREA_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
    }
}
