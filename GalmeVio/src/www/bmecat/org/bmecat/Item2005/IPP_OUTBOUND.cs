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
    /// <para>Element Declaration: IPP_OUTBOUND</para>
    /// <para>Content Model:</para>
    /// <para>Declared In: bmecat_ipp_current.xsd (line 43)</para>
    /// </summary>
    /// <remarks>
    /// <para>No documentation is available for this content model entity.</para>
    /// </remarks>
    public class IPP_OUTBOUND : XTypedElement, IXMetaData {
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_OUTBOUND_FORMAT</para>
        /// <para>Knows About: IPP_OUTBOUND_FORMAT</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 44)</para>
        /// </summary>
        /// <remarks>
        /// <para>No documentation is available for this child.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_OUTBOUND_FORMAT IPP_OUTBOUND_FORMAT {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_OUTBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_OUTBOUND_FORMAT)(element));
            }
            set {
                SetElement(XName.Get("IPP_OUTBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_OUTBOUND_PARAMS</para>
        /// <para>Knows About: IPP_OUTBOUND_PARAMS</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 56)</para>
        /// </summary>
        /// <remarks>
        /// <para>No documentation is available for this child.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        public IPP_OUTBOUND_PARAMS IPP_OUTBOUND_PARAMS {
            get {
                System.Xml.Linq.XElement element = this.GetElement(XName.Get("IPP_OUTBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_OUTBOUND_PARAMS)(element));
            }
            set {
                SetElement(XName.Get("IPP_OUTBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// <para>Local Element Declaration: IPP_URI</para>
        /// <para>Knows About: IPP_URI</para>
        /// <para>Declared In: bmecat_ipp_current.xsd (line 417)</para>
        /// </summary>
        /// <remarks>
        /// <para>No documentation is available for this child.</para>
        /// <para>No text is available for this child.</para>
        /// </remarks>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private XTypedList<IPP_URI> IPP_URIField;
        
        /// <remarks/>
        public System.Collections.Generic.IList<IPP_URI> IPP_URI {
            get {
                if ((IPP_URIField == null)) {
                    IPP_URIField = new XTypedList<IPP_URI>(this, LinqToXsdTypeManager.Instance, XName.Get("IPP_URI", "http://www.bmecat.org/bmecat/2005"));
                }
                return IPP_URIField;
            }
            set {
                if ((value == null)) {
                    IPP_URIField = null;
                }
                else {
                    if ((IPP_URIField == null)) {
                        IPP_URIField = XTypedList<IPP_URI>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("IPP_URI", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(IPP_URIField, value);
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
            localElementDictionary.Add(XName.Get("IPP_OUTBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_OUTBOUND_FORMAT));
            localElementDictionary.Add(XName.Get("IPP_OUTBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_OUTBOUND_PARAMS));
            localElementDictionary.Add(XName.Get("IPP_URI", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_URI));
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("IPP_OUTBOUND", "http://www.bmecat.org/bmecat/2005");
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
        
        public static explicit operator IPP_OUTBOUND(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_OUTBOUND>(xe, LinqToXsdTypeManager.Instance);
        }
        
        //
        // Serializes the current instance and writes it to the specified stream.
        //
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        //
        // Loads the specified file into a new instance of the IPP_OUTBOUND class.
        //
        public static IPP_OUTBOUND Load(string xmlFile) {
            return XTypedServices.Load<IPP_OUTBOUND>(xmlFile);
        }
        
        //
        // Loads the specified XDocument into a new instance of the IPP_OUTBOUND class.
        //
        public static IPP_OUTBOUND Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_OUTBOUND>(xmlFile);
        }
        
        //
        // Deserializes the supplied XML into a new instance of the IPP_OUTBOUND class.
        //
        public static IPP_OUTBOUND Parse(string xml) {
            return XTypedServices.Parse<IPP_OUTBOUND>(xml);
        }
        
        /// <summary>
        /// <para>No Content Model is available for IPP_OUTBOUND.</para>
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                    new NamedContentModelEntity(XName.Get("IPP_OUTBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_OUTBOUND_PARAMS", "http://www.bmecat.org/bmecat/2005")),
                    new NamedContentModelEntity(XName.Get("IPP_URI", "http://www.bmecat.org/bmecat/2005"))});
        
        static IPP_OUTBOUND() {
            BuildElementDictionary();
        }
        
        /// <remarks/>
        public IPP_OUTBOUND() {
        }
        
        /// <remarks/>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
    }
}
