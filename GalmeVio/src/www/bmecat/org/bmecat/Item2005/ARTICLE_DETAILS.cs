/*
 * Wraps a BMEcat 2005 ARTICLE_DETAILS XML element in a typed LINQ to XSD object and exposes each
 * of its 24 child element names as a property. Repeating children are read and written through
 * list wrappers that are created on demand and cached in private fields. Single children go
 * directly through GetElement and SetElement on the underlying element. A static constructor fills
 * a name-to-type dictionary, and a static sequence content model fixes child order; the explicit
 * IXMetaData members hand both to the library. Instances come from the constructor, the XElement
 * cast, Load, Parse or Clone, and Save writes the untyped XML to a stream.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Linq;
    using System.Diagnostics;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    ///Detaillierte Angaben zu einem oder mehreren Artikeln
    ///</summary>
    public class ARTICLE_DETAILS : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Backing caches for the repeating children. Each one stays null until its property getter
        /// first runs or a non-null list is assigned, and goes back to null when null is assigned.
        /// The cached list is bound to this element and one qualified child name, and it is the
        /// object through which those children are read and changed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<DESCRIPTION_SHORT> DESCRIPTION_SHORTField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<DESCRIPTION_LONG> DESCRIPTION_LONGField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<INTERNATIONAL_AID> INTERNATIONAL_AIDField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<BUYER_AID> BUYER_AIDField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<MANUFACTURER_TYPE_DESCR> MANUFACTURER_TYPE_DESCRField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<SPECIAL_TREATMENT_CLASS> SPECIAL_TREATMENT_CLASSField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<KEYWORD> KEYWORDField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<REMARKS> REMARKSField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<SEGMENT> SEGMENTField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<ARTICLE_STATUS> ARTICLE_STATUSField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<INTERNATIONAL_RESTRICTIONS> INTERNATIONAL_RESTRICTIONSField;
        
        /// <summary>
        /// Unlike the other list fields, this one is an XSimpleList. It is built over the built-in
        /// xs:string datatype instead of the type manager, so ARTICLE_TYPE entries are handled as
        /// string-typed simple values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<ARTICLE_TYPE> ARTICLE_TYPEField;
        
        /// <summary>
        /// Maps each child element name in the BMEcat 2005 namespace to the CLR type that wraps it.
        /// It is shared by all instances, is null after its declaration, and is filled once by the
        /// static constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        /// <summary>
        /// Ordered sequence of the 24 permitted child names, matching BuildElementDictionary entry
        /// for entry. The order here decides where new children are inserted, so a new child type
        /// belongs at its schema position, not at the end. As a static field initializer, it is
        /// assigned before the static constructor body runs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("DESCRIPTION_SHORT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DESCRIPTION_LONG", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("INTERNATIONAL_AID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("EAN", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_ALT_AID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("BUYER_AID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MANUFACTURER_AID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MANUFACTURER_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MANUFACTURER_NAME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ERP_GROUP_BUYER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ERP_GROUP_SUPPLIER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DELIVERY_TIME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("REMARKS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SEGMENT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_ORDER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_STATUS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ACCOUNTING_INFO", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("AGREEMENT_REF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_TYPE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("ARTICLE_CATEGORY", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Wraps an existing XElement as ARTICLE_DETAILS through the shared type manager, for
        /// example (ARTICLE_DETAILS)doc.Root, so the typed properties work on that element's
        /// children.
        /// </summary>
        public static explicit operator ARTICLE_DETAILS(XElement xe) {
            return XTypedServices.ToXTypedElement<ARTICLE_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates the dictionary before filling it, because BuildElementDictionary calls Add on
        /// the field and would fail on null. A static constructor runs at most once, before the
        /// first use of the class.
        /// </summary>
        static ARTICLE_DETAILS() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Does no setup of its own: every list field stays null until its property is first read
        /// or assigned.
        /// </summary>
        public ARTICLE_DETAILS() {
        }
        
        /// <summary>
        /// Repeating-child pattern shared by every IList property in this class. The getter never
        /// returns null because it creates the wrapper when needed, so callers can Add to the
        /// result right away.
        /// </summary>
        public IList<DESCRIPTION_SHORT> DESCRIPTION_SHORT {
            get {
                // The first read builds a wrapper bound to this element and the DESCRIPTION_SHORT
                // name. Later reads return that same instance, so two callers holding the result
                // see each other's changes.
                if ((this.DESCRIPTION_SHORTField == null)) {
                    this.DESCRIPTION_SHORTField = new XTypedList<DESCRIPTION_SHORT>(this, LinqToXsdTypeManager.Instance, XName.Get("DESCRIPTION_SHORT", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.DESCRIPTION_SHORTField;
            }
            set {
                // Assigning null only drops the cached wrapper; this setter removes no child
                // elements itself. The next get builds a fresh wrapper for the same name.
                if ((value == null)) {
                    this.DESCRIPTION_SHORTField = null;
                }
                else {
                    // With no wrapper cached yet, Initialize builds one from value. Once a wrapper
                    // exists, SetList refills it instead, so the object already returned by the
                    // getter stays the cached one.
                    if ((this.DESCRIPTION_SHORTField == null)) {
                        this.DESCRIPTION_SHORTField = XTypedList<DESCRIPTION_SHORT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DESCRIPTION_SHORT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList<DESCRIPTION_SHORT>(this.DESCRIPTION_SHORTField, value);
                    }
                }
            }
        }
        
        public IList<DESCRIPTION_LONG> DESCRIPTION_LONG {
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
                        XTypedServices.SetList<DESCRIPTION_LONG>(this.DESCRIPTION_LONGField, value);
                    }
                }
            }
        }
        
        public IList<INTERNATIONAL_AID> INTERNATIONAL_AID {
            get {
                if ((this.INTERNATIONAL_AIDField == null)) {
                    this.INTERNATIONAL_AIDField = new XTypedList<INTERNATIONAL_AID>(this, LinqToXsdTypeManager.Instance, XName.Get("INTERNATIONAL_AID", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.INTERNATIONAL_AIDField;
            }
            set {
                if ((value == null)) {
                    this.INTERNATIONAL_AIDField = null;
                }
                else {
                    if ((this.INTERNATIONAL_AIDField == null)) {
                        this.INTERNATIONAL_AIDField = XTypedList<INTERNATIONAL_AID>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("INTERNATIONAL_AID", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList<INTERNATIONAL_AID>(this.INTERNATIONAL_AIDField, value);
                    }
                }
            }
        }

        /// <summary>
        /// Single-child pattern: GetElement finds the child by qualified name, and the result is
        /// cast to the wrapper type. SetElement writes value at the position the content model
        /// gives, after DESCRIPTION_SHORT, DESCRIPTION_LONG and INTERNATIONAL_AID children.
        /// </summary>
        public EAN EAN
        {
            get
            {
                return (EAN)this.GetElement(XName.Get("EAN", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("EAN", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public SUPPLIER_ALT_AID SUPPLIER_ALT_AID
        {
            get
            {
                return (SUPPLIER_ALT_AID)this.GetElement(XName.Get("SUPPLIER_ALT_AID", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("SUPPLIER_ALT_AID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// BUYER_AID repeats, unlike the neighbouring EAN and SUPPLIER_ALT_AID, so it uses the
        /// cached-list pattern. Assigning a non-null list refills the existing wrapper rather than
        /// replacing it.
        /// </summary>
        public IList<BUYER_AID> BUYER_AID
        {
            get
            {
                if ((this.BUYER_AIDField == null))
                {
                    this.BUYER_AIDField = new XTypedList<BUYER_AID>(this, LinqToXsdTypeManager.Instance, XName.Get("BUYER_AID", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.BUYER_AIDField;
            }
            set
            {
                if ((value == null))
                {
                    this.BUYER_AIDField = null;
                }
                else
                {
                    if ((this.BUYER_AIDField == null))
                    {
                        this.BUYER_AIDField = XTypedList<BUYER_AID>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("BUYER_AID", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<BUYER_AID>(this.BUYER_AIDField, value);
                    }
                }
            }
        }

        /// <summary>
        /// MANUFACTURER_AID, MANUFACTURER_IDREF and MANUFACTURER_NAME are single children. Each is
        /// read and written by qualified name, with no cached field.
        /// </summary>
        public MANUFACTURER_AID MANUFACTURER_AID
        {
            get
            {
                return (MANUFACTURER_AID)this.GetElement(XName.Get("MANUFACTURER_AID", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("MANUFACTURER_AID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public MANUFACTURER_IDREF MANUFACTURER_IDREF
        {
            get
            {
                return (MANUFACTURER_IDREF)this.GetElement(XName.Get("MANUFACTURER_IDREF", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("MANUFACTURER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public MANUFACTURER_NAME MANUFACTURER_NAME
        {
            get
            {
                return (MANUFACTURER_NAME)this.GetElement(XName.Get("MANUFACTURER_NAME", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("MANUFACTURER_NAME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// MANUFACTURER_TYPE_DESCR is the one repeating manufacturer child, so unlike the three
        /// properties above it keeps a cached wrapper in MANUFACTURER_TYPE_DESCRField.
        /// </summary>
        public IList<MANUFACTURER_TYPE_DESCR> MANUFACTURER_TYPE_DESCR
        {
            get
            {
                if ((this.MANUFACTURER_TYPE_DESCRField == null))
                {
                    this.MANUFACTURER_TYPE_DESCRField = new XTypedList<MANUFACTURER_TYPE_DESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.MANUFACTURER_TYPE_DESCRField;
            }
            set
            {
                if ((value == null))
                {
                    this.MANUFACTURER_TYPE_DESCRField = null;
                }
                else
                {
                    if ((this.MANUFACTURER_TYPE_DESCRField == null))
                    {
                        this.MANUFACTURER_TYPE_DESCRField = XTypedList<MANUFACTURER_TYPE_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<MANUFACTURER_TYPE_DESCR>(this.MANUFACTURER_TYPE_DESCRField, value);
                    }
                }
            }
        }

        /// <summary>
        /// The ERP group children sit between MANUFACTURER_TYPE_DESCR and DELIVERY_TIME in the
        /// content model, and SetElement places them there.
        /// </summary>
        public ERP_GROUP_BUYER ERP_GROUP_BUYER
        {
            get
            {
                return (ERP_GROUP_BUYER)this.GetElement(XName.Get("ERP_GROUP_BUYER", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("ERP_GROUP_BUYER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public ERP_GROUP_SUPPLIER ERP_GROUP_SUPPLIER
        {
            get
            {
                return (ERP_GROUP_SUPPLIER)this.GetElement(XName.Get("ERP_GROUP_SUPPLIER", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("ERP_GROUP_SUPPLIER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// DELIVERY_TIME and ARTICLE_ORDER differ from the other single children because their
        /// getters check for an absent element before converting.
        /// </summary>
        public DELIVERY_TIME DELIVERY_TIME
        {
            get
            {
                XElement x = this.GetElement(XName.Get("DELIVERY_TIME", "http://www.bmecat.org/bmecat/2005"));
                // When there is no DELIVERY_TIME child, the getter returns null without running
                // the conversion, so the cast below only ever receives a present element.
                if ((x == null))
                {
                    return null;
                }
                return (DELIVERY_TIME)x;
            }
            set
            {
                this.SetElement(XName.Get("DELIVERY_TIME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public IList<SPECIAL_TREATMENT_CLASS> SPECIAL_TREATMENT_CLASS
        {
            get
            {
                if ((this.SPECIAL_TREATMENT_CLASSField == null))
                {
                    this.SPECIAL_TREATMENT_CLASSField = new XTypedList<SPECIAL_TREATMENT_CLASS>(this, LinqToXsdTypeManager.Instance, XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.SPECIAL_TREATMENT_CLASSField;
            }
            set
            {
                if ((value == null))
                {
                    this.SPECIAL_TREATMENT_CLASSField = null;
                }
                else
                {
                    if ((this.SPECIAL_TREATMENT_CLASSField == null))
                    {
                        this.SPECIAL_TREATMENT_CLASSField = XTypedList<SPECIAL_TREATMENT_CLASS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<SPECIAL_TREATMENT_CLASS>(this.SPECIAL_TREATMENT_CLASSField, value);
                    }
                }
            }
        }

        public IList<KEYWORD> KEYWORD
        {
            get
            {
                if ((this.KEYWORDField == null))
                {
                    this.KEYWORDField = new XTypedList<KEYWORD>(this, LinqToXsdTypeManager.Instance, XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.KEYWORDField;
            }
            set
            {
                if ((value == null))
                {
                    this.KEYWORDField = null;
                }
                else
                {
                    if ((this.KEYWORDField == null))
                    {
                        this.KEYWORDField = XTypedList<KEYWORD>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("KEYWORD", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<KEYWORD>(this.KEYWORDField, value);
                    }
                }
            }
        }

        public IList<REMARKS> REMARKS
        {
            get
            {
                if ((this.REMARKSField == null))
                {
                    this.REMARKSField = new XTypedList<REMARKS>(this, LinqToXsdTypeManager.Instance, XName.Get("REMARKS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.REMARKSField;
            }
            set
            {
                if ((value == null))
                {
                    this.REMARKSField = null;
                }
                else
                {
                    if ((this.REMARKSField == null))
                    {
                        this.REMARKSField = XTypedList<REMARKS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("REMARKS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<REMARKS>(this.REMARKSField, value);
                    }
                }
            }
        }

        public IList<SEGMENT> SEGMENT
        {
            get
            {
                if ((this.SEGMENTField == null))
                {
                    this.SEGMENTField = new XTypedList<SEGMENT>(this, LinqToXsdTypeManager.Instance, XName.Get("SEGMENT", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.SEGMENTField;
            }
            set
            {
                if ((value == null))
                {
                    this.SEGMENTField = null;
                }
                else
                {
                    if ((this.SEGMENTField == null))
                    {
                        this.SEGMENTField = XTypedList<SEGMENT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("SEGMENT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<SEGMENT>(this.SEGMENTField, value);
                    }
                }
            }
        }

        public ARTICLE_ORDER ARTICLE_ORDER
        {
            get
            {
                // Same absence check as DELIVERY_TIME: the getter returns null when there is no
                // ARTICLE_ORDER child, and otherwise casts the found element.
                XElement x = this.GetElement(XName.Get("ARTICLE_ORDER", "http://www.bmecat.org/bmecat/2005"));
                if ((x == null))
                {
                    return null;
                }
                return (ARTICLE_ORDER)x;
            }
            set
            {
                this.SetElement(XName.Get("ARTICLE_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public IList<ARTICLE_STATUS> ARTICLE_STATUS
        {
            get
            {
                if ((this.ARTICLE_STATUSField == null))
                {
                    this.ARTICLE_STATUSField = new XTypedList<ARTICLE_STATUS>(this, LinqToXsdTypeManager.Instance, XName.Get("ARTICLE_STATUS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.ARTICLE_STATUSField;
            }
            set
            {
                if ((value == null))
                {
                    this.ARTICLE_STATUSField = null;
                }
                else
                {
                    if ((this.ARTICLE_STATUSField == null))
                    {
                        this.ARTICLE_STATUSField = XTypedList<ARTICLE_STATUS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ARTICLE_STATUS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<ARTICLE_STATUS>(this.ARTICLE_STATUSField, value);
                    }
                }
            }
        }

        public IList<INTERNATIONAL_RESTRICTIONS> INTERNATIONAL_RESTRICTIONS
        {
            get
            {
                if ((this.INTERNATIONAL_RESTRICTIONSField == null))
                {
                    this.INTERNATIONAL_RESTRICTIONSField = new XTypedList<INTERNATIONAL_RESTRICTIONS>(this, LinqToXsdTypeManager.Instance, XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.INTERNATIONAL_RESTRICTIONSField;
            }
            set
            {
                if ((value == null))
                {
                    this.INTERNATIONAL_RESTRICTIONSField = null;
                }
                else
                {
                    if ((this.INTERNATIONAL_RESTRICTIONSField == null))
                    {
                        this.INTERNATIONAL_RESTRICTIONSField = XTypedList<INTERNATIONAL_RESTRICTIONS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<INTERNATIONAL_RESTRICTIONS>(this.INTERNATIONAL_RESTRICTIONSField, value);
                    }
                }
            }
        }

        public ACCOUNTING_INFO ACCOUNTING_INFO
        {
            get
            {
                return (ACCOUNTING_INFO)this.GetElement(XName.Get("ACCOUNTING_INFO", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("ACCOUNTING_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public AGREEMENT_REF AGREEMENT_REF
        {
            get
            {
                return (AGREEMENT_REF)this.GetElement(XName.Get("AGREEMENT_REF", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("AGREEMENT_REF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// ARTICLE_TYPE follows the same lazy-cache and null-reset rules as the typed lists above,
        /// but its wrapper is an XSimpleList.
        /// </summary>
        public IList<ARTICLE_TYPE> ARTICLE_TYPE
        {
            get
            {
                if ((this.ARTICLE_TYPEField == null))
                {
                    // Built with the xs:string datatype from XmlSchemaType rather than
                    // LinqToXsdTypeManager, so each entry's value is converted as a plain string.
                    this.ARTICLE_TYPEField = new XSimpleList<ARTICLE_TYPE>(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, XName.Get("ARTICLE_TYPE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.ARTICLE_TYPEField;
            }
            set
            {
                if ((value == null))
                {
                    this.ARTICLE_TYPEField = null;
                }
                else
                {
                    if ((this.ARTICLE_TYPEField == null))
                    {
                        // Initialize gets the same datatype as the getter, so a list created by
                        // assignment converts values the same way as one created by reading.
                        this.ARTICLE_TYPEField = XSimpleList<ARTICLE_TYPE>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, XName.Get("ARTICLE_TYPE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // The same SetList helper used for the typed lists also refills this
                        // simple list and keeps the existing wrapper.
                        XTypedServices.SetList<ARTICLE_TYPE>(this.ARTICLE_TYPEField, value);
                    }
                }
            }
        }

        /// <summary>
        /// ARTICLE_CATEGORY is last in the content model, so a newly set ARTICLE_CATEGORY is placed
        /// after every other child.
        /// </summary>
        public ARTICLE_CATEGORY ARTICLE_CATEGORY
        {
            get
            {
                return (ARTICLE_CATEGORY)this.GetElement(XName.Get("ARTICLE_CATEGORY", "http://www.bmecat.org/bmecat/2005"));
            }
            set
            {
                this.SetElement(XName.Get("ARTICLE_CATEGORY", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// Explicit IXMetaData members are reachable only through the interface. This one returns
        /// the shared static map itself, so any change made to it would affect every instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name of this element. The same namespace string is repeated in every child
        /// name in this class, so changing the namespace means changing it everywhere.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ARTICLE_DETAILS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Marks the type as generated from a schema element rather than from a named type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Returns the same LinqToXsdTypeManager singleton that is passed to every typed list and
        /// to the XElement cast above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serialises Untyped, the XElement this object wraps, into pMemoryStream with the given
        /// encoding. The stream must be writable.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Here xmlFile is a path to read. The overload below takes an already parsed XDocument,
        /// and Parse takes the XML text itself.
        /// </summary>
        public static ARTICLE_DETAILS Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_DETAILS>(xmlFile);
        }

        public static ARTICLE_DETAILS Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<ARTICLE_DETAILS>(xmlFile);
        }

        public static ARTICLE_DETAILS Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<ARTICLE_DETAILS>(xml);
        }

        /// <summary>
        /// Produces a new ARTICLE_DETAILS through the library clone helper. The declared return
        /// type is the XTypedElement base, so callers must cast back.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<ARTICLE_DETAILS>(this);
        }
        
        /// <summary>
        /// Registers the 24 children in the same order as contentModel. Dictionary.Add throws on a
        /// repeated name, and because this runs inside the static constructor, such a failure would
        /// surface as a TypeInitializationException on any use of the class.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("DESCRIPTION_SHORT", "http://www.bmecat.org/bmecat/2005"), typeof(DESCRIPTION_SHORT));
            localElementDictionary.Add(XName.Get("DESCRIPTION_LONG", "http://www.bmecat.org/bmecat/2005"), typeof(DESCRIPTION_LONG));
            localElementDictionary.Add(XName.Get("INTERNATIONAL_AID", "http://www.bmecat.org/bmecat/2005"), typeof(INTERNATIONAL_AID));
            localElementDictionary.Add(XName.Get("EAN", "http://www.bmecat.org/bmecat/2005"), typeof(EAN));
            localElementDictionary.Add(XName.Get("SUPPLIER_ALT_AID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_ALT_AID));
            localElementDictionary.Add(XName.Get("BUYER_AID", "http://www.bmecat.org/bmecat/2005"), typeof(BUYER_AID));
            localElementDictionary.Add(XName.Get("MANUFACTURER_AID", "http://www.bmecat.org/bmecat/2005"), typeof(MANUFACTURER_AID));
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
            localElementDictionary.Add(XName.Get("ARTICLE_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_ORDER));
            localElementDictionary.Add(XName.Get("ARTICLE_STATUS", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_STATUS));
            localElementDictionary.Add(XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.bmecat.org/bmecat/2005"), typeof(INTERNATIONAL_RESTRICTIONS));
            localElementDictionary.Add(XName.Get("ACCOUNTING_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(ACCOUNTING_INFO));
            localElementDictionary.Add(XName.Get("AGREEMENT_REF", "http://www.bmecat.org/bmecat/2005"), typeof(AGREEMENT_REF));
            localElementDictionary.Add(XName.Get("ARTICLE_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_TYPE));
            localElementDictionary.Add(XName.Get("ARTICLE_CATEGORY", "http://www.bmecat.org/bmecat/2005"), typeof(ARTICLE_CATEGORY));
        }
        
        /// <summary>
        /// Returns the sequence content model, so new children are placed in schema order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Every instance returns the same static content model object, built once by the field
            // initializer.
            return contentModel;
        }
    }
}
