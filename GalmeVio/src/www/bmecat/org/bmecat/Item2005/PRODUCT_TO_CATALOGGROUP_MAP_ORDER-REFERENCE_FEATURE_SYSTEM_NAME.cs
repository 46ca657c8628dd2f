/*
 * Wraps seven BMEcat 2005 XML elements as typed LINQ to XSD objects, each sitting over an
 * underlying XElement. Five of them hold simple text content (an integer carried as decimal, three
 * floats and a string): they parse the element text on every read and validate against a schema
 * simple type on every write. The other two wrap an inner typeCLASSIFICATION_GROUP_ID object that
 * shares their element, and they forward value access to it. Every class offers explicit
 * conversion from XElement, Load, Parse, Save to a MemoryStream and Clone. Each also reports
 * IXMetaData identity: its qualified name in the bmecat 2005 namespace, element origin and the
 * shared LinqToXsdTypeManager.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Element whose text is an xs:integer, exposed as decimal. The getter parses with the built-in
    /// integer datatype, and the setter validates against dtINTEGER, so reads and writes agree on
    /// the integer lexical form.
    /// </summary>
    public class PRODUCT_TO_CATALOGGROUP_MAP_ORDER : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Binds an existing XElement to this typed class through the shared type manager, so later
        /// TypedValue reads come from that element's text.
        /// </summary>
        public static explicit operator PRODUCT_TO_CATALOGGROUP_MAP_ORDER(XElement xe)
        {
            return XTypedServices.ToXTypedElement<PRODUCT_TO_CATALOGGROUP_MAP_ORDER>(xe, LinqToXsdTypeManager.Instance);
        }

        public PRODUCT_TO_CATALOGGROUP_MAP_ORDER()
        {
        }

        /// <summary>
        /// Assigns through the TypedValue property rather than writing the element directly, so the
        /// initial value passes the same schema validation as any later assignment.
        /// </summary>
        public PRODUCT_TO_CATALOGGROUP_MAP_ORDER(decimal content)
        {
            TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                XElement element = Untyped;
                // No value is cached: each read re-parses the current element text, so edits made
                // to Untyped elsewhere show up on the next read. For example, text "42" yields
                // 42m.
                return XTypedServices.ParseValue<decimal>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // Validates against dtINTEGER before storing, so a decimal with a fractional part
                // such as 2.5 does not match the integer type the getter parses with.
                SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Must equal the element's qualified name in the bmecat 2005 namespace, because the
            // type manager maps elements of this name to this class.
            get { return XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            // Marks the type as coming from a global element declaration rather than a named
            // complex type.
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }

        /// <summary>
        /// Serialises the underlying element into the caller's stream using the given encoding, so
        /// the output bytes depend on that encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// Reads and types the root element from a file path. The overload below does the same for
        /// an already parsed XDocument.
        /// </summary>
        public static PRODUCT_TO_CATALOGGROUP_MAP_ORDER Load(string xmlFile)
        {
            return XTypedServices.Load<PRODUCT_TO_CATALOGGROUP_MAP_ORDER>(xmlFile);
        }

        public static PRODUCT_TO_CATALOGGROUP_MAP_ORDER Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PRODUCT_TO_CATALOGGROUP_MAP_ORDER>(xmlFile);
        }

        /// <summary>
        /// Builds the typed element from an XML string whose root must be this element.
        /// </summary>
        public static PRODUCT_TO_CATALOGGROUP_MAP_ORDER Parse(string xml)
        {
            return XTypedServices.Parse<PRODUCT_TO_CATALOGGROUP_MAP_ORDER>(xml);
        }

        /// <summary>
        /// Returns a copy with its own element, so edits to the clone do not reach this instance's
        /// tree.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<PRODUCT_TO_CATALOGGROUP_MAP_ORDER>(this);
        }

        /// <summary>
        /// Default content model: the element has only simple text content and no child elements to
        /// order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Float-valued element. The getter parses with the built-in xs:float datatype and the setter
    /// validates against dtFLOAT.
    /// </summary>
    public class QUANTITY_INTERVAL : XTypedElement, IXMetaData
    {
        public static explicit operator QUANTITY_INTERVAL(XElement xe)
        {
            return XTypedServices.ToXTypedElement<QUANTITY_INTERVAL>(xe, LinqToXsdTypeManager.Instance);
        }

        public QUANTITY_INTERVAL()
        {
        }

        /// <summary>
        /// Goes through TypedValue so the float is validated and written as element text.
        /// </summary>
        public QUANTITY_INTERVAL(float content)
        {
            TypedValue = content;
        }

        public float TypedValue
        {
            get
            {
                XElement element = Untyped;
                // Re-parses the element text on every access, so "1.5" yields 1.5f.
                return XTypedServices.ParseValue<float>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
            set
            {
                // Validation against dtFLOAT happens before the element text changes.
                SetValueWithValidation(value, "TypedValue", dtFLOAT.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Qualified name the type manager uses to map QUANTITY_INTERVAL elements to this
            // class.
            get { return XName.Get("QUANTITY_INTERVAL", "http://www.bmecat.org/bmecat/2005"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static QUANTITY_INTERVAL Load(string xmlFile)
        {
            return XTypedServices.Load<QUANTITY_INTERVAL>(xmlFile);
        }

        public static QUANTITY_INTERVAL Load(XDocument xmlFile)
        {
            return XTypedServices.Load<QUANTITY_INTERVAL>(xmlFile);
        }

        public static QUANTITY_INTERVAL Parse(string xml)
        {
            return XTypedServices.Parse<QUANTITY_INTERVAL>(xml);
        }

        /// <summary>
        /// Copy with an independent element, as in the other simple-content classes here.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<QUANTITY_INTERVAL>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Same float pattern as QUANTITY_INTERVAL, differing only in the element name it reports.
    /// </summary>
    public class QUANTITY_MAX : XTypedElement, IXMetaData
    {
        public static explicit operator QUANTITY_MAX(XElement xe)
        {
            return XTypedServices.ToXTypedElement<QUANTITY_MAX>(xe, LinqToXsdTypeManager.Instance);
        }

        public QUANTITY_MAX()
        {
        }

        public QUANTITY_MAX(float content)
        {
            TypedValue = content;
        }

        public float TypedValue
        {
            get
            {
                XElement element = Untyped;
                // Parsed fresh from the element text on each read, using the xs:float datatype.
                return XTypedServices.ParseValue<float>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
            set
            {
                // Rejected values leave the element text as it was before validation ran.
                SetValueWithValidation(value, "TypedValue", dtFLOAT.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Name that binds QUANTITY_MAX elements to this class.
            get { return XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static QUANTITY_MAX Load(string xmlFile)
        {
            return XTypedServices.Load<QUANTITY_MAX>(xmlFile);
        }

        public static QUANTITY_MAX Load(XDocument xmlFile)
        {
            return XTypedServices.Load<QUANTITY_MAX>(xmlFile);
        }

        public static QUANTITY_MAX Parse(string xml)
        {
            return XTypedServices.Parse<QUANTITY_MAX>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<QUANTITY_MAX>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Same float pattern as QUANTITY_MAX, bound to the QUANTITY_MIN element name.
    /// </summary>
    public class QUANTITY_MIN : XTypedElement, IXMetaData
    {
        public static explicit operator QUANTITY_MIN(XElement xe)
        {
            return XTypedServices.ToXTypedElement<QUANTITY_MIN>(xe, LinqToXsdTypeManager.Instance);
        }

        public QUANTITY_MIN()
        {
        }

        public QUANTITY_MIN(float content)
        {
            TypedValue = content;
        }

        public float TypedValue
        {
            get
            {
                XElement element = Untyped;
                // Each read parses the current element text as xs:float.
                return XTypedServices.ParseValue<float>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
            set
            {
                // Writes are checked against dtFLOAT, matching the type the getter parses with.
                SetValueWithValidation(value, "TypedValue", dtFLOAT.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Name that binds QUANTITY_MIN elements to this class.
            get { return XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static QUANTITY_MIN Load(string xmlFile)
        {
            return XTypedServices.Load<QUANTITY_MIN>(xmlFile);
        }

        public static QUANTITY_MIN Load(XDocument xmlFile)
        {
            return XTypedServices.Load<QUANTITY_MIN>(xmlFile);
        }

        public static QUANTITY_MIN Parse(string xml)
        {
            return XTypedServices.Parse<QUANTITY_MIN>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<QUANTITY_MIN>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element whose structure is defined by typeCLASSIFICATION_GROUP_ID. The wrapper keeps an
    /// inner instance of that type and forwards value, attribute-style members and metadata to it,
    /// so both objects describe one XML element.
    /// </summary>
    public class REFERENCE_FEATURE_GROUP_ID : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Inner typed object sharing this element. It is assigned only in SetInnerType, and each
        /// constructor calls that, so the field is set once construction finishes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeCLASSIFICATION_GROUP_ID ContentField;

        public static explicit operator REFERENCE_FEATURE_GROUP_ID(XElement xe)
        {
            // Two type arguments let the service build both this wrapper and its inner
            // typeCLASSIFICATION_GROUP_ID over the given element.
            return XTypedServices.ToXTypedElement<REFERENCE_FEATURE_GROUP_ID, typeCLASSIFICATION_GROUP_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public REFERENCE_FEATURE_GROUP_ID()
        {
            // Creates a fresh inner object so the forwarding members below can use ContentField
            // right after default construction.
            SetInnerType(new typeCLASSIFICATION_GROUP_ID());
        }

        public REFERENCE_FEATURE_GROUP_ID(typeCLASSIFICATION_GROUP_ID content)
        {
            // The supplied content passes through SetInnerType, which may substitute a copy for
            // it.
            SetInnerType(content);
        }

        public override XElement Untyped
        {
            get { return base.Untyped; }
            set
            {
                // The base element is replaced first and then the inner object is pointed at the
                // same element. Without the second step the inner object would keep reading and
                // writing the old element.
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }

        public typeCLASSIFICATION_GROUP_ID Content
        {
            get { return ContentField; }
        }

        /// <summary>
        /// Reads and writes go to the inner object, which owns the parsing and validation of the
        /// text.
        /// </summary>
        public string TypedValue
        {
            get { return ContentField.TypedValue; }
            set { ContentField.TypedValue = value; }
        }

        /// <summary>
        /// Forwarded to the inner object's member of the same name.
        /// </summary>
        public string type
        {
            get { return ContentField.type; }
            set { ContentField.type = value; }
        }

        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                // The local element map comes from the inner type, because the child structure is
                // defined there and not by this wrapper.
                IXMetaData metaData = Content;
                return metaData.LocalElementsDictionary;
            }
        }

        XTypedElement IXMetaData.Content
        {
            // Exposes the inner object as the metadata content, so the type manager treats this
            // class as a wrapper around it.
            get { return Content; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Qualified name mapping REFERENCE_FEATURE_GROUP_ID elements to this wrapper.
            get { return XName.Get("REFERENCE_FEATURE_GROUP_ID", "http://www.bmecat.org/bmecat/2005"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static REFERENCE_FEATURE_GROUP_ID Load(string xmlFile)
        {
            // Load, the XDocument overload and Parse pass both the wrapper and inner types, plus
            // the type manager, so the loaded element gets its inner object as well.
            return XTypedServices.Load<REFERENCE_FEATURE_GROUP_ID, typeCLASSIFICATION_GROUP_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static REFERENCE_FEATURE_GROUP_ID Load(XDocument xmlFile)
        {
            return XTypedServices.Load<REFERENCE_FEATURE_GROUP_ID, typeCLASSIFICATION_GROUP_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static REFERENCE_FEATURE_GROUP_ID Parse(string xml)
        {
            return XTypedServices.Parse<REFERENCE_FEATURE_GROUP_ID, typeCLASSIFICATION_GROUP_ID>(xml, LinqToXsdTypeManager.Instance);
        }

        public override XTypedElement Clone()
        {
            // Clones the inner object and wraps the copy with the content constructor, so the new
            // wrapper goes through SetInnerType and gets its own element name.
            return new REFERENCE_FEATURE_GROUP_ID((typeCLASSIFICATION_GROUP_ID)Content.Clone());
        }

        private void SetInnerType(typeCLASSIFICATION_GROUP_ID content)
        {
            // Goes through GetCloneIfRooted, so content that already belongs to another XML tree
            // is copied instead of being moved out of it.
            ContentField = (typeCLASSIFICATION_GROUP_ID)XTypedServices.GetCloneIfRooted(content);
            // Gives the inner element this wrapper's element name, so the shared element
            // serialises as REFERENCE_FEATURE_GROUP_ID and not under the inner type's name.
            XTypedServices.SetName(this, ContentField);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Default model; the child structure is reached through the inner type's local
            // elements.
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Identical in structure to REFERENCE_FEATURE_GROUP_ID and built on the same inner type, but
    /// bound to the REFERENCE_FEATURE_GROUP_ID2 element name. A change to one class's
    /// synchronisation logic applies equally to the other.
    /// </summary>
    public class REFERENCE_FEATURE_GROUP_ID2 : XTypedElement, IXMetaData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeCLASSIFICATION_GROUP_ID ContentField;

        public static explicit operator REFERENCE_FEATURE_GROUP_ID2(XElement xe)
        {
            return XTypedServices.ToXTypedElement<REFERENCE_FEATURE_GROUP_ID2, typeCLASSIFICATION_GROUP_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public REFERENCE_FEATURE_GROUP_ID2()
        {
            // Creates the inner object up front so ContentField is set before any forwarding
            // member runs.
            SetInnerType(new typeCLASSIFICATION_GROUP_ID());
        }

        public REFERENCE_FEATURE_GROUP_ID2(typeCLASSIFICATION_GROUP_ID content)
        {
            SetInnerType(content);
        }

        public override XElement Untyped
        {
            get { return base.Untyped; }
            set
            {
                // The order matches the sibling class: base first, then inner, keeping both on one
                // element.
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }

        public typeCLASSIFICATION_GROUP_ID Content
        {
            get { return ContentField; }
        }

        public string TypedValue
        {
            // Value access is delegated to the inner typeCLASSIFICATION_GROUP_ID.
            get { return ContentField.TypedValue; }
            set { ContentField.TypedValue = value; }
        }

        public string type
        {
            get { return ContentField.type; }
            set { ContentField.type = value; }
        }

        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                // The local element map is taken from the inner type.
                IXMetaData metaData = Content;
                return metaData.LocalElementsDictionary;
            }
        }

        XTypedElement IXMetaData.Content
        {
            get { return Content; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Qualified name mapping REFERENCE_FEATURE_GROUP_ID2 elements to this wrapper.
            get { return XName.Get("REFERENCE_FEATURE_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static REFERENCE_FEATURE_GROUP_ID2 Load(string xmlFile)
        {
            // Passes both types so loading builds the wrapper and its inner object together.
            return XTypedServices.Load<REFERENCE_FEATURE_GROUP_ID2, typeCLASSIFICATION_GROUP_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static REFERENCE_FEATURE_GROUP_ID2 Load(XDocument xmlFile)
        {
            return XTypedServices.Load<REFERENCE_FEATURE_GROUP_ID2, typeCLASSIFICATION_GROUP_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static REFERENCE_FEATURE_GROUP_ID2 Parse(string xml)
        {
            return XTypedServices.Parse<REFERENCE_FEATURE_GROUP_ID2, typeCLASSIFICATION_GROUP_ID>(xml, LinqToXsdTypeManager.Instance);
        }

        public override XTypedElement Clone()
        {
            // A cloned inner object is re-wrapped; SetInnerType then renames it to this element.
            return new REFERENCE_FEATURE_GROUP_ID2((typeCLASSIFICATION_GROUP_ID)Content.Clone());
        }

        private void SetInnerType(typeCLASSIFICATION_GROUP_ID content)
        {
            // A rooted content object is copied so it is not detached from its current tree.
            ContentField = (typeCLASSIFICATION_GROUP_ID)XTypedServices.GetCloneIfRooted(content);
            // Renames the inner element to REFERENCE_FEATURE_GROUP_ID2 for serialisation.
            XTypedServices.SetName(this, ContentField);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// String-valued element. Reads parse the text with the built-in xs:string datatype, while
    /// writes validate against typeCLASSIFICATION_SYSTEM_NAME.
    /// </summary>
    public class REFERENCE_FEATURE_SYSTEM_NAME : XTypedElement, IXMetaData
    {
        public static explicit operator REFERENCE_FEATURE_SYSTEM_NAME(XElement xe)
        {
            return XTypedServices.ToXTypedElement<REFERENCE_FEATURE_SYSTEM_NAME>(xe, LinqToXsdTypeManager.Instance);
        }

        public REFERENCE_FEATURE_SYSTEM_NAME()
        {
        }

        /// <summary>
        /// Goes through TypedValue so the initial string is validated like any later assignment.
        /// </summary>
        public REFERENCE_FEATURE_SYSTEM_NAME(string content)
        {
            TypedValue = content;
        }

        public string TypedValue
        {
            get
            {
                XElement element = Untyped;
                // Returns the current element text on each read, with no caching.
                return XTypedServices.ParseValue<string>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // The rules of typeCLASSIFICATION_SYSTEM_NAME are checked only here, on
                // assignment. Text already present in a loaded element is returned by the getter
                // without that check.
                SetValueWithValidation(value, "TypedValue", typeCLASSIFICATION_SYSTEM_NAME.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Qualified name mapping REFERENCE_FEATURE_SYSTEM_NAME elements to this class.
            get { return XName.Get("REFERENCE_FEATURE_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static REFERENCE_FEATURE_SYSTEM_NAME Load(string xmlFile)
        {
            return XTypedServices.Load<REFERENCE_FEATURE_SYSTEM_NAME>(xmlFile);
        }

        public static REFERENCE_FEATURE_SYSTEM_NAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<REFERENCE_FEATURE_SYSTEM_NAME>(xmlFile);
        }

        public static REFERENCE_FEATURE_SYSTEM_NAME Parse(string xml)
        {
            return XTypedServices.Parse<REFERENCE_FEATURE_SYSTEM_NAME>(xml);
        }

        public override XTypedElement Clone()
        {
            // Copy with its own element, independent of this instance.
            return XTypedServices.CloneXTypedElement<REFERENCE_FEATURE_SYSTEM_NAME>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
