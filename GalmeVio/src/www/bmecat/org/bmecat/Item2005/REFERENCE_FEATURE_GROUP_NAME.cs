namespace www.bmecat.org.bmecat.Item2005
{

    /// <summary>
    ///A complex element type for the &lt;c&gt;REFERENCE_FEATURE_GROUP_NAME&lt;/c&gt; element.
    ///</summary>
    /// <schemaName>REFERENCE_FEATURE_GROUP_NAME</schemaName>
    public partial class REFERENCE_FEATURE_GROUP_NAME : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion to REFERENCE_FEATURE_GROUP_NAME from XML (as XElement).
        /// </summary>
        /// <param name="xe">The XML (as XElement) from which to create this new instance.</param>
        public static explicit operator REFERENCE_FEATURE_GROUP_NAME(global::System.Xml.Linq.XElement xe)
        {
            // Wraps the given element in this typed class through the shared type manager, so the
            // element's name and namespace must match this class's schema name.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<REFERENCE_FEATURE_GROUP_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
    }

    public partial class REFERENCE_FEATURE_GROUP_NAME
    {

        /// <summary>
        ///Default constructor for &lt;c&gt;REFERENCE_FEATURE_GROUP_NAME&lt;/c&gt;
        ///</summary>
        public REFERENCE_FEATURE_GROUP_NAME()
        {
        }

        /// <summary>
        ///Strongly-typed value of the element
        ///</summary>
        public string TypedValue
        {
            get
            {
                // Reads the text of the underlying element, not a child element or attribute.
                var xe = base.Untyped;
                // Parsed as a built-in xs:string, so any text is accepted on read; validation
                // happens only in the setter.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Writes through dtSTRING's validator, so the value must satisfy whatever facets
                // that type carries or the set fails.
                base.SetValueWithValidation(value, "TypedValue", /*Library*/dtSTRING.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The namespace URI must match the catalogue documents exactly; a different URI
                // makes loading and casting treat the element as foreign.
                return global::System.Xml.Linq.XName.Get("REFERENCE_FEATURE_GROUP_NAME", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Marks the type as coming from an element declaration rather than a named complex
                // type.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // All wrappers share the one type manager instance, which maps element names to
                // these classes.
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        ///Saves the element to the given stream using the given encoding.
        ///</summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            // Writes the whole untyped element, including attributes and text, into the caller's
            // memory stream with the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        public static REFERENCE_FEATURE_GROUP_NAME Load(string xmlFile)
        {
            // Loads from a file path; the root element must be REFERENCE_FEATURE_GROUP_NAME in the
            // catalogue namespace.
            return global::Xml.Schema.Linq.XTypedServices.Load<REFERENCE_FEATURE_GROUP_NAME>(xmlFile);
        }

        public static REFERENCE_FEATURE_GROUP_NAME Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Loads from a document already in memory; the same root element rule applies.
            return global::Xml.Schema.Linq.XTypedServices.Load<REFERENCE_FEATURE_GROUP_NAME>(xmlFile);
        }

        public static REFERENCE_FEATURE_GROUP_NAME Parse(string xml)
        {
            // Parses XML text; malformed XML fails in the XML reader before any typing happens.
            return global::Xml.Schema.Linq.XTypedServices.Parse<REFERENCE_FEATURE_GROUP_NAME>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // Returns a deep copy, so later edits to the copy do not change this element.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<REFERENCE_FEATURE_GROUP_NAME>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Default content model: the element holds simple text only, with no child sequence to
            // order.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }

        /// <summary>
        ///Class to represent the &lt;em>local&lt;/em> simpleType: 
        ///&lt;c&gt;REFERENCE_FEATURE_GROUP_NAME/REFERENCE_FEATURE_GROUP_NAME1LocalType&lt;/c&gt;.
        ///Inner elements and types have no Xml Namespace associated with them; they should not 
        ///be confused with the top-level/global declarations, if any.
        ///</summary>
        private class REFERENCE_FEATURE_GROUP_NAME1LocalType
        {
            /// <summary>
            /// Private constructor: the class serves only as a holder for the static validator.
            /// </summary>
            private REFERENCE_FEATURE_GROUP_NAME1LocalType()
            {
            }

            /// <summary>
            /// Singleton definition for &lt;c&gt;REFERENCE_FEATURE_GROUP_NAME/REFERENCE_FEATURE_GROUP_NAME1LocalType&lt;/c&gt;.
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
