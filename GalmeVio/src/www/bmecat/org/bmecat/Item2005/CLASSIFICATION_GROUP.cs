namespace www.bmecat.org.bmecat.Item2005
{
    
    
    /// <summary>
    /// There are no comments for CLASSIFICATION_GROUP in the schema.
    /// </summary>
    public class CLASSIFICATION_GROUP : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Cached list view over the CLASSIFICATION_GROUP_NAME children. It stays null until the
        /// property getter or a non-null set creates it, and a null set returns it to null. The
        /// four list fields that follow use the same lazy caching rule, each for its own child
        /// name.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NAME> CLASSIFICATION_GROUP_NAMEField;
        
        /// <summary>
        /// Lazy cache for the CLASSIFICATION_GROUP_SHORTNAME list. It is instance state, not
        /// static, because each list is bound to this particular element when it is created.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SHORTNAME> CLASSIFICATION_GROUP_SHORTNAMEField;
        
        /// <summary>
        /// Lazy cache for the CLASSIFICATION_GROUP_DESCR list, filled by the property getter or
        /// setter and reset to null by a null set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_DESCR> CLASSIFICATION_GROUP_DESCRField;
        
        /// <summary>
        /// Lazy cache for the CLASSIFICATION_GROUP_NOTE list, handled exactly like the NAME list
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NOTE> CLASSIFICATION_GROUP_NOTEField;
        
        /// <summary>
        /// Lazy cache for the CLASSIFICATION_GROUP_REMARK list, handled exactly like the NAME list
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_REMARK> CLASSIFICATION_GROUP_REMARKField;

        /// <summary>
        /// Maps each of the 16 child element names to the class that wraps it. Being static, one
        /// copy is shared by all instances and is filled exactly once by the static constructor
        /// through BuildElementDictionary. IXMetaData.LocalElementsDictionary returns this very
        /// object, so its entries must stay in step with contentModel and with the properties.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Ordered sequence of the same 16 child names, returned by IXMetaData.GetContentModel. The
        /// position of a name in this list is the order of that child inside CLASSIFICATION_GROUP,
        /// and the object is shared by every instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;

        /// <summary>
        /// Lets callers write (CLASSIFICATION_GROUP)someElement. The conversion is delegated to
        /// XTypedServices.ToXTypedElement with the same LinqToXsdTypeManager.Instance that the
        /// TypeManager member returns, so both paths use one type registry.
        /// </summary>
        public static explicit operator CLASSIFICATION_GROUP(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Runs once, before the first use of the class. The dictionary has to be allocated before
        /// BuildElementDictionary runs, because that method only calls Add on the field.
        /// </summary>
        static CLASSIFICATION_GROUP()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            // This call must come after the allocation above. Moved earlier, it would throw
            // NullReferenceException inside type initialization, and every later use of the class
            // would then throw TypeInitializationException.
            BuildElementDictionary();
            // The entries run in the same order as the dictionary and the properties: ID, ID2,
            // VERSION, NAME and so on up to UDX. A child added to or removed from one of these
            // lists must be changed in the other as well, or the two metadata views disagree.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(
                new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID2", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_VERSION", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SHORTNAME", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SOURCE", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NOTE", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_REMARK", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_CONTACTS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ORDER", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SYNONYMS", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATES", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_UDX", "http://www.bmecat.org/bmecat/2005"))});
        }

        /// <summary>
        /// Has an empty body, so any setup of the wrapped element is left to the XTypedElement base
        /// constructor.
        /// </summary>
        public CLASSIFICATION_GROUP()
        {
        }

        /// <summary>
        /// Single-valued child. The getter looks up the child by its namespaced name and converts
        /// it with an explicit cast to the wrapper type, and the setter hands the value to
        /// SetElement. ID2, VERSION, SOURCE, CONTACTS, ORDER, MIME_INFO, SYNONYMS,
        /// FEATURE_TEMPLATES, PARENT_ID and UDX repeat this pattern, and only ORDER tests for a
        /// missing child before casting.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID CLASSIFICATION_GROUP_ID
        {
            get
            {
                // The XName is rebuilt on every call. XName.Get returns the same atomized instance
                // for an equal local name and namespace, so it still matches the keys stored in
                // localElementDictionary.
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID", "http://www.bmecat.org/bmecat/2005"))));
                // tempValue is passed to the cast as it is, so the result for an absent child is
                // whatever the CLASSIFICATION_GROUP_ID conversion yields for that input.
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID)(tempValue));
            }
            set
            {
                // The value reaches the base class as the typed wrapper, not as raw XML, under the
                // same name the getter reads.
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_ID2 in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID2 CLASSIFICATION_GROUP_ID2
        {
            // Same lookup-and-cast as CLASSIFICATION_GROUP_ID, but with the ID2 name. Because the
            // name is a plain string pair, a wrong local name or namespace would not fail; it
            // would simply never match a child.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID2)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_VERSION in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_VERSION CLASSIFICATION_GROUP_VERSION
        {
            // Same single-child pattern, keyed by CLASSIFICATION_GROUP_VERSION.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_VERSION", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_VERSION)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_VERSION", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_NAME in the schema.
        /// </summary>
        public System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NAME> CLASSIFICATION_GROUP_NAME
        {
            // The first access builds an XTypedList bound to this element, the shared type manager
            // and the CLASSIFICATION_GROUP_NAME name, then caches it. Later calls return the same
            // object, so a caller can keep the list and go on using it.
            get
            {
                if ((this.CLASSIFICATION_GROUP_NAMEField == null))
                {
                    this.CLASSIFICATION_GROUP_NAMEField = new Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_GROUP_NAMEField;
            }
            // There are three cases. A null value only clears the cached field and changes no XML
            // here, so the next get builds a fresh list over whatever NAME children the element
            // still has. A non-null value with no cache yet goes to Initialize, which creates a
            // bound list loaded with the value. Otherwise SetList replaces the content of the
            // cached list.
            set
            {
                if ((value == null))
                {
                    this.CLASSIFICATION_GROUP_NAMEField = null;
                }
                else
                {
                    if ((this.CLASSIFICATION_GROUP_NAMEField == null))
                    {
                        this.CLASSIFICATION_GROUP_NAMEField = Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // Reusing the cached object keeps any list reference a caller took from an
                        // earlier get tied to the same list.
                        Xml.Schema.Linq.XTypedServices.SetList(this.CLASSIFICATION_GROUP_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_SHORTNAME in the schema.
        /// </summary>
        public System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SHORTNAME> CLASSIFICATION_GROUP_SHORTNAME
        {
            // Same lazy cache as CLASSIFICATION_GROUP_NAME, keyed by the SHORTNAME element name
            // and stored in its own field.
            get
            {
                if ((this.CLASSIFICATION_GROUP_SHORTNAMEField == null))
                {
                    this.CLASSIFICATION_GROUP_SHORTNAMEField = new Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SHORTNAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SHORTNAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_GROUP_SHORTNAMEField;
            }
            // Same three-way rule as the NAME setter: null drops the cache, the first non-null
            // value goes through Initialize, and later values go through SetList.
            set
            {
                if ((value == null))
                {
                    this.CLASSIFICATION_GROUP_SHORTNAMEField = null;
                }
                else
                {
                    if ((this.CLASSIFICATION_GROUP_SHORTNAMEField == null))
                    {
                        this.CLASSIFICATION_GROUP_SHORTNAMEField = Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SHORTNAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SHORTNAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        Xml.Schema.Linq.XTypedServices.SetList(this.CLASSIFICATION_GROUP_SHORTNAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_DESCR in the schema.
        /// </summary>
        public System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_DESCR> CLASSIFICATION_GROUP_DESCR
        {
            // Same lazy cache as CLASSIFICATION_GROUP_NAME, for the DESCR children.
            get
            {
                if ((this.CLASSIFICATION_GROUP_DESCRField == null))
                {
                    this.CLASSIFICATION_GROUP_DESCRField = new Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_DESCR>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_GROUP_DESCRField;
            }
            // Same three-way rule as the NAME setter, applied to CLASSIFICATION_GROUP_DESCRField.
            set
            {
                if ((value == null))
                {
                    this.CLASSIFICATION_GROUP_DESCRField = null;
                }
                else
                {
                    if ((this.CLASSIFICATION_GROUP_DESCRField == null))
                    {
                        this.CLASSIFICATION_GROUP_DESCRField = Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        Xml.Schema.Linq.XTypedServices.SetList(this.CLASSIFICATION_GROUP_DESCRField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_SOURCE in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SOURCE CLASSIFICATION_GROUP_SOURCE
        {
            // Single-valued child keyed by CLASSIFICATION_GROUP_SOURCE. Its position among the
            // children comes between DESCR and NOTE in contentModel.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SOURCE", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SOURCE)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SOURCE", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_NOTE in the schema.
        /// </summary>
        public System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NOTE> CLASSIFICATION_GROUP_NOTE
        {
            // Same lazy cache as CLASSIFICATION_GROUP_NAME, for the NOTE children.
            get
            {
                if ((this.CLASSIFICATION_GROUP_NOTEField == null))
                {
                    this.CLASSIFICATION_GROUP_NOTEField = new Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NOTE>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NOTE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_GROUP_NOTEField;
            }
            // Same three-way rule as the NAME setter, applied to CLASSIFICATION_GROUP_NOTEField.
            set
            {
                if ((value == null))
                {
                    this.CLASSIFICATION_GROUP_NOTEField = null;
                }
                else
                {
                    if ((this.CLASSIFICATION_GROUP_NOTEField == null))
                    {
                        this.CLASSIFICATION_GROUP_NOTEField = Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NOTE>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NOTE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        Xml.Schema.Linq.XTypedServices.SetList(this.CLASSIFICATION_GROUP_NOTEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_REMARK in the schema.
        /// </summary>
        public System.Collections.Generic.IList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_REMARK> CLASSIFICATION_GROUP_REMARK
        {
            // Same lazy cache as CLASSIFICATION_GROUP_NAME, for the REMARK children.
            get
            {
                if ((this.CLASSIFICATION_GROUP_REMARKField == null))
                {
                    this.CLASSIFICATION_GROUP_REMARKField = new Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_REMARK>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_REMARK", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_GROUP_REMARKField;
            }
            // Same three-way rule as the NAME setter, applied to CLASSIFICATION_GROUP_REMARKField.
            set
            {
                if ((value == null))
                {
                    this.CLASSIFICATION_GROUP_REMARKField = null;
                }
                else
                {
                    if ((this.CLASSIFICATION_GROUP_REMARKField == null))
                    {
                        this.CLASSIFICATION_GROUP_REMARKField = Xml.Schema.Linq.XTypedList<global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_REMARK>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_REMARK", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        Xml.Schema.Linq.XTypedServices.SetList(this.CLASSIFICATION_GROUP_REMARKField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_CONTACTS in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_CONTACTS CLASSIFICATION_GROUP_CONTACTS
        {
            // Single-valued child keyed by CLASSIFICATION_GROUP_CONTACTS, read and written through
            // GetElement and SetElement like the ID property.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_CONTACTS", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_CONTACTS)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_CONTACTS", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_ORDER in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ORDER CLASSIFICATION_GROUP_ORDER
        {
            // Unlike the other single-valued getters, this one returns null itself when the child
            // is absent. The ORDER conversion is therefore only ever called with a real element.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ORDER", "http://www.bmecat.org/bmecat/2005"))));
                if ((tempValue == null))
                {
                    return null;
                }
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ORDER)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ORDER", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for MIME_INFO in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.MIME_INFO MIME_INFO
        {
            // Single-valued child keyed by MIME_INFO. It is the only child name without the
            // CLASSIFICATION_GROUP_ prefix, but it still lives in the same namespace.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.MIME_INFO)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_SYNONYMS in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SYNONYMS CLASSIFICATION_GROUP_SYNONYMS
        {
            // Single-valued child keyed by CLASSIFICATION_GROUP_SYNONYMS, following the ID
            // property's get-and-cast pattern.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SYNONYMS", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SYNONYMS)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SYNONYMS", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_FEATURE_TEMPLATES in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_FEATURE_TEMPLATES CLASSIFICATION_GROUP_FEATURE_TEMPLATES
        {
            // Single-valued child keyed by CLASSIFICATION_GROUP_FEATURE_TEMPLATES, following the
            // ID property's get-and-cast pattern.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATES", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_FEATURE_TEMPLATES)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATES", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_PARENT_ID in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_PARENT_ID CLASSIFICATION_GROUP_PARENT_ID
        {
            // Single-valued child keyed by CLASSIFICATION_GROUP_PARENT_ID, following the ID
            // property's get-and-cast pattern.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_PARENT_ID)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for CLASSIFICATION_GROUP_UDX in the schema.
        /// </summary>
        public global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_UDX CLASSIFICATION_GROUP_UDX
        {
            // Single-valued child keyed by CLASSIFICATION_GROUP_UDX, the last entry in both the
            // dictionary and the content model.
            get
            {
                System.Xml.Linq.XElement tempValue = base.GetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_UDX", "http://www.bmecat.org/bmecat/2005"))));
                return ((global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_UDX)(tempValue));
            }
            set
            {
                base.SetElement(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_UDX", "http://www.bmecat.org/bmecat/2005"))), value);
            }
        }
        
        /// <summary>
        /// There are no comments for type in the schema.
        /// </summary>
        public string type
        {
            // Unlike the child elements, the attribute name has no namespace. Its text is read
            // through the built-in xs:string datatype and returned as a string.
            get
            {
                System.Xml.Linq.XAttribute tempAttribute = base.Attribute(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("type"))));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempAttribute, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            // Written with the same xs:string datatype the getter uses, under the unqualified name
            // type.
            set
            {
                base.SetAttribute(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("type"))), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// There are no comments for level in the schema.
        /// </summary>
        public System.Nullable<decimal> level
        {
            // An absent attribute gives a decimal? with HasValue false. A present one is parsed
            // with the xs:integer datatype, whose .NET value type is decimal, so level="3" comes
            // back as 3m.
            get
            {
                System.Xml.Linq.XAttribute tempAttribute = base.Attribute(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("level"))));
                if ((tempAttribute == null))
                {
                    return new System.Nullable<decimal>();
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(tempAttribute, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            // The decimal? goes out with the xs:integer datatype, matching the getter, so a whole
            // number written here reads back as the same value.
            set
            {
                base.SetAttribute(((System.Xml.Linq.XName)(System.Xml.Linq.XName.Get("level"))), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
        }

        /// <summary>
        /// Explicit interface members are visible only through IXMetaData, which keeps this
        /// metadata off the public surface of the class. This one returns the shared static
        /// dictionary itself, so anything added through it would affect every instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        /// <summary>
        /// The qualified name of the wrapped element, in the same namespace as all of its children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP", "http://www.bmecat.org/bmecat/2005");
            }
        }

        /// <summary>
        /// Reports that the class stands for a schema element declaration.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// The same singleton that the explicit cast and the list constructors use.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying untyped XElement, reached through the base-class Untyped property,
        /// into the caller's MemoryStream with the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads the XML from the file named by the string and returns it typed as
        /// CLASSIFICATION_GROUP.
        /// </summary>
        public static CLASSIFICATION_GROUP Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_GROUP>(xmlFile);
        }
        
        /// <summary>
        /// Same as the path overload, but takes an already loaded XDocument.
        /// </summary>
        public static CLASSIFICATION_GROUP Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CLASSIFICATION_GROUP>(xmlFile);
        }
        
        /// <summary>
        /// Differs from Load(string): the string here is the XML text itself, not a file name.
        /// </summary>
        public static CLASSIFICATION_GROUP Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CLASSIFICATION_GROUP>(xml);
        }
        
        /// <summary>
        /// The copy is produced by the library's clone helper for typed elements and returned as
        /// the base type, so callers cast it back to CLASSIFICATION_GROUP.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Called only from the static constructor. Dictionary.Add throws ArgumentException on a
        /// repeated key, so each of the 16 names may appear only once, and each maps to the class
        /// used for that child.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ID2", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ID2));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_VERSION", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_VERSION));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SHORTNAME", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SHORTNAME));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_DESCR));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SOURCE", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SOURCE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_NOTE", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_NOTE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_REMARK", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_REMARK));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_CONTACTS", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_CONTACTS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_ORDER));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.MIME_INFO));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_SYNONYMS", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_SYNONYMS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_FEATURE_TEMPLATES", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_FEATURE_TEMPLATES));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_PARENT_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLASSIFICATION_GROUP_UDX", "http://www.bmecat.org/bmecat/2005"), typeof(global::www.bmecat.org.bmecat.Item2005.CLASSIFICATION_GROUP_UDX));
        }

        /// <summary>
        /// Returns the shared sequence built in the static constructor, the same object on every
        /// call.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
