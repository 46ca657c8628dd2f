/*
 * Gives typed read and write access to two XML elements in the BMEcat 2005 namespace: a single
 * price (PRODUCT_PRICE) and a price block with validity dates (PRODUCT_PRICE_DETAILS), which holds
 * a list of such prices and a nested DATETIME type. Scalar properties keep no fields of their own.
 * Each get or set goes straight to the underlying XElement through GetElement, SetElement,
 * Attribute and SetAttribute. Repeated children are exposed as list wrappers that are created
 * lazily and cached per instance. Each class's static constructor fills a name-to-type dictionary,
 * and each class holds a sequence content model; both reach the LINQ to XSD runtime through the
 * explicit IXMetaData members. Load, Parse and the explicit XElement cast produce instances, and
 * Save writes the underlying tree to a stream.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
using System.Text;
using System.IO;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Wraps a PRODUCT_PRICE element with eleven child slots and one unqualified attribute,
    /// price_type; TAX_DETAILS, TERRITORY and PRICE_FLAG are lists, and the rest are single
    /// children.
    /// </summary>
    public class PRODUCT_PRICE : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Cached list wrapper for TAX_DETAILS children; it stays null until the property is first
        /// read or assigned, and assigning null to the property resets it to null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TAX_DETAILS> TAX_DETAILSField;

        /// <summary>
        /// Unlike the two element lists, this is an XSimpleList whose items are parsed and written
        /// with the built-in xs:string datatype, and it is bound to TERRITORY children.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<TERRITORY> TERRITORYField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PRICE_FLAG> PRICE_FLAGField;

        /// <summary>
        /// Static and shared by every instance; the static constructor fills it once with one entry
        /// per child name, and IXMetaData.LocalElementsDictionary hands out this same object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        /// <summary>
        /// Lists the eleven child names in the same order as the properties and
        /// BuildElementDictionary; as a static field initializer it is assigned before the static
        /// constructor body runs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("PRICE_AMOUNT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_FORMULA", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TAX_DETAILS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("LOWER_BOUND", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_BASE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005")));

        /// <summary>
        /// Lets an XElement be written as (PRODUCT_PRICE)element; the conversion goes through
        /// LinqToXsdTypeManager.Instance, the same manager that IXMetaData.TypeManager reports.
        /// </summary>
        public static explicit operator PRODUCT_PRICE(XElement xe)
        {
            return XTypedServices.ToXTypedElement<PRODUCT_PRICE>(xe, LinqToXsdTypeManager.Instance);
        }

        static PRODUCT_PRICE()
        {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // calls Add on it; swapping these two lines would raise a NullReferenceException
            // during type initialization.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
        }

        public PRODUCT_PRICE()
        {
        }

        public PRICE_AMOUNT PRICE_AMOUNT
        {
            get
            {
                // Looks the child up by its namespace-qualified name; a name in another namespace,
                // or none, would not match.
                XElement element = this.GetElement(XName.Get("PRICE_AMOUNT", "http://www.bmecat.org/bmecat/2005"));
                // When no PRICE_AMOUNT child exists, null is returned without attempting the cast.
                if (element == null)
                {
                    return null;
                }
                return (PRICE_AMOUNT)element;
            }
            set
            {
                // SetElement writes under the same qualified name the getter reads, so a value
                // that is set here is read back by the getter.
                this.SetElement(XName.Get("PRICE_AMOUNT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public PRICE_FORMULA PRICE_FORMULA
        {
            get
            {
                XElement element = this.GetElement(XName.Get("PRICE_FORMULA", "http://www.bmecat.org/bmecat/2005"));
                // Casting the found XElement through the PRICE_FORMULA conversion yields the typed
                // wrapper.
                return (PRICE_FORMULA)element;
            }
            set
            {
                this.SetElement(XName.Get("PRICE_FORMULA", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public PRICE_CURRENCY PRICE_CURRENCY
        {
            get
            {
                XElement element = this.GetElement(XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"));
                return (PRICE_CURRENCY)element;
            }
            set
            {
                this.SetElement(XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public IList<TAX_DETAILS> TAX_DETAILS
        {
            get
            {
                // Lazy creation means the wrapper is built once per instance; later reads return
                // the same list, so edits made through it act on the TAX_DETAILS children of this
                // element.
                if (TAX_DETAILSField == null)
                {
                    TAX_DETAILSField = new XTypedList<TAX_DETAILS>(this, LinqToXsdTypeManager.Instance,
                        XName.Get("TAX_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                }
                return TAX_DETAILSField;
            }
            set
            {
                // Assigning null only clears the cached wrapper; the next read builds a fresh one
                // bound to the same child name.
                if (value == null)
                {
                    TAX_DETAILSField = null;
                }
                else
                {
                    if (TAX_DETAILSField == null)
                    {
                        // With no cached wrapper yet, Initialize builds one for this element from
                        // the items in value.
                        TAX_DETAILSField = XTypedList<TAX_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value,
                            XName.Get("TAX_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // If a wrapper already exists, it is kept and its contents are replaced
                        // with value. For example, after two TAX_DETAILS items are read, assigning
                        // a three-item list reuses the same wrapper object.
                        XTypedServices.SetList<TAX_DETAILS>(TAX_DETAILSField, value);
                    }
                }
            }
        }

        public TAX TAX
        {
            get
            {
                // TAX, PRICE_FACTOR and LOWER_BOUND follow the PRICE_AMOUNT pattern: an explicit
                // null check before the cast.
                XElement element = GetElement(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005"));
                if (element == null)
                {
                    return null;
                }
                return (TAX)element;
            }
            set
            {
                SetElement(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public PRICE_FACTOR PRICE_FACTOR
        {
            get
            {
                XElement element = GetElement(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005"));
                if (element == null)
                {
                    return null;
                }
                return (PRICE_FACTOR)element;
            }
            set
            {
                SetElement(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public LOWER_BOUND LOWER_BOUND
        {
            get
            {
                XElement element = GetElement(XName.Get("LOWER_BOUND", "http://www.bmecat.org/bmecat/2005"));
                if (element == null)
                {
                    return null;
                }
                return (LOWER_BOUND)element;
            }
            set
            {
                SetElement(XName.Get("LOWER_BOUND", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public IList<TERRITORY> TERRITORY
        {
            get
            {
                if (TERRITORYField == null)
                {
                    // The datatype passed here and the one passed to Initialize below are both
                    // xs:string, so reading and writing TERRITORY values use the same conversion.
                    TERRITORYField = new XSimpleList<TERRITORY>(this,
                        XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                }
                return TERRITORYField;
            }
            set
            {
                if (value == null)
                {
                    TERRITORYField = null;
                }
                else
                {
                    if (TERRITORYField == null)
                    {
                        TERRITORYField = XSimpleList<TERRITORY>.Initialize(this,
                            XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value,
                            XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // Reuses the existing wrapper, so references to the list obtained earlier
                        // still point at the live TERRITORY children.
                        XTypedServices.SetList<TERRITORY>(TERRITORYField, value);
                    }
                }
            }
        }

        public AREA_REFS AREA_REFS
        {
            get
            {
                XElement element = GetElement(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"));
                // AREA_REFS and PRICE_BASE follow the PRICE_FORMULA pattern and cast the found
                // element directly.
                return (AREA_REFS)element;
            }
            set
            {
                SetElement(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public PRICE_BASE PRICE_BASE
        {
            get
            {
                XElement element = GetElement(XName.Get("PRICE_BASE", "http://www.bmecat.org/bmecat/2005"));
                return (PRICE_BASE)element;
            }
            set
            {
                SetElement(XName.Get("PRICE_BASE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public IList<PRICE_FLAG> PRICE_FLAG
        {
            get
            {
                // PRICE_FLAG uses the same lazy-wrapper scheme as TAX_DETAILS: it is created on
                // first read, cleared by a null assignment and refilled through SetList.
                if (PRICE_FLAGField == null)
                {
                    PRICE_FLAGField = new XTypedList<PRICE_FLAG>(this, LinqToXsdTypeManager.Instance,
                        XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"));
                }
                return PRICE_FLAGField;
            }
            set
            {
                if (value == null)
                {
                    PRICE_FLAGField = null;
                }
                else
                {
                    if (PRICE_FLAGField == null)
                    {
                        PRICE_FLAGField = XTypedList<PRICE_FLAG>.Initialize(this, LinqToXsdTypeManager.Instance, value,
                            XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<PRICE_FLAG>(PRICE_FLAGField, value);
                    }
                }
            }
        }

        public string price_type
        {
            get
            {
                // The attribute name has an empty namespace, so it matches an unqualified
                // price_type attribute on this element and not a namespaced one.
                XAttribute attribute = Attribute(XName.Get("price_type", ""));
                // The raw attribute is converted through the xs:string datatype, the same type
                // SetAttribute uses below.
                return XTypedServices.ParseValue<string>(attribute,
                    XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                SetAttribute(XName.Get("price_type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            // Returns the shared static dictionary by reference, so any change made through it
            // affects every PRODUCT_PRICE instance.
            get { return localElementDictionary; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // The runtime identifies this class by this qualified name, which has to match the
            // element name used in the schema namespace.
            get { return XName.Get("PRODUCT_PRICE", "http://www.bmecat.org/bmecat/2005"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            // Element here, while the nested DATETIMELocalType reports Fragment.
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Untyped is the underlying XElement, so the stream receives the same XML that the
            // properties read and write, encoded with pEncoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static PRODUCT_PRICE Load(string xmlFile)
        {
            // Both Load overloads and Parse call the generic XTypedServices helpers with
            // PRODUCT_PRICE as the target type and return the typed root.
            return XTypedServices.Load<PRODUCT_PRICE>(xmlFile);
        }

        public static PRODUCT_PRICE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PRODUCT_PRICE>(xmlFile);
        }

        public static PRODUCT_PRICE Parse(string xml)
        {
            return XTypedServices.Parse<PRODUCT_PRICE>(xml);
        }

        public override XTypedElement Clone()
        {
            // The result is declared as XTypedElement, so callers must cast it back to
            // PRODUCT_PRICE.
            return XTypedServices.CloneXTypedElement<PRODUCT_PRICE>(this);
        }

        /// <summary>
        /// Maps each of the eleven child names to its CLR type. Dictionary.Add throws on a
        /// duplicate key, so a repeated name would make type initialization fail on first use of
        /// the class.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("PRICE_AMOUNT", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_AMOUNT));
            localElementDictionary.Add(XName.Get("PRICE_FORMULA", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_FORMULA));
            localElementDictionary.Add(XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_CURRENCY));
            localElementDictionary.Add(XName.Get("TAX_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(TAX_DETAILS));
            localElementDictionary.Add(XName.Get("TAX", "http://www.bmecat.org/bmecat/2005"), typeof(TAX));
            localElementDictionary.Add(XName.Get("PRICE_FACTOR", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_FACTOR));
            localElementDictionary.Add(XName.Get("LOWER_BOUND", "http://www.bmecat.org/bmecat/2005"), typeof(LOWER_BOUND));
            localElementDictionary.Add(XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"), typeof(TERRITORY));
            localElementDictionary.Add(XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), typeof(AREA_REFS));
            localElementDictionary.Add(XName.Get("PRICE_BASE", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_BASE));
            localElementDictionary.Add(XName.Get("PRICE_FLAG", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_FLAG));
        }

        /// <summary>
        /// The sequence content model places new children in schema order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Returns the single static instance, not a copy.
            return contentModel;
        }
    }

    /// <summary>
    /// Wraps a PRODUCT_PRICE_DETAILS element with five child slots; DATETIME and PRODUCT_PRICE are
    /// lists, so one details block can carry several prices and date entries.
    /// </summary>
    public class PRODUCT_PRICE_DETAILS : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Typed wrapper for the DATETIME children of a details block; it derives from typeDATETIME
        /// and adds its own metadata and an unqualified type attribute.
        /// </summary>
        public class DATETIMELocalType : typeDATETIME, IXMetaData
        {
            /// <summary>
            /// Static and shared by all DATETIMELocalType instances, separate from the outer
            /// class's dictionary of the same name.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, Type> localElementDictionary;

            /// <summary>
            /// Unlike the outer classes, this field has no initializer; it is assigned at the end
            /// of the static constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;

            public static explicit operator DATETIMELocalType(XElement xe)
            {
                // Converts through the shared type manager, as the outer casts do.
                return XTypedServices.ToXTypedElement<DATETIMELocalType>(xe, LinqToXsdTypeManager.Instance);
            }

            static DATETIMELocalType()
            {
                // The dictionary is created before BuildElementDictionary, which adds to it, for
                // the same reason as in the outer classes.
                localElementDictionary = new Dictionary<XName, Type>();
                BuildElementDictionary();

                // Children are expected in the order DATE, TIME, TIMEZONE. Like the outer
                // classes, this type supplies a sequence content model so new children are placed
                // in that order.
                contentModel = new SequenceContentModelEntity(
                    new ContentModelEntity[] { new NamedContentModelEntity(XName.Get("DATE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TIME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005")) });
            }

            public DATETIMELocalType()
            {
            }

            public string type
            {
                get
                {
                    // Reads an attribute named type with an empty namespace and parses it as
                    // xs:string; a missing attribute is passed to ParseValue as-is.
                    XAttribute attribute = Attribute(XName.Get("type", ""));
                    return XTypedServices.ParseValue<string>(attribute,
                                                             XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
                set
                {
                    // Writes the attribute through the same name and datatype the getter uses, so
                    // a value that is set reads back unchanged.
                    SetAttribute(XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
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
                // Reports DATETIME, the element name, even though the CLR class is named
                // DATETIMELocalType; this name must stay in step with the DATETIME entries in the
                // outer dictionary and content model.
                get { return XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                // Fragment distinguishes this locally defined type from the two Element-origin
                // classes in this file.
                get { return SchemaOrigin.Fragment; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager
            {
                get { return LinqToXsdTypeManager.Instance; }
            }

            public override XTypedElement Clone()
            {
                // As with the outer Clone methods, the result comes back typed as XTypedElement.
                return XTypedServices.CloneXTypedElement<DATETIMELocalType>(this);
            }

            /// <summary>
            /// Registers three children whose names match, one for one, the sequence built in the
            /// static constructor.
            /// </summary>
            private static void BuildElementDictionary()
            {
                localElementDictionary.Add(XName.Get("DATE", "http://www.bmecat.org/bmecat/2005"), typeof(DATE));
                localElementDictionary.Add(XName.Get("TIME", "http://www.bmecat.org/bmecat/2005"), typeof(TIME));
                localElementDictionary.Add(XName.Get("TIMEZONE", "http://www.bmecat.org/bmecat/2005"), typeof(TIMEZONE));
            }

            ContentModelEntity IXMetaData.GetContentModel()
            {
                // Returns the model assigned in the static constructor, which has already run by
                // the time any instance exists.
                return contentModel;
            }
        }

        /// <summary>
        /// Cached wrapper over DATETIME children, typed with the nested class so each item exposes
        /// the type attribute.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<DATETIMELocalType> DATETIMEField;

        /// <summary>
        /// Cached wrapper over PRODUCT_PRICE children; each item is a full PRODUCT_PRICE with its
        /// own lists and metadata.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PRODUCT_PRICE> PRODUCT_PRICEField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        /// <summary>
        /// Orders the five children; DATETIME and PRODUCT_PRICE here must match the keys used in
        /// BuildElementDictionary and the list properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DAILY_PRICE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRODUCT_PRICE", "http://www.bmecat.org/bmecat/2005")));

        public static explicit operator PRODUCT_PRICE_DETAILS(XElement xe)
        {
            return XTypedServices.ToXTypedElement<PRODUCT_PRICE_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }

        static PRODUCT_PRICE_DETAILS()
        {
            // Creates the dictionary before filling it, the same ordering requirement as in
            // PRODUCT_PRICE.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
        }

        public PRODUCT_PRICE_DETAILS()
        {
        }

        public VALID_START_DATE VALID_START_DATE
        {
            get
            {
                // Single children VALID_START_DATE, VALID_END_DATE and DAILY_PRICE cast the found
                // element directly, without a separate null check.
                XElement element = GetElement(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005"));
                return (VALID_START_DATE)element;
            }
            set
            {
                SetElement(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public VALID_END_DATE VALID_END_DATE
        {
            get
            {
                XElement element = GetElement(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005"));
                return (VALID_END_DATE)element;
            }
            set
            {
                SetElement(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public IList<DATETIMELocalType> DATETIME
        {
            get
            {
                // Built on first read and bound to DATETIME children of this element; each later
                // read returns this same wrapper.
                if (DATETIMEField == null)
                {
                    DATETIMEField = new XTypedList<DATETIMELocalType>(this, LinqToXsdTypeManager.Instance,
                        XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"));
                }
                return DATETIMEField;
            }
            set
            {
                // Clearing to null drops only the cached wrapper, as in the other list properties.
                if (value == null)
                {
                    DATETIMEField = null;
                }
                else
                {
                    if (DATETIMEField == null)
                    {
                        DATETIMEField = XTypedList<DATETIMELocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value,
                            XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // Replaces the items of the existing wrapper in place instead of creating
                        // a new one.
                        XTypedServices.SetList<DATETIMELocalType>(DATETIMEField, value);
                    }
                }
            }
        }

        public DAILY_PRICE DAILY_PRICE
        {
            get
            {
                XElement element = GetElement(XName.Get("DAILY_PRICE", "http://www.bmecat.org/bmecat/2005"));
                return (DAILY_PRICE)element;
            }
            set
            {
                SetElement(XName.Get("DAILY_PRICE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public IList<PRODUCT_PRICE> PRODUCT_PRICE
        {
            get
            {
                // The wrapper's item type is PRODUCT_PRICE, so items read through it are
                // PRODUCT_PRICE instances.
                if (PRODUCT_PRICEField == null)
                {
                    PRODUCT_PRICEField = new XTypedList<PRODUCT_PRICE>(this, LinqToXsdTypeManager.Instance,
                        XName.Get("PRODUCT_PRICE", "http://www.bmecat.org/bmecat/2005"));
                }
                return PRODUCT_PRICEField;
            }
            set
            {
                if (value == null)
                {
                    PRODUCT_PRICEField = null;
                }
                else
                {
                    if (PRODUCT_PRICEField == null)
                    {
                        PRODUCT_PRICEField = XTypedList<PRODUCT_PRICE>.Initialize(this, LinqToXsdTypeManager.Instance, value,
                            XName.Get("PRODUCT_PRICE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // Replaces the existing wrapper's prices with value, so a list obtained
                        // before the assignment stays bound to this element.
                        XTypedServices.SetList<PRODUCT_PRICE>(PRODUCT_PRICEField, value);
                    }
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            // Returns this class's own static dictionary, which holds five entries and not the
            // eleven of PRODUCT_PRICE.
            get { return localElementDictionary; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // The qualified name under which the runtime knows this class.
            get { return XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"); }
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
            // Serializes the underlying element tree, including any nested PRODUCT_PRICE and
            // DATETIME children, into pMemoryStream with pEncoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static PRODUCT_PRICE_DETAILS Load(string xmlFile)
        {
            // The Load overloads and Parse mirror those on PRODUCT_PRICE, with
            // PRODUCT_PRICE_DETAILS as the target type.
            return XTypedServices.Load<PRODUCT_PRICE_DETAILS>(xmlFile);
        }

        public static PRODUCT_PRICE_DETAILS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PRODUCT_PRICE_DETAILS>(xmlFile);
        }

        public static PRODUCT_PRICE_DETAILS Parse(string xml)
        {
            return XTypedServices.Parse<PRODUCT_PRICE_DETAILS>(xml);
        }

        public override XTypedElement Clone()
        {
            // Clones through the generic helper with this class as the type argument.
            return XTypedServices.CloneXTypedElement<PRODUCT_PRICE_DETAILS>(this);
        }

        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("VALID_START_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(VALID_START_DATE));
            localElementDictionary.Add(XName.Get("VALID_END_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(VALID_END_DATE));
            // Maps DATETIME to the nested DATETIMELocalType, so a DATETIME child under this
            // element is typed with the local class.
            localElementDictionary.Add(XName.Get("DATETIME", "http://www.bmecat.org/bmecat/2005"), typeof(DATETIMELocalType));
            localElementDictionary.Add(XName.Get("DAILY_PRICE", "http://www.bmecat.org/bmecat/2005"), typeof(DAILY_PRICE));
            localElementDictionary.Add(XName.Get("PRODUCT_PRICE", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_PRICE));
        }

        /// <summary>
        /// The sequence model of this level places new children in schema order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Hands out the shared static sequence of five names.
            return contentModel;
        }
    }
}
