/*
 * Typed LINQ to XSD wrapper for the SPECIAL_TREATMENT_CLASS element of the BMEcat 2005 namespace,
 * whose text content is a string and which also carries an unqualified type attribute. Objects are
 * obtained through the explicit XElement conversion, Load or Parse, and are written back through
 * Save. Every property reads and writes the XElement held in base.Untyped. Assigned element text
 * is validated against typeSTRING00020.TypeDefinition, whereas the attribute is checked only
 * against the built-in string datatype.
 */
namespace www.bmecat.org.bmecat.Item2005
{

    /// <summary>
    ///A complex element type for the &lt;c&gt;SPECIAL_TREATMENT_CLASS&lt;/c&gt; element.
    ///</summary>
    /// <schemaName>SPECIAL_TREATMENT_CLASS</schemaName>
    public partial class SPECIAL_TREATMENT_CLASS : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion to SPECIAL_TREATMENT_CLASS from XML (as XElement).
        /// </summary>
        /// <param name="xe">The XML (as XElement) from which to create this new instance.</param>
        public static explicit operator SPECIAL_TREATMENT_CLASS(global::System.Xml.Linq.XElement xe)
        {
            // Uses the same LinqToXsdTypeManager.Instance that the TypeManager property returns,
            // so both paths resolve types from one registry.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<SPECIAL_TREATMENT_CLASS>(xe, LinqToXsdTypeManager.Instance);
        }
    }

    public partial class SPECIAL_TREATMENT_CLASS
    {

        /// <summary>
        ///Default constructor for &lt;c&gt;SPECIAL_TREATMENT_CLASS&lt;/c&gt;
        ///</summary>
        public SPECIAL_TREATMENT_CLASS()
        {
        }

        /// <summary>
        ///Strongly-typed value of the element
        ///</summary>
        public string TypedValue
        {
            get
            {
                // Reads straight from the underlying element, so the value reflects edits made to
                // that XElement directly.
                var xe = base.Untyped;
                // Parsing uses the built-in xs:string datatype rather than typeSTRING00020, so the
                // getter itself applies none of the checks the setter performs.
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // The value is validated against typeSTRING00020.TypeDefinition as part of being
                // set, so the rules defined there limit what callers may assign. The string
                // "TypedValue" names the property being set.
                base.SetValueWithValidation(value, "TypedValue", /*Library*/typeSTRING00020.TypeDefinition);
            }
        }

        /// <summary>
        ///[Attribute]
        ///Strongly-typed value of the attribute: '&lt;c&gt;type&lt;/c&gt;'.
        ///</summary>
        public string type
        {
            get
            {
                // The empty namespace means only an unqualified type attribute is found; one
                // qualified with the BMEcat namespace is not matched.
                var xa = base.Attribute(System.Xml.Linq.XName.Get("type", @""));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xa, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // No facet validator is passed, so the attribute accepts any value the built-in
                // xs:string datatype allows, unlike TypedValue.
                base.SetAttribute(System.Xml.Linq.XName.Get("type", @""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Local name and 2005 namespace URI together form the qualified name reported
                // through IXMetaData.
                return global::System.Xml.Linq.XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Reports that this class comes from a global element declaration, not a named
                // type.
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
            // Serializes base.Untyped, which already holds both the element text and the type
            // attribute set through the properties.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        public static SPECIAL_TREATMENT_CLASS Load(string xmlFile)
        {
            // Takes a file path to read from.
            return global::Xml.Schema.Linq.XTypedServices.Load<SPECIAL_TREATMENT_CLASS>(xmlFile);
        }

        public static SPECIAL_TREATMENT_CLASS Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            // Takes a document already held in memory as an XDocument.
            return global::Xml.Schema.Linq.XTypedServices.Load<SPECIAL_TREATMENT_CLASS>(xmlFile);
        }

        public static SPECIAL_TREATMENT_CLASS Parse(string xml)
        {
            // Takes raw XML text rather than a path.
            return global::Xml.Schema.Linq.XTypedServices.Parse<SPECIAL_TREATMENT_CLASS>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            // The generic argument makes the clone a SPECIAL_TREATMENT_CLASS, though callers
            // receive it typed as XTypedElement and must cast it back.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SPECIAL_TREATMENT_CLASS>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // No child element properties are generated here, and the default content model is
            // returned.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
