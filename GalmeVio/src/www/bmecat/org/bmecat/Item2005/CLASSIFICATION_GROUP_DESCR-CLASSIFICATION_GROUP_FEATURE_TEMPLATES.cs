/*
 * Wraps three XML elements of the BMEcat 2005 namespace as typed LINQ to XSD objects over an
 * underlying XElement: a text-only group description, a feature template with sixteen possible
 * children, and a container holding any number of feature templates. Each property reads and
 * writes the live XML through the XTypedElement base class. The wrappers keep no copy of the data,
 * only lazily created list views for the repeating children. Static constructors fill per-class
 * maps from child element names to wrapper types. These maps and the content models are handed to
 * the library through the IXMetaData members when it turns child elements into typed objects.
 * Load, Parse, Save and Clone call XTypedServices to move whole elements between files, text,
 * documents and streams.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
using IDC = System.IO;

namespace www.bmecat.org.bmecat.Item2005
{
    
    
    public partial class CLASSIFICATION_GROUP_DESCR : XTypedElement, IXMetaData
    {
        
        /// <summary>
        /// Turns an untyped XElement into this wrapper through the shared type manager, so XML
        /// obtained elsewhere can be used as a CLASSIFICATION_GROUP_DESCR.
        /// </summary>
        public static explicit operator CLASSIFICATION_GROUP_DESCR(XElement xe)
        {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Parameterless constructor that adds no state of its own; content is supplied afterwards
        /// through TypedValue.
        /// </summary>
        public CLASSIFICATION_GROUP_DESCR()
        {
        }
        
        /// <summary>
        /// The whole content of the element as a string; this type has simple content, so it has no
        /// child properties.
        /// </summary>
        public string TypedValue
        {
            get
            {
                // Takes the text of the underlying element and parses it with the built-in
                // xs:string datatype, so no numeric or date conversion takes place.
                XElement nonNilElement = base.Untyped;
                return XTypedServices.ParseValue<string>(nonNilElement, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Checks the new value against dtSTRING.TypeDefinition inside
                // SetValueWithValidation, so validation runs before the value reaches the XML.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Qualified name by which the library identifies this element: the local name plus
                // the BMEcat 2005 namespace.
                return XName.Get("CLASSIFICATION_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                // Marks the type as coming from an element declaration rather than from a named
                // complex type.
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                // The same singleton type manager used by the conversion operator, so conversion
                // and metadata resolve types from one registry.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(IDC.MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Serializes the underlying element into the caller's memory stream using the given
            // encoding; the stream is supplied by the caller, not created here.
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_GROUP_DESCR Load(string xmlFile)
        {
            // Reads an XML file from the given path and returns its root element as this type.
            return XTypedServices.Load<CLASSIFICATION_GROUP_DESCR>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_DESCR Load(XDocument xmlFile)
        {
            // Wraps the root of a document that is already loaded instead of reading from disk.
            return XTypedServices.Load<CLASSIFICATION_GROUP_DESCR>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_DESCR Parse(string xml)
        {
            // Parses XML markup held in a string; the argument is the markup itself, not a file
            // path.
            return XTypedServices.Parse<CLASSIFICATION_GROUP_DESCR>(xml);
        }
        
        public override XTypedElement Clone()
        {
            // Asks XTypedServices for a new instance of this same class built from this one, so
            // the result can be cast back to CLASSIFICATION_GROUP_DESCR.
            return XTypedServices.CloneXTypedElement<CLASSIFICATION_GROUP_DESCR>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Default content model, since this element holds text and has no child sequence to
            // order.
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Private holder of a string validator built from the built-in xs:string type, with null
        /// passed as the second constructor argument.
        /// </summary>
        private class CLASSIFICATION_GROUP_DESCR1LocalType
        {
            
            /// <summary>
            /// Private constructor, so no instance of the holder can be created outside it; only
            /// its static field is reachable.
            /// </summary>
            private CLASSIFICATION_GROUP_DESCR1LocalType()
            {
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
        }
    }
    
    public partial class CLASSIFICATION_GROUP_FEATURE_TEMPLATE : XTypedElement, IXMetaData
    {
        
        /// <summary>
        /// Cached list views for the three repeating children (FT_SYMBOL, FT_NOTE, FT_REMARK); each
        /// stays null until its property is first read or assigned a non-null list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<FT_SYMBOL> FT_SYMBOLField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<FT_NOTE> FT_NOTEField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<FT_REMARK> FT_REMARKField;
        
        /// <summary>
        /// Maps each of the sixteen child element names to its wrapper type; shared by all
        /// instances and filled once by the static constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        /// <summary>
        /// Schema order of the children as one sequence of sixteen names, from FT_IDREF to
        /// FT_DEPENDENCIES. It is set by an inline initializer, so it already exists when the
        /// static constructor runs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_MANDATORY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_DATATYPE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_UNIT_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_UNIT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_ORDER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_VALUES", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_VALENCY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_SYMBOL", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_SYNONYMS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_SOURCE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_NOTE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_REMARK", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_DEPENDENCIES", "http://www.bmecat.org/bmecat/2005")));
        
        public static explicit operator CLASSIFICATION_GROUP_FEATURE_TEMPLATE(XElement xe)
        {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_FEATURE_TEMPLATE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Static constructor for class which computes and caches information about runtime-usable type information.
        /// </summary>
        static CLASSIFICATION_GROUP_FEATURE_TEMPLATE()
        {
            // The dictionary must exist before BuildElementDictionary adds entries to it, so these
            // two steps keep this order.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
        }
        
        public CLASSIFICATION_GROUP_FEATURE_TEMPLATE()
        {
        }
        
        /// <summary>
        /// Single-valued children like this one are read with GetElement and cast to their wrapper
        /// type. The setter passes the typed value to SetElement under the same qualified name, so
        /// the getter and setter must use identical names.
        /// </summary>
        public FT_IDREF FT_IDREF
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_IDREF)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FT_MANDATORY FT_MANDATORY
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_MANDATORY", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_MANDATORY)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_MANDATORY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FT_DATATYPE FT_DATATYPE
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_DATATYPE", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_DATATYPE)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_DATATYPE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FT_UNIT_IDREF FT_UNIT_IDREF
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_UNIT_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_UNIT_IDREF)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_UNIT_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FT_UNIT FT_UNIT
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_UNIT", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_UNIT)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_UNIT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FT_ORDER FT_ORDER
        {
            get
            {
                // Unlike the other single-valued getters here, this one checks for a missing
                // FT_ORDER child and returns null explicitly instead of casting.
                XElement xe1 = base.GetElement(XName.Get("FT_ORDER", "http://www.bmecat.org/bmecat/2005"));
                if ((xe1 == null))
                {
                    return null;
                }
                else
                {
                    return ((FT_ORDER)(xe1));
                }
            }
            set
            {
                base.SetElement(XName.Get("FT_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FT_ALLOWED_VALUES FT_ALLOWED_VALUES
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_ALLOWED_VALUES)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FT_VALUES FT_VALUES
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_VALUES", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_VALUES)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_VALUES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FT_VALENCY FT_VALENCY
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_VALENCY", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_VALENCY)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_VALENCY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Repeating child: the getter returns a list bound to this element and the FT_SYMBOL name.
        /// The list is created on first access and reused afterwards, so two reads return the same
        /// list object.
        /// </summary>
        public IList<FT_SYMBOL> FT_SYMBOL
        {
            get
            {
                if ((this.FT_SYMBOLField == null))
                {
                    // Built lazily, so an instance that never touches FT_SYMBOL creates no list.
                    this.FT_SYMBOLField = new XTypedList<FT_SYMBOL>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_SYMBOL", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FT_SYMBOLField;
            }
            set
            {
                // Assigning null clears only the cached list reference. The next read builds a
                // fresh list view over whatever FT_SYMBOL children the element then has.
                if ((value == null))
                {
                    this.FT_SYMBOLField = null;
                }
                else if ((this.FT_SYMBOLField == null))
                {
                    // With no cached list, Initialize builds one from the given items. With a
                    // cached list, SetList replaces its contents and the same list object stays in
                    // use. For example, assigning a two-item list twice takes this branch the
                    // first time and the SetList branch the second time.
                    this.FT_SYMBOLField = XTypedList<FT_SYMBOL>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_SYMBOL", "http://www.bmecat.org/bmecat/2005"));
                }
                else
                {
                    XTypedServices.SetList(this.FT_SYMBOLField, value);
                }
            }
        }
        
        public FT_SYNONYMS FT_SYNONYMS
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_SYNONYMS", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_SYNONYMS)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_SYNONYMS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MIME_INFO MIME_INFO
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((MIME_INFO)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public FT_SOURCE FT_SOURCE
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_SOURCE", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_SOURCE)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_SOURCE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Same lazy list pattern as FT_SYMBOL, here bound to the FT_NOTE children.
        /// </summary>
        public IList<FT_NOTE> FT_NOTE
        {
            get
            {
                if ((this.FT_NOTEField == null))
                {
                    this.FT_NOTEField = new XTypedList<FT_NOTE>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_NOTE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FT_NOTEField;
            }
            set
            {
                // Null drops only the cached FT_NOTE view; a non-null value goes through
                // Initialize or SetList as for FT_SYMBOL.
                if ((value == null))
                {
                    this.FT_NOTEField = null;
                }
                else if ((this.FT_NOTEField == null))
                {
                    this.FT_NOTEField = XTypedList<FT_NOTE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_NOTE", "http://www.bmecat.org/bmecat/2005"));
                }
                else
                {
                    XTypedServices.SetList(this.FT_NOTEField, value);
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern again, bound to the FT_REMARK children.
        /// </summary>
        public IList<FT_REMARK> FT_REMARK
        {
            get
            {
                if ((this.FT_REMARKField == null))
                {
                    this.FT_REMARKField = new XTypedList<FT_REMARK>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_REMARK", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FT_REMARKField;
            }
            set
            {
                if ((value == null))
                {
                    this.FT_REMARKField = null;
                }
                else if ((this.FT_REMARKField == null))
                {
                    this.FT_REMARKField = XTypedList<FT_REMARK>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_REMARK", "http://www.bmecat.org/bmecat/2005"));
                }
                else
                {
                    XTypedServices.SetList(this.FT_REMARKField, value);
                }
            }
        }
        
        /// <summary>
        /// Last child in the sixteen-name sequence held by contentModel.
        /// </summary>
        public FT_DEPENDENCIES FT_DEPENDENCIES
        {
            get
            {
                XElement xe1 = base.GetElement(XName.Get("FT_DEPENDENCIES", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_DEPENDENCIES)(xe1));
            }
            set
            {
                base.SetElement(XName.Get("FT_DEPENDENCIES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Hands the name-to-type map to the library, so it can pick the wrapper class for each
        /// child element it meets.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATE", "http://www.bmecat.org/bmecat/2005");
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
        /// Writes the whole template element, including all its children, to the caller's stream in
        /// the given encoding.
        /// </summary>
        public void Save(IDC.MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_GROUP_FEATURE_TEMPLATE Load(string xmlFile)
        {
            return XTypedServices.Load<CLASSIFICATION_GROUP_FEATURE_TEMPLATE>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_FEATURE_TEMPLATE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CLASSIFICATION_GROUP_FEATURE_TEMPLATE>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_FEATURE_TEMPLATE Parse(string xml)
        {
            return XTypedServices.Parse<CLASSIFICATION_GROUP_FEATURE_TEMPLATE>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<CLASSIFICATION_GROUP_FEATURE_TEMPLATE>(this);
        }
        
        /// <summary>
        /// Runs once, from the static constructor. Dictionary.Add throws ArgumentException on a
        /// duplicate key, so calling this a second time, or listing one name twice, fails. Each of
        /// the sixteen entries matches one name in contentModel.
        /// </summary>
        private static void BuildElementDictionary()
        {
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(FT_IDREF));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_MANDATORY", "http://www.bmecat.org/bmecat/2005"), typeof(FT_MANDATORY));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_DATATYPE", "http://www.bmecat.org/bmecat/2005"), typeof(FT_DATATYPE));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_UNIT_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(FT_UNIT_IDREF));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_UNIT", "http://www.bmecat.org/bmecat/2005"), typeof(FT_UNIT));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(FT_ORDER));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005"), typeof(FT_ALLOWED_VALUES));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_VALUES", "http://www.bmecat.org/bmecat/2005"), typeof(FT_VALUES));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_VALENCY", "http://www.bmecat.org/bmecat/2005"), typeof(FT_VALENCY));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_SYMBOL", "http://www.bmecat.org/bmecat/2005"), typeof(FT_SYMBOL));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_SYNONYMS", "http://www.bmecat.org/bmecat/2005"), typeof(FT_SYNONYMS));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_SOURCE", "http://www.bmecat.org/bmecat/2005"), typeof(FT_SOURCE));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_NOTE", "http://www.bmecat.org/bmecat/2005"), typeof(FT_NOTE));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_REMARK", "http://www.bmecat.org/bmecat/2005"), typeof(FT_REMARK));
            CLASSIFICATION_GROUP_FEATURE_TEMPLATE.localElementDictionary.Add(XName.Get("FT_DEPENDENCIES", "http://www.bmecat.org/bmecat/2005"), typeof(FT_DEPENDENCIES));
        }
        
        /// <summary>
        /// Returns the shared sixteen-name sequence; unlike CLASSIFICATION_GROUP_DESCR, this
        /// element has element content.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
    
    public partial class CLASSIFICATION_GROUP_FEATURE_TEMPLATES : XTypedElement, IXMetaData
    {
        
        /// <summary>
        /// Cached list view over the CLASSIFICATION_GROUP_FEATURE_TEMPLATE children, created lazily
        /// by the property below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CLASSIFICATION_GROUP_FEATURE_TEMPLATE> CLASSIFICATION_GROUP_FEATURE_TEMPLATEField;
        
        public static explicit operator CLASSIFICATION_GROUP_FEATURE_TEMPLATES(XElement xe)
        {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_FEATURE_TEMPLATES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Static constructor for class which computes and caches information about runtime-usable type information.
        /// </summary>
        static CLASSIFICATION_GROUP_FEATURE_TEMPLATES()
        {
            // Unlike the feature template class, the content model here is assigned in the static
            // constructor after the dictionary is filled. Its field has no initializer, so this is
            // the only place it gets a value.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATE", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public CLASSIFICATION_GROUP_FEATURE_TEMPLATES()
        {
        }
        
        /// <summary>
        /// The only child property: any number of feature templates, exposed as a list bound to
        /// this element.
        /// </summary>
        public IList<CLASSIFICATION_GROUP_FEATURE_TEMPLATE> CLASSIFICATION_GROUP_FEATURE_TEMPLATE
        {
            get
            {
                if ((this.CLASSIFICATION_GROUP_FEATURE_TEMPLATEField == null))
                {
                    this.CLASSIFICATION_GROUP_FEATURE_TEMPLATEField = new XTypedList<CLASSIFICATION_GROUP_FEATURE_TEMPLATE>(this, LinqToXsdTypeManager.Instance, XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_GROUP_FEATURE_TEMPLATEField;
            }
            set
            {
                // Null clears only the cached reference; the next read rebuilds a list view over
                // the current children.
                if ((value == null))
                {
                    this.CLASSIFICATION_GROUP_FEATURE_TEMPLATEField = null;
                }
                else if ((this.CLASSIFICATION_GROUP_FEATURE_TEMPLATEField == null))
                {
                    // First assignment builds the list with Initialize; later assignments replace
                    // its contents through SetList and keep the same list object.
                    this.CLASSIFICATION_GROUP_FEATURE_TEMPLATEField = XTypedList<CLASSIFICATION_GROUP_FEATURE_TEMPLATE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATE", "http://www.bmecat.org/bmecat/2005"));
                }
                else
                {
                    XTypedServices.SetList(this.CLASSIFICATION_GROUP_FEATURE_TEMPLATEField, value);
                }
            }
        }
        
        /// <summary>
        /// Holds a single entry mapping the feature template element name to its wrapper class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATES", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(IDC.MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_GROUP_FEATURE_TEMPLATES Load(string xmlFile)
        {
            // Loads a file from a path and returns its root as the container type.
            return XTypedServices.Load<CLASSIFICATION_GROUP_FEATURE_TEMPLATES>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_FEATURE_TEMPLATES Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CLASSIFICATION_GROUP_FEATURE_TEMPLATES>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_FEATURE_TEMPLATES Parse(string xml)
        {
            // Parses XML markup held in a string and returns the root as the container.
            return XTypedServices.Parse<CLASSIFICATION_GROUP_FEATURE_TEMPLATES>(xml);
        }
        
        public override XTypedElement Clone()
        {
            // Returns a new container instance built from this one by XTypedServices.
            return XTypedServices.CloneXTypedElement<CLASSIFICATION_GROUP_FEATURE_TEMPLATES>(this);
        }
        
        private static void BuildElementDictionary()
        {
            // Single entry; like the other builder, a second call would throw, because the key is
            // already present.
            CLASSIFICATION_GROUP_FEATURE_TEMPLATES.localElementDictionary.Add(XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATE", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_GROUP_FEATURE_TEMPLATE));
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Returns the one-name sequence built by the static constructor. The runtime runs that
            // constructor before any instance exists, so the field is set by the time this
            // instance member is called.
            return CLASSIFICATION_GROUP_FEATURE_TEMPLATES.contentModel;
        }
    }
}
