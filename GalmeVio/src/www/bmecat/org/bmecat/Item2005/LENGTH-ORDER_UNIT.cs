/*
 * Typed wrappers bind single BMEcat 2005 XML elements to .NET values through LinqToXsd. Six
 * classes hold simple text content read as decimal or string, and one wraps a typePARTY_ID content
 * object. Each class can be built from a value, cast from an existing XElement, loaded from a file
 * or XDocument, or parsed from a string, and it keeps its data in its Untyped XElement. Reads
 * parse that element's text with a built-in XML Schema datatype, while writes go through
 * SetValueWithValidation against a schema type definition, so reading and writing follow different
 * type rules. The IXMetaData members give the type manager the element name, namespace and content
 * model it uses to map elements to these classes.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Collections.Generic;
using Xml.Schema.Linq;
using System.Diagnostics;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Element LENGTH with decimal text content; the value lives only in the underlying XElement,
    /// and no field caches it.
    /// </summary>
    public class LENGTH : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Turns an existing XElement into this class by asking the shared LinqToXsd type manager
        /// for the typed wrapper.
        /// </summary>
        public static explicit operator LENGTH(XElement xe)
        {
            return XTypedServices.ToXTypedElement<LENGTH>(xe, LinqToXsdTypeManager.Instance);
        }

        public LENGTH()
        {
        }

        /// <summary>
        /// Goes through the TypedValue setter, so construction is validated exactly like a later
        /// assignment, and a value that dtNUMBER's rules reject is rejected here too.
        /// </summary>
        public LENGTH(decimal content)
        {
            this.TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xelem = Untyped;
                // Parses the element text with the built-in xs:decimal type, so text 12.50 reads
                // as 12.50m; the accepted text format comes from xs:decimal and not from dtNUMBER.
                return XTypedServices.ParseValue<decimal>(xelem, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            set
            {
                // The value is checked against dtNUMBER's definition before it is written to the
                // element text.
                SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            // Name and namespace the type manager uses to match LENGTH elements; changing either
            // part stops existing documents from mapping to this class.
            get { return XName.Get("LENGTH", "http://www.bmecat.org/bmecat/2005"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            // Marks the class as bound to a global element rather than to a named type.
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }

        /// <summary>
        /// Serialises the underlying element into the caller's memory stream in the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// Reads an XML file by path and returns its root as LENGTH.
        /// </summary>
        public static LENGTH Load(string xmlFile)
        {
            return XTypedServices.Load<LENGTH>(xmlFile);
        }

        public static LENGTH Load(XDocument xmlFile)
        {
            return XTypedServices.Load<LENGTH>(xmlFile);
        }

        /// <summary>
        /// Same as Load, but from XML text already in memory.
        /// </summary>
        public static LENGTH Parse(string xml)
        {
            return XTypedServices.Parse<LENGTH>(xml);
        }

        public override XTypedElement Clone()
        {
            // Returns a copy through the library, with its own element, so edits to the copy are
            // not meant to reach this instance.
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Default content model, because the element carries only simple text and has no child
            // elements to order.
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Follows the LENGTH pattern for element LOWER_BOUND: reads use xs:decimal and writes are
    /// checked against dtNUMBER.
    /// </summary>
    public class LOWER_BOUND : XTypedElement, IXMetaData
    {
        public static explicit operator LOWER_BOUND(XElement xe)
        {
            return XTypedServices.ToXTypedElement<LOWER_BOUND>(xe, LinqToXsdTypeManager.Instance);
        }

        public LOWER_BOUND()
        {
        }

        public LOWER_BOUND(decimal content)
        {
            this.TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xelem = Untyped;
                // Text 0 reads as 0m; the text must be a valid xs:decimal for this getter to
                // return a value.
                return XTypedServices.ParseValue<decimal>(xelem, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            set
            {
                // Validated against the same dtNUMBER definition as LENGTH.
                SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get { return XName.Get("LOWER_BOUND", "http://www.bmecat.org/bmecat/2005"); }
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

        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static LOWER_BOUND Load(string xmlFile)
        {
            return XTypedServices.Load<LOWER_BOUND>(xmlFile);
        }

        public static LOWER_BOUND Load(XDocument xmlFile)
        {
            return XTypedServices.Load<LOWER_BOUND>(xmlFile);
        }

        public static LOWER_BOUND Parse(string xml)
        {
            return XTypedServices.Parse<LOWER_BOUND>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Element MANUFACTURER_IDREF whose text and type attribute belong to a wrapped typePARTY_ID.
    /// Every value member forwards to ContentField, and both constructors set that field through
    /// SetInnerType before any other member can run.
    /// </summary>
    public class MANUFACTURER_IDREF : XTypedElement, IXMetaData
    {
        public static explicit operator MANUFACTURER_IDREF(XElement xe)
        {
            // The two-type overload lets the type manager build the inner typePARTY_ID as well as
            // the wrapper.
            return XTypedServices.ToXTypedElement<MANUFACTURER_IDREF, typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public MANUFACTURER_IDREF()
        {
            // Starts from an empty typePARTY_ID so that the forwarding members never meet a null
            // ContentField.
            SetInnerType(new typePARTY_ID());
        }

        public MANUFACTURER_IDREF(typePARTY_ID content)
        {
            // A caller-supplied content still goes through SetInnerType, which copies it when
            // needed and renames it.
            SetInnerType(content);
        }
    
        public override System.Xml.Linq.XElement Untyped
        {
            get
            {
                return base.Untyped;
            }
            set
            {
                // The wrapper and its content must share one element, so the base is set first and
                // then the content is pointed at the same element.
                base.Untyped = value;
                // If this line were skipped, ContentField would keep reading and writing an
                // element that is no longer this wrapper's.
                ContentField.Untyped = value;
            }
        }

        /// <summary>
        /// Inner content object; it is only assigned in SetInnerType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typePARTY_ID ContentField;
        public typePARTY_ID Content
        {
            get { return ContentField; }
        }

        public string TypedValue
        {
            // Text value and type attribute are both held by the content object; setting
            // TypedValue to 12345 writes the text of the shared element.
            get { return ContentField.TypedValue; }
            set { ContentField.TypedValue = value; }
        }
        public string type
        {
            get
            {
                return ContentField.type;
            }
            set
            {
                ContentField.type = value;
            }
        }

        /// <summary>
        /// The child element map comes from the content, because the wrapper declares no elements
        /// of its own.
        /// </summary>
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                IXMetaData content = Content;
                return content.LocalElementsDictionary;
            }
        }

        XTypedElement IXMetaData.Content  { get { return Content; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get { return XName.Get("MANUFACTURER_IDREF", "http://www.bmecat.org/bmecat/2005"); }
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

        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MANUFACTURER_IDREF Load(string xmlFile)
        {
            return XTypedServices.Load<MANUFACTURER_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static MANUFACTURER_IDREF Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MANUFACTURER_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static MANUFACTURER_IDREF Parse(string xml)
        {
            return XTypedServices.Parse<MANUFACTURER_IDREF, typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
        }

        public override XTypedElement Clone()
        {
            // Clones only the content and wraps the copy again, so SetInnerType gives the new
            // wrapper its own typePARTY_ID under the MANUFACTURER_IDREF name.
            return new MANUFACTURER_IDREF((typePARTY_ID)Content.Clone());
        }

        private void SetInnerType(typePARTY_ID ContentField)
        {
            // Takes a copy when the given content is already attached to a tree, so one element is
            // not placed under two parents; unattached content is used as it is.
            this.ContentField = XTypedServices.GetCloneIfRooted(ContentField);
            // Renames the content's element to this wrapper's schema name, so a typePARTY_ID built
            // elsewhere serialises as MANUFACTURER_IDREF.
            XTypedServices.SetName(this, this.ContentField);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Count element whose text is parsed as xs:integer but exposed as decimal; writes are checked
    /// against dtCOUNT.
    /// </summary>
    public class MAX_OCCURANCE : XTypedElement, IXMetaData
    {
        public static explicit operator MAX_OCCURANCE(XElement xe)
        {
            return XTypedServices.ToXTypedElement<MAX_OCCURANCE>(xe, LinqToXsdTypeManager.Instance);
        }

        public MAX_OCCURANCE()
        {
        }

        public MAX_OCCURANCE(decimal content)
        {
            // Routed through the validating setter, so the constructor and an assignment accept
            // the same values.
            this.TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xelem = Untyped;
                // Parses with xs:integer before returning a decimal, so text 5 gives 5m, and text
                // with a fractional part such as 2.5 falls outside xs:integer's lexical form.
                return XTypedServices.ParseValue<decimal>(xelem, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // Assignments are checked against dtCOUNT, not against the xs:integer type that
                // the getter uses.
                SetValueWithValidation(value, "TypedValue", dtCOUNT.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            // Schema name as it stands, including its spelling, because it must match element
            // names in documents exactly.
            get { return XName.Get("MAX_OCCURANCE", "http://www.bmecat.org/bmecat/2005"); }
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

        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MAX_OCCURANCE Load(string xmlFile)
        {
            return XTypedServices.Load<MAX_OCCURANCE>(xmlFile);
        }

        public static MAX_OCCURANCE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MAX_OCCURANCE>(xmlFile);
        }

        public static MAX_OCCURANCE Parse(string xml)
        {
            return XTypedServices.Parse<MAX_OCCURANCE>(xml);
        }

        public override XTypedElement Clone()
        {
            // Copies the element through the library, as the other simple-content classes here do.
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Integer-valued element MIME_ORDER; it reads like MAX_OCCURANCE, but writes are validated
    /// against dtINTEGER instead of dtCOUNT.
    /// </summary>
    public class MIME_ORDER : XTypedElement, IXMetaData
    {
        public static explicit operator MIME_ORDER(XElement xe)
        {
            return XTypedServices.ToXTypedElement<MIME_ORDER>(xe, LinqToXsdTypeManager.Instance);
        }

        public MIME_ORDER()
        {
        }

        public MIME_ORDER(decimal content)
        {
            this.TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xelem = Untyped;
                // Text 3 reads as 3m; the text is parsed as xs:integer even though the property
                // type is decimal.
                return XTypedServices.ParseValue<decimal>(xelem, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // dtINTEGER's definition decides which decimals may be stored here.
                SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get { return XName.Get("MIME_ORDER", "http://www.bmecat.org/bmecat/2005"); }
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

        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MIME_ORDER Load(string xmlFile)
        {
            return XTypedServices.Load<MIME_ORDER>(xmlFile);
        }

        public static MIME_ORDER Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MIME_ORDER>(xmlFile);
        }

        public static MIME_ORDER Parse(string xml)
        {
            return XTypedServices.Parse<MIME_ORDER>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Lower-count counterpart of MAX_OCCURANCE, with the same xs:integer read and dtCOUNT write
    /// check; nothing in either class compares the two bounds.
    /// </summary>
    public class MIN_OCCURANCE : XTypedElement, IXMetaData
    {
        public static explicit operator MIN_OCCURANCE(XElement xe)
        {
            return XTypedServices.ToXTypedElement<MIN_OCCURANCE>(xe, LinqToXsdTypeManager.Instance);
        }

        public MIN_OCCURANCE()
        {
        }

        public MIN_OCCURANCE(decimal content)
        {
            this.TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xelem = Untyped;
                // Same integer read path as MAX_OCCURANCE, so text 1 returns 1m.
                return XTypedServices.ParseValue<decimal>(xelem, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                SetValueWithValidation(value, "TypedValue", dtCOUNT.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get { return XName.Get("MIN_OCCURANCE", "http://www.bmecat.org/bmecat/2005"); }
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

        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MIN_OCCURANCE Load(string xmlFile)
        {
            return XTypedServices.Load<MIN_OCCURANCE>(xmlFile);
        }

        public static MIN_OCCURANCE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MIN_OCCURANCE>(xmlFile);
        }

        public static MIN_OCCURANCE Parse(string xml)
        {
            return XTypedServices.Parse<MIN_OCCURANCE>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Decimal element NO_CU_PER_OU, following the LENGTH pattern: read as xs:decimal and written
    /// under dtNUMBER.
    /// </summary>
    public class NO_CU_PER_OU : XTypedElement, IXMetaData
    {
        public static explicit operator NO_CU_PER_OU(XElement xe)
        {
            return XTypedServices.ToXTypedElement<NO_CU_PER_OU>(xe, LinqToXsdTypeManager.Instance);
        }

        public NO_CU_PER_OU()
        {
        }

        public NO_CU_PER_OU(decimal content)
        {
            this.TypedValue = content;
        }

        public decimal TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xelem = Untyped;
                // Text 10 reads as 10m and text 0.5 reads as 0.5m, because xs:decimal allows
                // fractions.
                return XTypedServices.ParseValue<decimal>(xelem, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            set
            {
                // Same dtNUMBER check as LENGTH and LOWER_BOUND, so all three accept the same
                // range of values.
                SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            get { return XName.Get("NO_CU_PER_OU", "http://www.bmecat.org/bmecat/2005"); }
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

        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static NO_CU_PER_OU Load(string xmlFile)
        {
            return XTypedServices.Load<NO_CU_PER_OU>(xmlFile);
        }

        public static NO_CU_PER_OU Load(XDocument xmlFile)
        {
            return XTypedServices.Load<NO_CU_PER_OU>(xmlFile);
        }

        public static NO_CU_PER_OU Parse(string xml)
        {
            return XTypedServices.Parse<NO_CU_PER_OU>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// String-valued element ORDER_UNIT; reads return the element text as xs:string, and writes
    /// must pass dtPUNIT.
    /// </summary>
    public class ORDER_UNIT : XTypedElement, IXMetaData
    {
        public static explicit operator ORDER_UNIT(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ORDER_UNIT>(xe, LinqToXsdTypeManager.Instance);
        }

        public ORDER_UNIT()
        {
        }

        public ORDER_UNIT(string content)
        {
            // Uses the validating setter, so a unit string that dtPUNIT rejects fails at
            // construction as well.
            this.TypedValue = content;
        }

        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement xelem = Untyped;
                // xs:string parsing returns the element text itself; no unit-code check happens on
                // read, so text loaded from a file is not checked against dtPUNIT here.
                return XTypedServices.ParseValue<string>(xelem, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // dtPUNIT's definition decides which unit strings may be written.
                SetValueWithValidation(value, "TypedValue", dtPUNIT.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName
        {
            // Element name in the BMEcat 2005 namespace used to map ORDER_UNIT elements to this
            // class.
            get { return XName.Get("ORDER_UNIT", "http://www.bmecat.org/bmecat/2005"); }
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

        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static ORDER_UNIT Load(string xmlFile)
        {
            return XTypedServices.Load<ORDER_UNIT>(xmlFile);
        }

        public static ORDER_UNIT Load(XDocument xmlFile)
        {
            return XTypedServices.Load<ORDER_UNIT>(xmlFile);
        }

        public static ORDER_UNIT Parse(string xml)
        {
            return XTypedServices.Parse<ORDER_UNIT>(xml);
        }

        public override XTypedElement Clone()
        {
            // Returns a library-made copy that has its own element.
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Default model, because the element carries only text.
            return ContentModelEntity.Default;
        }
    }
}
