/*
 * Typed wrappers over two BMEcat 2005 elements, ARTICLE_LOGISTIC_DETAILS and
 * ARTICLE_ORDER_DETAILS, built on the Xml.Schema.Linq (LINQ to XSD) runtime so callers read and
 * write child elements through properties instead of raw XElement calls. Each class holds a static
 * map from child XName to CLR type and a static sequence content model, both built once per type
 * and handed to the runtime through its IXMetaData members. Single children go through GetElement
 * and SetElement by qualified name, while repeatable children in the logistic details go through
 * lazily created list wrappers bound to this element. Instances come from the explicit XElement
 * conversion or from Load, Parse and Clone, and Save writes the underlying untyped tree back to a
 * stream.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Xml.Schema.Linq;

    /// <remarks/>
    public class ARTICLE_LOGISTIC_DETAILS : XTypedElement, IXMetaData {
        /// <summary>
        /// Cached wrapper over the CUSTOMS_TARIFF_NUMBER children; stays null until the property
        /// getter is first read or the setter gets a non-null list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CUSTOMS_TARIFF_NUMBER> CUSTOMS_TARIFF_NUMBERField;
        
        /// <summary>
        /// Cached simple-value list for COUNTRY_OF_ORIGIN children, created on demand by the
        /// property like the typed lists.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<COUNTRY_OF_ORIGIN> COUNTRY_OF_ORIGINField;

        /// <summary>
        /// Cached wrapper over the DELIVERY_TIMES children, null until first use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<DELIVERY_TIMES> DELIVERY_TIMESField;

        /// <summary>
        /// Cached wrapper over the TRANSPORT children, null until first use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TRANSPORT> TRANSPORTField;

        /// <summary>
        /// Cached wrapper over the MEANS_OF_TRANSPORT children, null until first use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<MEANS_OF_TRANSPORT> MEANS_OF_TRANSPORTField;
        
        /// <summary>
        /// Shared by every instance: maps each child element name in the BMEcat 2005 namespace to
        /// the CLR type that wraps it; filled once by the static constructor and exposed through
        /// IXMetaData.LocalElementsDictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        /// <summary>
        /// Shared sequence model of the seven child names in schema order, returned by
        /// IXMetaData.GetContentModel.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;

        /// <remarks/>
        public static explicit operator ARTICLE_LOGISTIC_DETAILS(System.Xml.Linq.XElement xe) {
            // Wraps an existing XElement as this typed class through XTypedServices using the
            // project's type manager, so element-to-type lookups go through
            // LinqToXsdTypeManager.Instance.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<ARTICLE_LOGISTIC_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// The dictionary must be created before BuildElementDictionary runs, since that method
        /// calls Add on the static field and would hit a null reference otherwise; a duplicate name
        /// there would throw and make the type unusable.
        /// </summary>
        static ARTICLE_LOGISTIC_DETAILS() {
            localElementDictionary = new System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
            // The order here is the order of the sequence: CUSTOMS_TARIFF_NUMBER first and
            // MEANS_OF_TRANSPORT last. STATISTICS_FACTOR and PRODUCT_DIMENSIONS are single
            // children, so they have entries here but no cached list field.
            contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(new global::Xml.Schema.Linq.ContentModelEntity[] {
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("STATISTICS_FACTOR", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRODUCT_DIMENSIONS", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005")),
                        new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.bmecat.org/bmecat/2005"))});
        }

        /// <remarks/>
        public ARTICLE_LOGISTIC_DETAILS() {
        }
        
		/// <remarks/>
		public global::System.Collections.Generic.IList<CUSTOMS_TARIFF_NUMBER> CUSTOMS_TARIFF_NUMBER {
			// Builds the wrapper on first read, so a caller always receives a list even when the
			// element has no CUSTOMS_TARIFF_NUMBER children; later reads return the same cached
			// object.
			get {
				if ((this.CUSTOMS_TARIFF_NUMBERField == null)) {
					// The wrapper is bound to this element, the type manager and the qualified
					// child name, so changes made through the list act on the matching child
					// elements of this element.
					this.CUSTOMS_TARIFF_NUMBERField = new global::Xml.Schema.Linq.XTypedList<CUSTOMS_TARIFF_NUMBER>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.CUSTOMS_TARIFF_NUMBERField;
			}
			// Three cases: null drops the cached wrapper, a first non-null list creates the
			// wrapper through Initialize, and any later list is handed to SetList on the wrapper
			// already held.
			set {
				if ((value == null)) {
					// Only the cached field is cleared here; the next get builds a new wrapper for
					// the same child name.
					this.CUSTOMS_TARIFF_NUMBERField = null;
				}
				else {
					if ((this.CUSTOMS_TARIFF_NUMBERField == null)) {
						// Initialize builds the wrapper and seeds it with the caller's items in
						// one call.
						this.CUSTOMS_TARIFF_NUMBERField = global::Xml.Schema.Linq.XTypedList<CUSTOMS_TARIFF_NUMBER>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						// Reuses the existing wrapper so code already holding the list returned by
						// the getter keeps working against the same object.
						global::Xml.Schema.Linq.XTypedServices.SetList(this.CUSTOMS_TARIFF_NUMBERField, value);
					}
				}
			}
		}
        
        /// <remarks/>
        public STATISTICS_FACTOR STATISTICS_FACTOR {
            // Looks up the single STATISTICS_FACTOR child by qualified name and returns null when
            // none exists, so a missing element reads as null rather than going through the
            // conversion.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("STATISTICS_FACTOR", "http://www.bmecat.org/bmecat/2005"));
                if ((element == null)) {
                    return null;
                }
                return ((STATISTICS_FACTOR)(element));
            }
            set {
                // SetElement places or replaces the child of this name with the value given; the
                // runtime decides placement from the content model.
                this.SetElement(global::System.Xml.Linq.XName.Get("STATISTICS_FACTOR", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
		/// <remarks/>
		public global::System.Collections.Generic.IList<COUNTRY_OF_ORIGIN> COUNTRY_OF_ORIGIN {
			get {
				if ((this.COUNTRY_OF_ORIGINField == null)) {
					// Unlike the typed lists, this wrapper converts item values with the built-in
					// XML Schema string datatype rather than through the type manager.
					this.COUNTRY_OF_ORIGINField = new global::Xml.Schema.Linq.XSimpleList<COUNTRY_OF_ORIGIN>(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, global::System.Xml.Linq.XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.COUNTRY_OF_ORIGINField;
			}
			set {
				if ((value == null)) {
					this.COUNTRY_OF_ORIGINField = null;
				}
				else {
					if ((this.COUNTRY_OF_ORIGINField == null)) {
						// Same three-way setter rule as CUSTOMS_TARIFF_NUMBER, but Initialize also
						// takes the string datatype so the seeded values are converted the same
						// way as values added later.
						this.COUNTRY_OF_ORIGINField = global::Xml.Schema.Linq.XSimpleList<COUNTRY_OF_ORIGIN>.Initialize(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, value, global::System.Xml.Linq.XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						global::Xml.Schema.Linq.XTypedServices.SetList(this.COUNTRY_OF_ORIGINField, value);
					}
				}
			}
		}
        
        /// <remarks/>
        public PRODUCT_DIMENSIONS PRODUCT_DIMENSIONS {
            // No null check here, unlike STATISTICS_FACTOR: when the child is absent the result is
            // whatever the PRODUCT_DIMENSIONS conversion gives for a null XElement.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("PRODUCT_DIMENSIONS", "http://www.bmecat.org/bmecat/2005"));
                return ((PRODUCT_DIMENSIONS)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PRODUCT_DIMENSIONS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
		/// <remarks/>
		public global::System.Collections.Generic.IList<DELIVERY_TIMES> DELIVERY_TIMES {
			// Lazily creates and caches the DELIVERY_TIMES wrapper, following the same rules as
			// CUSTOMS_TARIFF_NUMBER.
			get {
				if ((this.DELIVERY_TIMESField == null)) {
					this.DELIVERY_TIMESField = new global::Xml.Schema.Linq.XTypedList<DELIVERY_TIMES>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.DELIVERY_TIMESField;
			}
			// Null clears the cache, the first non-null list goes through Initialize, and later
			// lists go through SetList on the held wrapper.
			set {
				if ((value == null)) {
					this.DELIVERY_TIMESField = null;
				}
				else {
					if ((this.DELIVERY_TIMESField == null)) {
						this.DELIVERY_TIMESField = global::Xml.Schema.Linq.XTypedList<DELIVERY_TIMES>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						global::Xml.Schema.Linq.XTypedServices.SetList(this.DELIVERY_TIMESField, value);
					}
				}
			}
		}
        
		/// <remarks/>
		public global::System.Collections.Generic.IList<TRANSPORT> TRANSPORT {
			// Lazily creates and caches the TRANSPORT wrapper with the same get and set rules as
			// the other typed lists.
			get {
				if ((this.TRANSPORTField == null)) {
					this.TRANSPORTField = new global::Xml.Schema.Linq.XTypedList<TRANSPORT>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.TRANSPORTField;
			}
			set {
				if ((value == null)) {
					this.TRANSPORTField = null;
				}
				else {
					if ((this.TRANSPORTField == null)) {
						this.TRANSPORTField = global::Xml.Schema.Linq.XTypedList<TRANSPORT>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						global::Xml.Schema.Linq.XTypedServices.SetList(this.TRANSPORTField, value);
					}
				}
			}
		}
        
		/// <remarks/>
		public global::System.Collections.Generic.IList<MEANS_OF_TRANSPORT> MEANS_OF_TRANSPORT {
			// Lazily creates and caches the MEANS_OF_TRANSPORT wrapper with the same get and set
			// rules as the other typed lists.
			get {
				if ((this.MEANS_OF_TRANSPORTField == null)) {
					this.MEANS_OF_TRANSPORTField = new global::Xml.Schema.Linq.XTypedList<MEANS_OF_TRANSPORT>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.bmecat.org/bmecat/2005"));
				}
				return this.MEANS_OF_TRANSPORTField;
			}
			set {
				if ((value == null)) {
					this.MEANS_OF_TRANSPORTField = null;
				}
				else {
					if ((this.MEANS_OF_TRANSPORTField == null)) {
						this.MEANS_OF_TRANSPORTField = global::Xml.Schema.Linq.XTypedList<MEANS_OF_TRANSPORT>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.bmecat.org/bmecat/2005"));
					}
					else {
						global::Xml.Schema.Linq.XTypedServices.SetList(this.MEANS_OF_TRANSPORTField, value);
					}
				}
			}
		}

		#region IXMetaData Members
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
			get {
				return localElementDictionary;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
			get {
				return global::System.Xml.Linq.XName.Get("ARTICLE_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
			get {
				return global::Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}

        /// <remarks/>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serialises the underlying untyped XElement, not a copy of the typed view, into the
            // caller's MemoryStream using the encoding given.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <remarks/>
        public static ARTICLE_LOGISTIC_DETAILS Load(string xmlFile) {
            // Loads from a file path and returns the root as this typed class through
            // XTypedServices.
            return global::Xml.Schema.Linq.XTypedServices.Load<ARTICLE_LOGISTIC_DETAILS>(xmlFile);
        }
        
        /// <remarks/>
        public static ARTICLE_LOGISTIC_DETAILS Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Same as the path overload, but starts from an XDocument already in memory.
            return global::Xml.Schema.Linq.XTypedServices.Load<ARTICLE_LOGISTIC_DETAILS>(xmlFile);
        }
        
        /// <remarks/>
        public static ARTICLE_LOGISTIC_DETAILS Parse(string xml) {
            // Parses XML text and wraps the root element as this class.
            return global::Xml.Schema.Linq.XTypedServices.Parse<ARTICLE_LOGISTIC_DETAILS>(xml);
        }
        
        /// <remarks/>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Produces a new ARTICLE_LOGISTIC_DETAILS through XTypedServices, so the result keeps
            // this class's type instead of the base XTypedElement.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ARTICLE_LOGISTIC_DETAILS>(this);
        }

		/// <summary>
		/// Adds one entry per child name, seven in all, matching the names in the content model;
		/// every key is added only once, which Dictionary.Add requires.
		/// </summary>
		private static void BuildElementDictionary() {
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", "http://www.bmecat.org/bmecat/2005"), typeof(CUSTOMS_TARIFF_NUMBER));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("STATISTICS_FACTOR", "http://www.bmecat.org/bmecat/2005"), typeof(STATISTICS_FACTOR));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"), typeof(COUNTRY_OF_ORIGIN));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRODUCT_DIMENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_DIMENSIONS));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005"), typeof(DELIVERY_TIMES));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005"), typeof(TRANSPORT));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.bmecat.org/bmecat/2005"), typeof(MEANS_OF_TRANSPORT));
		}
		
		global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
			return contentModel;
		}

		#endregion
    }
    
    /// <remarks/>
    public class ARTICLE_ORDER_DETAILS : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Shared name-to-type map for the ten children of ARTICLE_ORDER_DETAILS; assigned and
        /// filled in the static constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        /// <summary>
        /// Built by a field initializer, which C# runs before the static constructor body; it lists
        /// the ten child names in sequence order, from ORDER_UNIT to PACKING_UNITS.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CONTENT_UNIT", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("NO_CU_PER_OU", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("QUANTITY_INTERVAL", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PACKING_UNITS", "http://www.bmecat.org/bmecat/2005")));

        /// <remarks/>
        public static explicit operator ARTICLE_ORDER_DETAILS(System.Xml.Linq.XElement xe) {
            // Wraps an XElement as ARTICLE_ORDER_DETAILS through XTypedServices and the project's
            // type manager.
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<ARTICLE_ORDER_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// Only the dictionary is set up here; the content model already exists from its
        /// initializer, and the map must be created before BuildElementDictionary adds to it.
        /// </summary>
        static ARTICLE_ORDER_DETAILS() {
            localElementDictionary = new System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
        }

        /// <remarks/>
        public ARTICLE_ORDER_DETAILS() {
        }
        
        /// <remarks/>
        public ORDER_UNIT ORDER_UNIT {
            // Every child of this class is single, so all ten properties use GetElement and
            // SetElement and none keep a cached list. ORDER_UNIT is cast straight from the lookup
            // result with no null check.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.bmecat.org/bmecat/2005"));
                return ((ORDER_UNIT)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <remarks/>
        public CONTENT_UNIT CONTENT_UNIT {
            // Same direct cast as ORDER_UNIT; an absent CONTENT_UNIT yields whatever the
            // CONTENT_UNIT conversion gives for null.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("CONTENT_UNIT", "http://www.bmecat.org/bmecat/2005"));
                return ((CONTENT_UNIT)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("CONTENT_UNIT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <remarks/>
        public NO_CU_PER_OU NO_CU_PER_OU {
            // Returns null explicitly when no NO_CU_PER_OU child exists, as the PRICE_QUANTITY and
            // three QUANTITY_ getters below also do.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("NO_CU_PER_OU", "http://www.bmecat.org/bmecat/2005"));
                if ((element == null)) {
                    return null;
                }
                return ((NO_CU_PER_OU)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("NO_CU_PER_OU", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <remarks/>
        public SUPPLIER_PIDREF SUPPLIER_PIDREF {
            // Cast straight from the lookup with no null check, like ORDER_UNIT, CONTENT_UNIT,
            // SUPPLIER_IDREF and PACKING_UNITS.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((SUPPLIER_PIDREF)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <remarks/>
        public SUPPLIER_IDREF SUPPLIER_IDREF {
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((SUPPLIER_IDREF)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <remarks/>
        public PRICE_QUANTITY PRICE_QUANTITY {
            // Returns null when PRICE_QUANTITY is absent and otherwise converts the found element.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.bmecat.org/bmecat/2005"));
                if ((element == null)) {
                    return null;
                }
                return ((PRICE_QUANTITY)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <remarks/>
        public QUANTITY_MIN QUANTITY_MIN {
            // Returns null when QUANTITY_MIN is absent; its setter replaces or places the single
            // child by name.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005"));
                if ((element == null)) {
                    return null;
                }
                return ((QUANTITY_MIN)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <remarks/>
        public QUANTITY_INTERVAL QUANTITY_INTERVAL {
            // Returns null when QUANTITY_INTERVAL is absent and otherwise converts the found
            // element.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("QUANTITY_INTERVAL", "http://www.bmecat.org/bmecat/2005"));
                if ((element == null)) {
                    return null;
                }
                return ((QUANTITY_INTERVAL)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("QUANTITY_INTERVAL", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <remarks/>
        public QUANTITY_MAX QUANTITY_MAX {
            // Returns null when QUANTITY_MAX is absent and otherwise converts the found element.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005"));
                if ((element == null)) {
                    return null;
                }
                return ((QUANTITY_MAX)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <remarks/>
        public PACKING_UNITS PACKING_UNITS {
            // Cast straight from the lookup with no null check; an absent PACKING_UNITS yields
            // whatever its conversion gives for null.
            get {
                System.Xml.Linq.XElement element = this.GetElement(global::System.Xml.Linq.XName.Get("PACKING_UNITS", "http://www.bmecat.org/bmecat/2005"));
                return ((PACKING_UNITS)(element));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PACKING_UNITS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

		#region IXMetaData Members
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
			get {
				return localElementDictionary;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
			get {
				return global::System.Xml.Linq.XName.Get("ARTICLE_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
			get {
				return global::Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}

        /// <remarks/>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the underlying untyped element to the caller's MemoryStream with the encoding
            // given.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <remarks/>
        public static ARTICLE_ORDER_DETAILS Load(string xmlFile) {
            // Loads from a file path and wraps the root as ARTICLE_ORDER_DETAILS.
            return global::Xml.Schema.Linq.XTypedServices.Load<ARTICLE_ORDER_DETAILS>(xmlFile);
        }
        
        /// <remarks/>
        public static ARTICLE_ORDER_DETAILS Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Wraps the root of an XDocument already in memory as ARTICLE_ORDER_DETAILS.
            return global::Xml.Schema.Linq.XTypedServices.Load<ARTICLE_ORDER_DETAILS>(xmlFile);
        }
        
        /// <remarks/>
        public static ARTICLE_ORDER_DETAILS Parse(string xml) {
            // Parses XML text and wraps the root as ARTICLE_ORDER_DETAILS.
            return global::Xml.Schema.Linq.XTypedServices.Parse<ARTICLE_ORDER_DETAILS>(xml);
        }
        
        /// <remarks/>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Clones through XTypedServices so the copy keeps the ARTICLE_ORDER_DETAILS type.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ARTICLE_ORDER_DETAILS>(this);
        }

		/// <summary>
		/// Ten entries, one per name in the content model, each added once; a repeated key would
		/// make Add throw during type initialisation.
		/// </summary>
		private static void BuildElementDictionary() {
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.bmecat.org/bmecat/2005"), typeof(ORDER_UNIT));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CONTENT_UNIT", "http://www.bmecat.org/bmecat/2005"), typeof(CONTENT_UNIT));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("NO_CU_PER_OU", "http://www.bmecat.org/bmecat/2005"), typeof(NO_CU_PER_OU));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_PIDREF));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.bmecat.org/bmecat/2005"), typeof(PRICE_QUANTITY));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005"), typeof(QUANTITY_MIN));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("QUANTITY_INTERVAL", "http://www.bmecat.org/bmecat/2005"), typeof(QUANTITY_INTERVAL));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005"), typeof(QUANTITY_MAX));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PACKING_UNITS", "http://www.bmecat.org/bmecat/2005"), typeof(PACKING_UNITS));
		}
		
		/// <summary>
		/// Explicit interface implementation, so the runtime reaches it only through an IXMetaData
		/// reference; it returns the static model built when the type was first initialised.
		/// </summary>
		global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
			// Like ARTICLE_LOGISTIC_DETAILS, this type hands back the sequence of its ten child
			// names.
			return contentModel;
		}

		#endregion
    }
}
#pragma warning restore 1591
