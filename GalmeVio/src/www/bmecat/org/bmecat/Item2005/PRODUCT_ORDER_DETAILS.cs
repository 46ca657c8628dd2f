/*
 * Maps a PRODUCT_ORDER_DETAILS XML element in the bmecat 2005 namespace to a typed object whose
 * properties read and write its ten child elements by qualified name. A static table of child
 * names and their wrapper types is filled once, and the explicit IXMetaData members expose it
 * together with the element's schema name, its origin, the shared type manager and an ordered
 * content model. Each getter fetches a child with GetElement and turns it into that child's typed
 * class with an explicit cast, while each setter hands the value to SetElement under the same
 * name. Loading, parsing, saving, cloning and the conversion from a plain XElement all delegate to
 * XTypedServices, and the conversion uses LinqToXsdTypeManager.Instance for type mapping.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Schema;
    using System;
    
    
    /// <summary>
    /// Typed wrapper over PRODUCT_ORDER_DETAILS; it holds only single-valued children, so it keeps
    /// no cached list fields.
    /// </summary>
    public class PRODUCT_ORDER_DETAILS : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Shared by every instance, this table maps each child element's qualified name to the
        /// typed class that wraps it; it is filled once and only read afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        /// <summary>
        /// The dictionary is created before it is filled, because BuildElementDictionary adds to it
        /// unguarded.
        /// </summary>
        static PRODUCT_ORDER_DETAILS() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            // The runtime runs a static constructor before the class is first used, so the table
            // is complete before any instance or metadata member can reach it.
            BuildElementDictionary();
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // The static table is returned by reference, not copied, so anything that changes
                // it through this interface changes it for every instance of the class.
                return localElementDictionary;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The local name and namespace here are the same pair that identifies this element
                // in a document, and XName.Get yields equal names for equal pairs, so lookups
                // compare correctly.
                return global::System.Xml.Linq.XName.Get("PRODUCT_ORDER_DETAILS", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Reports that this class was built for an element declaration rather than for a
                // named schema type.
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                // The same singleton is used by the explicit conversion below, so the metadata and
                // the casts agree on how names map to types.
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Lets code write (PRODUCT_ORDER_DETAILS)someElement, the same cast pattern the getters
        /// below use to turn their child elements into typed wrappers.
        /// </summary>
        public static explicit operator PRODUCT_ORDER_DETAILS(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRODUCT_ORDER_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Read with no null check; a missing ORDER_UNIT element is passed straight to the cast.
        /// </summary>
        public ORDER_UNIT ORDER_UNIT {
            get {
                // The child name is rebuilt on every call, but XName instances are atomized, so
                // each call yields the same name object and nothing is cached here.
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.bmecat.org/bmecat/2005"));
                // The cast runs the explicit conversion defined by the ORDER_UNIT class, so what
                // the property returns depends on that conversion.
                return ((ORDER_UNIT)(prop));
            }
            set {
                // Setters write under exactly the name the getter reads, so a value set here is
                // what the getter finds on its next call.
                this.SetElement(global::System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public CONTENT_UNIT CONTENT_UNIT {
            get {
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("CONTENT_UNIT", "http://www.bmecat.org/bmecat/2005"));
                return ((CONTENT_UNIT)(prop));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("CONTENT_UNIT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Optional count of content units per order unit; an absent element gives null rather than
        /// a default value.
        /// </summary>
        public NO_CU_PER_OU NO_CU_PER_OU {
            get {
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("NO_CU_PER_OU", "http://www.bmecat.org/bmecat/2005"));
                // The null test comes before the cast, so a missing child gives null without ever
                // calling the NO_CU_PER_OU conversion.
                if ((prop == null)) {
                    return null;
                }
                return ((NO_CU_PER_OU)(prop));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("NO_CU_PER_OU", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// SUPPLIER_PIDREF and SUPPLIER_IDREF are plain typed children here, read and written by
        /// name like any other element.
        /// </summary>
        public SUPPLIER_PIDREF SUPPLIER_PIDREF {
            get {
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"));
                // SUPPLIER_PIDREF and SUPPLIER_IDREF are read separately; nothing in this class
                // ties one to the other or checks that either is present.
                return ((SUPPLIER_PIDREF)(prop));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public SUPPLIER_IDREF SUPPLIER_IDREF {
            get {
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((SUPPLIER_IDREF)(prop));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// PRICE_QUANTITY and the three QUANTITY_ properties below are optional and return null
        /// when absent, so callers must not assume a default quantity.
        /// </summary>
        public PRICE_QUANTITY PRICE_QUANTITY {
            get {
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.bmecat.org/bmecat/2005"));
                // Same guard as NO_CU_PER_OU: GetElement's null result is returned directly, and
                // only an existing child goes through the PRICE_QUANTITY conversion.
                if ((prop == null)) {
                    return null;
                }
                return ((PRICE_QUANTITY)(prop));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public QUANTITY_MIN QUANTITY_MIN {
            get {
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005"));
                if ((prop == null)) {
                    return null;
                }
                return ((QUANTITY_MIN)(prop));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public QUANTITY_INTERVAL QUANTITY_INTERVAL {
            get {
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("QUANTITY_INTERVAL", "http://www.bmecat.org/bmecat/2005"));
                // QUANTITY_MIN, QUANTITY_INTERVAL and QUANTITY_MAX are each read on their own, and
                // no code here checks that the minimum is below the maximum or that the interval
                // fits between them.
                if ((prop == null)) {
                    return null;
                }
                return ((QUANTITY_INTERVAL)(prop));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("QUANTITY_INTERVAL", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public QUANTITY_MAX QUANTITY_MAX {
            get {
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005"));
                if ((prop == null)) {
                    return null;
                }
                return ((QUANTITY_MAX)(prop));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// PACKING_UNITS is cast with no null check, the same as ORDER_UNIT and CONTENT_UNIT.
        /// </summary>
        public PACKING_UNITS PACKING_UNITS {
            get {
                global::System.Xml.Linq.XElement prop = this.GetElement(global::System.Xml.Linq.XName.Get("PACKING_UNITS", "http://www.bmecat.org/bmecat/2005"));
                // Like the other unguarded getters, this one passes whatever GetElement returns
                // straight to the PACKING_UNITS conversion.
                return ((PACKING_UNITS)(prop));
            }
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("PACKING_UNITS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// One entry per child name; Add throws on a duplicate, so each name may appear only once.
        /// </summary>
        private static void BuildElementDictionary() {
            // Keys must match the names used by the properties and by GetContentModel; for
            // example, ORDER_UNIT in the bmecat 2005 namespace maps to typeof(ORDER_UNIT), and a
            // key added twice would make the static constructor throw.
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
        /// This type gives an ordered sequence of its children, so SetElement follows the declared
        /// child order here.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // A new sequence is built on each call and lists the ten children in the same order as
            // the properties and the dictionary; it is the only place in this class where child
            // order is recorded.
            return new global::Xml.Schema.Linq.SequenceContentModelEntity(
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.bmecat.org/bmecat/2005")),
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CONTENT_UNIT", "http://www.bmecat.org/bmecat/2005")),
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("NO_CU_PER_OU", "http://www.bmecat.org/bmecat/2005")),
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005")),
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")),
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PRICE_QUANTITY", "http://www.bmecat.org/bmecat/2005")),
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005")),
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("QUANTITY_INTERVAL", "http://www.bmecat.org/bmecat/2005")),
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005")),
                new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PACKING_UNITS", "http://www.bmecat.org/bmecat/2005")));
        }
        
        /// <summary>
        /// Saves only this element's XML to the supplied stream, using the encoding the caller
        /// passes in.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            // Untyped is the XElement this wrapper holds, so the stream receives that element and
            // its descendants, not the document around it.
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRODUCT_ORDER_DETAILS Load(string xmlFile) {
            // Both Load overloads and Parse pass this class as the type argument, so the result
            // comes back typed as PRODUCT_ORDER_DETAILS with no cast needed; this overload takes
            // its input as a string.
            return global::Xml.Schema.Linq.XTypedServices.Load<PRODUCT_ORDER_DETAILS>(xmlFile);
        }
        
        public static PRODUCT_ORDER_DETAILS Load(global::System.Xml.Linq.XDocument xmlFile) {
            // This overload starts from an XDocument that is already parsed, not from a string.
            return global::Xml.Schema.Linq.XTypedServices.Load<PRODUCT_ORDER_DETAILS>(xmlFile);
        }
        
        public static PRODUCT_ORDER_DETAILS Parse(string xml) {
            // Parse takes the XML markup itself as its argument, not a path to a file.
            return global::Xml.Schema.Linq.XTypedServices.Parse<PRODUCT_ORDER_DETAILS>(xml);
        }

        /// <summary>
        /// The returned copy is detached from this instance's XML tree.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // The generic argument makes the copy a PRODUCT_ORDER_DETAILS, but the declared return
            // type is the base XTypedElement, so callers must cast to reach the typed properties.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRODUCT_ORDER_DETAILS>(this);
        }
    }
}
