namespace www.bmecat.org.bmecat.Item2005
{

    /// <summary>
    ///A complex element type for the &lt;c&gt;SOURCE_URI&lt;/c&gt; element.
    ///</summary>
    /// <schemaName>SOURCE_URI</schemaName>
    public partial class SOURCE_URI : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion to SOURCE_URI from XML (as XElement).
        /// </summary>
        /// <param name="xe">The XML (as XElement) from which to create this new instance.</param>
        public static explicit operator SOURCE_URI(global::System.Xml.Linq.XElement xe)
        {
            // Casts an XElement to SOURCE_URI; the name and namespace must match.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SOURCE_URI>(xe, LinqToXsdTypeManager.Instance);
        }
    }

    public partial class SOURCE_URI
    {

        /// <summary>
        ///Default constructor for &lt;c&gt;SOURCE_URI&lt;/c&gt;
        ///</summary>
        public SOURCE_URI()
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
                // Read as xs:string, not as a URI type, so the text is returned without checking
                // its form or length.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validated against the local type below: 1 to 255 characters. The form of the URI
                // itself is not checked, so any non-empty text up to 255 characters passes.
                base.SetValueWithValidation(value, "TypedValue", /*Library*/SOURCE_URI1LocalType.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The element name and namespace used to match incoming XML.
                return global::System.Xml.Linq.XName.Get("SOURCE_URI", "http://www.bmecat.org/bmecat/2005");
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
            // Serialises the element to the caller's stream in the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        public static SOURCE_URI Load(string xmlFile)
        {
            // Loads from a file path; the root must be SOURCE_URI.
            return global::Xml.Schema.Linq.XTypedServices.Load<SOURCE_URI>(xmlFile);
        }

        public static SOURCE_URI Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Loads from an in-memory document; the root must be SOURCE_URI.
            return global::Xml.Schema.Linq.XTypedServices.Load<SOURCE_URI>(xmlFile);
        }

        public static SOURCE_URI Parse(string xml)
        {
            // Parses XML text into a typed SOURCE_URI element.
            return global::Xml.Schema.Linq.XTypedServices.Parse<SOURCE_URI>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Deep copy of the element.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SOURCE_URI>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Text-only content, so the default model applies.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        /// <summary>
        ///Class to represent the &lt;em>local&lt;/em> simpleType: 
        ///&lt;c&gt;http://www.bmecat.org/bmecat/SOURCE_URI/SOURCE_URI1LocalType&lt;/c&gt;.
        ///Inner elements and types have no Xml Namespace associated with them; they should not 
        ///be confused with the top-level/global declarations, if any.
        ///</summary>
        private class SOURCE_URI1LocalType
        {
            /// <summary>
            /// Private constructor; the class only holds the length validator.
            /// </summary>
            private SOURCE_URI1LocalType()
            {
            }

            /// <summary>
            /// Singleton definition for &lt;c&gt;http://www.bmecat.org/bmecat/SOURCE_URI/SOURCE_URI1LocalType&lt;/c&gt;.
            /// Wraps the underlying &lt;c&gt;System.Xml.Schema.XmlSchemaSimpleType&lt;/c&gt; and &lt;c&gt;System.Type&lt;/c&gt;
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new /*Library*/global::Xml.Schema.Linq.AtomicSimpleTypeValidator(
                                    global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String) // .net base type for restricted/derived/built-in type
                                    ,/* Facets

                                                - minLength
                                                - maxLength
                                      */
                                    new /*Library*/global::Xml.Schema.Linq.RestrictionFacets(
                                            global::Xml.Schema.Linq.RestrictionFlags.MinLength
                                            |global::Xml.Schema.Linq.RestrictionFlags.MaxLength

                                            ,null /*no enumerations*/

                                            ,0
                                            ,0
                                            ,null
                                            ,null
                                            ,255

                                            ,null
                                            ,null
                                            ,1
                                            ,null
                                            , 0
                                            , global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve
                                        )
                                    );
                    
        }
    }
}
