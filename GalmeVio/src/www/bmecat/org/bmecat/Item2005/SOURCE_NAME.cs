namespace www.bmecat.org.bmecat.Item2005
{

    /// <summary>
    ///A complex element type for the &lt;c&gt;SOURCE_NAME&lt;/c&gt; element.
    ///</summary>
    /// <schemaName>SOURCE_NAME</schemaName>
    public partial class SOURCE_NAME : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion to SOURCE_NAME from XML (as XElement).
        /// </summary>
        /// <param name="xe">The XML (as XElement) from which to create this new instance.</param>
        public static explicit operator SOURCE_NAME(global::System.Xml.Linq.XElement xe)
        {
            // Casts an XElement to SOURCE_NAME; the name and namespace must match.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SOURCE_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
    }

    public partial class SOURCE_NAME
    {

        /// <summary>
        ///Default constructor for &lt;c&gt;SOURCE_NAME&lt;/c&gt;
        ///</summary>
        public SOURCE_NAME()
        {
        }

        /// <summary>
        ///Strongly-typed value of the element
        ///</summary>
        public string TypedValue
        {
            get
            {
                var xe = base.Untyped;
                // Reads the element text as xs:string with no length limit applied.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validated with dtSTRING, not the facet-free local type below, so dtSTRING's
                // rules apply.
                base.SetValueWithValidation(value, "TypedValue", /*Library*/dtSTRING.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The element name and namespace the loader and cast rely on.
                return global::System.Xml.Linq.XName.Get("SOURCE_NAME", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        ///Saves the element to the given stream using the given encoding.
        ///</summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            // Writes the element into the caller's memory stream with the chosen encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        public static SOURCE_NAME Load(string xmlFile)
        {
            // Loads from a file path; the root must be SOURCE_NAME.
            return global::Xml.Schema.Linq.XTypedServices.Load<SOURCE_NAME>(xmlFile);
        }

        public static SOURCE_NAME Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Loads from an in-memory document; the root must be SOURCE_NAME.
            return global::Xml.Schema.Linq.XTypedServices.Load<SOURCE_NAME>(xmlFile);
        }

        public static SOURCE_NAME Parse(string xml)
        {
            // Parses XML text into a typed SOURCE_NAME element.
            return global::Xml.Schema.Linq.XTypedServices.Parse<SOURCE_NAME>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Deep copy of this element.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SOURCE_NAME>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Text-only content uses the default model.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        /// <summary>
        ///Class to represent the &lt;em>local&lt;/em> simpleType: 
        ///&lt;c&gt;SOURCE_NAME/SOURCE_NAME1LocalType&lt;/c&gt;.
        ///Inner elements and types have no Xml Namespace associated with them; they should not 
        ///be confused with the top-level/global declarations, if any.
        ///</summary>
        private class SOURCE_NAME1LocalType
        {
            /// <summary>
            /// Private constructor; only the static validator is meant to be used.
            /// </summary>
            private SOURCE_NAME1LocalType()
            {
            }

            /// <summary>
            /// Singleton definition for &lt;c&gt;SOURCE_NAME/SOURCE_NAME1LocalType&lt;/c&gt;.
            /// Wraps the underlying &lt;c&gt;System.Xml.Schema.XmlSchemaSimpleType&lt;/c&gt; and &lt;c&gt;System.Type&lt;/c&gt;
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new /*Library*/global::Xml.Schema.Linq.AtomicSimpleTypeValidator(
                                    global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String) // .net base type for restricted/derived/built-in type
                                    ,/* Facets

                                         none 

                                      */
                                    null);
                    
        }
    }
}
