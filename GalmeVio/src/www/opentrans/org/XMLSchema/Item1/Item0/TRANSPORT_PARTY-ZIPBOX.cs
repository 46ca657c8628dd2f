#pragma warning disable 1591

using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xml.Schema.Linq;
using www.bmecat.org.bmecat.Item2005;

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    /// <summary>
    /// Wrapper for an element whose content is a sequence of one PARTY child; the PARTY property
    /// reads and writes that child on the wrapped XElement.
    /// </summary>
    public class TRANSPORT_PARTY : XTypedElement, IXMetaData
    {
        
        /// <summary>
        /// Maps each child element name to the wrapper type the runtime should build for it, here
        /// PARTY to typeof(PARTY); it is static, so every instance shares it, and it is filled once
        /// by the static constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        /// <summary>
        /// Describes the allowed children as a sequence holding one named PARTY entry;
        /// GetContentModel hands this to the runtime, which can use it to place a child in order
        /// when SetElement adds it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                    new NamedContentModelEntity(((XName)(XName.Get("PARTY", "http\x3a//www.opentrans.org/XMLSchema/1.0"))))});
        
        public TRANSPORT_PARTY()
        {
        }
        
        public PARTY PARTY
        {
            // Looks up the PARTY child by its namespaced name through the base class and casts the
            // raw XElement to the PARTY wrapper, so callers work with a typed view of that child
            // element.
            get
            {
                XElement strongtype_property23_30 = base.GetElement(((XName)(XName.Get("PARTY", "http\x3a//www.opentrans.org/XMLSchema/1.0"))));
                return ((PARTY)(strongtype_property23_30));
            }
            // Writes the value as the PARTY child through the base class, using the same qualified
            // name as the getter so that a value set here is read back there.
            set
            {
                base.SetElement(((XName)(XName.Get("PARTY", "http\x3a//www.opentrans.org/XMLSchema/1.0"))), value);
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IXMetaData; it returns the
        /// static dictionary, so a change made through one instance is seen by all of them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// The namespaced element name the runtime uses to match and create this element; it has to
        /// agree with the name the schema gives the element.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("TRANSPORT_PARTY", "http\x3a//www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        /// Reports that this wrapper comes from an element declaration, not from a named schema
        /// type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Returns the process-wide LinqToXsdTypeManager singleton, the same instance passed to the
        /// cast operator, so type lookups go through one registry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Wraps an existing XElement in a TRANSPORT_PARTY through the library and the shared type
        /// manager, so the wrapper reads and writes that element's content.
        /// </summary>
        public static explicit operator TRANSPORT_PARTY(XElement xe)
        {
            return XTypedServices.ToXTypedElement<TRANSPORT_PARTY>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Writes the wrapped XElement, not a new document, into the caller's stream with the given
        /// encoding; the caller owns the stream and reads from it afterwards.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads XML from a file path through the library and casts the result to this type.
        /// </summary>
        public static TRANSPORT_PARTY Load(string xmlFile)
        {
            return ((TRANSPORT_PARTY)(XTypedServices.Load<TRANSPORT_PARTY>(xmlFile)));
        }
        
        /// <summary>
        /// Same as the path overload, but takes an XDocument that is already loaded.
        /// </summary>
        public static TRANSPORT_PARTY Load(System.Xml.Linq.XDocument xmlFile)
        {
            return ((TRANSPORT_PARTY)(XTypedServices.Load<TRANSPORT_PARTY>(xmlFile)));
        }
        
        /// <summary>
        /// Builds the wrapper from an XML string instead of a file.
        /// </summary>
        public static TRANSPORT_PARTY Parse(string xml)
        {
            return ((TRANSPORT_PARTY)(XTypedServices.Parse<TRANSPORT_PARTY>(xml)));
        }
        
        /// <summary>
        /// Returns a copy of this wrapper and its XML through the library, so changes to the copy
        /// do not reach this element.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Adds the one entry of localElementDictionary; Dictionary.Add throws on a duplicate key,
        /// which is why it is called from the static constructor, which runs once per type.
        /// </summary>
        private static void BuildElementDictionary()
        {
            TRANSPORT_PARTY.localElementDictionary.Add(((XName)(XName.Get("PARTY", "http\x3a//www.opentrans.org/XMLSchema/1.0"))), typeof(PARTY));
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
        
        /// <summary>
        /// Runs before the first use of the type, so localElementDictionary is filled before the
        /// runtime can read LocalElementsDictionary.
        /// </summary>
        static TRANSPORT_PARTY()
        {
            BuildElementDictionary();
        }
    }
}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    /// <summary>
    /// Wrapper for a text-only element whose string content may hold from 1 to 64000 characters
    /// when set through TypedValue.
    /// </summary>
    public class TRANSPORT_REMARK : XTypedElement, IXMetaData
    {
        
        public TRANSPORT_REMARK()
        {
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("TRANSPORT_REMARK", "http\x3a//www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// The getter parses the element text as a plain xs:string; the setter checks the value
        /// against TRANSPORT_REMARK1LocalType.TypeDefinition before storing it, and passes the name
        /// "TypedValue" to the check.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement strongtype_variable_59 = this.Untyped;
                return XTypedServices.ParseValue<string>(strongtype_variable_59, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                base.SetValueWithValidation(value, "TypedValue", TRANSPORT_REMARK.TRANSPORT_REMARK1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator TRANSPORT_REMARK(XElement xe)
        {
            return XTypedServices.ToXTypedElement<TRANSPORT_REMARK>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static TRANSPORT_REMARK Load(string xmlFile)
        {
            return ((TRANSPORT_REMARK)(XTypedServices.Load<TRANSPORT_REMARK>(xmlFile)));
        }
        
        public static TRANSPORT_REMARK Load(System.Xml.Linq.XDocument xmlFile)
        {
            return ((TRANSPORT_REMARK)(XTypedServices.Load<TRANSPORT_REMARK>(xmlFile)));
        }
        
        public static TRANSPORT_REMARK Parse(string xml)
        {
            return ((TRANSPORT_REMARK)(XTypedServices.Parse<TRANSPORT_REMARK>(xml)));
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// ContentModelEntity.Default is returned because this element has only text content, with
        /// no child sequence to describe.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds only the static validator; the private constructor keeps the class from being
        /// created.
        /// </summary>
        private class TRANSPORT_REMARK1LocalType
        {
            
            private TRANSPORT_REMARK1LocalType()
            {
            }
            
            /// <summary>
            /// Only the MinLength and MaxLength flags are set, so of the numbers only 64000 and 1
            /// take effect, as maximum and minimum length; an empty string fails and a
            /// 64000-character string passes, and Preserve means surrounding spaces count toward
            /// the length.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 64000, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    /// <summary>
    /// Wrapper for a text-only element whose string content is limited to 1 to 100 characters when
    /// set through TypedValue.
    /// </summary>
    public class URL : XTypedElement, IXMetaData
    {
        
        public URL()
        {
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("URL", "http\x3a//www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// The getter passes the built-in string datatype, not URL1LocalType.TypeDefinition, so
        /// text loaded from XML is returned even when it is longer than 100 characters; the limits
        /// apply to the setter alone.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement strongtype_variable_25 = this.Untyped;
                return XTypedServices.ParseValue<string>(strongtype_variable_25, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                base.SetValueWithValidation(value, "TypedValue", URL.URL1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator URL(XElement xe)
        {
            return XTypedServices.ToXTypedElement<URL>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static URL Load(string xmlFile)
        {
            return ((URL)(XTypedServices.Load<URL>(xmlFile)));
        }
        
        public static URL Load(System.Xml.Linq.XDocument xmlFile)
        {
            return ((URL)(XTypedServices.Load<URL>(xmlFile)));
        }
        
        public static URL Parse(string xml)
        {
            return ((URL)(XTypedServices.Parse<URL>(xml)));
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// ContentModelEntity.Default is returned because this element has no child elements.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        
        private class URL1LocalType
        {
            
            private URL1LocalType()
            {
            }
            
            /// <summary>
            /// With MinLength and MaxLength set, lengths from 1 to 100 are accepted: a value of 100
            /// characters passes, 101 fails, and an empty string fails.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 100, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    /// <summary>
    /// Wrapper for a text-only element whose string content must be 1 to 50 characters long when
    /// set through TypedValue.
    /// </summary>
    public class VAT_ID : XTypedElement, IXMetaData
    {
        
        public VAT_ID()
        {
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("VAT_ID", "http\x3a//www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// The getter reads the raw element text as xs:string with no facet check, while the setter
        /// runs VAT_ID1LocalType.TypeDefinition before the value reaches the element.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement strongtype_variable_35 = this.Untyped;
                return XTypedServices.ParseValue<string>(strongtype_variable_35, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                base.SetValueWithValidation(value, "TypedValue", VAT_ID.VAT_ID1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator VAT_ID(XElement xe)
        {
            return XTypedServices.ToXTypedElement<VAT_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static VAT_ID Load(string xmlFile)
        {
            return ((VAT_ID)(XTypedServices.Load<VAT_ID>(xmlFile)));
        }
        
        public static VAT_ID Load(System.Xml.Linq.XDocument xmlFile)
        {
            return ((VAT_ID)(XTypedServices.Load<VAT_ID>(xmlFile)));
        }
        
        public static VAT_ID Parse(string xml)
        {
            return ((VAT_ID)(XTypedServices.Parse<VAT_ID>(xml)));
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        
        private class VAT_ID1LocalType
        {
            
            private VAT_ID1LocalType()
            {
            }
            
            /// <summary>
            /// Accepts lengths from 1 to 50 with whitespace preserved, so a 48-character value with
            /// a space at each end has a length of 50 and passes, while one more character makes it
            /// fail.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    /// <summary>
    /// Wrapper for a text-only element whose string content must be 1 to 20 characters long when
    /// set through TypedValue.
    /// </summary>
    public class ZIP : XTypedElement, IXMetaData
    {
        
        public ZIP()
        {
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("ZIP", "http\x3a//www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// The setter validates against ZIP1LocalType.TypeDefinition; the getter only parses the
        /// stored text as xs:string.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement strongtype_variable_15 = this.Untyped;
                return XTypedServices.ParseValue<string>(strongtype_variable_15, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                base.SetValueWithValidation(value, "TypedValue", ZIP.ZIP1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator ZIP(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ZIP>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static ZIP Load(string xmlFile)
        {
            return ((ZIP)(XTypedServices.Load<ZIP>(xmlFile)));
        }
        
        public static ZIP Load(System.Xml.Linq.XDocument xmlFile)
        {
            return ((ZIP)(XTypedServices.Load<ZIP>(xmlFile)));
        }
        
        public static ZIP Parse(string xml)
        {
            return ((ZIP)(XTypedServices.Parse<ZIP>(xml)));
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        
        private class ZIP1LocalType
        {
            
            private ZIP1LocalType()
            {
            }
            
            /// <summary>
            /// Only the minimum length 1 and the maximum length 20 are checked; the value is not
            /// tested for digits, so "AB-1234" is accepted while a 21-character string is rejected.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    /// <summary>
    /// Wrapper for a text-only element with the same 1 to 20 character limit as ZIP but its own
    /// element name and validator.
    /// </summary>
    public class ZIPBOX : XTypedElement, IXMetaData
    {
        
        public ZIPBOX()
        {
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("ZIPBOX", "http\x3a//www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// The setter checks the value against ZIPBOX1LocalType.TypeDefinition before storing it;
        /// the getter does no length check.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement strongtype_variable_31 = this.Untyped;
                return XTypedServices.ParseValue<string>(strongtype_variable_31, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                base.SetValueWithValidation(value, "TypedValue", ZIPBOX.ZIPBOX1LocalType.TypeDefinition);
            }
        }
        
        public static explicit operator ZIPBOX(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ZIPBOX>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static ZIPBOX Load(string xmlFile)
        {
            return ((ZIPBOX)(XTypedServices.Load<ZIPBOX>(xmlFile)));
        }
        
        public static ZIPBOX Load(System.Xml.Linq.XDocument xmlFile)
        {
            return ((ZIPBOX)(XTypedServices.Load<ZIPBOX>(xmlFile)));
        }
        
        public static ZIPBOX Parse(string xml)
        {
            return ((ZIPBOX)(XTypedServices.Parse<ZIPBOX>(xml)));
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        
        private class ZIPBOX1LocalType
        {
            
            private ZIPBOX1LocalType()
            {
            }
            
            /// <summary>
            /// Same facets as ZIP1LocalType: MinLength 1 and MaxLength 20 with whitespace
            /// preserved, kept as a separate instance, so changing one limit does not affect the
            /// other type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}

#pragma warning restore 1591
