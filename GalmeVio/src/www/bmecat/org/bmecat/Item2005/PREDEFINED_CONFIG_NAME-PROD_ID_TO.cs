/*
 * Typed LINQ to XSD wrappers for six BMEcat 2005 elements. Each class keeps its XML in the base
 * Untyped element, and its accessors read and write that element through XTypedServices and the
 * XTypedElement helpers rather than copying values into plain fields. PREDEFINED_CONFIG_NAME,
 * PRICE_FLAG and PROD_ID_TO carry text content, expose it as TypedValue and validate writes
 * against a SimpleTypeValidator. PREDEFINED_CONFIGS, PRICE_BASE and PRICE_FORMULA expose child
 * elements as properties. Their static constructors fill a name-to-type dictionary and a sequence
 * content model, which the library reads back through IXMetaData. All six share the same entry
 * points: an explicit cast from XElement, Load from a path or XDocument, Parse from text, Save to
 * a MemoryStream, and Clone.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Linq;
using System.Xml.Schema;

using Xml.Schema.Linq;

using System.Collections;
using System.IO;
using System.Text;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// since v1.2 
    /// </summary>
    public class PREDEFINED_CONFIG_NAME : XTypedElement, IXMetaData
    {
    
        /// <summary>
        /// Turns an XElement into this typed wrapper through LinqToXsdTypeManager.Instance, the
        /// same manager that IXMetaData.TypeManager returns below, so casts and metadata lookups
        /// resolve types from one registry.
        /// </summary>
        public static explicit operator PREDEFINED_CONFIG_NAME(XElement xe) 
        { 
            return XTypedServices.ToXTypedElement<PREDEFINED_CONFIG_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
    
    
        public PREDEFINED_CONFIG_NAME()  { }
    

    
        /// <summary>
        /// Getter and setter treat the text differently: reads parse the element's text as a
        /// built-in xs:string with no facet checks, while writes go through SetValueWithValidation
        /// before the value reaches the XML.
        /// </summary>
        public String TypedValue 
        {
          get
          {
            XElement xe = this.Untyped;
    
            return XTypedServices.ParseValue<String>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
          }
          // The value is checked against the shared dtSTRING definition passed here, so whatever
          // rules that validator holds decide which strings are accepted.
          set
          { SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
        }
    }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Every XName in these classes pairs a local name with this exact namespace URI, and
            // XName equality compares both parts, so a change to the URI in one place but not the
            // others makes lookups of that name fail to match.
            get { return XName.Get("PREDEFINED_CONFIG_NAME", "http://www.bmecat.org/bmecat/2005"); }
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            // Reports that the schema name above belongs to an element declaration, not to a named
            // complex or simple type.
            get { return SchemaOrigin.Element; }
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        #region File handling methods
        
        /// <summary>
        /// Writes the underlying XElement into the caller's stream in the given encoding; the typed
        /// wrapper itself is not serialized, only its XML.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// The string is handed to the loader as a file location, not as markup; use Parse for XML
        /// text held in memory.
        /// </summary>
        public static PREDEFINED_CONFIG_NAME Load(String xmlFile)
        {
            return XTypedServices.Load<PREDEFINED_CONFIG_NAME>(xmlFile);
        }
        
        /// <summary>
        /// Binds an already parsed XDocument to this type, which avoids reading the source a second
        /// time.
        /// </summary>
        public static PREDEFINED_CONFIG_NAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PREDEFINED_CONFIG_NAME>(xmlFile);
        }
        
        public static PREDEFINED_CONFIG_NAME Parse(String xml)
        {
            return XTypedServices.Parse<PREDEFINED_CONFIG_NAME>(xml);
        }

        /// <summary>
        /// The clone comes from the library's generic clone service and is typed as XTypedElement,
        /// so callers cast it back to PREDEFINED_CONFIG_NAME to reach TypedValue.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        #endregion
        
        #region Simple Types
    
        /// <summary>
        /// Validator for a plain xs:string built with null facets, so it sets no length, pattern or
        /// enumeration limits.
        /// </summary>
        private class PREDEFINED_CONFIG_NAME1LocalType
        {
            private PREDEFINED_CONFIG_NAME1LocalType() { }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                 XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)
                                ,null);
        }
        
        #endregion
    
        /// <summary>
        /// Default content model, because this element holds text only and has no child sequence to
        /// order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// since v1.2 
    /// </summary>
    public class PREDEFINED_CONFIGS : XTypedElement, IXMetaData
    {
    
        public static explicit operator PREDEFINED_CONFIGS(XElement xe) 
        { 
            return XTypedServices.ToXTypedElement<PREDEFINED_CONFIGS>(xe, LinqToXsdTypeManager.Instance);
        }
    
    
        public PREDEFINED_CONFIGS()  { }
    

    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PREDEFINED_CONFIG> PREDEFINED_CONFIGField;
        /// <summary>
        /// The first read creates the list view, bound to this element and to the PREDEFINED_CONFIG
        /// child name, and later reads reuse the cached instance, so adds and removes through it
        /// act on this element's PREDEFINED_CONFIG children.
        /// </summary>
        public IList<PREDEFINED_CONFIG> PREDEFINED_CONFIG 
        {
          get
          {
            if (PREDEFINED_CONFIGField == null) 
                PREDEFINED_CONFIGField = new XTypedList<PREDEFINED_CONFIG>(this, LinqToXsdTypeManager.Instance, XName.Get("PREDEFINED_CONFIG", "http://www.bmecat.org/bmecat/2005"));
    
            return PREDEFINED_CONFIGField;
          }
          // Three cases. Null only drops the cached view, and the next get builds a fresh one.
          // With no cached view, Initialize builds one from the given items. Otherwise SetList
          // replaces the contents of the existing view.
          set
          {
            if (value == null)
                PREDEFINED_CONFIGField = null;
            else if (PREDEFINED_CONFIGField == null)
                PREDEFINED_CONFIGField = XTypedList<PREDEFINED_CONFIG>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PREDEFINED_CONFIG", "http://www.bmecat.org/bmecat/2005"));
            else
                XTypedServices.SetList(this.PREDEFINED_CONFIGField, value);
        }
    }

    
        /// <summary>
        /// Looks the child up by qualified name on every access, so the result reflects the XML as
        /// it is at that moment rather than a stored copy.
        /// </summary>
        public PREDEFINED_CONFIG_COVERAGE PREDEFINED_CONFIG_COVERAGE 
        {
          get
          {
            XElement xe = GetElement(XName.Get("PREDEFINED_CONFIG_COVERAGE", "http://www.bmecat.org/bmecat/2005"));
    
            return (PREDEFINED_CONFIG_COVERAGE)xe;
          }
          set
          { SetElement(XName.Get("PREDEFINED_CONFIG_COVERAGE", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            // Returns the static map shared by every instance; changing it would change type
            // resolution for all PREDEFINED_CONFIGS objects at once.
            get { return localElementDictionary; }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("PREDEFINED_CONFIGS", "http://www.bmecat.org/bmecat/2005"); }
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            // Marks this type as a global element of the schema.
            get { return SchemaOrigin.Element; }
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        #region File handling methods
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PREDEFINED_CONFIGS Load(String xmlFile)
        {
            return XTypedServices.Load<PREDEFINED_CONFIGS>(xmlFile);
        }
        
        public static PREDEFINED_CONFIGS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PREDEFINED_CONFIGS>(xmlFile);
        }
        
        public static PREDEFINED_CONFIGS Parse(String xml)
        {
            return XTypedServices.Parse<PREDEFINED_CONFIGS>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        #endregion

        /// <summary>
        /// Maps each child element name to the CLR type that wraps it. It is static, built once in
        /// the static constructor, and read through IXMetaData.LocalElementsDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

        /// <summary>
        /// Static sequence model that records the order of the two child elements, returned by
        /// GetContentModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Runs once, before the type is first used. The dictionary must be allocated before
        /// BuildElementDictionary runs, because that method calls Add on the field and would throw
        /// NullReferenceException if the field were still null.
        /// </summary>
        static PREDEFINED_CONFIGS()
        {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();

            // Order matters here: PREDEFINED_CONFIG entries come first, then
            // PREDEFINED_CONFIG_COVERAGE, and this sequence is what the type reports as its
            // content model.
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("PREDEFINED_CONFIG", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("PREDEFINED_CONFIG_COVERAGE", "http://www.bmecat.org/bmecat/2005"))
            );
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, so each child name may
        /// appear only once, and a second call to this method would fail on its first line.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("PREDEFINED_CONFIG", "http://www.bmecat.org/bmecat/2005"), typeof(PREDEFINED_CONFIG));
            localElementDictionary.Add(XName.Get("PREDEFINED_CONFIG_COVERAGE", "http://www.bmecat.org/bmecat/2005"), typeof(PREDEFINED_CONFIG_COVERAGE));
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }

    }
}

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// This element defines the base price for the calculation of price differentials.
    /// </summary>
    public class PRICE_BASE : XTypedElement, IXMetaData
    {
    
        public static explicit operator PRICE_BASE(XElement xe) 
        { 
            return XTypedServices.ToXTypedElement<PRICE_BASE>(xe, LinqToXsdTypeManager.Instance);
        }
    
    
        public PRICE_BASE()  { }
    

    
        /// <summary>
        /// Fetches PRICE_UNIT by name on each read and casts it through the PRICE_UNIT conversion
        /// operator, with no separate null branch here.
        /// </summary>
        public PRICE_UNIT PRICE_UNIT 
        {
          get
          {
            XElement xe = GetElement(XName.Get("PRICE_UNIT", "http://www.bmecat.org/bmecat/2005"));
    
            return (PRICE_UNIT)xe;
          }
          set
          { SetElement(XName.Get("PRICE_UNIT", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }

    
        public PRICE_UNIT_FACTOR PRICE_UNIT_FACTOR 
        {
          get
          {
            XElement xe = GetElement(XName.Get("PRICE_UNIT_FACTOR", "http://www.bmecat.org/bmecat/2005"));
    
            // Checks for null before casting, so a missing PRICE_UNIT_FACTOR child returns null
            // directly without calling the conversion operator.
            return (xe == null) ? null : (PRICE_UNIT_FACTOR)xe;
          }
          set
          { SetElement(XName.Get("PRICE_UNIT_FACTOR", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }

        /// <summary>
        /// Exposes the static child map so the library can tell that PRICE_UNIT and
        /// PRICE_UNIT_FACTOR children map to their own typed classes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get { return localElementDictionary; }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("PRICE_BASE", "http://www.bmecat.org/bmecat/2005"); }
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
        
        #region File handling methods
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRICE_BASE Load(String xmlFile)
        {
            return XTypedServices.Load<PRICE_BASE>(xmlFile);
        }
        
        public static PRICE_BASE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PRICE_BASE>(xmlFile);
        }
        
        public static PRICE_BASE Parse(String xml)
        {
            return XTypedServices.Parse<PRICE_BASE>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Same setup order as the other containers: allocate, fill, then build the sequence, all
        /// once per type.
        /// </summary>
        static PRICE_BASE()
        {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();

            // Sequence order: PRICE_UNIT first, then PRICE_UNIT_FACTOR.
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("PRICE_UNIT", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("PRICE_UNIT_FACTOR", "http://www.bmecat.org/bmecat/2005"))
            );
        }

        /// <summary>
        /// Both entries use distinct names, so the two Add calls cannot collide; a third child
        /// would need its own unique entry.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("PRICE_UNIT", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_UNIT));
            localElementDictionary.Add(XName.Get("PRICE_UNIT_FACTOR", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_UNIT_FACTOR));
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }

    }
}

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// This element is used to flag the price to be a special case, as dependent in the type attribute.
    /// </summary>
    public class PRICE_FLAG : XTypedElement, IXMetaData
    {
    
        public static explicit operator PRICE_FLAG(XElement xe) 
        { 
            return XTypedServices.ToXTypedElement<PRICE_FLAG>(xe, LinqToXsdTypeManager.Instance);
        }
    
    
        public PRICE_FLAG()  { }
    

    
        /// <summary>
        /// Reads the element's text as a plain xs:string, so a value such as "true" comes back as
        /// the string "true", not as a bool.
        /// </summary>
        public String TypedValue 
        {
          get
          {
            XElement xe = this.Untyped;
    
            return XTypedServices.ParseValue<String>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
          }
          set
          { SetValueWithValidation(value, "TypedValue", dtBOOLEAN.TypeDefinition);
        }
    }


        /// <summary>
        /// The attribute name uses the empty namespace, so it matches an unqualified type attribute
        /// and not one in the BMEcat namespace.
        /// </summary>
        public String type 
        {
            get
            {
                XAttribute xa = Attribute( XName.Get("type", ""));

                return XTypedServices.ParseValue<String>(xa, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Writes the value with the xs:string datatype and no facet restrictions, so any
                // string is stored as the attribute value.
                SetAttribute( XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"); }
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
        
        #region File handling methods
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRICE_FLAG Load(String xmlFile)
        {
            return XTypedServices.Load<PRICE_FLAG>(xmlFile);
        }
        
        public static PRICE_FLAG Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PRICE_FLAG>(xmlFile);
        }
        
        public static PRICE_FLAG Parse(String xml)
        {
            return XTypedServices.Parse<PRICE_FLAG>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        #endregion
    
        /// <summary>
        /// Default content model: PRICE_FLAG carries text and one attribute but no child elements.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// This is used to reference a price calculation formula.
    /// </summary>
    public class PRICE_FORMULA : XTypedElement, IXMetaData
    {
    
        public static explicit operator PRICE_FORMULA(XElement xe) 
        { 
            return XTypedServices.ToXTypedElement<PRICE_FORMULA>(xe, LinqToXsdTypeManager.Instance);
        }
    
    
        public PRICE_FORMULA()  { }
    

    
        /// <summary>
        /// Resolves FORMULA_IDREF by qualified name on each access and wraps it through its
        /// explicit conversion operator.
        /// </summary>
        public FORMULA_IDREF FORMULA_IDREF 
        {
          get
          {
            XElement xe = GetElement(XName.Get("FORMULA_IDREF", "http://www.bmecat.org/bmecat/2005"));
    
            return (FORMULA_IDREF)xe;
          }
          set
          { SetElement(XName.Get("FORMULA_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }

    
        /// <summary>
        /// Same lookup pattern for PARAMETERS; assigning through SetElement writes the given typed
        /// element under this formula element.
        /// </summary>
        public PARAMETERS PARAMETERS 
        {
          get
          {
            XElement xe = GetElement(XName.Get("PARAMETERS", "http://www.bmecat.org/bmecat/2005"));
    
            return (PARAMETERS)xe;
          }
          set
          { SetElement(XName.Get("PARAMETERS", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get { return localElementDictionary; }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("PRICE_FORMULA", "http://www.bmecat.org/bmecat/2005"); }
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
        
        #region File handling methods
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRICE_FORMULA Load(String xmlFile)
        {
            return XTypedServices.Load<PRICE_FORMULA>(xmlFile);
        }
        
        public static PRICE_FORMULA Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PRICE_FORMULA>(xmlFile);
        }
        
        public static PRICE_FORMULA Parse(String xml)
        {
            return XTypedServices.Parse<PRICE_FORMULA>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        static PRICE_FORMULA()
        {
            // The dictionary is allocated first so that BuildElementDictionary can add to it; the
            // two steps must not be swapped.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();

            // Sequence order: FORMULA_IDREF comes before PARAMETERS.
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("FORMULA_IDREF", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("PARAMETERS", "http://www.bmecat.org/bmecat/2005"))
            );
        }

        private static void BuildElementDictionary()
        {
            // Registers FORMULA_IDREF and PARAMETERS so that the library wraps those children in
            // their typed classes instead of returning untyped elements.
            localElementDictionary.Add(XName.Get("FORMULA_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULA_IDREF));
            localElementDictionary.Add(XName.Get("PARAMETERS", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETERS));
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }

    }
}

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Typed wrapper for a product id element whose text must be 1 to 80 characters long. Reads
    /// return the raw string, and writes are checked against the nested restricted validator.
    /// </summary>
    public class PROD_ID_TO : XTypedElement, IXMetaData
    {
    
        public static explicit operator PROD_ID_TO(XElement xe) 
        { 
            return XTypedServices.ToXTypedElement<PROD_ID_TO>(xe, LinqToXsdTypeManager.Instance);
        }
    
    
        public PROD_ID_TO()  { }
    

    
        public String TypedValue 
        {
          get
          {
            XElement xe = this.Untyped;
    
            // The getter applies no length check, so a document loaded with an empty or overlong
            // value is still returned as is; only assignment enforces the limits.
            return XTypedServices.ParseValue<String>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
          }
          // Validates against PROD_ID_TO1LocalType. For example, "A-100" (5 characters) is stored,
          // while "" (0 characters) and a 100-character string are rejected before the XML
          // changes.
          set
          { SetValueWithValidation(value, "TypedValue", PROD_ID_TO1LocalType.TypeDefinition);
        }
    }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("PROD_ID_TO", "http://www.bmecat.org/bmecat/2005"); }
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
        
        #region File handling methods
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PROD_ID_TO Load(String xmlFile)
        {
            return XTypedServices.Load<PROD_ID_TO>(xmlFile);
        }
        
        public static PROD_ID_TO Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PROD_ID_TO>(xmlFile);
        }
        
        public static PROD_ID_TO Parse(String xml)
        {
            return XTypedServices.Parse<PROD_ID_TO>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        #endregion
        
        #region Simple Types
    
        /// <summary>
        /// Nested holder for the restricted string type; its private constructor means it is used
        /// only through its static TypeDefinition field.
        /// </summary>
        private class PROD_ID_TO1LocalType
        {
            private PROD_ID_TO1LocalType() { }

            /// <summary>
            /// The positional RestrictionFacets arguments are flags, enumeration, fractionDigits,
            /// length, maxExclusive, maxInclusive, maxLength, minExclusive, minInclusive,
            /// minLength, pattern, totalDigits and whiteSpace. The flags name only MinLength and
            /// MaxLength, so the values 80 and 1 are the limits in force, and the zeros and nulls
            /// fill the unused slots.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(
                 XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)
                                , new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength
                                     , null, 0, 0, null, null, 80, null, null
                                     , 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
        
        #endregion
    
        /// <summary>
        /// Default content model, since PROD_ID_TO holds only text.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
