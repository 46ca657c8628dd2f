/*
 * Typed LINQ to XSD wrapper for the REMARKS element in the BMEcat 2005 namespace. It carries a
 * single unqualified type attribute and no typed element value. Instances come from the explicit
 * XElement conversion, Load or Parse, all routed through XTypedServices, and every property reads
 * or writes the XElement held in base.Untyped. The conversion operator and the TypeManager
 * property both use LinqToXsdTypeManager.Instance, so they resolve types from the same registry.
 */
namespace www.bmecat.org.bmecat.Item2005
{

    /// <summary>
    ///A complex element type for the &lt;c&gt;REMARKS&lt;/c&gt; element.
    ///</summary>
    /// <schemaName>REMARKS</schemaName>
    public partial class REMARKS : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Explicit conversion to REMARKS from XML (as XElement).
        /// </summary>
        /// <param name="xe">The XML (as XElement) from which to create this new instance.</param>
        public static explicit operator REMARKS(global::System.Xml.Linq.XElement xe)
        {
            // Resolves the element to this class through the same LinqToXsdTypeManager.Instance
            // that the TypeManager property returns.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<REMARKS>(xe, LinqToXsdTypeManager.Instance);
        }
    }

    public partial class REMARKS
    {

        /// <summary>
        ///Default constructor for &lt;c&gt;REMARKS&lt;/c&gt;
        ///</summary>
        public REMARKS()
        {
        }

        /// <summary>
        ///[Attribute]
        ///Strongly-typed value of the attribute: '&lt;c&gt;type&lt;/c&gt;'.
        ///</summary>
        public string type
        {
            get
            {
                // The attribute name has an empty namespace, so a type attribute qualified with
                // the BMEcat namespace is not matched here.
                var xa = base.Attribute(System.Xml.Linq.XName.Get("type", @""));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(xa, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // The value is checked only against the built-in xs:string datatype, with no facet
                // validator, so any string that datatype accepts is stored.
                base.SetAttribute(System.Xml.Linq.XName.Get("type", @""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The local name and the 2005 namespace URI together form the qualified name
                // reported through IXMetaData.
                return global::System.Xml.Linq.XName.Get("REMARKS", "http://www.bmecat.org/bmecat/2005");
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
            // Writes the wrapped element itself, so an attribute set through type is already part
            // of what is saved.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        public static REMARKS Load(string xmlFile)
        {
            // Takes a file path; the next overload takes an XDocument that is already parsed.
            return global::Xml.Schema.Linq.XTypedServices.Load<REMARKS>(xmlFile);
        }

        public static REMARKS Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            return global::Xml.Schema.Linq.XTypedServices.Load<REMARKS>(xmlFile);
        }

        public static REMARKS Parse(string xml)
        {
            // Takes XML text held in memory rather than a path.
            return global::Xml.Schema.Linq.XTypedServices.Parse<REMARKS>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone()
        {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<REMARKS>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // No child element properties are generated here, and the default content model is
            // returned.
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
