namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.IO;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// <para>Element Declaration: IPP_OUTBOUND_PARAMS</para>
    /// <para>Content Model:</para>
    /// <para>Declared In: bmecat_ipp_current.xsd (line 56)</para>
    /// </summary>
    /// <remarks>
    /// <para>No documentation is available for this content model entity.</para>
    /// </remarks>
    public class IPP_OUTBOUND_PARAMS : XTypedElement, IXMetaData {
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_LANGUAGES</para>
        /// <para>Knows About: IPP_LANGUAGES</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 58)</para>
        /// </summary>
        /// <remarks>
        /// <para>Indicates which language definition is used for %lang_id%.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_LANGUAGES IPP_LANGUAGES {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_LANGUAGES", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_LANGUAGES)(element));
            }
            set {
                SetElement(XName.Get("IPP_LANGUAGES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_TERRITORIES</para>
        /// <para>Knows About: IPP_TERRITORIES</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 72)</para>
        /// </summary>
        /// <remarks>
        /// <para>Indicates which territory definition is used for %locale_id%.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_TERRITORIES IPP_TERRITORIES {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_TERRITORIES", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_TERRITORIES)(element));
            }
            set {
                SetElement(XName.Get("IPP_TERRITORIES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_PRICE_CURRENCIES</para>
        /// <para>Knows About: IPP_PRICE_CURRENCIES</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 97)</para>
        /// </summary>
        /// <remarks>
        /// <para>Indicates which price currency definition is used for %price_currency_id%.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_PRICE_CURRENCIES IPP_PRICE_CURRENCIES {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_PRICE_CURRENCIES", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_PRICE_CURRENCIES)(element));
            }
            set {
                SetElement(XName.Get("IPP_PRICE_CURRENCIES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_PRICE_TYPES</para>
        /// <para>Knows About: IPP_PRICE_TYPES</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 119)</para>
        /// </summary>
        /// <remarks>
        /// <para>Indicates which price type definition is used for %price_type_id%.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_PRICE_TYPES IPP_PRICE_TYPES {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_PRICE_TYPES", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_PRICE_TYPES)(element));
            }
            set {
                SetElement(XName.Get("IPP_PRICE_TYPES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_SUPPLIER_PID</para>
        /// <para>Knows About: IPP_SUPPLIER_PID</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 360)</para>
        /// </summary>
        /// <remarks>
        /// <para>Indicates which supplier pid has to be used for URI computation.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_SUPPLIER_PID IPP_SUPPLIER_PID {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_SUPPLIER_PID)(element));
            }
            set {
                SetElement(XName.Get("IPP_SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_PRODUCTCONFIG_IDREF</para>
        /// <para>Knows About: IPP_PRODUCTCONFIG_IDREF</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 372)</para>
        /// </summary>
        /// <remarks>
        /// <para>Indicates which product configuration should be applied.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_PRODUCTCONFIG_IDREF IPP_PRODUCTCONFIG_IDREF {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_PRODUCTCONFIG_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_PRODUCTCONFIG_IDREF)(element));
            }
            set {
                SetElement(XName.Get("IPP_PRODUCTCONFIG_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_PRODUCTLIST_IDREF</para>
        /// <para>Knows About: IPP_PRODUCTLIST_IDREF</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 382)</para>
        /// </summary>
        /// <remarks>
        /// <para>Indicates which product list should be applied.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_PRODUCTLIST_IDREF IPP_PRODUCTLIST_IDREF {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_PRODUCTLIST_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_PRODUCTLIST_IDREF)(element));
            }
            set {
                SetElement(XName.Get("IPP_PRODUCTLIST_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_USER_INFO</para>
        /// <para>Knows About: IPP_USER_INFO</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 394)</para>
        /// </summary>
        /// <remarks>
        /// <para>Provides client profile information, for example for user-specific prices and catalogues or to identify internal users.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_USER_INFO IPP_USER_INFO {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_USER_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_USER_INFO)(element));
            }
            set {
                SetElement(XName.Get("IPP_USER_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_AUTHENTIFICATION_INFO</para>
        /// <para>Knows About: IPP_AUTHENTIFICATION_INFO</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 400)</para>
        /// </summary>
        /// <remarks>
        /// <para>Provides user access pamareters.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_AUTHENTIFICATION_INFO IPP_AUTHENTIFICATION_INFO {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_AUTHENTIFICATION_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_AUTHENTIFICATION_INFO)(element));
            }
            set {
                SetElement(XName.Get("IPP_AUTHENTIFICATION_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_PARAM_DEFINITION</para>
        /// <para>Knows About: IPP_PARAM_DEFINITION</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 420)</para>
        /// </summary>
        /// <remarks>
        /// <para>Provides a free format ad-hoc parameter.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private XTypedList<IPP_PARAM_DEFINITION> IPP_PARAM_DEFINITIONField;
        
        /// <remarks/>
        public System.Collections.Generic.IList<IPP_PARAM_DEFINITION> IPP_PARAM_DEFINITION {
            get {
                if ((IPP_PARAM_DEFINITIONField == null)) {
                    IPP_PARAM_DEFINITIONField = new XTypedList<IPP_PARAM_DEFINITION>(this, LinqToXsdTypeManager.Instance, XName.Get("IPP_PARAM_DEFINITION", "http://www.bmecat.org/bmecat/2005"));
                }
                return IPP_PARAM_DEFINITIONField;
            }
            set {
                if ((value == null)) {
                    IPP_PARAM_DEFINITIONField = null;
                }
                else {
                    if ((IPP_PARAM_DEFINITIONField == null)) {
                        IPP_PARAM_DEFINITIONField = XTypedList<IPP_PARAM_DEFINITION>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("IPP_PARAM_DEFINITION", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(IPP_PARAM_DEFINITIONField, value);
                    }
                }
            }
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
        
        /// <remarks/>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("IPP_LANGUAGES", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_LANGUAGES));
            localElementDictionary.Add(XName.Get("IPP_TERRITORIES", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_TERRITORIES));
            localElementDictionary.Add(XName.Get("IPP_PRICE_CURRENCIES", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PRICE_CURRENCIES));
            localElementDictionary.Add(XName.Get("IPP_PRICE_TYPES", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PRICE_TYPES));
            localElementDictionary.Add(XName.Get("IPP_SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_SUPPLIER_PID));
            localElementDictionary.Add(XName.Get("IPP_PRODUCTCONFIG_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PRODUCTCONFIG_IDREF));
            localElementDictionary.Add(XName.Get("IPP_PRODUCTLIST_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PRODUCTLIST_IDREF));
            localElementDictionary.Add(XName.Get("IPP_USER_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_USER_INFO));
            localElementDictionary.Add(XName.Get("IPP_AUTHENTIFICATION_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_AUTHENTIFICATION_INFO));
            localElementDictionary.Add(XName.Get("IPP_PARAM_DEFINITION", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PARAM_DEFINITION));
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("IPP_OUTBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public static explicit operator IPP_OUTBOUND_PARAMS(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_OUTBOUND_PARAMS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        //
        // Serializes the current instance and writes it to the specified stream.
        //
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        //
        // Loads the specified file into a new instance of the IPP_OUTBOUND_PARAMS class.
        //
        public static IPP_OUTBOUND_PARAMS Load(string xmlFile) {
            return XTypedServices.Load<IPP_OUTBOUND_PARAMS>(xmlFile);
        }
        
        //
        // Loads the specified XDocument into a new instance of the IPP_OUTBOUND_PARAMS class.
        //
        public static IPP_OUTBOUND_PARAMS Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_OUTBOUND_PARAMS>(xmlFile);
        }
        
        //
        // Deserializes the supplied XML into a new instance of the IPP_OUTBOUND_PARAMS class.
        //
        public static IPP_OUTBOUND_PARAMS Parse(string xml) {
            return XTypedServices.Parse<IPP_OUTBOUND_PARAMS>(xml);
        }
        
        /// <summary>
        /// <para>No Content Model is available for IPP_OUTBOUND_PARAMS.</para>
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                    new NamedContentModelEntity(XName.Get("IPP_LANGUAGES", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_TERRITORIES", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_PRICE_CURRENCIES", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_PRICE_TYPES", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_PRODUCTCONFIG_IDREF", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_PRODUCTLIST_IDREF", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_USER_INFO", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_AUTHENTIFICATION_INFO", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_PARAM_DEFINITION", "http://www.bmecat.org/bmecat/2005"))});
        
        static IPP_OUTBOUND_PARAMS() {
            BuildElementDictionary();
        }
        
        /// <remarks/>
        public IPP_OUTBOUND_PARAMS() {
        }
        
        /// <remarks/>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
    }
}
