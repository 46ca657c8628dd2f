namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Xml.Schema.Linq;
    using System.IO;
    using System.Text;
    using System.Diagnostics;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("LINQ to XSD", "4.0.85")]
    public class AGREEMENT : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>Explicitly converts from XElement to AGREEMENT.</summary>
        /// <param name="xe">The XElement instance to be converted.</param>
        public static explicit operator AGREEMENT(XElement xe) {
            return XTypedServices.ToXTypedElement<AGREEMENT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        static AGREEMENT() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("AGREEMENT_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("AGREEMENT_LINE_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("AGREEMENT_START_DATE", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("AGREEMENT_END_DATE", "http://www.opentrans.org/XMLSchema/1.0"))
                );
        }
        
        public AGREEMENT() {
        }
        
        /// <summary>Gets or sets the AGREEMENT_ID element.</summary>
        public AGREEMENT_ID AGREEMENT_ID {
            get {
                XElement automationValue = base.GetElement(XName.Get("AGREEMENT_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((AGREEMENT_ID)(automationValue));
            }
            set {
                base.SetElement(XName.Get("AGREEMENT_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the AGREEMENT_LINE_ID element.</summary>
        public AGREEMENT_LINE_ID AGREEMENT_LINE_ID {
            get {
                XElement automationValue = base.GetElement(XName.Get("AGREEMENT_LINE_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((AGREEMENT_LINE_ID)(automationValue));
            }
            set {
                base.SetElement(XName.Get("AGREEMENT_LINE_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the AGREEMENT_START_DATE element.</summary>
        public AGREEMENT_START_DATE AGREEMENT_START_DATE {
            get {
                XElement automationValue = base.GetElement(XName.Get("AGREEMENT_START_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((AGREEMENT_START_DATE)(automationValue));
            }
            set {
                base.SetElement(XName.Get("AGREEMENT_START_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the AGREEMENT_END_DATE element.</summary>
        public AGREEMENT_END_DATE AGREEMENT_END_DATE {
            get {
                XElement automationValue = base.GetElement(XName.Get("AGREEMENT_END_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((AGREEMENT_END_DATE)(automationValue));
            }
            set {
                base.SetElement(XName.Get("AGREEMENT_END_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the type attribute.</summary>
        public string type {
            get {
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("type", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("AGREEMENT", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>Creates an instance of AGREEMENT class from a file.</summary>
        /// <param name="xmlFile">Name of the file that has the xml content.</param>
        public static new AGREEMENT Load(string xmlFile) {
            return XTypedServices.Load<AGREEMENT>(xmlFile);
        }
        
        /// <summary>Creates an instance of AGREEMENT class from an XDocument.</summary>
        /// <param name="xmlFile">XDocument that has the xml content.</param>
        public static new AGREEMENT Load(XDocument xmlFile) {
            return XTypedServices.Load<AGREEMENT>(xmlFile);
        }

        /// <summary>Parses an instance of AGREEMENT class from the xml string passed.</summary>
        /// <param name="xml">Xml string that represents the content for this class.</param>
        public static new AGREEMENT Parse(string xml) {
            return XTypedServices.Parse<AGREEMENT>(xml);
        }
        
        /// <summary>Creates a deep copy of the current AGREEMENT object.</summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>Builds a dictionary of all local elements declared under AGREEMENT type.</summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("AGREEMENT_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(AGREEMENT_ID));
            localElementDictionary.Add(XName.Get("AGREEMENT_LINE_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(AGREEMENT_LINE_ID));
            localElementDictionary.Add(XName.Get("AGREEMENT_START_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(AGREEMENT_START_DATE));
            localElementDictionary.Add(XName.Get("AGREEMENT_END_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(AGREEMENT_END_DATE));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
