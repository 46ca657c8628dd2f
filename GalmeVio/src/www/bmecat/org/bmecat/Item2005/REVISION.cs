namespace www.bmecat.org.bmecat.Item2005
{

    /// <summary>
    ///A complex element type for the &lt;c&gt;REVISION&lt;/c&gt; element.
    ///</summary>
    /// <schemaName>REVISION</schemaName>
    public partial class REVISION : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion to REVISION from XML (as XElement).
        /// </summary>
        /// <param name="xe">The XML (as XElement) from which to create this new instance.</param>
        public static explicit operator REVISION(global::System.Xml.Linq.XElement xe)
        {
            // Casts an XElement to REVISION; the name and namespace must match.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<REVISION>(xe, LinqToXsdTypeManager.Instance);
        }
    }

    public partial class REVISION
    {

        /// <summary>
        ///Default constructor for &lt;c&gt;REVISION&lt;/c&gt;
        ///</summary>
        public REVISION()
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
                // Reading does not re-check length, so a loaded document can hold a value longer
                // than the setter would allow.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validated against the local type below: 1 to 20 characters. A 21-character value
                // or an empty string is rejected on set.
                base.SetValueWithValidation(value, "TypedValue", /*Library*/REVISION1LocalType.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The element name and namespace the loader matches on.
                return global::System.Xml.Linq.XName.Get("REVISION", "http://www.bmecat.org/bmecat/2005");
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
            // Writes the element and its text to the caller's stream in the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        public static REVISION Load(string xmlFile)
        {
            // Loads from a file path; the root must be REVISION.
            return global::Xml.Schema.Linq.XTypedServices.Load<REVISION>(xmlFile);
        }

        public static REVISION Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Loads from an in-memory document; the root must be REVISION.
            return global::Xml.Schema.Linq.XTypedServices.Load<REVISION>(xmlFile);
        }

        public static REVISION Parse(string xml)
        {
            // Parses XML text into a typed REVISION element.
            return global::Xml.Schema.Linq.XTypedServices.Parse<REVISION>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Deep copy of the element and its text.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<REVISION>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Text-only content, so the default model applies.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        /// <summary>
        ///Class to represent the &lt;em>local&lt;/em> simpleType: 
        ///&lt;c&gt;http://www.bmecat.org/bmecat/REVISION/REVISION1LocalType&lt;/c&gt;.
        ///Inner elements and types have no Xml Namespace associated with them; they should not 
        ///be confused with the top-level/global declarations, if any.
        ///</summary>
        private class REVISION1LocalType
        {
            /// <summary>
            /// Private constructor; only the static validator is used.
            /// </summary>
            private REVISION1LocalType()
            {
            }

            /// <summary>
            /// Singleton definition for &lt;c&gt;http://www.bmecat.org/bmecat/REVISION/REVISION1LocalType&lt;/c&gt;.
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
                                            ,20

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
