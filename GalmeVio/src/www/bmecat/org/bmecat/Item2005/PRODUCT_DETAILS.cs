namespace www.bmecat.org.bmecat.Item2005 {
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    
    /// <summary>
    /// Typed wrapper for the PRODUCT_DETAILS element of the BMEcat 2005 namespace. Each property
    /// reads or writes child elements of the underlying untyped XElement, so the XML tree stays the
    /// single store of the data.
    /// </summary>
    public class PRODUCT_DETAILS : XTypedElement, IXMetaData {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<DESCRIPTION_SHORT> DESCRIPTION_SHORTField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<DESCRIPTION_LONG> DESCRIPTION_LONGField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<INTERNATIONAL_PID> INTERNATIONAL_PIDField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<BUYER_PID> BUYER_PIDField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<MANUFACTURER_TYPE_DESCR> MANUFACTURER_TYPE_DESCRField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<SPECIAL_TREATMENT_CLASS> SPECIAL_TREATMENT_CLASSField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<KEYWORD> KEYWORDField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<REMARKS> REMARKSField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<SEGMENT> SEGMENTField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<PRODUCT_STATUS> PRODUCT_STATUSField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<INTERNATIONAL_RESTRICTIONS> INTERNATIONAL_RESTRICTIONSField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<AGREEMENT_REF> AGREEMENT_REFField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XSimpleList<PRODUCT_TYPE> PRODUCT_TYPEField;
        /// <summary>
        /// Shared by all instances and filled once in the static constructor; nothing shown here
        /// changes it afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        /// <summary>
        /// This sequence fixes the schema order of all twenty-four children, from DESCRIPTION_SHORT
        /// first to PRODUCT_CATEGORY last. GetContentModel hands it to the library, so a child
        /// added or moved here changes where typed writes land relative to the other children. Keep
        /// it in step with BuildElementDictionary and the properties: all three must name the same
        /// elements.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("DESCRIPTION_SHORT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DESCRIPTION_LONG", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("INTERNATIONAL_PID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("EAN", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_ALT_PID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("BUYER_PID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MANUFACTURER_PID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MANUFACTURER_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MANUFACTURER_NAME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ERP_GROUP_BUYER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ERP_GROUP_SUPPLIER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DELIVERY_TIME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("REMARKS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SEGMENT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRODUCT_STATUS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ACCOUNTING_INFO", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("AGREEMENT_REF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRODUCT_TYPE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PRODUCT_CATEGORY", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Explicit because not every XElement is a PRODUCT_DETAILS. The library's type manager
        /// performs the wrapping.
        /// </summary>
        public static explicit operator PRODUCT_DETAILS(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<PRODUCT_DETAILS>(xe,LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once, before first use of the type. If BuildElementDictionary throws, the type
        /// cannot be initialized, and every later access to PRODUCT_DETAILS fails with
        /// TypeInitializationException rather than the original error.
        /// </summary>
        static PRODUCT_DETAILS() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // only calls Add on it and never creates it.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Empty by design: children are created only when properties are written, and lists only
        /// when they are first read.
        /// </summary>
        public PRODUCT_DETAILS() {
        }
        
        /// <summary>
        /// Repeating child: the list is a view over the DESCRIPTION_SHORT children of this element,
        /// bound to this instance and to the full namespaced name. The other list properties follow
        /// the same pattern with their own element names.
        /// </summary>
        public System.Collections.Generic.IList<DESCRIPTION_SHORT> DESCRIPTION_SHORT {
            get {
                // Created lazily on first read, so an instance whose list properties are never
                // touched allocates no list objects. A read never returns null, even when no
                // matching child exists.
                if ((this.DESCRIPTION_SHORTField == null)) {
                    this.DESCRIPTION_SHORTField = new XTypedList<DESCRIPTION_SHORT>(this, LinqToXsdTypeManager.Instance, XName.Get("DESCRIPTION_SHORT", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.DESCRIPTION_SHORTField;
            }
            set {
                // Assigning null only drops the cached list object. Nothing in this setter touches
                // child elements, so the next read builds a fresh list over whatever
                // DESCRIPTION_SHORT children the element still holds.
                if ((value == null)) {
                    this.DESCRIPTION_SHORTField = null;
                }
                else {
                    // No list has been built yet, so one is created from the supplied values and
                    // bound to this element in the same step.
                    if ((this.DESCRIPTION_SHORTField == null)) {
                        this.DESCRIPTION_SHORTField = XTypedList<DESCRIPTION_SHORT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DESCRIPTION_SHORT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // A list already exists, so its contents are replaced from value while the
                        // same list object is kept. References handed out by earlier reads
                        // therefore stay in use.
                        XTypedServices.SetList(this.DESCRIPTION_SHORTField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<DESCRIPTION_LONG> DESCRIPTION_LONG {
            get {
                if ((this.DESCRIPTION_LONGField == null)) {
                    this.DESCRIPTION_LONGField = new XTypedList<DESCRIPTION_LONG>(this, LinqToXsdTypeManager.Instance, XName.Get("DESCRIPTION_LONG", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.DESCRIPTION_LONGField;
            }
            set {
                if ((value == null)) {
                    this.DESCRIPTION_LONGField = null;
                }
                else {
                    if ((this.DESCRIPTION_LONGField == null)) {
                        this.DESCRIPTION_LONGField = XTypedList<DESCRIPTION_LONG>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DESCRIPTION_LONG", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.DESCRIPTION_LONGField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<INTERNATIONAL_PID> INTERNATIONAL_PID {
            get {
                if ((this.INTERNATIONAL_PIDField == null)) {
                    this.INTERNATIONAL_PIDField = new XTypedList<INTERNATIONAL_PID>(this, LinqToXsdTypeManager.Instance, XName.Get("INTERNATIONAL_PID", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.INTERNATIONAL_PIDField;
            }
            set {
                if ((value == null)) {
                    this.INTERNATIONAL_PIDField = null;
                }
                else {
                    if ((this.INTERNATIONAL_PIDField == null)) {
                        this.INTERNATIONAL_PIDField = XTypedList<INTERNATIONAL_PID>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("INTERNATIONAL_PID", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.INTERNATIONAL_PIDField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Single optional child: each read looks up the EAN element by its namespaced name and
        /// wraps it in the generated type, and each write goes through SetElement. Nothing is
        /// cached, so a read always reflects the current tree.
        /// </summary>
        public EAN EAN {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("EAN", "http://www.bmecat.org/bmecat/2005"));
                return ((EAN)(xobj));
            }
            set {
                // The namespace in this name must match the one in the content model and the
                // dictionary. An element under any other namespace is a different XName and is not
                // mapped to EAN.
                this.SetElement(XName.Get("EAN", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public SUPPLIER_ALT_PID SUPPLIER_ALT_PID {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("SUPPLIER_ALT_PID", "http://www.bmecat.org/bmecat/2005"));
                return ((SUPPLIER_ALT_PID)(xobj));
            }
            set {
                this.SetElement(XName.Get("SUPPLIER_ALT_PID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public System.Collections.Generic.IList<BUYER_PID> BUYER_PID {
            get {
                if ((this.BUYER_PIDField == null)) {
                    this.BUYER_PIDField = new XTypedList<BUYER_PID>(this, LinqToXsdTypeManager.Instance, XName.Get("BUYER_PID", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.BUYER_PIDField;
            }
            set {
                if ((value == null)) {
                    this.BUYER_PIDField = null;
                }
                else {
                    if ((this.BUYER_PIDField == null)) {
                        this.BUYER_PIDField = XTypedList<BUYER_PID>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("BUYER_PID", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.BUYER_PIDField, value);
                    }
                }
            }
        }
        
        public MANUFACTURER_PID MANUFACTURER_PID {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("MANUFACTURER_PID", "http://www.bmecat.org/bmecat/2005"));
                return ((MANUFACTURER_PID)(xobj));
            }
            set {
                this.SetElement(XName.Get("MANUFACTURER_PID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MANUFACTURER_IDREF MANUFACTURER_IDREF {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("MANUFACTURER_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((MANUFACTURER_IDREF)(xobj));
            }
            set {
                this.SetElement(XName.Get("MANUFACTURER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MANUFACTURER_NAME MANUFACTURER_NAME {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("MANUFACTURER_NAME", "http://www.bmecat.org/bmecat/2005"));
                return ((MANUFACTURER_NAME)(xobj));
            }
            set {
                this.SetElement(XName.Get("MANUFACTURER_NAME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public System.Collections.Generic.IList<MANUFACTURER_TYPE_DESCR> MANUFACTURER_TYPE_DESCR {
            get {
                if ((this.MANUFACTURER_TYPE_DESCRField == null)) {
                    this.MANUFACTURER_TYPE_DESCRField = new XTypedList<MANUFACTURER_TYPE_DESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.MANUFACTURER_TYPE_DESCRField;
            }
            set {
                if ((value == null)) {
                    this.MANUFACTURER_TYPE_DESCRField = null;
                }
                else {
                    if ((this.MANUFACTURER_TYPE_DESCRField == null)) {
                        this.MANUFACTURER_TYPE_DESCRField = XTypedList<MANUFACTURER_TYPE_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.MANUFACTURER_TYPE_DESCRField, value);
                    }
                }
            }
        }
        
        public ERP_GROUP_BUYER ERP_GROUP_BUYER {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("ERP_GROUP_BUYER", "http://www.bmecat.org/bmecat/2005"));
                return ((ERP_GROUP_BUYER)(xobj));
            }
            set {
                this.SetElement(XName.Get("ERP_GROUP_BUYER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public ERP_GROUP_SUPPLIER ERP_GROUP_SUPPLIER {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("ERP_GROUP_SUPPLIER", "http://www.bmecat.org/bmecat/2005"));
                return ((ERP_GROUP_SUPPLIER)(xobj));
            }
            set {
                this.SetElement(XName.Get("ERP_GROUP_SUPPLIER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public DELIVERY_TIME DELIVERY_TIME {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("DELIVERY_TIME", "http://www.bmecat.org/bmecat/2005"));
                // A missing DELIVERY_TIME yields null here before any conversion is attempted.
                // PRODUCT_ORDER handles absence the same way.
                if ((xobj == null)) {
                    return null;
                }
                return ((DELIVERY_TIME)(xobj));
            }
            set {
                this.SetElement(XName.Get("DELIVERY_TIME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public System.Collections.Generic.IList<SPECIAL_TREATMENT_CLASS> SPECIAL_TREATMENT_CLASS {
            get {
                if ((this.SPECIAL_TREATMENT_CLASSField == null)) {
                    this.SPECIAL_TREATMENT_CLASSField = new XTypedList<SPECIAL_TREATMENT_CLASS>(this, LinqToXsdTypeManager.Instance, XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.SPECIAL_TREATMENT_CLASSField;
            }
            set {
                if ((value == null)) {
                    this.SPECIAL_TREATMENT_CLASSField = null;
                }
                else {
                    if ((this.SPECIAL_TREATMENT_CLASSField == null)) {
                        this.SPECIAL_TREATMENT_CLASSField = XTypedList<SPECIAL_TREATMENT_CLASS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.SPECIAL_TREATMENT_CLASSField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<KEYWORD> KEYWORD {
            get {
                if ((this.KEYWORDField == null)) {
                    this.KEYWORDField = new XTypedList<KEYWORD>(this, LinqToXsdTypeManager.Instance, XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.KEYWORDField;
            }
            set {
                if ((value == null)) {
                    this.KEYWORDField = null;
                }
                else {
                    if ((this.KEYWORDField == null)) {
                        this.KEYWORDField = XTypedList<KEYWORD>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.KEYWORDField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<REMARKS> REMARKS {
            get {
                if ((this.REMARKSField == null)) {
                    this.REMARKSField = new XTypedList<REMARKS>(this, LinqToXsdTypeManager.Instance, XName.Get("REMARKS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.REMARKSField;
            }
            set {
                if ((value == null)) {
                    this.REMARKSField = null;
                }
                else {
                    if ((this.REMARKSField == null)) {
                        this.REMARKSField = XTypedList<REMARKS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("REMARKS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.REMARKSField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<SEGMENT> SEGMENT {
            get {
                if ((this.SEGMENTField == null)) {
                    this.SEGMENTField = new XTypedList<SEGMENT>(this, LinqToXsdTypeManager.Instance, XName.Get("SEGMENT", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.SEGMENTField;
            }
            set {
                if ((value == null)) {
                    this.SEGMENTField = null;
                }
                else {
                    if ((this.SEGMENTField == null)) {
                        this.SEGMENTField = XTypedList<SEGMENT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("SEGMENT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.SEGMENTField, value);
                    }
                }
            }
        }
        
        public PRODUCT_ORDER PRODUCT_ORDER {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005"));
                if ((xobj == null)) {
                    return null;
                }
                return ((PRODUCT_ORDER)(xobj));
            }
            set {
                this.SetElement(XName.Get("PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public System.Collections.Generic.IList<PRODUCT_STATUS> PRODUCT_STATUS {
            get {
                if ((this.PRODUCT_STATUSField == null)) {
                    this.PRODUCT_STATUSField = new XTypedList<PRODUCT_STATUS>(this, LinqToXsdTypeManager.Instance, XName.Get("PRODUCT_STATUS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PRODUCT_STATUSField;
            }
            set {
                if ((value == null)) {
                    this.PRODUCT_STATUSField = null;
                }
                else {
                    if ((this.PRODUCT_STATUSField == null)) {
                        this.PRODUCT_STATUSField = XTypedList<PRODUCT_STATUS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PRODUCT_STATUS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.PRODUCT_STATUSField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<INTERNATIONAL_RESTRICTIONS> INTERNATIONAL_RESTRICTIONS {
            get {
                if ((this.INTERNATIONAL_RESTRICTIONSField == null)) {
                    this.INTERNATIONAL_RESTRICTIONSField = new XTypedList<INTERNATIONAL_RESTRICTIONS>(this, LinqToXsdTypeManager.Instance, XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.INTERNATIONAL_RESTRICTIONSField;
            }
            set {
                if ((value == null)) {
                    this.INTERNATIONAL_RESTRICTIONSField = null;
                }
                else {
                    if ((this.INTERNATIONAL_RESTRICTIONSField == null)) {
                        this.INTERNATIONAL_RESTRICTIONSField = XTypedList<INTERNATIONAL_RESTRICTIONS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.INTERNATIONAL_RESTRICTIONSField, value);
                    }
                }
            }
        }
        
        public ACCOUNTING_INFO ACCOUNTING_INFO {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("ACCOUNTING_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((ACCOUNTING_INFO)(xobj));
            }
            set {
                this.SetElement(XName.Get("ACCOUNTING_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public System.Collections.Generic.IList<AGREEMENT_REF> AGREEMENT_REF {
            get {
                if ((this.AGREEMENT_REFField == null)) {
                    this.AGREEMENT_REFField = new XTypedList<AGREEMENT_REF>(this, LinqToXsdTypeManager.Instance, XName.Get("AGREEMENT_REF", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.AGREEMENT_REFField;
            }
            set {
                if ((value == null)) {
                    this.AGREEMENT_REFField = null;
                }
                else {
                    if ((this.AGREEMENT_REFField == null)) {
                        this.AGREEMENT_REFField = XTypedList<AGREEMENT_REF>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("AGREEMENT_REF", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.AGREEMENT_REFField, value);
                    }
                }
            }
        }
        
        public System.Collections.Generic.IList<PRODUCT_TYPE> PRODUCT_TYPE {
            get {
                if ((this.PRODUCT_TYPEField == null)) {
                    // PRODUCT_TYPE is a list of simple values rather than typed elements, so it is
                    // backed by XSimpleList and checked against the built-in xs:string datatype
                    // instead of a generated class.
                    this.PRODUCT_TYPEField = new XSimpleList<PRODUCT_TYPE>(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, XName.Get("PRODUCT_TYPE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PRODUCT_TYPEField;
            }
            set {
                if ((value == null)) {
                    this.PRODUCT_TYPEField = null;
                }
                else {
                    if ((this.PRODUCT_TYPEField == null)) {
                        // This must use the same string datatype as the getter; otherwise values
                        // written through the setter and values read back would be converted
                        // differently.
                        this.PRODUCT_TYPEField = XSimpleList<PRODUCT_TYPE>.Initialize(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, value, XName.Get("PRODUCT_TYPE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.PRODUCT_TYPEField, value);
                    }
                }
            }
        }
        
        public PRODUCT_CATEGORY PRODUCT_CATEGORY {
            get {
                System.Xml.Linq.XElement xobj = this.GetElement(XName.Get("PRODUCT_CATEGORY", "http://www.bmecat.org/bmecat/2005"));
                return ((PRODUCT_CATEGORY)(xobj));
            }
            set {
                this.SetElement(XName.Get("PRODUCT_CATEGORY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// The library uses this map to choose the generated type for each child name. Every
        /// instance returns the same static dictionary, so it must not be modified through this
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return PRODUCT_DETAILS.localElementDictionary;
            }
        }
        
        /// <summary>
        /// The element name this type stands for. It must match the name used in the content
        /// model's namespace, or documents loaded with Load or Parse will not line up with this
        /// type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName {
            get {
                return XName.Get("PRODUCT_DETAILS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Marks this type as coming from a schema element rather than from a named complex type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Every typed conversion in this class goes through the same singleton type manager, so
        /// the mappings it holds apply to all of them.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the untyped tree into the caller's stream using the given encoding. The stream
        /// stays the caller's to position, read and dispose.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// xmlFile is a path or URI here. The overload below takes an already loaded XDocument
        /// instead.
        /// </summary>
        public static PRODUCT_DETAILS Load(string xmlFile) {
            return XTypedServices.Load<PRODUCT_DETAILS>(xmlFile);
        }
        
        public static PRODUCT_DETAILS Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<PRODUCT_DETAILS>(xmlFile);
        }
        
        /// <summary>
        /// xml is the document text itself, not a path.
        /// </summary>
        public static PRODUCT_DETAILS Parse(string xml) {
            return XTypedServices.Parse<PRODUCT_DETAILS>(xml);
        }
        
        /// <summary>
        /// The copy comes from the library's clone of the typed element. This class holds no state
        /// outside the XML tree except its cached lists, which the copy builds again on first read.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Fills the name-to-type map that LocalElementsDictionary exposes, one entry per child in
        /// the content model (24 in all, the same count as the sequence). Dictionary.Add throws on
        /// a repeated XName, so a duplicated line here fails the static constructor instead of
        /// silently overwriting an entry.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("DESCRIPTION_SHORT", "http://www.bmecat.org/bmecat/2005"), typeof(DESCRIPTION_SHORT));
            localElementDictionary.Add(XName.Get("DESCRIPTION_LONG", "http://www.bmecat.org/bmecat/2005"), typeof(DESCRIPTION_LONG));
            localElementDictionary.Add(XName.Get("INTERNATIONAL_PID", "http://www.bmecat.org/bmecat/2005"), typeof(INTERNATIONAL_PID));
            localElementDictionary.Add(XName.Get("EAN", "http://www.bmecat.org/bmecat/2005"), typeof(EAN));
            localElementDictionary.Add(XName.Get("SUPPLIER_ALT_PID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_ALT_PID));
            localElementDictionary.Add(XName.Get("BUYER_PID", "http://www.bmecat.org/bmecat/2005"), typeof(BUYER_PID));
            localElementDictionary.Add(XName.Get("MANUFACTURER_PID", "http://www.bmecat.org/bmecat/2005"), typeof(MANUFACTURER_PID));
            localElementDictionary.Add(XName.Get("MANUFACTURER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(MANUFACTURER_IDREF));
            localElementDictionary.Add(XName.Get("MANUFACTURER_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(MANUFACTURER_NAME));
            localElementDictionary.Add(XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(MANUFACTURER_TYPE_DESCR));
            localElementDictionary.Add(XName.Get("ERP_GROUP_BUYER", "http://www.bmecat.org/bmecat/2005"), typeof(ERP_GROUP_BUYER));
            localElementDictionary.Add(XName.Get("ERP_GROUP_SUPPLIER", "http://www.bmecat.org/bmecat/2005"), typeof(ERP_GROUP_SUPPLIER));
            localElementDictionary.Add(XName.Get("DELIVERY_TIME", "http://www.bmecat.org/bmecat/2005"), typeof(DELIVERY_TIME));
            localElementDictionary.Add(XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.bmecat.org/bmecat/2005"), typeof(SPECIAL_TREATMENT_CLASS));
            localElementDictionary.Add(XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005"), typeof(KEYWORD));
            localElementDictionary.Add(XName.Get("REMARKS", "http://www.bmecat.org/bmecat/2005"), typeof(REMARKS));
            localElementDictionary.Add(XName.Get("SEGMENT", "http://www.bmecat.org/bmecat/2005"), typeof(SEGMENT));
            localElementDictionary.Add(XName.Get("PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_ORDER));
            localElementDictionary.Add(XName.Get("PRODUCT_STATUS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_STATUS));
            localElementDictionary.Add(XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.bmecat.org/bmecat/2005"), typeof(INTERNATIONAL_RESTRICTIONS));
            localElementDictionary.Add(XName.Get("ACCOUNTING_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(ACCOUNTING_INFO));
            localElementDictionary.Add(XName.Get("AGREEMENT_REF", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT_REF));
            localElementDictionary.Add(XName.Get("PRODUCT_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_TYPE));
            localElementDictionary.Add(XName.Get("PRODUCT_CATEGORY", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_CATEGORY));
        }
        
        /// <summary>
        /// Returns the shared static content model. Every instance reports the same child order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
