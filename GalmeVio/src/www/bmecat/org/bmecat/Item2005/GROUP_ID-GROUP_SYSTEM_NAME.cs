/*
 * Five typed wrappers bind XML elements of the BMEcat 2005 namespace to classes whose content is a
 * single string: GROUP_ID, GROUP_NAME, GROUP_SYSTEM_DESCRIPTION, GROUP_SYSTEM_ID and
 * GROUP_SYSTEM_NAME. Each class wraps an XElement reached through Untyped. TypedValue reads that
 * element's text as plain xs:string, and writes go through a private nested validator, so the
 * rules are checked only on assignment. GROUP_ID and GROUP_SYSTEM_ID limit values to 1 to 50
 * characters, while the other three accept any string. The IXMetaData members report each
 * element's qualified name, its element origin and the shared LinqToXsdTypeManager singleton that
 * the conversion operators also pass when binding XElements.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

#pragma warning disable 1591

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Element whose text must be a string of 1 to 50 characters. The limit is enforced through
    /// GROUP_ID1LocalType.TypeDefinition when TypedValue is set.
    /// </summary>
    public class GROUP_ID : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Explicit conversion from XElement to GROUP_ID
        /// </summary>
        public static explicit operator GROUP_ID(global::System.Xml.Linq.XElement xe)
        {
            // Binds the given element to GROUP_ID through the shared type manager. The cast is
            // explicit because not every XElement is a GROUP_ID.
            return XTypedServices.ToXTypedElement<GROUP_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public GROUP_ID()
        {
        }

        /// <summary>
        /// Gets or sets The strongly typed value of the element.
        /// </summary>
        public string TypedValue
        {
            get
            {
                // Untyped is the underlying XElement, and its text is what gets parsed below.
                var value = Untyped;
                // Parses with the built-in xs:string datatype rather than TypeDefinition, so
                // reading never applies the 1 to 50 length rule. An identifier longer than 50
                // characters in a loaded document still reads back in full.
                return XTypedServices.ParseValue<String>(value, (System.Xml.Schema.XmlSchemaDatatype)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validates against TypeDefinition before storing. For example, "" fails the
                // minimum of 1 and a 51-character value fails the maximum of 50, while "G-100" (5
                // characters) passes. "TypedValue" is the property name passed along for
                // reporting.
                SetValueWithValidation(value, "TypedValue", GROUP_ID1LocalType.TypeDefinition);
            }
        }

        /// <summary>
        /// DebuggerBrowsable Never hides this explicit interface member from debugger variable
        /// views and has no effect at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Qualified name under which the element is matched and written: local name
                // GROUP_ID in the BMEcat 2005 namespace. If either part changes, the class no
                // longer matches elements of that schema.
                return global::System.Xml.Linq.XName.Get("GROUP_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                // Reports that this type stands for a schema element.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                // Returns the same singleton that the explicit conversion passes, so lookups and
                // conversions share one type map.
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            // Serialises only this element's XElement into the caller's stream, using the given
            // encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static GROUP_ID Load(string xmlFile)
        {
            // Reads the XML file at the given path and binds its root element as GROUP_ID.
            return XTypedServices.Load<GROUP_ID>(xmlFile);
        }

        public static GROUP_ID Load(XDocument xmlFile)
        {
            // Binds the root of a document that is already parsed, instead of reading a file.
            return XTypedServices.Load<GROUP_ID>(xmlFile);
        }

        public static new GROUP_ID Parse(string xml)
        {
            // The new modifier hides the inherited Parse so that callers get a GROUP_ID directly.
            // The input is XML markup, not a bare text value.
            return XTypedServices.Parse<GROUP_ID>(xml);
        }

        public override XTypedElement Clone()
        {
            // The return type stays XTypedElement, as the base declares, so callers cast the copy
            // back to GROUP_ID.
            return XTypedServices.CloneXTypedElement<GROUP_ID>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel()
        {
            // Default content model: the element carries text only, with no child particles to
            // order.
            return ContentModelEntity.Default;
        }

        /// <summary>
        /// Holder for the validator only. The private constructor keeps it from being instantiated,
        /// and the static field is initialised once, on first use.
        /// </summary>
        private class GROUP_ID1LocalType
        {
            private GROUP_ID1LocalType()
            {
            }

            /// <summary>
            /// xs:string restricted by the MinLength and MaxLength flags, with maxLength 50 and
            /// minLength 1 (only flagged facets apply). Whitespace is preserved, so leading and
            /// trailing spaces count toward the length: " AB " is 4 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((System.Xml.Schema.XmlSchemaSimpleType)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Product group name. The group name is designed for display in the end-customer catalogue.
    /// </summary>
    public class GROUP_NAME : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Explicit conversion from XElement to GROUP_NAME
        /// </summary>
        public static explicit operator GROUP_NAME(global::System.Xml.Linq.XElement xe)
        {
            // Same binding as the other conversions, targeted at GROUP_NAME.
            return XTypedServices.ToXTypedElement<GROUP_NAME>(xe, LinqToXsdTypeManager.Instance);
        }

        public GROUP_NAME()
        {
        }

        /// <summary>
        /// Gets or sets The strongly typed value of the element.
        /// </summary>
        public string TypedValue
        {
            get
            {
                var value = Untyped;
                // Reads the raw text as xs:string. Because the validator below is also plain
                // xs:string, reading and writing apply the same rules here.
                return XTypedServices.ParseValue<String>(value, (System.Xml.Schema.XmlSchemaDatatype)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // This TypeDefinition carries no facets, so any string, including an empty one,
                // passes validation.
                SetValueWithValidation(value, "TypedValue", GROUP_NAME1LocalType.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Local name GROUP_NAME, in the same namespace as the other group elements.
                return global::System.Xml.Linq.XName.Get("GROUP_NAME", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            // Writes the element to the stream in the chosen encoding, for example Encoding.UTF8.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static GROUP_NAME Load(string xmlFile)
        {
            // Loads from a file path and binds the document root as GROUP_NAME.
            return XTypedServices.Load<GROUP_NAME>(xmlFile);
        }

        public static GROUP_NAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<GROUP_NAME>(xmlFile);
        }

        public static new GROUP_NAME Parse(string xml)
        {
            // Parses XML markup whose root element must map to GROUP_NAME.
            return XTypedServices.Parse<GROUP_NAME>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<GROUP_NAME>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel()
        {
            // Text-only content, with no child elements to validate.
            return ContentModelEntity.Default;
        }

        private class GROUP_NAME1LocalType
        {
            private GROUP_NAME1LocalType()
            {
            }

            /// <summary>
            /// A null facet set leaves plain xs:string with no length bounds, unlike GROUP_ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((System.Xml.Schema.XmlSchemaSimpleType)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}


namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Further description of a product group. The text should support the end-user to select the right product.
    /// </summary>
    public class GROUP_SYSTEM_DESCRIPTION : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Explicit conversion from XElement to GROUP_SYSTEM_DESCRIPTION
        /// </summary>
        public static explicit operator GROUP_SYSTEM_DESCRIPTION(global::System.Xml.Linq.XElement xe)
        {
            // Binds an existing XElement as GROUP_SYSTEM_DESCRIPTION through the shared type
            // manager.
            return XTypedServices.ToXTypedElement<GROUP_SYSTEM_DESCRIPTION>(xe, LinqToXsdTypeManager.Instance);
        }

        public GROUP_SYSTEM_DESCRIPTION()
        {
        }

        /// <summary>
        /// Gets or sets The strongly typed value of the element.
        /// </summary>
        public string TypedValue
        {
            get
            {
                var value = Untyped;
                // Returns the element text unchanged as xs:string.
                return XTypedServices.ParseValue<String>(value, (System.Xml.Schema.XmlSchemaDatatype)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // No length limit applies, so long descriptive text is accepted as given.
                SetValueWithValidation(value, "TypedValue", GROUP_SYSTEM_DESCRIPTION1LocalType.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Qualified name in the BMEcat 2005 namespace that this class matches.
                return global::System.Xml.Linq.XName.Get("GROUP_SYSTEM_DESCRIPTION", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            // Writes just this element into the stream in the given encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static GROUP_SYSTEM_DESCRIPTION Load(string xmlFile)
        {
            return XTypedServices.Load<GROUP_SYSTEM_DESCRIPTION>(xmlFile);
        }

        public static GROUP_SYSTEM_DESCRIPTION Load(XDocument xmlFile)
        {
            return XTypedServices.Load<GROUP_SYSTEM_DESCRIPTION>(xmlFile);
        }

        public static new GROUP_SYSTEM_DESCRIPTION Parse(string xml)
        {
            // Expects markup for a GROUP_SYSTEM_DESCRIPTION element, not the description text
            // alone.
            return XTypedServices.Parse<GROUP_SYSTEM_DESCRIPTION>(xml);
        }

        public override XTypedElement Clone()
        {
            // The copy comes back typed as XTypedElement and needs a cast to
            // GROUP_SYSTEM_DESCRIPTION.
            return XTypedServices.CloneXTypedElement<GROUP_SYSTEM_DESCRIPTION>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        private class GROUP_SYSTEM_DESCRIPTION1LocalType
        {
            private GROUP_SYSTEM_DESCRIPTION1LocalType()
            {
            }

            /// <summary>
            /// Unrestricted xs:string validator, with the same effect as GROUP_NAME's.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((System.Xml.Schema.XmlSchemaSimpleType)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}


namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Product group identifier assigned by the product group owner. Recommended to use the same group ID as defined in the supplier catalogue (see. PRODUCT_GROUP).
    /// </summary>
    public class GROUP_SYSTEM_ID : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Explicit conversion from XElement to GROUP_SYSTEM_ID
        /// </summary>
        public static explicit operator GROUP_SYSTEM_ID(global::System.Xml.Linq.XElement xe)
        {
            // Binds an existing XElement as GROUP_SYSTEM_ID.
            return XTypedServices.ToXTypedElement<GROUP_SYSTEM_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public GROUP_SYSTEM_ID()
        {
        }

        /// <summary>
        /// Gets or sets The strongly typed value of the element.
        /// </summary>
        public string TypedValue
        {
            get
            {
                var value = Untyped;
                // Reading skips the length check here too, as with GROUP_ID.
                return XTypedServices.ParseValue<String>(value, (System.Xml.Schema.XmlSchemaDatatype)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Same 1 to 50 rule as GROUP_ID: a 50-character identifier is accepted, while
                // adding a 51st character makes validation reject the assignment.
                SetValueWithValidation(value, "TypedValue", GROUP_SYSTEM_ID1LocalType.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Local name GROUP_SYSTEM_ID in the shared namespace.
                return global::System.Xml.Linq.XName.Get("GROUP_SYSTEM_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            // Writes this element alone to the stream in the given encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static GROUP_SYSTEM_ID Load(string xmlFile)
        {
            return XTypedServices.Load<GROUP_SYSTEM_ID>(xmlFile);
        }

        public static GROUP_SYSTEM_ID Load(XDocument xmlFile)
        {
            return XTypedServices.Load<GROUP_SYSTEM_ID>(xmlFile);
        }

        public static new GROUP_SYSTEM_ID Parse(string xml)
        {
            // Markup input whose root must be a GROUP_SYSTEM_ID element.
            return XTypedServices.Parse<GROUP_SYSTEM_ID>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<GROUP_SYSTEM_ID>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        private class GROUP_SYSTEM_ID1LocalType
        {
            private GROUP_SYSTEM_ID1LocalType()
            {
            }

            /// <summary>
            /// The facets match GROUP_ID's exactly, but each class owns its own validator, so
            /// editing one leaves the other unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((System.Xml.Schema.XmlSchemaSimpleType)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Wrapper for the GROUP_SYSTEM_NAME element, whose string content is unrestricted, like
    /// GROUP_NAME's.
    /// </summary>
    public class GROUP_SYSTEM_NAME : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Explicit conversion from XElement to GROUP_SYSTEM_NAME
        /// </summary>
        public static explicit operator GROUP_SYSTEM_NAME(global::System.Xml.Linq.XElement xe)
        {
            // Binds an existing XElement as GROUP_SYSTEM_NAME.
            return XTypedServices.ToXTypedElement<GROUP_SYSTEM_NAME>(xe, LinqToXsdTypeManager.Instance);
        }

        public GROUP_SYSTEM_NAME()
        {
        }

        /// <summary>
        /// Gets or sets The strongly typed value of the element.
        /// </summary>
        public string TypedValue
        {
            get
            {
                var value = Untyped;
                // Returns the element text as plain xs:string.
                return XTypedServices.ParseValue<String>(value, (System.Xml.Schema.XmlSchemaDatatype)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Passes for any string, because TypeDefinition has no facets.
                SetValueWithValidation(value, "TypedValue", GROUP_SYSTEM_NAME1LocalType.TypeDefinition);
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Local name GROUP_SYSTEM_NAME in the shared namespace.
                return global::System.Xml.Linq.XName.Get("GROUP_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            // Writes only this element to the stream, using the given encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static GROUP_SYSTEM_NAME Load(string xmlFile)
        {
            return XTypedServices.Load<GROUP_SYSTEM_NAME>(xmlFile);
        }

        public static GROUP_SYSTEM_NAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<GROUP_SYSTEM_NAME>(xmlFile);
        }

        public static new GROUP_SYSTEM_NAME Parse(string xml)
        {
            // Markup input whose root must be a GROUP_SYSTEM_NAME element.
            return XTypedServices.Parse<GROUP_SYSTEM_NAME>(xml);
        }

        public override XTypedElement Clone()
        {
            // The result is typed as XTypedElement and is cast back by callers.
            return XTypedServices.CloneXTypedElement<GROUP_SYSTEM_NAME>(this);
        }

        global::Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel()
        {
            // Text-only content model, like the other four classes.
            return ContentModelEntity.Default;
        }

        private class GROUP_SYSTEM_NAME1LocalType
        {
            private GROUP_SYSTEM_NAME1LocalType()
            {
            }

            /// <summary>
            /// Null facets leave plain xs:string, with no minimum or maximum length.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((System.Xml.Schema.XmlSchemaSimpleType)global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}
#pragma warning restore 1591
