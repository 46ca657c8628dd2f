namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// There are no comments for www.opentrans.org.XMLSchema.Item1.Item0.CITY in the schema.
    /// </summary>
    public class CITY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion from <see cref="System.Xml.Linq.XElement"/> to <see cref="CITY"/>.
        /// </summary>
        /// <param name="xe"><see cref="System.Xml.Linq.XElement"/> that will be converted.</param>
        /// <returns>Instance of <see cref="CITY"/> or null if <paramref name="xe"/> is null.</returns>
        /// <exception cref="System.InvalidCastException">If <see cref="System.Xml.Linq.XElement"/> Name does not match <see cref="CITY"/> or base schema element.</exception>
        public static explicit operator CITY(global::System.Xml.Linq.XElement xe)
        {
            // Child types resolve through the shared type manager that TypeManager also returns. A
            // null element gives null.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CITY>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        private class CITY1LocalType
        {

            private CITY1LocalType()
            {
            }

            /// <summary>
            /// A city must be 1 to 50 characters long, and white space is preserved. An empty
            /// string fails the minimum length, and 51 characters fail the maximum. No pattern
            /// applies.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(global::Xml.Schema.Linq.RestrictionFlags.MaxLength | global::Xml.Schema.Linq.RestrictionFlags.MinLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CITY"/> class.
        /// </summary>
        public CITY()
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
                // Reading does not check the length limits, so a loaded value may be empty or
                // longer than 50 characters.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, ((global::System.Xml.Schema.XmlSchemaDatatype)(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype)));
            }
            set
            {
                // Only assignment through this setter is checked against the 1 to 50 character
                // limit.
                base.SetValueWithValidation(value, "TypedValue", CITY.CITY1LocalType.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return global::System.Xml.Linq.XName.Get("CITY", "http://www.opentrans.org/XMLSchema/1.0");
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
        /// Loads an instance of CITY from the given file.
        /// </summary>
        /// <param name="xmlFile">File name from which this object should be read.</param>
        public static CITY Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CITY>(xmlFile);
        }

        /// <summary>
        /// Reads specified System.Xml.Linq.XDocument and returns an instance of CITY.
        /// </summary>
        /// <param name="xmlFile">System.Xml.Linq.XDocument to read.</param>
        public static CITY Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CITY>(xmlFile);
        }

        /// <summary>
        /// Parses the provided XML string and returns an instance of CITY
        /// </summary>
        /// <param name="xml">XML string that will be parsed.</param>
        public static CITY Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CITY>(xml);
        }
        
        /// <summary>
        /// Gets deep-copy of this object.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        /// <summary>
        /// CITY has text content only, so there is no child sequence to return.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
