namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for www.opentrans.org.XMLSchema.Item1.Item0.CATALOG_VERSION in the schema.
    /// </summary>
    public class CATALOG_VERSION : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion from <see cref="System.Xml.Linq.XElement"/> to <see cref="CATALOG_VERSION"/>.
        /// </summary>
        /// <param name="xe"><see cref="System.Xml.Linq.XElement"/> that will be converted.</param>
        /// <returns>Instance of <see cref="CATALOG_VERSION"/> or null if <paramref name="xe"/> is null.</returns>
        /// <exception cref="System.InvalidCastException">If <see cref="System.Xml.Linq.XElement"/> Name does not match <see cref="CATALOG_VERSION"/> or base schema element.</exception>
        public static explicit operator CATALOG_VERSION(global::System.Xml.Linq.XElement xe)
        {
            // The conversion uses the same type manager as TypeManager below. A null element gives
            // null.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CATALOG_VERSION>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        private class CATALOG_VERSION1LocalType
        {

            private CATALOG_VERSION1LocalType()
            {
            }

            /// <summary>
            /// A value must be 3 to 7 characters long and match one to three digits, a dot, then
            /// one to three digits. For example, "1.0" has 3 characters and "123.456" has 7, so
            /// both pass. "1" and "1.2.3" fail. The value is taken as a string, with white space
            /// preserved.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(global::Xml.Schema.Linq.RestrictionFlags.MaxLength | global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.Pattern, null, 0, 0, null, null, 7, null, null, 3, new string[] { 
                                "[0-9]{1,3}\\.[0-9]{1,3}"}, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CATALOG_VERSION"/> class.
        /// </summary>
        public CATALOG_VERSION()
        {
        }

        /// <summary>
        /// Gets or sets the actual value of this instance, typed as string.
        /// </summary>
        public string TypedValue
        {
            get
            {
                global::System.Xml.Linq.XElement element = this.Untyped;
                // The getter reads the text as a plain string and does not check it against the
                // restriction. A value loaded from a document may therefore break it.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, ((global::System.Xml.Schema.XmlSchemaDatatype)(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype)));
            }
            set
            {
                // Validation happens only on assignment, against the length and pattern facets in
                // CATALOG_VERSION1LocalType.
                base.SetValueWithValidation(value, "TypedValue", CATALOG_VERSION.CATALOG_VERSION1LocalType.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return global::System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Saves the XML tree representation of this object using specified encoding to the given memory stream.
        /// </summary>
        /// <param name="pMemoryStream">Memory stream to which this object should be serialized.</param>
        /// <param name="pEncoding">Encoding to use during serialization.</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads an instance of CATALOG_VERSION from the given file.
        /// </summary>
        /// <param name="xmlFile">File name from which this object should be read.</param>
        public static CATALOG_VERSION Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_VERSION>(xmlFile);
        }

        /// <summary>
        /// Reads specified System.Xml.Linq.XDocument and returns an instance of CATALOG_VERSION.
        /// </summary>
        /// <param name="xmlFile">System.Xml.Linq.XDocument to read.</param>
        public static CATALOG_VERSION Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_VERSION>(xmlFile);
        }

        /// <summary>
        /// Parses the provided XML string and returns an instance of CATALOG_VERSION
        /// </summary>
        /// <param name="xml">XML string that will be parsed.</param>
        public static CATALOG_VERSION Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CATALOG_VERSION>(xml);
        }
        
        /// <summary>
        /// Gets deep-copy of this object.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        /// <summary>
        /// This element has simple content only, so it uses the default model with no child
        /// sequence.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
