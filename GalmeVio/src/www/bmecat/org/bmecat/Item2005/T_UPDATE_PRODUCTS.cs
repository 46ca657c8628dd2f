/*
 * Wraps a BMEcat 2005 update-products element in typed LINQ to XSD classes, so callers read and
 * change its children and attributes through properties while the underlying XElement keeps the
 * data. The root class and each of its four nested classes build, once per type in static
 * initialization, a content model that fixes child order and a dictionary that maps child XNames
 * to typed classes, and they hand both to the library through IXMetaData. Single children go
 * through GetElement and SetElement, and repeated children go through XTypedList wrappers that are
 * created lazily and cached in instance fields. Attributes go through ParseValue and SetAttribute
 * with a built-in schema datatype. Instances come from Load, Parse, an explicit XElement cast or a
 * constructor, and they leave through Save or Clone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
using System.Collections.Generic;
namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Typed root for the update-products element. It reports SchemaOrigin.Element, while the four
    /// nested classes report Fragment because they exist only as children inside it. All child
    /// names it uses are in the bmecat 2005 namespace, and its one attribute is unqualified.
    /// </summary>
    public class T_UPDATE_PRODUCTS : XTypedElement, IXMetaData
    {
        // Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        /// <summary>
        /// This field initializer runs before the static constructor body, so the model exists
        /// before any instance is made. It is a flat sequence of five names: FORMULAS, PRODUCT,
        /// PRODUCT_TO_CATALOGGROUP_MAP, ARTICLE and ARTICLE_TO_CATALOGGROUP_MAP. The nested types,
        /// by contrast, wrap their names in an extra sequence level.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005")));
        /// <summary>
        /// Caches the PRODUCT list wrapper. It stays null until the PRODUCT getter runs or a
        /// non-null list is assigned, and assigning null puts it back to null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PRODUCTLocalType> PRODUCTField;
        /// <summary>
        /// Caches the wrapper over PRODUCT_TO_CATALOGGROUP_MAP children. It follows the same lazy
        /// rules as PRODUCTField.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PRODUCT_TO_CATALOGGROUP_MAPLocalType> PRODUCT_TO_CATALOGGROUP_MAPField;
        /// <summary>
        /// Caches the wrapper over ARTICLE children. It is null until first read or first non-null
        /// assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<ARTICLELocalType> ARTICLEField;
        /// <summary>
        /// Caches the wrapper over ARTICLE_TO_CATALOGGROUP_MAP children. It is lazily created like
        /// the other three list fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<ARTICLE_TO_CATALOGGROUP_MAPLocalType> ARTICLE_TO_CATALOGGROUP_MAPField;

        // Methods
        static T_UPDATE_PRODUCTS()
        {
            // The dictionary must exist before BuildElementDictionary calls Add, or Add throws
            // NullReferenceException. An exception thrown from a static constructor surfaces as
            // TypeInitializationException, and the type then stays unusable for the rest of the
            // process.
            localElementDictionary = new Dictionary<XName, Type>();
            // Runs once, before the first instance is created or a static member is used. Every
            // later instance shares the filled dictionary.
            BuildElementDictionary();
        }

        /// <summary>
        /// Leaves all four list caches empty. Each list property then builds its wrapper on first
        /// access, instead of every instance paying for lists it may never touch.
        /// </summary>
        public T_UPDATE_PRODUCTS()
        {
            PRODUCTField = null;
            PRODUCT_TO_CATALOGGROUP_MAPField = null;
            ARTICLEField = null;
            ARTICLE_TO_CATALOGGROUP_MAPField = null;
        }

        /// <summary>
        /// Registers the same five names as the content model, each with the class used to wrap
        /// that child. Dictionary.Add throws ArgumentException on a duplicate key, so each name may
        /// appear only once. A new child element needs an entry here and a matching entry in the
        /// content model.
        /// </summary>
        private static void BuildElementDictionary()
        {
            // FORMULAS maps to a class outside T_UPDATE_PRODUCTS. The other four names map to the
            // nested LocalType classes declared below.
            localElementDictionary.Add(XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULAS));
            localElementDictionary.Add(XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCTLocalType));
            localElementDictionary.Add(XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_TO_CATALOGGROUP_MAPLocalType));
            localElementDictionary.Add(XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLELocalType));
            localElementDictionary.Add(XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_TO_CATALOGGROUP_MAPLocalType));
        }

        /// <summary>
        /// The root type returns a sequence, like the nested types. Each type fixes the order of its
        /// children through its own sequence.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Returns the one static model shared by all instances. No new object is built per
            // call.
            return contentModel;
        }

        /// <summary>
        /// Wraps an existing XElement as this typed class through the shared type manager, for
        /// example (T_UPDATE_PRODUCTS)xe. The wrapper works on that element rather than on a
        /// detached copy.
        /// </summary>
        public static explicit operator T_UPDATE_PRODUCTS(XElement xe)
        {
            return XTypedServices.ToXTypedElement<T_UPDATE_PRODUCTS>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Hands the string to XTypedServices.Load as a file location and returns the loaded
        /// element typed as this class.
        /// </summary>
        public static T_UPDATE_PRODUCTS Load(string xmlFile)
        {
            return XTypedServices.Load<T_UPDATE_PRODUCTS>(xmlFile);
        }

        /// <summary>
        /// Takes a document that is already in memory, so no file is read here. The typed wrapper
        /// comes from XTypedServices.Load.
        /// </summary>
        public static T_UPDATE_PRODUCTS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<T_UPDATE_PRODUCTS>(xmlFile);
        }

        /// <summary>
        /// Builds the typed element from XML text held in a string, rather than from a file
        /// location as in Load.
        /// </summary>
        public static T_UPDATE_PRODUCTS Parse(string xml)
        {
            return XTypedServices.Parse<T_UPDATE_PRODUCTS>(xml);
        }

        /// <summary>
        /// Delegates to CloneXTypedElement with this class as the type argument. The result is
        /// declared as XTypedElement, so callers cast it back to T_UPDATE_PRODUCTS.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<T_UPDATE_PRODUCTS>(this);
        }

        /// <summary>
        /// Writes base.Untyped, the XElement behind this wrapper, into the given stream with the
        /// given encoding. Nothing here moves the stream position, so a caller that reads the bytes
        /// back sets Position to 0 first.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }

        // Properties
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            // Exposes the shared static dictionary itself, so the same object serves every
            // instance.
            get
            {
                return localElementDictionary;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Reports the schema type name T_UPDATE_PRODUCTS. The nested classes report element
            // names such as ARTICLE instead.
            get
            {
                return XName.Get("T_UPDATE_PRODUCTS", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            // Element marks this as a standalone element type. The nested classes return Fragment.
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            // Returns the same singleton that the cast operator and the list wrappers use, so
            // typed lookups of children all go through one manager.
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Single optional FORMULAS child. There is no cached field, so each get asks the
        /// underlying element again.
        /// </summary>
        public FORMULAS FORMULAS
        {
            get
            {
                // The reference cast passes null through, so if GetElement finds no FORMULAS child
                // the property reads as null.
                return ((FORMULAS)base.GetElement(XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005")));
            }
            set
            {
                // SetElement places the child according to this type's content model, so assigning
                // FORMULAS after products still puts it first.
                base.SetElement(XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// Repeated PRODUCT children, exposed as an IList that is bound to this element.
        /// </summary>
        public IList<PRODUCTLocalType> PRODUCT
        {
            get
            {
                // The first read builds a wrapper over this element and the PRODUCT name, and
                // later reads return that same wrapper. Two reads in a row therefore give the same
                // list object.
                if (PRODUCTField == null)
                {
                    PRODUCTField = new XTypedList<PRODUCTLocalType>(this, LinqToXsdTypeManager.Instance, XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"));
                }
                return PRODUCTField;
            }
            set
            {
                // The setter has three cases: null, first non-null assignment, and later non-null
                // assignment. Each case is handled on its own below.
                if ((value != null))
                {
                    if (PRODUCTField == null)
                    {
                        // No wrapper exists yet, so Initialize builds one bound to this element
                        // and seeds it from the given items. For example, assigning a list of two
                        // products on a fresh instance goes through this branch.
                        PRODUCTField = XTypedList<PRODUCTLocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // A wrapper already exists, so SetList fills that same object from value.
                        // Any list a caller obtained earlier from the getter is the one that
                        // receives the new items.
                        XTypedServices.SetList<PRODUCTLocalType>(PRODUCTField, value);
                    }
                }
                else
                {
                    // Only the cached wrapper is dropped, because no call in this branch touches
                    // the XML. The next get builds a fresh wrapper over whatever PRODUCT children
                    // the element still holds.
                    PRODUCTField = null;
                }
            }
        }

        /// <summary>
        /// Repeated PRODUCT_TO_CATALOGGROUP_MAP children. Each item is a
        /// PRODUCT_TO_CATALOGGROUP_MAPLocalType, and the lazy-wrapper rules are the same as for
        /// PRODUCT.
        /// </summary>
        public IList<PRODUCT_TO_CATALOGGROUP_MAPLocalType> PRODUCT_TO_CATALOGGROUP_MAP
        {
            get
            {
                // Suppose the first use is a read. This branch builds the wrapper, so a later
                // assignment takes the SetList path rather than Initialize.
                if (PRODUCT_TO_CATALOGGROUP_MAPField == null)
                {
                    PRODUCT_TO_CATALOGGROUP_MAPField = new XTypedList<PRODUCT_TO_CATALOGGROUP_MAPLocalType>(this, LinqToXsdTypeManager.Instance, XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"));
                }
                return PRODUCT_TO_CATALOGGROUP_MAPField;
            }
            set
            {
                if ((value != null))
                {
                    if (PRODUCT_TO_CATALOGGROUP_MAPField == null)
                    {
                        PRODUCT_TO_CATALOGGROUP_MAPField = XTypedList<PRODUCT_TO_CATALOGGROUP_MAPLocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // A wrapper already exists, so the assigned items go into the existing
                        // list object instead of replacing the cached reference.
                        XTypedServices.SetList<PRODUCT_TO_CATALOGGROUP_MAPLocalType>(PRODUCT_TO_CATALOGGROUP_MAPField, value);
                    }
                }
                else
                {
                    // Assigning null resets the cache only. A following get rebuilds the wrapper
                    // from the element's current children.
                    PRODUCT_TO_CATALOGGROUP_MAPField = null;
                }
            }
        }

        /// <summary>
        /// Repeated ARTICLE children wrapped as ARTICLELocalType. These are stored in ARTICLEField
        /// once first built.
        /// </summary>
        public IList<ARTICLELocalType> ARTICLE
        {
            get
            {
                if (ARTICLEField == null)
                {
                    ARTICLEField = new XTypedList<ARTICLELocalType>(this, LinqToXsdTypeManager.Instance, XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"));
                }
                return ARTICLEField;
            }
            set
            {
                if ((value != null))
                {
                    if (ARTICLEField == null)
                    {
                        // This is the first non-null assignment, so the wrapper is created and
                        // seeded from value in one step.
                        ARTICLEField = XTypedList<ARTICLELocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<ARTICLELocalType>(ARTICLEField, value);
                    }
                }
                else
                {
                    // This clears the cached wrapper. No XML children are removed by this line.
                    ARTICLEField = null;
                }
            }
        }

        /// <summary>
        /// Repeated ARTICLE_TO_CATALOGGROUP_MAP children wrapped as
        /// ARTICLE_TO_CATALOGGROUP_MAPLocalType. The property follows the same cache rules as the
        /// other three lists.
        /// </summary>
        public IList<ARTICLE_TO_CATALOGGROUP_MAPLocalType> ARTICLE_TO_CATALOGGROUP_MAP
        {
            get
            {
                if (ARTICLE_TO_CATALOGGROUP_MAPField == null)
                {
                    ARTICLE_TO_CATALOGGROUP_MAPField = new XTypedList<ARTICLE_TO_CATALOGGROUP_MAPLocalType>(this, LinqToXsdTypeManager.Instance, XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"));
                }
                return ARTICLE_TO_CATALOGGROUP_MAPField;
            }
            set
            {
                if ((value != null))
                {
                    if (ARTICLE_TO_CATALOGGROUP_MAPField == null)
                    {
                        // This is the first assignment without a cached wrapper, so Initialize
                        // binds a new list to this element under the ARTICLE_TO_CATALOGGROUP_MAP
                        // name.
                        ARTICLE_TO_CATALOGGROUP_MAPField = XTypedList<ARTICLE_TO_CATALOGGROUP_MAPLocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<ARTICLE_TO_CATALOGGROUP_MAPLocalType>(ARTICLE_TO_CATALOGGROUP_MAPField, value);
                    }
                }
                else
                {
                    // Drops only the cached wrapper. The next read builds a new one.
                    ARTICLE_TO_CATALOGGROUP_MAPField = null;
                }
            }
        }

        /// <summary>
        /// Unqualified prev_version attribute, exposed as decimal but read and written with the
        /// xs:integer schema datatype.
        /// </summary>
        public decimal prev_version
        {
            get
            {
                // Parses the attribute text with the xs:integer datatype and returns it as
                // decimal. For example, prev_version="7" reads as 7m.
                return XTypedServices.ParseValue<decimal>(base.Attribute(XName.Get("prev_version", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // Writes with the same xs:integer datatype the getter reads with, so assigning 7m
                // and reading it back gives 7m.
                base.SetAttribute(XName.Get("prev_version", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
        }

        // Nested Types
        public class ARTICLE_TO_CATALOGGROUP_MAPLocalType : XTypedElement, IXMetaData
        {
            // Fields
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            /// <summary>
            /// Shared child-name-to-class map for this nested type. Its static constructor fills it
            /// once.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, Type> localElementDictionary;

            // Methods
            static ARTICLE_TO_CATALOGGROUP_MAPLocalType()
            {
                // Builds a model with three levels of nesting. The outer sequence holds one
                // sequence, which holds an inner sequence of ART_ID, SUPPLIER_IDREF and
                // CATALOG_GROUP_ID followed by ARTICLE_TO_CATALOGGROUP_MAP_ORDER. Flattened, the
                // children come in that order: ART_ID, SUPPLIER_IDREF, CATALOG_GROUP_ID,
                // ARTICLE_TO_CATALOGGROUP_MAP_ORDER.
                ContentModelEntity[] contentModels = new ContentModelEntity[] { new SequenceContentModelEntity(new ContentModelEntity[] { new SequenceContentModelEntity(new ContentModelEntity[] { new NamedContentModelEntity(XName.Get("ART_ID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005")) }), new NamedContentModelEntity(XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005")) }) };
                // Wraps the array in one more sequence and stores it in the static field that
                // IXMetaData.GetContentModel returns.
                contentModel = new SequenceContentModelEntity(contentModels);
                // Created before BuildElementDictionary runs, because the Add calls need an
                // existing dictionary.
                localElementDictionary = new Dictionary<XName, Type>();
                BuildElementDictionary();
            }

            /// <summary>
            /// Has no list caches to reset, because every child of this type is a single element
            /// property.
            /// </summary>
            public ARTICLE_TO_CATALOGGROUP_MAPLocalType()
            {
            }

            /// <summary>
            /// Registers the four child names from the content model. Dictionary.Add would throw on
            /// a repeated name and fail type initialization.
            /// </summary>
            private static void BuildElementDictionary()
            {
                localElementDictionary.Add(XName.Get("ART_ID", "http://www.bmecat.org/bmecat/2005"), typeof(ART_ID));
                localElementDictionary.Add(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
                localElementDictionary.Add(XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_GROUP_ID));
                localElementDictionary.Add(XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_TO_CATALOGGROUP_MAP_ORDER));
            }

            /// <summary>
            /// Returns the static model built in the static constructor. It is the same object for
            /// every instance.
            /// </summary>
            ContentModelEntity IXMetaData.GetContentModel()
            {
                return contentModel;
            }

            /// <summary>
            /// Wraps an existing XElement as this nested type through the shared type manager.
            /// </summary>
            public static explicit operator T_UPDATE_PRODUCTS.ARTICLE_TO_CATALOGGROUP_MAPLocalType(XElement xe)
            {
                return XTypedServices.ToXTypedElement<T_UPDATE_PRODUCTS.ARTICLE_TO_CATALOGGROUP_MAPLocalType>(xe, LinqToXsdTypeManager.Instance);
            }

            /// <summary>
            /// Uses CloneXTypedElement with this nested type, so the clone is an
            /// ARTICLE_TO_CATALOGGROUP_MAPLocalType typed as XTypedElement.
            /// </summary>
            public override XTypedElement Clone()
            {
                return XTypedServices.CloneXTypedElement<T_UPDATE_PRODUCTS.ARTICLE_TO_CATALOGGROUP_MAPLocalType>(this);
            }

            // Properties
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
            {
                // Returns the shared static dictionary for this nested type.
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
                    // Reports the element name ARTICLE_TO_CATALOGGROUP_MAP. The root reports a
                    // type name instead.
                    return XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005");
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                get
                {
                    // Fragment marks this type as one that exists only as a child of the
                    // update-products element.
                    return SchemaOrigin.Fragment;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager
            {
                get
                {
                    // Same singleton manager as the root, so nested lookups resolve through it
                    // too.
                    return LinqToXsdTypeManager.Instance;
                }
            }

            /// <summary>
            /// First child in this type's sequence. The getter reads it fresh from the element on
            /// each call.
            /// </summary>
            public ART_ID ART_ID
            {
                get
                {
                    return ((ART_ID)base.GetElement(XName.Get("ART_ID", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("ART_ID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Second child in the inner sequence. It maps to the SUPPLIER_IDREF class that
            /// ARTICLELocalType also uses.
            /// </summary>
            public SUPPLIER_IDREF SUPPLIER_IDREF
            {
                get
                {
                    return ((SUPPLIER_IDREF)base.GetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Third child of the inner sequence, placed before the order child when set.
            /// </summary>
            public CATALOG_GROUP_ID CATALOG_GROUP_ID
            {
                get
                {
                    return ((CATALOG_GROUP_ID)base.GetElement(XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            public ARTICLE_TO_CATALOGGROUP_MAP_ORDER ARTICLE_TO_CATALOGGROUP_MAP_ORDER
            {
                get
                {
                    // Looks up the order child by name, and the next line decides between null and
                    // the typed value.
                    var element = base.GetElement(XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"));
                    // Returns null when no ARTICLE_TO_CATALOGGROUP_MAP_ORDER child exists.
                    // Otherwise it returns the child cast to its typed class.
                    return element == null ? null : (ARTICLE_TO_CATALOGGROUP_MAP_ORDER)element;
                }
                set
                {
                    // SetElement puts this child after the three elements of the inner sequence,
                    // as the content model orders it.
                    base.SetElement(XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Unqualified mode attribute, read and written as xs:string. No allowed values are
            /// checked here.
            /// </summary>
            public string mode
            {
                get
                {
                    // ParseValue turns the attribute into a string using the xs:string datatype.
                    return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("mode", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
                set
                {
                    base.SetAttribute(XName.Get("mode", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
            }
        }

        /// <summary>
        /// Typed ARTICLE child of the update-products element. It has eight single children and
        /// three repeated ones, which are ARTICLE_FEATURES, ARTICLE_PRICE_DETAILS and
        /// ARTICLE_REFERENCE.
        /// </summary>
        public class ARTICLELocalType : XTypedElement, IXMetaData
        {
            // Fields
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            /// <summary>
            /// Shared map from the eleven child names to their classes. The static constructor
            /// fills it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, Type> localElementDictionary;
            /// <summary>
            /// Cache for the ARTICLE_FEATURES wrapper. It is null until first read or first
            /// non-null assignment.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XTypedList<ARTICLE_FEATURES> ARTICLE_FEATURESField;
            /// <summary>
            /// Cache for the ARTICLE_PRICE_DETAILS wrapper, following the same lazy rules.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XTypedList<ARTICLE_PRICE_DETAILS> ARTICLE_PRICE_DETAILSField;
            /// <summary>
            /// Cache for the ARTICLE_REFERENCE wrapper, following the same lazy rules.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XTypedList<ARTICLE_REFERENCE> ARTICLE_REFERENCEField;

            // Methods
            static ARTICLELocalType()
            {
                // One sequence of eleven names. SUPPLIER_AID comes first and
                // ARTICLE_LOGISTIC_DETAILS last, and SetElement follows this order when placing
                // children.
                ContentModelEntity[] contentModels = new ContentModelEntity[] { new SequenceContentModelEntity(new ContentModelEntity[] { new NamedContentModelEntity(XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_DETAILS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_FEATURES", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_REFERENCE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_CONTACTS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005")) }) };
                // Adds the outer sequence level, matching the shape the other nested types use.
                contentModel = new SequenceContentModelEntity(contentModels);
                // Must exist before BuildElementDictionary adds to it.
                localElementDictionary = new Dictionary<XName, Type>();
                BuildElementDictionary();
            }

            /// <summary>
            /// Starts with all three list caches empty, so each list property builds its wrapper on
            /// first access.
            /// </summary>
            public ARTICLELocalType()
            {
                ARTICLE_FEATURESField = null;
                ARTICLE_PRICE_DETAILSField = null;
                ARTICLE_REFERENCEField = null;
            }

            /// <summary>
            /// Adds the same eleven names as the content model, in the same order. A name added to
            /// one of them and not the other leaves the two out of step.
            /// </summary>
            private static void BuildElementDictionary()
            {
                localElementDictionary.Add(XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_AID));
                localElementDictionary.Add(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
                localElementDictionary.Add(XName.Get("ARTICLE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_DETAILS));
                localElementDictionary.Add(XName.Get("ARTICLE_FEATURES", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_FEATURES));
                localElementDictionary.Add(XName.Get("ARTICLE_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_ORDER_DETAILS));
                localElementDictionary.Add(XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_PRICE_DETAILS));
                localElementDictionary.Add(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
                localElementDictionary.Add(XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(USER_DEFINED_EXTENSIONS));
                localElementDictionary.Add(XName.Get("ARTICLE_REFERENCE", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_REFERENCE));
                localElementDictionary.Add(XName.Get("ARTICLE_CONTACTS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_CONTACTS));
                localElementDictionary.Add(XName.Get("ARTICLE_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_LOGISTIC_DETAILS));
            }

            /// <summary>
            /// Returns the static ARTICLE model shared by all instances.
            /// </summary>
            ContentModelEntity IXMetaData.GetContentModel()
            {
                return contentModel;
            }

            /// <summary>
            /// Wraps an XElement as ARTICLELocalType using the shared type manager.
            /// </summary>
            public static explicit operator T_UPDATE_PRODUCTS.ARTICLELocalType(XElement xe)
            {
                return XTypedServices.ToXTypedElement<T_UPDATE_PRODUCTS.ARTICLELocalType>(xe, LinqToXsdTypeManager.Instance);
            }

            public override XTypedElement Clone()
            {
                // Clones through the library with ARTICLELocalType as the type argument.
                return XTypedServices.CloneXTypedElement<T_UPDATE_PRODUCTS.ARTICLELocalType>(this);
            }

            // Properties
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
                    // Reports the element name ARTICLE in the bmecat 2005 namespace.
                    return XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005");
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                get
                {
                    // Fragment marks a child-only type, unlike the root.
                    return SchemaOrigin.Fragment;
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
            /// First child of an article. It is a single element read fresh on each get.
            /// </summary>
            public SUPPLIER_AID SUPPLIER_AID
            {
                get
                {
                    return ((SUPPLIER_AID)base.GetElement(XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            public SUPPLIER_IDREF SUPPLIER_IDREF
            {
                get
                {
                    return ((SUPPLIER_IDREF)base.GetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Single ARTICLE_DETAILS child. The cast yields null if GetElement finds none.
            /// </summary>
            public ARTICLE_DETAILS ARTICLE_DETAILS
            {
                get
                {
                    return ((ARTICLE_DETAILS)base.GetElement(XName.Get("ARTICLE_DETAILS", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("ARTICLE_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Repeated ARTICLE_FEATURES children behind a cached wrapper.
            /// </summary>
            public IList<ARTICLE_FEATURES> ARTICLE_FEATURES
            {
                get
                {
                    // A wrapper is created only on first read and reused on every later read.
                    if (ARTICLE_FEATURESField == null)
                    {
                        ARTICLE_FEATURESField = new XTypedList<ARTICLE_FEATURES>(this, LinqToXsdTypeManager.Instance, XName.Get("ARTICLE_FEATURES", "http://www.bmecat.org/bmecat/2005"));
                    }
                    return ARTICLE_FEATURESField;
                }
                set
                {
                    if ((value != null))
                    {
                        if (ARTICLE_FEATURESField == null)
                        {
                            // This is the first non-null assignment, so Initialize builds the
                            // wrapper and seeds it from value.
                            ARTICLE_FEATURESField = XTypedList<ARTICLE_FEATURES>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ARTICLE_FEATURES", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else
                        {
                            // SetList fills the wrapper that already exists, so lists obtained
                            // earlier from the getter see the change.
                            XTypedServices.SetList<ARTICLE_FEATURES>(ARTICLE_FEATURESField, value);
                        }
                    }
                    else
                    {
                        // Clears only the cache. The next get rebuilds the wrapper over the
                        // current XML children.
                        ARTICLE_FEATURESField = null;
                    }
                }
            }

            /// <summary>
            /// Single ARTICLE_ORDER_DETAILS child, placed fifth in the sequence when set.
            /// </summary>
            public ARTICLE_ORDER_DETAILS ARTICLE_ORDER_DETAILS
            {
                get
                {
                    return ((ARTICLE_ORDER_DETAILS)base.GetElement(XName.Get("ARTICLE_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("ARTICLE_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Repeated ARTICLE_PRICE_DETAILS children. A read with none present gives an empty
            /// list rather than null, because the getter always returns a wrapper.
            /// </summary>
            public IList<ARTICLE_PRICE_DETAILS> ARTICLE_PRICE_DETAILS
            {
                get
                {
                    if (ARTICLE_PRICE_DETAILSField == null)
                    {
                        ARTICLE_PRICE_DETAILSField = new XTypedList<ARTICLE_PRICE_DETAILS>(this, LinqToXsdTypeManager.Instance, XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    return ARTICLE_PRICE_DETAILSField;
                }
                set
                {
                    if ((value != null))
                    {
                        if (ARTICLE_PRICE_DETAILSField == null)
                        {
                            // Builds and seeds the wrapper on the first assignment, as with
                            // ARTICLE_FEATURES.
                            ARTICLE_PRICE_DETAILSField = XTypedList<ARTICLE_PRICE_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else
                        {
                            XTypedServices.SetList<ARTICLE_PRICE_DETAILS>(ARTICLE_PRICE_DETAILSField, value);
                        }
                    }
                    else
                    {
                        // Resets the cache. The XML children are not touched by this line.
                        ARTICLE_PRICE_DETAILSField = null;
                    }
                }
            }

            public MIME_INFO MIME_INFO
            {
                get
                {
                    return ((MIME_INFO)base.GetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            public USER_DEFINED_EXTENSIONS USER_DEFINED_EXTENSIONS
            {
                get
                {
                    return ((USER_DEFINED_EXTENSIONS)base.GetElement(XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Repeated ARTICLE_REFERENCE children, ninth in the article sequence.
            /// </summary>
            public IList<ARTICLE_REFERENCE> ARTICLE_REFERENCE
            {
                get
                {
                    if (ARTICLE_REFERENCEField == null)
                    {
                        ARTICLE_REFERENCEField = new XTypedList<ARTICLE_REFERENCE>(this, LinqToXsdTypeManager.Instance, XName.Get("ARTICLE_REFERENCE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    return ARTICLE_REFERENCEField;
                }
                set
                {
                    if ((value != null))
                    {
                        if (ARTICLE_REFERENCEField == null)
                        {
                            // Creates the wrapper from value when none has been built yet.
                            ARTICLE_REFERENCEField = XTypedList<ARTICLE_REFERENCE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ARTICLE_REFERENCE", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else
                        {
                            XTypedServices.SetList<ARTICLE_REFERENCE>(ARTICLE_REFERENCEField, value);
                        }
                    }
                    else
                    {
                        // Drops the cached wrapper, and the next read creates a new one.
                        ARTICLE_REFERENCEField = null;
                    }
                }
            }

            public ARTICLE_CONTACTS ARTICLE_CONTACTS
            {
                get
                {
                    return ((ARTICLE_CONTACTS)base.GetElement(XName.Get("ARTICLE_CONTACTS", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("ARTICLE_CONTACTS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Last child of the article sequence.
            /// </summary>
            public ARTICLE_LOGISTIC_DETAILS ARTICLE_LOGISTIC_DETAILS
            {
                get
                {
                    return ((ARTICLE_LOGISTIC_DETAILS)base.GetElement(XName.Get("ARTICLE_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("ARTICLE_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Unqualified mode attribute on an article, handled as xs:string the same way as in
            /// the map types.
            /// </summary>
            public string mode
            {
                get
                {
                    return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("mode", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
                set
                {
                    base.SetAttribute(XName.Get("mode", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
            }
        }

        /// <summary>
        /// Typed PRODUCT child of the update-products element. It uses the same pattern as
        /// ARTICLELocalType with thirteen children, written with fully qualified type names, and
        /// three of its children repeat.
        /// </summary>
        public class PRODUCTLocalType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

            #region Fields

            /// <summary>
            /// Cache for the PRODUCT_FEATURES wrapper. It is null until first read or non-null
            /// assignment.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Xml.Schema.Linq.XTypedList<PRODUCT_FEATURES> PRODUCT_FEATURESField;

            /// <summary>
            /// Cache for the PRODUCT_PRICE_DETAILS wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Xml.Schema.Linq.XTypedList<PRODUCT_PRICE_DETAILS> PRODUCT_PRICE_DETAILSField;

            /// <summary>
            /// Cache for the PRODUCT_REFERENCE wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Xml.Schema.Linq.XTypedList<PRODUCT_REFERENCE> PRODUCT_REFERENCEField;

            /// <summary>
            /// Static model shared by all PRODUCTLocalType instances, assigned in the static
            /// constructor.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Xml.Schema.Linq.ContentModelEntity contentModel;

            /// <summary>
            /// Static name-to-class map, created and filled in the static constructor.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

            #endregion

            #region XSD-To-Class Utils

            #region Constructors

            /// <summary>
            /// Starts with empty list caches so each list is built on first access.
            /// </summary>
            public PRODUCTLocalType() {
                this.PRODUCT_FEATURESField = null;
                this.PRODUCT_PRICE_DETAILSField = null;
                this.PRODUCT_REFERENCEField = null;
            }

            #endregion

            #region Metadata

            /// <summary>
            /// Builds the thirteen-name sequence first, then wraps it twice so the result has the
            /// same two-level shape as ARTICLELocalType.
            /// </summary>
            static PRODUCTLocalType() {
                Xml.Schema.Linq.ContentModelEntity[] children = new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("PRODUCT_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("PRODUCT_FEATURES", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("PRODUCT_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("PRODUCT_REFERENCE", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("PRODUCT_CONTACTS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("PRODUCT_IPP_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("PRODUCT_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(XName.Get("PRODUCT_CONFIG_DETAILS", "http://www.bmecat.org/bmecat/2005"))};
                // Holds the inner sequence as the only entry of the outer sequence.
                Xml.Schema.Linq.ContentModelEntity[] contentModels = new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.SequenceContentModelEntity(children)};
                // Stores the finished model returned by IXMetaData.GetContentModel.
                contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(contentModels);
                // Created here because BuildElementDictionary adds to it right away.
                localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, Type>();
                // Must run after the dictionary exists. A duplicate name here would fail type
                // initialization.
                BuildElementDictionary();
            }

            /// <summary>
            /// Registers the thirteen child names in the same order as the content model, from
            /// SUPPLIER_PID to PRODUCT_CONFIG_DETAILS.
            /// </summary>
            private static void BuildElementDictionary() {
                localElementDictionary.Add(XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_PID));
                localElementDictionary.Add(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
                localElementDictionary.Add(XName.Get("PRODUCT_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_DETAILS));
                localElementDictionary.Add(XName.Get("PRODUCT_FEATURES", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_FEATURES));
                localElementDictionary.Add(XName.Get("PRODUCT_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_ORDER_DETAILS));
                localElementDictionary.Add(XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_PRICE_DETAILS));
                localElementDictionary.Add(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
                localElementDictionary.Add(XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(USER_DEFINED_EXTENSIONS));
                localElementDictionary.Add(XName.Get("PRODUCT_REFERENCE", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_REFERENCE));
                localElementDictionary.Add(XName.Get("PRODUCT_CONTACTS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_CONTACTS));
                localElementDictionary.Add(XName.Get("PRODUCT_IPP_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_IPP_DETAILS));
                localElementDictionary.Add(XName.Get("PRODUCT_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_LOGISTIC_DETAILS));
                localElementDictionary.Add(XName.Get("PRODUCT_CONFIG_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_CONFIG_DETAILS));
            }

            /// <summary>
            /// Returns the static PRODUCT model.
            /// </summary>
            Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
                return contentModel;
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
                get {
                    // Returns the shared static dictionary.
                    return localElementDictionary;
                }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
                get {
                    // Reports the element name PRODUCT.
                    return XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005");
                }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
                get {
                    // Fragment marks a child-only type.
                    return Xml.Schema.Linq.SchemaOrigin.Fragment;
                }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
                get {
                    // Uses the same singleton as every other type in the file.
                    return LinqToXsdTypeManager.Instance;
                }
            }

            #endregion

            #region Accessors

            /// <summary>
            /// First child of a product. It is read from the element on each get, with no cache.
            /// </summary>
            public SUPPLIER_PID SUPPLIER_PID {
                get {
                    return ((SUPPLIER_PID)(this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            public SUPPLIER_IDREF SUPPLIER_IDREF {
                get {
                    return ((SUPPLIER_IDREF)(this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Single PRODUCT_DETAILS child. The cast yields null if GetElement finds none.
            /// </summary>
            public PRODUCT_DETAILS PRODUCT_DETAILS {
                get {
                    return ((PRODUCT_DETAILS)(this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_DETAILS", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Repeated PRODUCT_FEATURES children behind a cached wrapper.
            /// </summary>
            public System.Collections.Generic.IList<PRODUCT_FEATURES> PRODUCT_FEATURES {
                get {
                    // The wrapper is built only once and reused by later reads.
                    if ((this.PRODUCT_FEATURESField == null)) {
                        this.PRODUCT_FEATURESField = new Xml.Schema.Linq.XTypedList<PRODUCT_FEATURES>(this, LinqToXsdTypeManager.Instance, XName.Get("PRODUCT_FEATURES", "http://www.bmecat.org/bmecat/2005"));
                    }
                    return this.PRODUCT_FEATURESField;
                }
                set {
                    if ((value != null)) {
                        // With no cached wrapper, Initialize builds one and seeds it from value.
                        if ((this.PRODUCT_FEATURESField == null)) {
                            this.PRODUCT_FEATURESField =  Xml.Schema.Linq.XTypedList<PRODUCT_FEATURES>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PRODUCT_FEATURES", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else {
                            // With a cached wrapper, SetList fills that same object. Here the type
                            // argument is inferred rather than written.
                            Xml.Schema.Linq.XTypedServices.SetList(this.PRODUCT_FEATURESField, value);
                        }
                    }
                    else {
                        // Clears only the cache. The next read rebuilds the wrapper over the
                        // current children.
                        this.PRODUCT_FEATURESField = null;
                    }
                }
            }

            public PRODUCT_ORDER_DETAILS PRODUCT_ORDER_DETAILS {
                get {
                    return ((PRODUCT_ORDER_DETAILS)(this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Repeated PRODUCT_PRICE_DETAILS children, sixth in the product sequence.
            /// </summary>
            public System.Collections.Generic.IList<PRODUCT_PRICE_DETAILS> PRODUCT_PRICE_DETAILS {
                get {
                    if ((this.PRODUCT_PRICE_DETAILSField == null)) {
                        this.PRODUCT_PRICE_DETAILSField = new Xml.Schema.Linq.XTypedList<PRODUCT_PRICE_DETAILS>(this, LinqToXsdTypeManager.Instance, XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    return this.PRODUCT_PRICE_DETAILSField;
                }
                set {
                    if ((value != null)) {
                        if ((this.PRODUCT_PRICE_DETAILSField == null)) {
                            // Creates and seeds the wrapper on the first non-null assignment.
                            this.PRODUCT_PRICE_DETAILSField =  Xml.Schema.Linq.XTypedList<PRODUCT_PRICE_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else {
                            Xml.Schema.Linq.XTypedServices.SetList(this.PRODUCT_PRICE_DETAILSField, value);
                        }
                    }
                    else {
                        // Resets the cache without touching the XML.
                        this.PRODUCT_PRICE_DETAILSField = null;
                    }
                }
            }

            public MIME_INFO MIME_INFO {
                get {
                    return ((MIME_INFO)(this.GetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            public USER_DEFINED_EXTENSIONS USER_DEFINED_EXTENSIONS {
                get {
                    return ((USER_DEFINED_EXTENSIONS)(this.GetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Repeated PRODUCT_REFERENCE children, ninth in the product sequence.
            /// </summary>
            public System.Collections.Generic.IList<PRODUCT_REFERENCE> PRODUCT_REFERENCE {
                get {
                    if ((this.PRODUCT_REFERENCEField == null)) {
                        this.PRODUCT_REFERENCEField = new Xml.Schema.Linq.XTypedList<PRODUCT_REFERENCE>(this, LinqToXsdTypeManager.Instance, XName.Get("PRODUCT_REFERENCE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    return this.PRODUCT_REFERENCEField;
                }
                set {
                    if ((value != null)) {
                        if ((this.PRODUCT_REFERENCEField == null)) {
                            // Builds the wrapper from value when none exists yet.
                            this.PRODUCT_REFERENCEField =  Xml.Schema.Linq.XTypedList<PRODUCT_REFERENCE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PRODUCT_REFERENCE", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else {
                            Xml.Schema.Linq.XTypedServices.SetList(this.PRODUCT_REFERENCEField, value);
                        }
                    }
                    else {
                        // Drops the cached wrapper only.
                        this.PRODUCT_REFERENCEField = null;
                    }
                }
            }

            public PRODUCT_CONTACTS PRODUCT_CONTACTS {
                get {
                    return ((PRODUCT_CONTACTS)(this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_CONTACTS", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_CONTACTS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Single PRODUCT_IPP_DETAILS child. The article sequence has no counterpart to it.
            /// </summary>
            public PRODUCT_IPP_DETAILS PRODUCT_IPP_DETAILS {
                get {
                    return ((PRODUCT_IPP_DETAILS)(this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_IPP_DETAILS", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_IPP_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            public PRODUCT_LOGISTIC_DETAILS PRODUCT_LOGISTIC_DETAILS {
                get {
                    return ((PRODUCT_LOGISTIC_DETAILS)(this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Last child of the product sequence. SetElement places it after all the others.
            /// </summary>
            public PRODUCT_CONFIG_DETAILS PRODUCT_CONFIG_DETAILS {
                get {
                    return ((PRODUCT_CONFIG_DETAILS)(this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_CONFIG_DETAILS", "http://www.bmecat.org/bmecat/2005"))));
                }
                set {
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_CONFIG_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Unqualified mode attribute on a product, handled as xs:string.
            /// </summary>
            public string mode {
                get {
                    return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(XName.Get("mode", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
                set {
                    this.SetAttribute(XName.Get("mode", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
            }

            #endregion

            #endregion

            #region Explicit Cast Operators

            /// <summary>
            /// Wraps an XElement as PRODUCTLocalType through the shared type manager.
            /// </summary>
            public static explicit operator www.bmecat.org.bmecat.Item2005.T_UPDATE_PRODUCTS.PRODUCTLocalType(System.Xml.Linq.XElement xe) {
                return Xml.Schema.Linq.XTypedServices.ToXTypedElement<www.bmecat.org.bmecat.Item2005.T_UPDATE_PRODUCTS.PRODUCTLocalType>(xe, LinqToXsdTypeManager.Instance);
            }

            #endregion

            #region Clone Method

            public override Xml.Schema.Linq.XTypedElement Clone() {
                // Clones through the library with PRODUCTLocalType as the type argument.
                return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<www.bmecat.org.bmecat.Item2005.T_UPDATE_PRODUCTS.PRODUCTLocalType>(this);
            }

            #endregion
        }

        /// <summary>
        /// Typed PRODUCT_TO_CATALOGGROUP_MAP child. It mirrors ARTICLE_TO_CATALOGGROUP_MAPLocalType
        /// but uses PROD_ID and PRODUCT_TO_CATALOGGROUP_MAP_ORDER.
        /// </summary>
        public class PRODUCT_TO_CATALOGGROUP_MAPLocalType : XTypedElement, IXMetaData
        {
            // Fields
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            /// <summary>
            /// Shared map for the four child names, filled once by the static constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, Type> localElementDictionary;

            // Methods
            static PRODUCT_TO_CATALOGGROUP_MAPLocalType()
            {
                // Uses the same three-level shape as the article map. The inner sequence holds
                // PROD_ID, SUPPLIER_IDREF and CATALOG_GROUP_ID, followed by
                // PRODUCT_TO_CATALOGGROUP_MAP_ORDER.
                ContentModelEntity[] contentModels = new ContentModelEntity[] { new SequenceContentModelEntity(new ContentModelEntity[] { new SequenceContentModelEntity(new ContentModelEntity[] { new NamedContentModelEntity(XName.Get("PROD_ID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005")) }), new NamedContentModelEntity(XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005")) }) };
                // Adds the outer sequence level and stores the model.
                contentModel = new SequenceContentModelEntity(contentModels);
                // Created before BuildElementDictionary, which adds to it.
                localElementDictionary = new Dictionary<XName, Type>();
                BuildElementDictionary();
            }

            /// <summary>
            /// Has no list fields, because all four children are single elements.
            /// </summary>
            public PRODUCT_TO_CATALOGGROUP_MAPLocalType()
            {
            }

            /// <summary>
            /// Registers the four names from the content model. A repeated name would make Add
            /// throw during type initialization.
            /// </summary>
            private static void BuildElementDictionary()
            {
                localElementDictionary.Add(XName.Get("PROD_ID", "http://www.bmecat.org/bmecat/2005"), typeof(PROD_ID));
                localElementDictionary.Add(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
                localElementDictionary.Add(XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_GROUP_ID));
                localElementDictionary.Add(XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_TO_CATALOGGROUP_MAP_ORDER));
            }

            ContentModelEntity IXMetaData.GetContentModel()
            {
                // Returns the shared static model.
                return contentModel;
            }

            public static explicit operator T_UPDATE_PRODUCTS.PRODUCT_TO_CATALOGGROUP_MAPLocalType(XElement xe)
            {
                // Wraps an XElement as this nested type through the shared type manager.
                return XTypedServices.ToXTypedElement<T_UPDATE_PRODUCTS.PRODUCT_TO_CATALOGGROUP_MAPLocalType>(xe, LinqToXsdTypeManager.Instance);
            }

            public override XTypedElement Clone()
            {
                // Clones through the library with this nested type as the type argument.
                return XTypedServices.CloneXTypedElement<T_UPDATE_PRODUCTS.PRODUCT_TO_CATALOGGROUP_MAPLocalType>(this);
            }

            // Properties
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
                    // Reports the element name PRODUCT_TO_CATALOGGROUP_MAP.
                    return XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005");
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                get
                {
                    // Fragment marks a child-only type.
                    return SchemaOrigin.Fragment;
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
            /// First child of the map. It is read fresh from the element on each get.
            /// </summary>
            public PROD_ID PROD_ID
            {
                get
                {
                    return ((PROD_ID)base.GetElement(XName.Get("PROD_ID", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("PROD_ID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            public SUPPLIER_IDREF SUPPLIER_IDREF
            {
                get
                {
                    return ((SUPPLIER_IDREF)base.GetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Third child of the inner sequence, placed before the order child.
            /// </summary>
            public CATALOG_GROUP_ID CATALOG_GROUP_ID
            {
                get
                {
                    return ((CATALOG_GROUP_ID)base.GetElement(XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005")));
                }
                set
                {
                    base.SetElement(XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            public PRODUCT_TO_CATALOGGROUP_MAP_ORDER PRODUCT_TO_CATALOGGROUP_MAP_ORDER
            {
                get
                {
                    // Looks up the order child, and the next line decides between null and the
                    // typed value.
                    var element = base.GetElement(XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"));
                    // Returns null when there is no PRODUCT_TO_CATALOGGROUP_MAP_ORDER child.
                    // Otherwise it returns the typed child.
                    return element == null ? null : (PRODUCT_TO_CATALOGGROUP_MAP_ORDER)element;
                }
                set
                {
                    base.SetElement(XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }

            /// <summary>
            /// Unqualified mode attribute, read and written as xs:string with no check on its
            /// value.
            /// </summary>
            public string mode
            {
                get
                {
                    return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("mode", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
                set
                {
                    base.SetAttribute(XName.Get("mode", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
                }
            }
        }
    }
}
