/*
 * Gives typed access to a PRODUCT_LOGISTIC_DETAILS element in the bmecat 2005 namespace, on top of
 * an underlying XElement, through the LINQ to XSD runtime. The static constructor runs once and
 * builds a dictionary from child element name to wrapper type, plus a sequence content model of
 * the seven child names. The runtime reads both through the IXMetaData members. Children that can
 * repeat are exposed as list wrappers, created on first use and bound to this element; single
 * children are read and written through GetElement and SetElement. Instances come from the
 * explicit cast, Load, Parse or Clone, all routed through XTypedServices with
 * LinqToXsdTypeManager.Instance.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    using System;
    
    
    public class PRODUCT_LOGISTIC_DETAILS : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached list wrapper for the CUSTOMS_TARIFF_NUMBER children. It stays null until the
        /// property getter first runs, and becomes null again when the setter is given null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<CUSTOMS_TARIFF_NUMBER> CUSTOMS_TARIFF_NUMBERField;
        
        /// <summary>
        /// Cached wrapper for COUNTRY_OF_ORIGIN. It is an XSimpleList, so its items go through the
        /// built-in xs:string datatype and not through the type manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XSimpleList<COUNTRY_OF_ORIGIN> COUNTRY_OF_ORIGINField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<DELIVERY_TIMES> DELIVERY_TIMESField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<TRANSPORT> TRANSPORTField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<MEANS_OF_TRANSPORT> MEANS_OF_TRANSPORTField;
        
        /// <summary>
        /// Shared by every instance and filled once in the static constructor. Each key is a child
        /// element name, and its value is the type used to wrap that child.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;

        /// <summary>
        /// Sequence content model of the seven child names, shared by all instances and returned
        /// as-is by GetContentModel.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Xml.Schema.Linq.ContentModelEntity contentModel;
        
        static PRODUCT_LOGISTIC_DETAILS() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // only adds entries to it.
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();

            // The seven names appear in the same order as in BuildElementDictionary, and every
            // entry is in the bmecat 2005 namespace.
            contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(
               new global::Xml.Schema.Linq.ContentModelEntity[] {
                  new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", "http://www.bmecat.org/bmecat/2005")), 
                  new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("STATISTICS_FACTOR", "http://www.bmecat.org/bmecat/2005")), 
                  new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005")), 
                  new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRODUCT_DIMENSIONS", "http://www.bmecat.org/bmecat/2005")), 
                  new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005")), 
                  new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005")), 
                  new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.bmecat.org/bmecat/2005"))
               }
            );
        }
        
        /// <summary>
        /// Lets the runtime look up which wrapper type to build for a child element name. It
        /// returns the shared static dictionary, not a copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name of the element this class wraps, used by the runtime to match it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("PRODUCT_LOGISTIC_DETAILS", "http://www.bmecat.org/bmecat/2005");
            }
        }

        /// <summary>
        /// Element marks this class as a wrapper for an element declaration and not for a named
        /// type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Wraps an existing XElement as this type, resolving child types through the shared type
        /// manager.
        /// </summary>
        public static explicit operator PRODUCT_LOGISTIC_DETAILS(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRODUCT_LOGISTIC_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Getter and setter follow the pattern that COUNTRY_OF_ORIGIN, DELIVERY_TIMES, TRANSPORT
        /// and MEANS_OF_TRANSPORT also use: a wrapper built on first read, and a setter with three
        /// cases.
        /// </summary>
        public global::System.Collections.Generic.IList<CUSTOMS_TARIFF_NUMBER> CUSTOMS_TARIFF_NUMBER {
            get {
                // Built lazily, so reading the property twice returns the same wrapper, bound to
                // this element and to the child name.
                if ((CUSTOMS_TARIFF_NUMBERField == null)) {
                    CUSTOMS_TARIFF_NUMBERField = new global::Xml.Schema.Linq.XTypedList<CUSTOMS_TARIFF_NUMBER>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", "http://www.bmecat.org/bmecat/2005"));
                }
                return CUSTOMS_TARIFF_NUMBERField;
            }
            set {
                // Null only drops the cached wrapper; the next read of the getter builds a fresh
                // one over this element.
                if ((value == null)) {
                    CUSTOMS_TARIFF_NUMBERField = null;
                }
                else {
                    // With no cached wrapper, Initialize creates one bound to this element and
                    // fills it from the given list.
                    if ((CUSTOMS_TARIFF_NUMBERField == null)) {
                        CUSTOMS_TARIFF_NUMBERField = global::Xml.Schema.Linq.XTypedList<CUSTOMS_TARIFF_NUMBER>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // With a wrapper already cached, its contents are replaced by the given
                        // items. For example, assigning a two-item list leaves the existing
                        // wrapper holding those two items.
                        global::Xml.Schema.Linq.XTypedServices.SetList<CUSTOMS_TARIFF_NUMBER>(CUSTOMS_TARIFF_NUMBERField, value);
                    }
                }
            }
        }
        
        public STATISTICS_FACTOR STATISTICS_FACTOR {
            get {
                // Looks up the single STATISTICS_FACTOR child by its qualified name.
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("STATISTICS_FACTOR", "http://www.bmecat.org/bmecat/2005"));
                if ((prop == null)) {
                    // A missing child gives null here, so callers must check the result before
                    // using it.
                    return null;
                }
                return ((STATISTICS_FACTOR)(prop));
            }
            set {
                // Hands the value and the child name to the base SetElement, which writes the
                // single child.
                this.SetElement(global::System.Xml.Linq.XName.Get("STATISTICS_FACTOR", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public global::System.Collections.Generic.IList<COUNTRY_OF_ORIGIN> COUNTRY_OF_ORIGIN {
            get {
                if ((COUNTRY_OF_ORIGINField == null)) {
                    // The xs:string datatype is passed to the list, so items are handled as simple
                    // string content and not as typed element wrappers.
                    COUNTRY_OF_ORIGINField = new global::Xml.Schema.Linq.XSimpleList<COUNTRY_OF_ORIGIN>(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, global::System.Xml.Linq.XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"));
                }
                return COUNTRY_OF_ORIGINField;
            }
            set {
                if ((value == null)) {
                    COUNTRY_OF_ORIGINField = null;
                }
                else {
                    if ((COUNTRY_OF_ORIGINField == null)) {
                        // Initialize takes the same datatype as the getter, so a list made here
                        // behaves the same as a lazily built one.
                        COUNTRY_OF_ORIGINField = global::Xml.Schema.Linq.XSimpleList<COUNTRY_OF_ORIGIN>.Initialize(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, value, global::System.Xml.Linq.XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList<COUNTRY_OF_ORIGIN>(COUNTRY_OF_ORIGINField, value);
                    }
                }
            }
        }
        
        public PRODUCT_DIMENSIONS PRODUCT_DIMENSIONS {
            get {
                // Looks up the single PRODUCT_DIMENSIONS child and converts it with that type's
                // explicit operator.
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("PRODUCT_DIMENSIONS", "http://www.bmecat.org/bmecat/2005"));
                return ((PRODUCT_DIMENSIONS)(prop));
            }
            set {
                // Writes the single PRODUCT_DIMENSIONS child through the base SetElement, in the
                // same way as STATISTICS_FACTOR.
                this.SetElement(global::System.Xml.Linq.XName.Get("PRODUCT_DIMENSIONS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public global::System.Collections.Generic.IList<DELIVERY_TIMES> DELIVERY_TIMES {
            get {
                if ((DELIVERY_TIMESField == null)) {
                    // Lazily bound to the DELIVERY_TIMES children, in the same way as the other
                    // element lists.
                    DELIVERY_TIMESField = new global::Xml.Schema.Linq.XTypedList<DELIVERY_TIMES>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005"));
                }
                return DELIVERY_TIMESField;
            }
            set {
                if ((value == null)) {
                    DELIVERY_TIMESField = null;
                }
                else {
                    if ((DELIVERY_TIMESField == null)) {
                        // A first assignment creates the wrapper from the value; later assignments
                        // go to SetList below.
                        DELIVERY_TIMESField = global::Xml.Schema.Linq.XTypedList<DELIVERY_TIMES>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList<DELIVERY_TIMES>(DELIVERY_TIMESField, value);
                    }
                }
            }
        }
        
        public global::System.Collections.Generic.IList<TRANSPORT> TRANSPORT {
            get {
                if ((TRANSPORTField == null)) {
                    // Lazily bound to the TRANSPORT children of this element.
                    TRANSPORTField = new global::Xml.Schema.Linq.XTypedList<TRANSPORT>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005"));
                }
                return TRANSPORTField;
            }
            set {
                if ((value == null)) {
                    TRANSPORTField = null;
                }
                else {
                    if ((TRANSPORTField == null)) {
                        // Initialize ties the new wrapper to this element before filling it from
                        // the value.
                        TRANSPORTField = global::Xml.Schema.Linq.XTypedList<TRANSPORT>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList<TRANSPORT>(TRANSPORTField, value);
                    }
                }
            }
        }
        
        public global::System.Collections.Generic.IList<MEANS_OF_TRANSPORT> MEANS_OF_TRANSPORT {
            get {
                if ((MEANS_OF_TRANSPORTField == null)) {
                    // Lazily bound to the MEANS_OF_TRANSPORT children of this element.
                    MEANS_OF_TRANSPORTField = new global::Xml.Schema.Linq.XTypedList<MEANS_OF_TRANSPORT>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.bmecat.org/bmecat/2005"));
                }
                return MEANS_OF_TRANSPORTField;
            }
            set {
                if ((value == null)) {
                    MEANS_OF_TRANSPORTField = null;
                }
                else {
                    if ((MEANS_OF_TRANSPORTField == null)) {
                        // The null, create and replace cases match the other list properties.
                        MEANS_OF_TRANSPORTField = global::Xml.Schema.Linq.XTypedList<MEANS_OF_TRANSPORT>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList<MEANS_OF_TRANSPORT>(MEANS_OF_TRANSPORTField, value);
                    }
                }
            }
        }
        
        private static void BuildElementDictionary() {
            // Dictionary.Add throws on a duplicate key, so each child name may appear only once
            // here, or the static constructor fails.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", "http://www.bmecat.org/bmecat/2005"), typeof(CUSTOMS_TARIFF_NUMBER));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("STATISTICS_FACTOR", "http://www.bmecat.org/bmecat/2005"), typeof(STATISTICS_FACTOR));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("COUNTRY_OF_ORIGIN", "http://www.bmecat.org/bmecat/2005"), typeof(COUNTRY_OF_ORIGIN));
            // PRODUCT_DIMENSIONS maps to its own wrapper type, the same one that the property's
            // explicit cast uses.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PRODUCT_DIMENSIONS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_DIMENSIONS));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("DELIVERY_TIMES", "http://www.bmecat.org/bmecat/2005"), typeof(DELIVERY_TIMES));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005"), typeof(TRANSPORT));
            // Seven entries, one for each name in the content model, and all in the bmecat 2005
            // namespace.
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("MEANS_OF_TRANSPORT", "http://www.bmecat.org/bmecat/2005"), typeof(MEANS_OF_TRANSPORT));
        }

        /// <summary>
        /// Returns the shared sequence built in the static constructor; every instance gets the
        /// same object.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            // Writes the underlying untyped XElement, not the wrapper, into the caller's memory
            // stream with the given encoding.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRODUCT_LOGISTIC_DETAILS Load(string xmlFile) {
            // The string is passed to XTypedServices.Load as a file location, and the loaded root
            // is returned typed as this class.
            return global::Xml.Schema.Linq.XTypedServices.Load<PRODUCT_LOGISTIC_DETAILS>(xmlFile);
        }
        
        public static PRODUCT_LOGISTIC_DETAILS Load(global::System.Xml.Linq.XDocument xmlFile) {
            // Wraps the root of an XDocument that has already been loaded, instead of reading from
            // a file.
            return global::Xml.Schema.Linq.XTypedServices.Load<PRODUCT_LOGISTIC_DETAILS>(xmlFile);
        }
        
        public static PRODUCT_LOGISTIC_DETAILS Parse(string xml) {
            // Unlike Load, the string here is XML text that is parsed directly.
            return global::Xml.Schema.Linq.XTypedServices.Parse<PRODUCT_LOGISTIC_DETAILS>(xml);
        }

        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Builds the clone through XTypedServices and types it as this class, so callers can
            // cast the result back to PRODUCT_LOGISTIC_DETAILS.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRODUCT_LOGISTIC_DETAILS>(this);
        }
    }
}
