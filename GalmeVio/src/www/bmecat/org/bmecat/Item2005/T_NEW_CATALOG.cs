/*
 * Gives typed read and write access to a new-catalogue XML element and its subtree: T_NEW_CATALOG
 * wraps the root, and its four nested classes wrap each product, each article and the two kinds of
 * catalogue-group mapping. Code gets a root from Load, Parse or an explicit cast of an XElement.
 * It then works through list properties such as PRODUCT or ARTICLE and single-child properties
 * such as FORMULAS, and writes the tree out with Save. Single children are looked up by qualified
 * name on every access, while repeated children go through XTypedList views cached per wrapper
 * instance. Each of the five classes keeps a static sequence content model and a static
 * name-to-type dictionary filled in its own static constructor, and reports both through
 * IXMetaData together with its schema name and the one shared LinqToXsdTypeManager.Instance.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///Complextype to build a new catalog
    ///References: None
    ///</summary>
    public class T_NEW_CATALOG : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// This wraps an existing XElement in the typed class through the shared type manager, so
        /// typed edits go to that element.
        /// </summary>
        public static explicit operator T_NEW_CATALOG(System.Xml.Linq.XElement xe) {
            // Besides Load and Parse, this cast is the way shown to put a T_NEW_CATALOG over XML
            // that already exists; the default constructor is the way to start from nothing. The
            // type manager passed here is the same instance handed to every list and returned by
            // IXMetaData.TypeManager, so wrapping and child lookups resolve through one registry.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<T_NEW_CATALOG>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// This caches the typed view of the CLASSIFICATION_SYSTEM children. It starts null, is
        /// filled by the first get or by a non-null set, and returns to null on a null set.
        /// DebuggerBrowsable Never hides it from debugger windows, so only the public property
        /// shows there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CLASSIFICATION_SYSTEM> CLASSIFICATION_SYSTEMField;

        /// <summary>
        /// This caches the PRODUCT list view, with the same null-until-first-use life as the other
        /// list fields. It is an instance field, so each wrapper object keeps a cache of its own.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.PRODUCTLocalType> PRODUCTField;

        /// <summary>
        /// This caches the list view over the product-to-group mapping children. It is created by
        /// the PRODUCT_TO_CATALOGGROUP_MAP getter and reset only by a null set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.PRODUCT_TO_CATALOGGROUP_MAPLocalType> PRODUCT_TO_CATALOGGROUP_MAPField;

        /// <summary>
        /// This caches the ARTICLE list view. It is independent of PRODUCTField, so clearing one
        /// leaves the other cached.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.ARTICLELocalType> ARTICLEField;

        /// <summary>
        /// This caches the list view over the article-to-group mapping children, the last of the
        /// five list fields in this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.ARTICLE_TO_CATALOGGROUP_MAPLocalType> ARTICLE_TO_CATALOGGROUP_MAPField;

        /// <summary>
        /// This map is shared by every instance and handed out through
        /// IXMetaData.LocalElementsDictionary. It has no initializer, so it stays null until the
        /// static constructor body assigns it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        /// <summary>
        /// This sequence holds eight names. CLASSIFICATION_SYSTEM, CATALOG_GROUP_SYSTEM, FORMULAS
        /// and IPP_DEFINITIONS come first, then PRODUCT, PRODUCT_TO_CATALOGGROUP_MAP, ARTICLE and
        /// ARTICLE_TO_CATALOGGROUP_MAP. As a static field initializer it is set before the static
        /// constructor body runs. The same eight names appear in BuildElementDictionary, so adding
        /// a child means changing both places and adding a property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CATALOG_GROUP_SYSTEM", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("IPP_DEFINITIONS", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// The static constructor fills the shared name-to-type map once, before any instance or
        /// static member is used. All instances read the same dictionary.
        /// </summary>
        static T_NEW_CATALOG() {
            // The assignment has to come first. BuildElementDictionary calls Add on this field, so
            // with these two lines swapped the first Add would run on null and the type would fail
            // to initialise.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            // After this call the map holds eight entries, one per name in contentModel. An
            // exception thrown here, for instance from a repeated key, surfaces as a
            // TypeInitializationException on the first use of T_NEW_CATALOG and on every use after
            // that.
            BuildElementDictionary();
        }
        
        /// <summary>
        ///Default constructor of T_NEW_CATALOG
        ///</summary>
        public T_NEW_CATALOG() {
        }
        
        /// <summary>
        ///CLASSIFICATION_SYSTEM Element 
        ///</summary>
        public System.Collections.Generic.IList<CLASSIFICATION_SYSTEM> CLASSIFICATION_SYSTEM {
            get {
                // The check compares the namespace literal with the name held by the XNamespace
                // built from that same literal, which is the namespace every element name in this
                // class uses. Debug.Assert is conditional on DEBUG, so release builds drop the
                // whole statement, and the same goes for each copy of this check below.
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // The list is created on first access and cached. It is bound to this element and
                // to the CLASSIFICATION_SYSTEM name, so items added to it become child elements.
                if ((null == this.CLASSIFICATION_SYSTEMField)) {
                    // The three arguments tie the list to this owner, to the registry used to wrap
                    // items, and to the single child name it covers. Children with other names
                    // stay outside this list.
                    this.CLASSIFICATION_SYSTEMField = new Xml.Schema.Linq.XTypedList<CLASSIFICATION_SYSTEM>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM", "http://www.bmecat.org/bmecat/2005"));
                }
                // Callers receive the cached object itself. Two gets in a row return the same
                // reference until a null set clears the field.
                return this.CLASSIFICATION_SYSTEMField;
            }
            set {
                // Assigning null only drops the cached list. The next get builds a new list bound
                // to the same name.
                if ((null == value)) {
                    this.CLASSIFICATION_SYSTEMField = null;
                }
                else {
                    // With no cached list yet, a new one is built from the given items. Otherwise
                    // the existing list is refilled in place, so a list reference obtained earlier
                    // stays the same object.
                    if ((null == this.CLASSIFICATION_SYSTEMField)) {
                        // Initialize is the static factory that also takes the caller's items. It
                        // is used only when no list is cached yet, while the getter's constructor
                        // starts without given items.
                        this.CLASSIFICATION_SYSTEMField = Xml.Schema.Linq.XTypedList<CLASSIFICATION_SYSTEM>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // SetList works on the cached list object. The field keeps pointing at it,
                        // so this branch never reassigns CLASSIFICATION_SYSTEMField.
                        Xml.Schema.Linq.XTypedServices.SetList<CLASSIFICATION_SYSTEM>(this.CLASSIFICATION_SYSTEMField, value);
                    }
                }
            }
        }
        
        /// <summary>
        ///CATALOG_GROUP_SYSTEM Element 
        ///</summary>
        public CATALOG_GROUP_SYSTEM CATALOG_GROUP_SYSTEM {
            get {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // The single optional child is read by name. The cast wraps whatever element
                // GetElement returned.
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("CATALOG_GROUP_SYSTEM", "http://www.bmecat.org/bmecat/2005"));
                // The cast goes through the explicit operator of the CATALOG_GROUP_SYSTEM type,
                // not through this property of the same name. Unlike the two map-order getters in
                // the mapping classes, this getter has no null test of its own before casting.
                return ((CATALOG_GROUP_SYSTEM)(xe));
            }
            set {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // SetElement places or replaces the single child with this name.
                this.SetElement(System.Xml.Linq.XName.Get("CATALOG_GROUP_SYSTEM", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        ///FORMULAS Element 
        ///</summary>
        public FORMULAS FORMULAS {
            get {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // No field caches single children, so each get of FORMULAS performs a fresh lookup
                // by name, unlike the five list properties.
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005"));
                // Inside a cast the name FORMULAS resolves as the type, so this calls that type's
                // explicit operator on the element found above.
                return ((FORMULAS)(xe));
            }
            set {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // FORMULAS is the third entry of the root contentModel, between
                // CATALOG_GROUP_SYSTEM and IPP_DEFINITIONS.
                this.SetElement(System.Xml.Linq.XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        ///IPP_DEFINITIONS Element 
        ///</summary>
        public IPP_DEFINITIONS IPP_DEFINITIONS {
            get {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // IPP_DEFINITIONS is the fourth of the eight root names and the last single child.
                // Every name after it in contentModel is backed by a list property.
                System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("IPP_DEFINITIONS", "http://www.bmecat.org/bmecat/2005"));
                // As with the other single-child getters, the result is a new wrapper made by the
                // cast, built from the element found on this call.
                return ((IPP_DEFINITIONS)(xe));
            }
            set {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // The value goes to SetElement under the IPP_DEFINITIONS name, which is the fourth
                // position in the root sequence.
                this.SetElement(System.Xml.Linq.XName.Get("IPP_DEFINITIONS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        ///PRODUCT Element 
        ///</summary>
        public System.Collections.Generic.IList<T_NEW_CATALOG.PRODUCTLocalType> PRODUCT {
            get {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // The list of products is created lazily on first access and then reused on every
                // later get.
                if ((null == this.PRODUCTField)) {
                    // PRODUCT is the fifth name in the root sequence and the first of four
                    // list-backed names in a row.
                    this.PRODUCTField = new Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.PRODUCTLocalType>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"));
                }
                // Items read from this list are typed as the nested PRODUCTLocalType, because both
                // the list's type argument and the PRODUCT entry in BuildElementDictionary name
                // it.
                return this.PRODUCTField;
            }
            set {
                // Null clears only the cached list; the next get recreates it.
                if ((null == value)) {
                    this.PRODUCTField = null;
                }
                else {
                    // An existing list is refilled rather than replaced, so references callers
                    // already hold remain valid.
                    if ((null == this.PRODUCTField)) {
                        // For example, with no cached list and a two-item value, Initialize builds
                        // the list from those two items. A second set then takes the SetList
                        // branch, because the field is no longer null.
                        this.PRODUCTField = Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.PRODUCTLocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // Here the list that earlier getters returned is the one that receives the
                        // new contents.
                        Xml.Schema.Linq.XTypedServices.SetList<T_NEW_CATALOG.PRODUCTLocalType>(this.PRODUCTField, value);
                    }
                }
            }
        }
        
        /// <summary>
        ///PRODUCT_TO_CATALOGGROUP_MAP Element 
        ///</summary>
        public System.Collections.Generic.IList<T_NEW_CATALOG.PRODUCT_TO_CATALOGGROUP_MAPLocalType> PRODUCT_TO_CATALOGGROUP_MAP {
            get {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // The list is created lazily on first access and reused afterwards.
                if ((null == this.PRODUCT_TO_CATALOGGROUP_MAPField)) {
                    // The item type is nested in T_NEW_CATALOG. The child name given here must
                    // equal the SchemaName that PRODUCT_TO_CATALOGGROUP_MAPLocalType reports.
                    this.PRODUCT_TO_CATALOGGROUP_MAPField = new Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.PRODUCT_TO_CATALOGGROUP_MAPLocalType>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"));
                }
                // Mappings are kept in a list apart from PRODUCT. Nothing here links a mapping to
                // a product object; any link is carried inside the mapping's own child elements.
                return this.PRODUCT_TO_CATALOGGROUP_MAPField;
            }
            set {
                // Null clears only the cached list; the next get recreates it.
                if ((null == value)) {
                    this.PRODUCT_TO_CATALOGGROUP_MAPField = null;
                }
                else {
                    // An existing list is refilled in place; otherwise a new one is initialised
                    // from the given items.
                    if ((null == this.PRODUCT_TO_CATALOGGROUP_MAPField)) {
                        // This is the first-set path: the field was null, so a fresh list is
                        // created from the supplied mappings.
                        this.PRODUCT_TO_CATALOGGROUP_MAPField = Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.PRODUCT_TO_CATALOGGROUP_MAPLocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // This is the later-set path: the cached mapping list is refilled and no
                        // new list object appears.
                        Xml.Schema.Linq.XTypedServices.SetList<T_NEW_CATALOG.PRODUCT_TO_CATALOGGROUP_MAPLocalType>(this.PRODUCT_TO_CATALOGGROUP_MAPField, value);
                    }
                }
            }
        }
        
        /// <summary>
        ///ARTICLE Element 
        ///</summary>
        public System.Collections.Generic.IList<T_NEW_CATALOG.ARTICLELocalType> ARTICLE {
            get {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // The list of articles is created lazily on first access and reused afterwards.
                if ((null == this.ARTICLEField)) {
                    // ARTICLE is the seventh root name, after both product names and before the
                    // article mappings.
                    this.ARTICLEField = new Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.ARTICLELocalType>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"));
                }
                // Items come back typed as the nested ARTICLELocalType, matching the ARTICLE entry
                // in the root dictionary.
                return this.ARTICLEField;
            }
            set {
                // Null clears only the cached list; the next get recreates it.
                if ((null == value)) {
                    this.ARTICLEField = null;
                }
                else {
                    // An existing list is refilled in place; otherwise a new one is initialised
                    // from the given items.
                    if ((null == this.ARTICLEField)) {
                        // When nothing is cached yet, Initialize takes the caller's articles along
                        // with the owner, the manager and the name.
                        this.ARTICLEField = Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.ARTICLELocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // When a list is cached, its contents are replaced through SetList and the
                        // field keeps the same object.
                        Xml.Schema.Linq.XTypedServices.SetList<T_NEW_CATALOG.ARTICLELocalType>(this.ARTICLEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        ///ARTICLE_TO_CATALOGGROUP_MAP Element 
        ///</summary>
        public System.Collections.Generic.IList<T_NEW_CATALOG.ARTICLE_TO_CATALOGGROUP_MAPLocalType> ARTICLE_TO_CATALOGGROUP_MAP {
            get {
                System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                // The list is created lazily on first access and reused afterwards.
                if ((null == this.ARTICLE_TO_CATALOGGROUP_MAPField)) {
                    // ARTICLE_TO_CATALOGGROUP_MAP is the eighth and last root name, so it closes
                    // the root sequence.
                    this.ARTICLE_TO_CATALOGGROUP_MAPField = new Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.ARTICLE_TO_CATALOGGROUP_MAPLocalType>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"));
                }
                // Like the other four lists, this one is cached per wrapper and shared by every
                // get until a null set.
                return this.ARTICLE_TO_CATALOGGROUP_MAPField;
            }
            set {
                // Null clears only the cached list; the next get recreates it.
                if ((null == value)) {
                    this.ARTICLE_TO_CATALOGGROUP_MAPField = null;
                }
                else {
                    // An existing list is refilled in place; otherwise a new one is initialised
                    // from the given items.
                    if ((null == this.ARTICLE_TO_CATALOGGROUP_MAPField)) {
                        // On the first set, the mapping list is built directly from the given
                        // items.
                        this.ARTICLE_TO_CATALOGGROUP_MAPField = Xml.Schema.Linq.XTypedList<T_NEW_CATALOG.ARTICLE_TO_CATALOGGROUP_MAPLocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // On later sets, the existing mapping list is refilled in place.
                        Xml.Schema.Linq.XTypedServices.SetList<T_NEW_CATALOG.ARTICLE_TO_CATALOGGROUP_MAPLocalType>(this.ARTICLE_TO_CATALOGGROUP_MAPField, value);
                    }
                }
            }
        }
        
        /// <summary>
        ///prev_version Attribute 
        ///</summary>
        public System.Nullable<decimal> prev_version {
            get {
                // Attribute is the XElement lookup by name, and it returns null when no such
                // attribute exists, which is what the next check tests. A text such as "7.5" lies
                // outside the xs:integer lexical space, so it is not read as an integer.
                System.Xml.Linq.XAttribute xa = this.Attribute(System.Xml.Linq.XName.Get("prev_version", ""));
                // A missing prev_version attribute gives an empty Nullable<decimal>, not zero, so
                // callers can tell "absent" from "0".
                if ((null == xa)) {
                    return new System.Nullable<decimal>();
                }
                // The attribute is parsed as xs:integer but held in a decimal, because xs:integer
                // has no size limit and decimal covers far more of it than long. For example, "3"
                // reads back as 3m.
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(xa, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set {
                // The value is written with the xs:integer datatype, so it must be a whole number.
                // Something like 2.5m does not fit that type.
                this.SetAttribute(System.Xml.Linq.XName.Get("prev_version", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so the map is reachable only through an
        /// IXMetaData reference and not as a public member of T_NEW_CATALOG. It returns the shared
        /// static dictionary itself, so every caller sees the same eight entries.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The type is registered under the T_NEW_CATALOG schema name in the 2005
                // namespace.
                return System.Xml.Linq.XName.Get("T_NEW_CATALOG", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // This is marked as a global element, while the nested types below report Fragment origin.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Each of the five classes in this file returns the same LinqToXsdTypeManager.Instance
        /// here. It is the object also passed to lists and casts, so metadata and wrapping work
        /// against one registry.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Saves the T_NEW_CATALOGType to a stream
        ///</summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // This writes the underlying untyped element, not a wrapper, into the caller's stream
            // using the given encoding. The caller keeps ownership of the stream.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads an instance of T_NEW_CATALOGType from the file
        ///</summary>
        public static T_NEW_CATALOG Load(string xmlFile) {
            // This reads the file and types its root as T_NEW_CATALOG.
            return Xml.Schema.Linq.XTypedServices.Load<T_NEW_CATALOG>(xmlFile);
        }
        
        /// <summary>
        /// This overload takes an XDocument already in memory, so no file is read. It has no doc
        /// comment of its own and differs from Load(string) only in its input.
        /// </summary>
        public static T_NEW_CATALOG Load(System.Xml.Linq.XDocument xmlFile) {
            // This types the root of an already loaded document as T_NEW_CATALOG.
            return Xml.Schema.Linq.XTypedServices.Load<T_NEW_CATALOG>(xmlFile);
        }
        
        /// <summary>
        ///Parses the text to instantiate a T_NEW_CATALOGType instance
        ///</summary>
        public static T_NEW_CATALOG Parse(string xml) {
            // The whole text must be well-formed XML whose root becomes the catalogue.
            return Xml.Schema.Linq.XTypedServices.Parse<T_NEW_CATALOG>(xml);
        }
        
        /// <summary>
        ///Override of Clone() method - performs a deep copy of the instance
        ///</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The clone is detached from the source tree, so edits to it do not reach the
            // original.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<T_NEW_CATALOG>(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each child name may appear only once. These
        /// names must match the ones the properties use, or children will not map to their typed
        /// classes.
        /// </summary>
        private static void BuildElementDictionary() {
            // This is the first of eight entries. XName instances are atomised, so a later
            // XName.Get with the same local name and namespace yields an equal key, and lookups by
            // child name depend on that.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_SYSTEM", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_GROUP_SYSTEM", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_GROUP_SYSTEM));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("FORMULAS", "http://www.bmecat.org/bmecat/2005"), typeof(FORMULAS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("IPP_DEFINITIONS", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_DEFINITIONS));
            // PRODUCT maps to the nested PRODUCTLocalType rather than to a top-level type,
            // matching the element type of the PRODUCT list.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005"), typeof(T_NEW_CATALOG.PRODUCTLocalType));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"), typeof(T_NEW_CATALOG.PRODUCT_TO_CATALOGGROUP_MAPLocalType));
            // ARTICLE likewise maps to a nested class, ARTICLELocalType, declared further down in
            // this class.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005"), typeof(T_NEW_CATALOG.ARTICLELocalType));
            // This last entry brings the count to eight, equal to the number of names in
            // contentModel.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005"), typeof(T_NEW_CATALOG.ARTICLE_TO_CATALOGGROUP_MAPLocalType));
        }

        /// <summary>
        /// Like the nested types, the catalogue root returns a sequence of its own.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // This returns the one static sequence, the same object on every call and for every
            // T_NEW_CATALOG.
            return contentModel;
        }


        /// <summary>
        ///Product
        ///References: None
        ///</summary>
        public class PRODUCTLocalType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
            
            /// <summary>
            /// This wraps an existing PRODUCT element, so typed edits go to that element.
            /// </summary>
            public static explicit operator T_NEW_CATALOG.PRODUCTLocalType(System.Xml.Linq.XElement xe) {
                // Code holding a raw PRODUCT element, for example one found by walking the tree,
                // gets its typed view through this cast. The parent's PRODUCT list hands out the
                // same class.
                return Xml.Schema.Linq.XTypedServices.ToXTypedElement<T_NEW_CATALOG.PRODUCTLocalType>(xe, LinqToXsdTypeManager.Instance);
            }

            /// <summary>
            /// This is the instance cache for the PRODUCT_FEATURES list. It stays null until the
            /// first get or a non-null set, and it belongs to this product wrapper alone.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Xml.Schema.Linq.XTypedList<PRODUCT_FEATURES> PRODUCT_FEATURESField;

            /// <summary>
            /// This is the instance cache for the price-details list under this product. It has the
            /// same lazy life as PRODUCT_FEATURESField.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Xml.Schema.Linq.XTypedList<PRODUCT_PRICE_DETAILS> PRODUCT_PRICE_DETAILSField;

            /// <summary>
            /// This is the instance cache for the product-reference list, the third and last list
            /// field of PRODUCTLocalType.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Xml.Schema.Linq.XTypedList<PRODUCT_REFERENCE> PRODUCT_REFERENCEField;

            /// <summary>
            /// This is the fallback the mode getter returns when the attribute is absent. Changing
            /// it changes what every PRODUCT without a mode attribute reports.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static string modeDefaultValue = "new";

            /// <summary>
            /// This static field hides the outer T_NEW_CATALOG.localElementDictionary. Inside
            /// PRODUCTLocalType the simple name binds here, so this class's static constructor and
            /// BuildElementDictionary fill a map of their own.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

            /// <summary>
            /// The child elements form a sequence, and their order here is the order the typed
            /// layer expects under PRODUCT. Reordering these entries changes where SetElement
            /// places new children.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_FEATURES", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_REFERENCE", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_CONTACTS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_IPP_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_CONFIG_DETAILS", "http://www.bmecat.org/bmecat/2005"))});
            
            /// <summary>
            /// The name-to-type map is built once per type and shared by every PRODUCT instance.
            /// </summary>
            static PRODUCTLocalType() {
                // The same ordering rule applies as at the root: assign the field before
                // BuildElementDictionary runs its Add calls. This static constructor is separate
                // from the outer one and runs on the first use of PRODUCTLocalType itself, not
                // when T_NEW_CATALOG is first used.
                localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
                // This fills thirteen entries, one for each name in this class's contentModel.
                BuildElementDictionary();
            }
            
            /// <summary>
            ///Default constructor of PRODUCTLocalType
            ///</summary>
            public PRODUCTLocalType() {
            }
            
            /// <summary>
            ///SUPPLIER_PID Element 
            ///</summary>
            public SUPPLIER_PID SUPPLIER_PID {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // Each single-child getter in PRODUCTLocalType looks the child up by qualified
                    // name and wraps it through the target type's explicit operator. None of them
                    // caches the result.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"));
                    return ((SUPPLIER_PID)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // SUPPLIER_PID is the first name in the product sequence.
                    this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///SUPPLIER_IDREF Element 
            ///</summary>
            public SUPPLIER_IDREF SUPPLIER_IDREF {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The same SUPPLIER_IDREF type is used by products, articles and both mapping
                    // classes. Each class's own dictionary maps the name to it separately.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                    return ((SUPPLIER_IDREF)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // In the product sequence SUPPLIER_IDREF comes second, right after
                    // SUPPLIER_PID.
                    this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///PRODUCT_DETAILS Element 
            ///</summary>
            public PRODUCT_DETAILS PRODUCT_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // PRODUCT_DETAILS is third in the sequence, ahead of the features list.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    return ((PRODUCT_DETAILS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The value is written under the PRODUCT_DETAILS name. Being third, it comes
                    // before MIME_INFO, which is seventh.
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///PRODUCT_FEATURES Element 
            ///</summary>
            public System.Collections.Generic.IList<PRODUCT_FEATURES> PRODUCT_FEATURES {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The list is created lazily and bound to the PRODUCT_FEATURES name under this
                    // product.
                    if ((null == this.PRODUCT_FEATURESField)) {
                        // The list is keyed by the PRODUCT_FEATURES name within this product only,
                        // so features of other products are not part of it.
                        this.PRODUCT_FEATURESField = new Xml.Schema.Linq.XTypedList<PRODUCT_FEATURES>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PRODUCT_FEATURES", "http://www.bmecat.org/bmecat/2005"));
                    }
                    // Repeated gets return this same cached list object.
                    return this.PRODUCT_FEATURESField;
                }
                set {
                    // Null clears only the cached list; the next get recreates it.
                    if ((null == value)) {
                        this.PRODUCT_FEATURESField = null;
                    }
                    else {
                        // An existing list is refilled in place, keeping earlier references valid.
                        if ((null == this.PRODUCT_FEATURESField)) {
                            // This is the first-set path, where a list is built from the given
                            // features.
                            this.PRODUCT_FEATURESField = Xml.Schema.Linq.XTypedList<PRODUCT_FEATURES>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PRODUCT_FEATURES", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else {
                            // This is the later-set path, where the cached features list is
                            // refilled.
                            Xml.Schema.Linq.XTypedServices.SetList<PRODUCT_FEATURES>(this.PRODUCT_FEATURESField, value);
                        }
                    }
                }
            }
            
            /// <summary>
            ///PRODUCT_ORDER_DETAILS Element 
            ///</summary>
            public PRODUCT_ORDER_DETAILS PRODUCT_ORDER_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // PRODUCT_ORDER_DETAILS is fifth in the sequence, between the features list
                    // and the price list.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    return ((PRODUCT_ORDER_DETAILS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The value is written under the order-details name, and no cached field is
                    // touched.
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///PRODUCT_PRICE_DETAILS Element 
            ///</summary>
            public System.Collections.Generic.IList<PRODUCT_PRICE_DETAILS> PRODUCT_PRICE_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The list is created lazily and bound to the PRODUCT_PRICE_DETAILS name.
                    if ((null == this.PRODUCT_PRICE_DETAILSField)) {
                        // The price list is bound to this product element and to the
                        // PRODUCT_PRICE_DETAILS name.
                        this.PRODUCT_PRICE_DETAILSField = new Xml.Schema.Linq.XTypedList<PRODUCT_PRICE_DETAILS>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    // This returns the cached price list, the same object on each get.
                    return this.PRODUCT_PRICE_DETAILSField;
                }
                set {
                    // Null clears only the cached list; the next get recreates it.
                    if ((null == value)) {
                        this.PRODUCT_PRICE_DETAILSField = null;
                    }
                    else {
                        // An existing list is refilled in place, keeping earlier references valid.
                        if ((null == this.PRODUCT_PRICE_DETAILSField)) {
                            // With no cached list, Initialize builds one from the given price
                            // entries.
                            this.PRODUCT_PRICE_DETAILSField = Xml.Schema.Linq.XTypedList<PRODUCT_PRICE_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else {
                            // With a cached list, SetList replaces its contents, and callers keep
                            // their reference.
                            Xml.Schema.Linq.XTypedServices.SetList<PRODUCT_PRICE_DETAILS>(this.PRODUCT_PRICE_DETAILSField, value);
                        }
                    }
                }
            }
            
            /// <summary>
            ///MIME_INFO Element 
            ///</summary>
            public MIME_INFO MIME_INFO {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // MIME_INFO is seventh; it follows the price details and comes before
                    // USER_DEFINED_EXTENSIONS.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                    return ((MIME_INFO)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The same MIME_INFO name and type are also used under ARTICLE.
                    this.SetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///USER_DEFINED_EXTENSIONS Element 
            ///</summary>
            public USER_DEFINED_EXTENSIONS USER_DEFINED_EXTENSIONS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // USER_DEFINED_EXTENSIONS is eighth in the product sequence.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"));
                    return ((USER_DEFINED_EXTENSIONS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written through SetElement like the other single children.
                    this.SetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///PRODUCT_REFERENCE Element 
            ///</summary>
            public System.Collections.Generic.IList<PRODUCT_REFERENCE> PRODUCT_REFERENCE {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The list is created lazily and bound to the PRODUCT_REFERENCE name.
                    if ((null == this.PRODUCT_REFERENCEField)) {
                        // The reference list covers only PRODUCT_REFERENCE children of this
                        // product.
                        this.PRODUCT_REFERENCEField = new Xml.Schema.Linq.XTypedList<PRODUCT_REFERENCE>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PRODUCT_REFERENCE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    // This returns the cached reference list.
                    return this.PRODUCT_REFERENCEField;
                }
                set {
                    // Null clears only the cached list; the next get recreates it.
                    if ((null == value)) {
                        this.PRODUCT_REFERENCEField = null;
                    }
                    else {
                        // An existing list is refilled in place, keeping earlier references valid.
                        if ((null == this.PRODUCT_REFERENCEField)) {
                            // This is the first-set path for references.
                            this.PRODUCT_REFERENCEField = Xml.Schema.Linq.XTypedList<PRODUCT_REFERENCE>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PRODUCT_REFERENCE", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else {
                            // This is the later-set path, which refills the cached reference list
                            // in place.
                            Xml.Schema.Linq.XTypedServices.SetList<PRODUCT_REFERENCE>(this.PRODUCT_REFERENCEField, value);
                        }
                    }
                }
            }
            
            /// <summary>
            ///PRODUCT_CONTACTS Element 
            ///</summary>
            public PRODUCT_CONTACTS PRODUCT_CONTACTS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // PRODUCT_CONTACTS is tenth, right after the reference list.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_CONTACTS", "http://www.bmecat.org/bmecat/2005"));
                    return ((PRODUCT_CONTACTS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the contacts name.
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_CONTACTS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///PRODUCT_IPP_DETAILS Element 
            ///</summary>
            public PRODUCT_IPP_DETAILS PRODUCT_IPP_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // PRODUCT_IPP_DETAILS is eleventh, and the article sequence has no counterpart
                    // for it.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_IPP_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    return ((PRODUCT_IPP_DETAILS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the IPP-details name.
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_IPP_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///PRODUCT_LOGISTIC_DETAILS Element 
            ///</summary>
            public PRODUCT_LOGISTIC_DETAILS PRODUCT_LOGISTIC_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // PRODUCT_LOGISTIC_DETAILS is twelfth.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    return ((PRODUCT_LOGISTIC_DETAILS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the logistic-details name.
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///PRODUCT_CONFIG_DETAILS Element 
            ///</summary>
            public PRODUCT_CONFIG_DETAILS PRODUCT_CONFIG_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // PRODUCT_CONFIG_DETAILS is the thirteenth and last product name, and the
                    // article sequence has no counterpart for it either.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_CONFIG_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    return ((PRODUCT_CONFIG_DETAILS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the config-details name, the final position in the
                    // sequence.
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_CONFIG_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///mode Attribute 
            ///</summary>
            public System.String mode {
                get {
                    // For example, mode="update" reads back as "update", while an element without
                    // the attribute reads as "new".
                    System.Xml.Linq.XAttribute xa = this.Attribute(System.Xml.Linq.XName.Get("mode", ""));
                    // When the mode attribute is missing, the getter returns modeDefaultValue
                    // ("new"). A product with no attribute therefore reads the same as one with
                    // mode="new".
                    return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xa, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, modeDefaultValue);
                }
                set {
                    // This writes the string as xs:string. Setting "new" explicitly makes the
                    // attribute present, yet the getter returns the same value as when the
                    // attribute is absent.
                    this.SetAttribute(System.Xml.Linq.XName.Get("mode", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
                }
            }

            /// <summary>
            /// This returns the product-level static map, not the root's, because the nested field
            /// hides the outer one.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
                get {
                    return localElementDictionary;
                }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
                get {
                    // The element is named PRODUCT in the 2005 namespace; it must match the name
                    // used in the parent's list.
                    return System.Xml.Linq.XName.Get("PRODUCT", "http://www.bmecat.org/bmecat/2005");
                }
            }

            /// <summary>
            /// Each of the four nested classes reports Fragment here, while the outer T_NEW_CATALOG
            /// reports Element.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
                get {
                    return Xml.Schema.Linq.SchemaOrigin.Fragment;
                }
            }

            /// <summary>
            /// This is the same shared manager instance used by the root and by every list created
            /// in this class.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
                get {
                    return LinqToXsdTypeManager.Instance;
                }
            }
            
            /// <summary>
            ///Override of Clone() method - performs a deep copy of the instance
            ///</summary>
            public override Xml.Schema.Linq.XTypedElement Clone() {
                // The generic argument sets the wrapper type the copy is built as. The signature
                // still returns the base XTypedElement, so callers who need product members cast
                // back.
                return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<T_NEW_CATALOG.PRODUCTLocalType>(this);
            }
            
            /// <summary>
            /// Each name may be added only once, since Add throws on duplicates. The names must
            /// match those in contentModel and in the properties.
            /// </summary>
            private static void BuildElementDictionary() {
                // This is the first of thirteen product entries, in the same order as
                // contentModel.
                localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_PID));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_DETAILS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_FEATURES", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_FEATURES));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_ORDER_DETAILS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_PRICE_DETAILS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(USER_DEFINED_EXTENSIONS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_REFERENCE", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_REFERENCE));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_CONTACTS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_CONTACTS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_IPP_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_IPP_DETAILS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_LOGISTIC_DETAILS));
                // This last entry brings the count to thirteen, matching contentModel.
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_CONFIG_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_CONFIG_DETAILS));
            }

            /// <summary>
            /// This returns the thirteen-name product sequence, shared by all product wrappers.
            /// </summary>
            Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
                return contentModel;
            }
        }

        /// <summary>
        ///Product_To_CatalogGroup_Map
        ///References: None
        ///</summary>
        public class PRODUCT_TO_CATALOGGROUP_MAPLocalType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
            
            /// <summary>
            /// This wraps an existing mapping element, so typed edits go to that element.
            /// </summary>
            public static explicit operator T_NEW_CATALOG.PRODUCT_TO_CATALOGGROUP_MAPLocalType(System.Xml.Linq.XElement xe) {
                // The mapping lists in T_NEW_CATALOG hand out this same class for existing mapping
                // elements.
                return Xml.Schema.Linq.XTypedServices.ToXTypedElement<T_NEW_CATALOG.PRODUCT_TO_CATALOGGROUP_MAPLocalType>(xe, LinqToXsdTypeManager.Instance);
            }

            /// <summary>
            /// This is the fallback for the mode getter when no attribute is present.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static string modeDefaultValue = "new";

            /// <summary>
            /// This hides the outer field of the same name, so this class's map holds only its own
            /// four entries.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

            /// <summary>
            /// This sequence fixes the child order of a mapping: the id, then SUPPLIER_IDREF, then
            /// CATALOG_GROUP_ID, then the optional order element.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PROD_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"))});
            
            /// <summary>
            /// The map is built once and shared by all mapping instances.
            /// </summary>
            static PRODUCT_TO_CATALOGGROUP_MAPLocalType() {
                // The field is assigned before BuildElementDictionary runs; reversing the two
                // lines would make the first Add run on null.
                localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
                // This fills four entries: PROD_ID, SUPPLIER_IDREF, CATALOG_GROUP_ID and
                // PRODUCT_TO_CATALOGGROUP_MAP_ORDER.
                BuildElementDictionary();
            }
            
            /// <summary>
            ///Default constructor of PRODUCT_TO_CATALOGGROUP_MAPLocalType
            ///</summary>
            public PRODUCT_TO_CATALOGGROUP_MAPLocalType() {
            }
            
            /// <summary>
            ///PROD_ID Element 
            ///</summary>
            public PROD_ID PROD_ID {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // PROD_ID is the first name of the product mapping, where
                    // ARTICLE_TO_CATALOGGROUP_MAPLocalType has ART_ID instead.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("PROD_ID", "http://www.bmecat.org/bmecat/2005"));
                    return ((PROD_ID)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the PROD_ID name, the first position in this sequence.
                    this.SetElement(System.Xml.Linq.XName.Get("PROD_ID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///SUPPLIER_IDREF Element 
            ///</summary>
            public SUPPLIER_IDREF SUPPLIER_IDREF {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // SUPPLIER_IDREF is second here, as it is in the product and article
                    // sequences.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                    return ((SUPPLIER_IDREF)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the SUPPLIER_IDREF name.
                    this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///CATALOG_GROUP_ID Element 
            ///</summary>
            public CATALOG_GROUP_ID CATALOG_GROUP_ID {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // CATALOG_GROUP_ID appears in both mapping classes and maps to the same type
                    // in each of their dictionaries.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"));
                    return ((CATALOG_GROUP_ID)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the group-id name, third in the sequence.
                    this.SetElement(System.Xml.Linq.XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///PRODUCT_TO_CATALOGGROUP_MAP_ORDER Element 
            ///</summary>
            public PRODUCT_TO_CATALOGGROUP_MAP_ORDER PRODUCT_TO_CATALOGGROUP_MAP_ORDER {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // Of all getters in this file, this one and
                    // ARTICLE_TO_CATALOGGROUP_MAP_ORDER's are the only two that test the looked-up
                    // element for null before casting.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"));
                    // This element is optional, so a mapping without it yields null rather than a
                    // wrapped element.
                    if ((null == xe)) {
                        return null;
                    }
                    // This line runs only with a non-null element, so the operator of
                    // PRODUCT_TO_CATALOGGROUP_MAP_ORDER always receives a real element here.
                    return ((PRODUCT_TO_CATALOGGROUP_MAP_ORDER)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The setter has no matching null branch, so a null value goes to SetElement
                    // like any other.
                    this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///mode Attribute 
            ///</summary>
            public System.String mode {
                get {
                    // For example, a mapping with mode="delete" reads as "delete", and one without
                    // the attribute reads as "new".
                    System.Xml.Linq.XAttribute xa = this.Attribute(System.Xml.Linq.XName.Get("mode", ""));
                    // A missing mode attribute reads as "new" through modeDefaultValue, so an
                    // absent value and an explicit "new" cannot be told apart here.
                    return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xa, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, modeDefaultValue);
                }
                set {
                    // This writes mode as xs:string, in the same way as the other three nested
                    // classes.
                    this.SetAttribute(System.Xml.Linq.XName.Get("mode", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
                }
            }

            /// <summary>
            /// This returns the four-entry map that belongs to this mapping class.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
                get {
                    return localElementDictionary;
                }
            }

            /// <summary>
            /// SchemaName, the list name used in the parent and the key in the root dictionary must
            /// stay the same name.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
                get {
                    // This must match the name the parent list uses for mapping children.
                    return System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005");
                }
            }

            /// <summary>
            /// This reports Fragment, the same as the other nested classes.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
                get {
                    return Xml.Schema.Linq.SchemaOrigin.Fragment;
                }
            }

            /// <summary>
            /// This returns the shared manager instance, as elsewhere in the file.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
                get {
                    return LinqToXsdTypeManager.Instance;
                }
            }
            
            /// <summary>
            ///Override of Clone() method - performs a deep copy of the instance
            ///</summary>
            public override Xml.Schema.Linq.XTypedElement Clone() {
                // The copy is built as a PRODUCT_TO_CATALOGGROUP_MAPLocalType but returned as the
                // base type.
                return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<T_NEW_CATALOG.PRODUCT_TO_CATALOGGROUP_MAPLocalType>(this);
            }
            
            /// <summary>
            /// Add throws on a duplicate key, so each child name appears exactly once.
            /// </summary>
            private static void BuildElementDictionary() {
                // This is the first of four entries, in the same order as contentModel.
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PROD_ID", "http://www.bmecat.org/bmecat/2005"), typeof(PROD_ID));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_GROUP_ID));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_TO_CATALOGGROUP_MAP_ORDER));
            }

            /// <summary>
            /// This returns the four-name mapping sequence, shared by every instance of this class.
            /// </summary>
            Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
                return contentModel;
            }
        }

        /// <summary>
        ///Article
        ///References: None
        ///</summary>
        public class ARTICLELocalType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
            
            /// <summary>
            /// This wraps an existing ARTICLE element, so typed edits go to that element.
            /// </summary>
            public static explicit operator T_NEW_CATALOG.ARTICLELocalType(System.Xml.Linq.XElement xe) {
                // The ARTICLE list in T_NEW_CATALOG yields this class, and this cast wraps article
                // elements reached any other way.
                return Xml.Schema.Linq.XTypedServices.ToXTypedElement<T_NEW_CATALOG.ARTICLELocalType>(xe, LinqToXsdTypeManager.Instance);
            }

            /// <summary>
            /// This is the instance cache for the ARTICLE_FEATURES list of this article; it stays
            /// null until first used.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Xml.Schema.Linq.XTypedList<ARTICLE_FEATURES> ARTICLE_FEATURESField;

            /// <summary>
            /// This is the instance cache for the article's price-details list.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Xml.Schema.Linq.XTypedList<ARTICLE_PRICE_DETAILS> ARTICLE_PRICE_DETAILSField;

            /// <summary>
            /// This is the instance cache for the article-reference list, the last of three list
            /// fields here, as in the product class.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Xml.Schema.Linq.XTypedList<ARTICLE_REFERENCE> ARTICLE_REFERENCEField;

            /// <summary>
            /// This is the fallback for the mode getter when no attribute is present.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static string modeDefaultValue = "new";

            /// <summary>
            /// This hides the outer dictionary, so the article class keeps a map of its own.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

            /// <summary>
            /// The child elements form a sequence, and their order here is the order expected under
            /// ARTICLE. Reordering these entries changes where SetElement places new children.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_FEATURES", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_REFERENCE", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_CONTACTS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"))});
            
            /// <summary>
            /// The map is built once and shared by all article instances.
            /// </summary>
            static ARTICLELocalType() {
                // The assignment must come before BuildElementDictionary, or the first Add would
                // hit null.
                localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
                // This fills eleven entries, one for each name in the article sequence.
                BuildElementDictionary();
            }
            
            /// <summary>
            ///Default constructor of ARTICLELocalType
            ///</summary>
            public ARTICLELocalType() {
            }
            
            /// <summary>
            ///SUPPLIER_AID Element 
            ///</summary>
            public SUPPLIER_AID SUPPLIER_AID {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // SUPPLIER_AID opens the article sequence where SUPPLIER_PID opens the product
                    // sequence.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005"));
                    return ((SUPPLIER_AID)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the SUPPLIER_AID name.
                    this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///SUPPLIER_IDREF Element 
            ///</summary>
            public SUPPLIER_IDREF SUPPLIER_IDREF {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The same SUPPLIER_IDREF type is used as in the product class, and here too
                    // it is second in the sequence.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                    return ((SUPPLIER_IDREF)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the SUPPLIER_IDREF name.
                    this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///ARTICLE_DETAILS Element 
            ///</summary>
            public ARTICLE_DETAILS ARTICLE_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // ARTICLE_DETAILS is third, ahead of the features list.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("ARTICLE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    return ((ARTICLE_DETAILS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the article-details name.
                    this.SetElement(System.Xml.Linq.XName.Get("ARTICLE_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///ARTICLE_FEATURES Element 
            ///</summary>
            public System.Collections.Generic.IList<ARTICLE_FEATURES> ARTICLE_FEATURES {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The list is created lazily and bound to the ARTICLE_FEATURES name.
                    if ((null == this.ARTICLE_FEATURESField)) {
                        // The features list is bound to this article element and to the
                        // ARTICLE_FEATURES name.
                        this.ARTICLE_FEATURESField = new Xml.Schema.Linq.XTypedList<ARTICLE_FEATURES>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ARTICLE_FEATURES", "http://www.bmecat.org/bmecat/2005"));
                    }
                    // This returns the cached features list, the same object on each get.
                    return this.ARTICLE_FEATURESField;
                }
                set {
                    // Null clears only the cached list; the next get recreates it.
                    if ((null == value)) {
                        this.ARTICLE_FEATURESField = null;
                    }
                    else {
                        // An existing list is refilled in place, keeping earlier references valid.
                        if ((null == this.ARTICLE_FEATURESField)) {
                            // This is the first-set path, which builds the list from the given
                            // features.
                            this.ARTICLE_FEATURESField = Xml.Schema.Linq.XTypedList<ARTICLE_FEATURES>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ARTICLE_FEATURES", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else {
                            // This is the later-set path, which refills the cached list in place.
                            Xml.Schema.Linq.XTypedServices.SetList<ARTICLE_FEATURES>(this.ARTICLE_FEATURESField, value);
                        }
                    }
                }
            }
            
            /// <summary>
            ///ARTICLE_ORDER_DETAILS Element 
            ///</summary>
            public ARTICLE_ORDER_DETAILS ARTICLE_ORDER_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // ARTICLE_ORDER_DETAILS is fifth, between the features and price lists.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("ARTICLE_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    return ((ARTICLE_ORDER_DETAILS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the order-details name.
                    this.SetElement(System.Xml.Linq.XName.Get("ARTICLE_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///ARTICLE_PRICE_DETAILS Element 
            ///</summary>
            public System.Collections.Generic.IList<ARTICLE_PRICE_DETAILS> ARTICLE_PRICE_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The list is created lazily and bound to the ARTICLE_PRICE_DETAILS name.
                    if ((null == this.ARTICLE_PRICE_DETAILSField)) {
                        // The price list covers only ARTICLE_PRICE_DETAILS children of this
                        // article.
                        this.ARTICLE_PRICE_DETAILSField = new Xml.Schema.Linq.XTypedList<ARTICLE_PRICE_DETAILS>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    // This returns the cached price list.
                    return this.ARTICLE_PRICE_DETAILSField;
                }
                set {
                    // Null clears only the cached list; the next get recreates it.
                    if ((null == value)) {
                        this.ARTICLE_PRICE_DETAILSField = null;
                    }
                    else {
                        // An existing list is refilled in place, keeping earlier references valid.
                        if ((null == this.ARTICLE_PRICE_DETAILSField)) {
                            // This is the first-set path for prices.
                            this.ARTICLE_PRICE_DETAILSField = Xml.Schema.Linq.XTypedList<ARTICLE_PRICE_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else {
                            // This is the later-set path, where the price list is refilled and
                            // keeps its identity.
                            Xml.Schema.Linq.XTypedServices.SetList<ARTICLE_PRICE_DETAILS>(this.ARTICLE_PRICE_DETAILSField, value);
                        }
                    }
                }
            }
            
            /// <summary>
            ///MIME_INFO Element 
            ///</summary>
            public MIME_INFO MIME_INFO {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // MIME_INFO is seventh here as well, so products and articles place it at the
                    // same position.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                    return ((MIME_INFO)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the MIME_INFO name.
                    this.SetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///USER_DEFINED_EXTENSIONS Element 
            ///</summary>
            public USER_DEFINED_EXTENSIONS USER_DEFINED_EXTENSIONS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // USER_DEFINED_EXTENSIONS is eighth, matching its place under PRODUCT.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"));
                    return ((USER_DEFINED_EXTENSIONS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the extensions name.
                    this.SetElement(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///ARTICLE_REFERENCE Element 
            ///</summary>
            public System.Collections.Generic.IList<ARTICLE_REFERENCE> ARTICLE_REFERENCE {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // The list is created lazily and bound to the ARTICLE_REFERENCE name.
                    if ((null == this.ARTICLE_REFERENCEField)) {
                        // The reference list is bound to the ARTICLE_REFERENCE name under this
                        // article.
                        this.ARTICLE_REFERENCEField = new Xml.Schema.Linq.XTypedList<ARTICLE_REFERENCE>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("ARTICLE_REFERENCE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    // This returns the cached reference list.
                    return this.ARTICLE_REFERENCEField;
                }
                set {
                    // Null clears only the cached list; the next get recreates it.
                    if ((null == value)) {
                        this.ARTICLE_REFERENCEField = null;
                    }
                    else {
                        // An existing list is refilled in place, keeping earlier references valid.
                        if ((null == this.ARTICLE_REFERENCEField)) {
                            // This is the first-set path for article references.
                            this.ARTICLE_REFERENCEField = Xml.Schema.Linq.XTypedList<ARTICLE_REFERENCE>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("ARTICLE_REFERENCE", "http://www.bmecat.org/bmecat/2005"));
                        }
                        else {
                            // This is the later-set path, which refills the cached reference list.
                            Xml.Schema.Linq.XTypedServices.SetList<ARTICLE_REFERENCE>(this.ARTICLE_REFERENCEField, value);
                        }
                    }
                }
            }
            
            /// <summary>
            ///ARTICLE_CONTACTS Element 
            ///</summary>
            public ARTICLE_CONTACTS ARTICLE_CONTACTS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // ARTICLE_CONTACTS is tenth, following the reference list.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("ARTICLE_CONTACTS", "http://www.bmecat.org/bmecat/2005"));
                    return ((ARTICLE_CONTACTS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the contacts name.
                    this.SetElement(System.Xml.Linq.XName.Get("ARTICLE_CONTACTS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///ARTICLE_LOGISTIC_DETAILS Element 
            ///</summary>
            public ARTICLE_LOGISTIC_DETAILS ARTICLE_LOGISTIC_DETAILS {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // ARTICLE_LOGISTIC_DETAILS is the eleventh and last name. The article sequence
                    // has no IPP or config entries, so it stops at eleven where the product
                    // sequence has thirteen.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("ARTICLE_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                    return ((ARTICLE_LOGISTIC_DETAILS)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the logistic-details name, the final article position.
                    this.SetElement(System.Xml.Linq.XName.Get("ARTICLE_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///mode Attribute 
            ///</summary>
            public System.String mode {
                get {
                    // For example, mode="update" returns "update". Any other text is returned as
                    // parsed, since the datatype is plain xs:string.
                    System.Xml.Linq.XAttribute xa = this.Attribute(System.Xml.Linq.XName.Get("mode", ""));
                    // Without a mode attribute this returns "new" from modeDefaultValue, never
                    // null.
                    return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xa, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, modeDefaultValue);
                }
                set {
                    // This writes mode as xs:string. An explicit "new" reads the same as a missing
                    // attribute.
                    this.SetAttribute(System.Xml.Linq.XName.Get("mode", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
                }
            }

            /// <summary>
            /// This returns the eleven-entry article map held in this class's own static field.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
                get {
                    return localElementDictionary;
                }
            }

            /// <summary>
            /// The name returned here must match the ARTICLE list name in the parent and the key in
            /// the root dictionary.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
                get {
                    // This must match the name the parent list uses for article children.
                    return System.Xml.Linq.XName.Get("ARTICLE", "http://www.bmecat.org/bmecat/2005");
                }
            }

            /// <summary>
            /// This reports Fragment, as the other nested classes do.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
                get {
                    return Xml.Schema.Linq.SchemaOrigin.Fragment;
                }
            }

            /// <summary>
            /// This returns the shared manager instance.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
                get {
                    return LinqToXsdTypeManager.Instance;
                }
            }
            
            /// <summary>
            ///Override of Clone() method - performs a deep copy of the instance
            ///</summary>
            public override Xml.Schema.Linq.XTypedElement Clone() {
                // The copy is built as an ARTICLELocalType and returned as the base XTypedElement.
                return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<T_NEW_CATALOG.ARTICLELocalType>(this);
            }
            
            /// <summary>
            /// Add throws on a duplicate key. The names must match contentModel and the properties.
            /// </summary>
            private static void BuildElementDictionary() {
                // This is the first of eleven entries, in contentModel order.
                localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_AID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_AID));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_DETAILS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_FEATURES", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_FEATURES));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_ORDER_DETAILS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_PRICE_DETAILS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("USER_DEFINED_EXTENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(USER_DEFINED_EXTENSIONS));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_REFERENCE", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_REFERENCE));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_CONTACTS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_CONTACTS));
                // This last entry brings the count to eleven, matching contentModel.
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_LOGISTIC_DETAILS));
            }

            /// <summary>
            /// This returns the eleven-name article sequence, shared by every article wrapper.
            /// </summary>
            Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
                return contentModel;
            }
        }

        /// <summary>
        ///Article_To_CatalogGroup_Map
        ///References: None
        ///</summary>
        public class ARTICLE_TO_CATALOGGROUP_MAPLocalType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
            
            /// <summary>
            /// This wraps an existing article mapping element, so typed edits go to that element.
            /// </summary>
            public static explicit operator T_NEW_CATALOG.ARTICLE_TO_CATALOGGROUP_MAPLocalType(System.Xml.Linq.XElement xe) {
                // The ARTICLE_TO_CATALOGGROUP_MAP list in the root yields this class for its
                // items.
                return Xml.Schema.Linq.XTypedServices.ToXTypedElement<T_NEW_CATALOG.ARTICLE_TO_CATALOGGROUP_MAPLocalType>(xe, LinqToXsdTypeManager.Instance);
            }

            /// <summary>
            /// This is the fallback for the mode getter when no attribute is present.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static string modeDefaultValue = "new";

            /// <summary>
            /// This hides the outer field, so this class keeps its own four-entry map.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

            /// <summary>
            /// This sequence fixes the child order of an article mapping: ART_ID, SUPPLIER_IDREF,
            /// CATALOG_GROUP_ID, then the optional order element.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ART_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"))});
            
            /// <summary>
            /// The map is built once and shared by all article mapping instances.
            /// </summary>
            static ARTICLE_TO_CATALOGGROUP_MAPLocalType() {
                // The map must exist before BuildElementDictionary adds to it.
                localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
                // This fills four entries: ART_ID, SUPPLIER_IDREF, CATALOG_GROUP_ID and
                // ARTICLE_TO_CATALOGGROUP_MAP_ORDER.
                BuildElementDictionary();
            }
            
            /// <summary>
            ///Default constructor of ARTICLE_TO_CATALOGGROUP_MAPLocalType
            ///</summary>
            public ARTICLE_TO_CATALOGGROUP_MAPLocalType() {
            }
            
            /// <summary>
            ///ART_ID Element 
            ///</summary>
            public ART_ID ART_ID {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // ART_ID takes the first position, where the product mapping has PROD_ID.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("ART_ID", "http://www.bmecat.org/bmecat/2005"));
                    return ((ART_ID)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the ART_ID name.
                    this.SetElement(System.Xml.Linq.XName.Get("ART_ID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///SUPPLIER_IDREF Element 
            ///</summary>
            public SUPPLIER_IDREF SUPPLIER_IDREF {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // SUPPLIER_IDREF is second, the same position as in the product mapping.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                    return ((SUPPLIER_IDREF)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the SUPPLIER_IDREF name.
                    this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///CATALOG_GROUP_ID Element 
            ///</summary>
            public CATALOG_GROUP_ID CATALOG_GROUP_ID {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // CATALOG_GROUP_ID is third and uses the same type as in the product mapping.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"));
                    return ((CATALOG_GROUP_ID)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // It is written under the group-id name.
                    this.SetElement(System.Xml.Linq.XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///ARTICLE_TO_CATALOGGROUP_MAP_ORDER Element 
            ///</summary>
            public ARTICLE_TO_CATALOGGROUP_MAP_ORDER ARTICLE_TO_CATALOGGROUP_MAP_ORDER {
                get {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // This is the second of the two getters in the file that null-check before
                    // casting.
                    System.Xml.Linq.XElement xe = this.GetElement(System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"));
                    // This element is optional, so a mapping without it yields null rather than a
                    // wrapped element.
                    if ((null == xe)) {
                        return null;
                    }
                    // This runs only with a found element, so the cast never receives null on this
                    // path.
                    return ((ARTICLE_TO_CATALOGGROUP_MAP_ORDER)(xe));
                }
                set {
                    System.Diagnostics.Debug.Assert(("http://www.bmecat.org/bmecat/2005" == System.Xml.Linq.XNamespace.Get("http://www.bmecat.org/bmecat/2005").NamespaceName), "XML Namespace of the property should match the XML Namespace of the Type");
                    // There is no null branch here either; any value goes straight to SetElement.
                    this.SetElement(System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
                }
            }
            
            /// <summary>
            ///mode Attribute 
            ///</summary>
            public System.String mode {
                get {
                    // For example, mode="update" reads back unchanged, while a missing attribute
                    // reads as "new".
                    System.Xml.Linq.XAttribute xa = this.Attribute(System.Xml.Linq.XName.Get("mode", ""));
                    // An absent mode attribute is reported as "new" via modeDefaultValue.
                    return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xa, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, modeDefaultValue);
                }
                set {
                    // This writes mode as xs:string, the same as the product mapping.
                    this.SetAttribute(System.Xml.Linq.XName.Get("mode", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
                }
            }

            /// <summary>
            /// This returns this class's own four-entry map.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
                get {
                    return localElementDictionary;
                }
            }

            /// <summary>
            /// This must also equal the key for ARTICLE_TO_CATALOGGROUP_MAP in the root dictionary.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
                get {
                    // This must match the name the parent list uses for article mapping children.
                    return System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP", "http://www.bmecat.org/bmecat/2005");
                }
            }

            /// <summary>
            /// This reports Fragment, as do the other three nested classes.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
                get {
                    return Xml.Schema.Linq.SchemaOrigin.Fragment;
                }
            }

            /// <summary>
            /// This returns the shared manager instance.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
                get {
                    return LinqToXsdTypeManager.Instance;
                }
            }
            
            /// <summary>
            ///Override of Clone() method - performs a deep copy of the instance
            ///</summary>
            public override Xml.Schema.Linq.XTypedElement Clone() {
                // The copy is built as an ARTICLE_TO_CATALOGGROUP_MAPLocalType and returned as the
                // base type.
                return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<T_NEW_CATALOG.ARTICLE_TO_CATALOGGROUP_MAPLocalType>(this);
            }
            
            /// <summary>
            /// Add throws on a duplicate key, so each child name appears exactly once.
            /// </summary>
            private static void BuildElementDictionary() {
                // This is the first of four entries, in contentModel order.
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ART_ID", "http://www.bmecat.org/bmecat/2005"), typeof(ART_ID));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
                localElementDictionary.Add(System.Xml.Linq.XName.Get("CATALOG_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(CATALOG_GROUP_ID));
                // This last entry brings the count to four, matching contentModel.
                localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_TO_CATALOGGROUP_MAP_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_TO_CATALOGGROUP_MAP_ORDER));
            }

            /// <summary>
            /// This returns the four-name article mapping sequence, shared by every instance of
            /// this class.
            /// </summary>
            Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
                return contentModel;
            }
        }
    }
}
