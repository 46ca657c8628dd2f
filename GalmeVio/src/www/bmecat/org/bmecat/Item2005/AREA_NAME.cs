/*
 * Wraps a text-only AREA_NAME element and exposes its content as a string through TypedValue.
 * Reads convert the element text with the built-in xs:string datatype. Writes go through
 * SetValueWithValidation with the validator held by dtSTRING. The element declares no children, so
 * GetContentModel returns the library default and no element dictionary is kept. Instances come
 * from the explicit XElement cast or from the static Load and Parse methods.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    
    /// <summary>
    /// <para>Defines a schema type named "AREA_NAME".</para>
    /// </summary>
    public class AREA_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The qualified element name the library uses for this type.
                return System.Xml.Linq.XName.Get("AREA_NAME", @"http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Marks the type as coming from an element declaration.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // The shared type manager, also used by the cast operator.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// <para>Save to streams.</para>
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Serializes the underlying XElement into the caller's stream using the given
            // encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// <para>Load AREA_NAME from a XML file.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA_NAME Load(string xmlFile)
        {
            // Loads a file path as an AREA_NAME view.
            return Xml.Schema.Linq.XTypedServices.Load<AREA_NAME>(xmlFile);
        }
        
        public static www.bmecat.org.bmecat.Item2005.AREA_NAME Load(System.Xml.Linq.XDocument xmlFile)
        {
            // Same result from an already loaded XDocument.
            return Xml.Schema.Linq.XTypedServices.Load<AREA_NAME>(xmlFile);
        }
        
        /// <summary>
        /// <para>Parse AREA_NAME from a string containing Xml.</para>
        /// </summary>
        public static www.bmecat.org.bmecat.Item2005.AREA_NAME Parse(string xml)
        {
            // Builds the view from XML held in a string.
            return Xml.Schema.Linq.XTypedServices.Parse<AREA_NAME>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Clone typed as AREA_NAME through the generic helper.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<AREA_NAME>(this);
        }
        
        /// <summary>
        /// <para>Represents the typed view of Xml's 'string' simple type.</para>
        /// </summary>
        public string TypedValue {
            get {
                // Reads from the XElement behind this typed view.
                System.Xml.Linq.XElement thisElement = this.Untyped;
                // Converts the element text with the framework's built-in string datatype and
                // returns it typed as string.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(thisElement, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value is validated against dtSTRING's validator before it is stored, with
                // the property name passed along.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // The default model is used because no child elements are declared.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        // <summary>
        /// <para>Defines inline (anonymous) simple type "AREA_NAME_1_LocalType".</para>
        /// </summary>
        private class AREA_NAME1LocalType
        {
            /// <summary>
            /// The private constructor blocks instances; the class holds only a static validator.
            /// </summary>
            private AREA_NAME1LocalType() {}
            
            /// <summary>
            /// Atomic validator over the built-in xs:string type, with null as the second argument.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }
        
        public static explicit operator AREA_NAME(System.Xml.Linq.XElement xe)
        {
            // Wraps the XElement through XTypedServices with the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<AREA_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
    }
}
