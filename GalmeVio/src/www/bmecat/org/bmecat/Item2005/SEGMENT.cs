namespace www.bmecat.org.bmecat.Item2005
{

    /// <summary>
    ///A complex element type for the &lt;c&gt;SEGMENT&lt;/c&gt; element.
    ///</summary>
    /// <schemaName>SEGMENT</schemaName>
    public partial class SEGMENT : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion to SEGMENT from XML (as XElement).
        /// </summary>
        /// <param name="xe">The XML (as XElement) from which to create this new instance.</param>
        public static explicit operator SEGMENT(global::System.Xml.Linq.XElement xe)
        {
            // Casts an XElement to SEGMENT; the name and namespace must match.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SEGMENT>(xe, LinqToXsdTypeManager.Instance);
        }
    }

    public partial class SEGMENT
    {

        /// <summary>
        ///Default constructor for &lt;c&gt;SEGMENT&lt;/c&gt;
        ///</summary>
        public SEGMENT()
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
                // Returns the element text parsed as xs:string, without any length check.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validated with dtSTRING rather than the local type below, so dtSTRING's facets
                // decide what is accepted.
                base.SetValueWithValidation(value, "TypedValue", /*Library*/dtSTRING.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The element name and namespace used to match incoming XML.
                return global::System.Xml.Linq.XName.Get("SEGMENT", "http://www.bmecat.org/bmecat/2005");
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
            // Writes the element to the caller's stream using the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        public static SEGMENT Load(string xmlFile)
        {
            // Loads from a file path; the root must be SEGMENT.
            return global::Xml.Schema.Linq.XTypedServices.Load<SEGMENT>(xmlFile);
        }

        public static SEGMENT Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Loads from an in-memory document; the root must be SEGMENT.
            return global::Xml.Schema.Linq.XTypedServices.Load<SEGMENT>(xmlFile);
        }

        public static SEGMENT Parse(string xml)
        {
            // Parses XML text into a typed SEGMENT element.
            return global::Xml.Schema.Linq.XTypedServices.Parse<SEGMENT>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Deep copy, kept independent of this instance.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SEGMENT>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Text-only element, so the default content model applies.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        /// <summary>
        ///Class to represent the &lt;em>local&lt;/em> simpleType: 
        ///&lt;c&gt;SEGMENT/SEGMENT1LocalType&lt;/c&gt;.
        ///Inner elements and types have no Xml Namespace associated with them; they should not 
        ///be confused with the top-level/global declarations, if any.
        ///</summary>
        private class SEGMENT1LocalType
        {
            /// <summary>
            /// Private constructor; the class only carries a validator with no facets.
            /// </summary>
            private SEGMENT1LocalType()
            {
            }

            /// <summary>
            /// Singleton definition for &lt;c&gt;SEGMENT/SEGMENT1LocalType&lt;/c&gt;.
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
