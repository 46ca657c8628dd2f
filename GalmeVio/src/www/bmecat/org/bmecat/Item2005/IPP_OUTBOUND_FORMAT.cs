namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.IO;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// <para>Element Declaration: IPP_OUTBOUND_FORMAT</para>
    /// <para>Content Type: xs:string</para>
    /// <para>Content Model:</para>
    /// <para>Type Assertion(s): IPP_OUTBOUND_FORMAT1LocalType</para>
    /// <para>Declared In: bmecat_ipp_current.xsd (line 44)</para>
    /// </summary>
    /// <remarks>
    /// <para>No documentation is available for this child.</para>
    /// <para>No text is available for this child.</para>
    /// </remarks>
    public class IPP_OUTBOUND_FORMAT : XTypedElement, IXMetaData {
        
        /// <remarks/>
        public string TypedValue {
            get {
                XElement content = this.Untyped;
                return XTypedServices.ParseValue<string>(content, ((System.Xml.Schema.XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)));
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", IPP_OUTBOUND_FORMAT1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("IPP_OUTBOUND_FORMAT", "http://www.bmecat.org/bmecat/2005");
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
        
        public static explicit operator IPP_OUTBOUND_FORMAT(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<IPP_OUTBOUND_FORMAT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        //
        // Serializes the current instance and writes it to the specified stream.
        //
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        //
        // Loads the specified file into a new instance of the IPP_OUTBOUND_FORMAT class.
        //
        public static IPP_OUTBOUND_FORMAT Load(string xmlFile) {
            return XTypedServices.Load<IPP_OUTBOUND_FORMAT>(xmlFile);
        }
        
        //
        // Loads the specified XDocument into a new instance of the IPP_OUTBOUND_FORMAT class.
        //
        public static IPP_OUTBOUND_FORMAT Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_OUTBOUND_FORMAT>(xmlFile);
        }
        
        //
        // Deserializes the supplied XML into a new instance of the IPP_OUTBOUND_FORMAT class.
        //
        public static IPP_OUTBOUND_FORMAT Parse(string xml) {
            return XTypedServices.Parse<IPP_OUTBOUND_FORMAT>(xml);
        }
        
        /// <summary>
        /// <para>No Content Model is available for IPP_OUTBOUND_FORMAT.</para>
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
		
        //
        // Abstract Type: false
        // Final: false
        // Base Type: xs:string
        //
        //    <xsd:simpleType>
        //      <xsd:restriction base="xsd:string">
        //        <xsd:pattern value="BMECAT-2005|CXML-x.y.zzz|OCI-x.yZ|OPENTRANS-x.y|[\w\-\.]{1,50}" />
        //      </xsd:restriction>
        //    </xsd:simpleType>
        private class IPP_OUTBOUND_FORMAT1LocalType {
            
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String),
                        new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength | RestrictionFlags.Pattern,
                                null,
                                0,
                                0,
                                null,
                                null,
                                50,
                                null,
                                null,
                                1,
                                new string[] {
                                        "BMECAT-2005|CXML-x.y.zzz|OCI-x.yZ|OPENTRANS-x.y|[\\w\\-\\.]{1,50}"},
                                0,
                                XmlSchemaWhiteSpace.Preserve));
            
            private IPP_OUTBOUND_FORMAT1LocalType() {
            }
        }
        
        /// <remarks/>
        public IPP_OUTBOUND_FORMAT() {
        }
        
        /// <remarks/>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
    }
}
