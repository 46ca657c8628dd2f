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
    public class ADDRESS : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CONTACT> CONTACTField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PUBLIC_KEY> PUBLIC_KEYField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>Explicitly converts from XElement to ADDRESS.</summary>
        /// <param name="xe">The XElement instance to be converted.</param>
        public static explicit operator ADDRESS(XElement xe) {
            return XTypedServices.ToXTypedElement<ADDRESS>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        static ADDRESS() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("NAME", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("NAME2", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("NAME3", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("DEPARTMENT", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("CONTACT", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("STREET", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("ZIP", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("BOXNO", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("ZIPBOX", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("CITY", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("STATE", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("COUNTRY", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("VAT_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("PHONE", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("FAX", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("EMAIL", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("PUBLIC_KEY", "http://www.opentrans.org/XMLSchema/1.0")),
                new NamedContentModelEntity(XName.Get("URL", "http://www.opentrans.org/XMLSchema/1.0"))
                );
        }
        
        public ADDRESS() {
        }
        
        /// <summary>Gets or sets the NAME element.</summary>
        public NAME NAME {
            get {
                XElement automationValue = base.GetElement(XName.Get("NAME", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((NAME)(automationValue));
            }
            set {
                base.SetElement(XName.Get("NAME", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the NAME2 element.</summary>
        public NAME2 NAME2 {
            get {
                XElement automationValue = base.GetElement(XName.Get("NAME2", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((NAME2)(automationValue));
            }
            set {
                base.SetElement(XName.Get("NAME2", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the NAME3 element.</summary>
        public NAME3 NAME3 {
            get {
                XElement automationValue = base.GetElement(XName.Get("NAME3", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((NAME3)(automationValue));
            }
            set {
                base.SetElement(XName.Get("NAME3", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the DEPARTMENT element.</summary>
        public DEPARTMENT DEPARTMENT {
            get {
                XElement automationValue = base.GetElement(XName.Get("DEPARTMENT", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((DEPARTMENT)(automationValue));
            }
            set {
                base.SetElement(XName.Get("DEPARTMENT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the CONTACT element.</summary>
        public IList<CONTACT> CONTACT {
            get {
                if ((this.CONTACTField == null)) {
                    this.CONTACTField = new XTypedList<CONTACT>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, XName.Get("CONTACT", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return this.CONTACTField;
            }
            set {
                if ((value == null)) {
                    this.CONTACTField = null;
                }
                else {
                    if ((this.CONTACTField == null)) {
                        this.CONTACTField = XTypedList<CONTACT>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, XName.Get("CONTACT", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else {
                        XTypedServices.SetList(this.CONTACTField, value);
                    }
                }
            }
        }
        
        /// <summary>Gets or sets the STREET element.</summary>
        public STREET STREET {
            get {
                XElement automationValue = base.GetElement(XName.Get("STREET", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((STREET)(automationValue));
            }
            set {
                base.SetElement(XName.Get("STREET", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the ZIP element.</summary>
        public ZIP ZIP {
            get {
                XElement automationValue = base.GetElement(XName.Get("ZIP", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ZIP)(automationValue));
            }
            set {
                base.SetElement(XName.Get("ZIP", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the BOXNO element.</summary>
        public BOXNO BOXNO {
            get {
                XElement automationValue = base.GetElement(XName.Get("BOXNO", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((BOXNO)(automationValue));
            }
            set {
                base.SetElement(XName.Get("BOXNO", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the ZIPBOX element.</summary>
        public ZIPBOX ZIPBOX {
            get {
                XElement automationValue = base.GetElement(XName.Get("ZIPBOX", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ZIPBOX)(automationValue));
            }
            set {
                base.SetElement(XName.Get("ZIPBOX", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the CITY element.</summary>
        public CITY CITY {
            get {
                XElement automationValue = base.GetElement(XName.Get("CITY", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CITY)(automationValue));
            }
            set {
                base.SetElement(XName.Get("CITY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the STATE element.</summary>
        public STATE STATE {
            get {
                XElement automationValue = base.GetElement(XName.Get("STATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((STATE)(automationValue));
            }
            set {
                base.SetElement(XName.Get("STATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the COUNTRY element.</summary>
        public COUNTRY COUNTRY {
            get {
                XElement automationValue = base.GetElement(XName.Get("COUNTRY", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((COUNTRY)(automationValue));
            }
            set {
                base.SetElement(XName.Get("COUNTRY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the VAT_ID element.</summary>
        public VAT_ID VAT_ID {
            get {
                XElement automationValue = base.GetElement(XName.Get("VAT_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((VAT_ID)(automationValue));
            }
            set {
                base.SetElement(XName.Get("VAT_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the PHONE element.</summary>
        public PHONE PHONE {
            get {
                XElement automationValue = base.GetElement(XName.Get("PHONE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PHONE)(automationValue));
            }
            set {
                base.SetElement(XName.Get("PHONE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the FAX element.</summary>
        public FAX FAX {
            get {
                XElement automationValue = base.GetElement(XName.Get("FAX", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((FAX)(automationValue));
            }
            set {
                base.SetElement(XName.Get("FAX", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the EMAIL element.</summary>
        public EMAIL EMAIL {
            get {
                XElement automationValue = base.GetElement(XName.Get("EMAIL", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((EMAIL)(automationValue));
            }
            set {
                base.SetElement(XName.Get("EMAIL", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>Gets or sets the PUBLIC_KEY element.</summary>
        public IList<PUBLIC_KEY> PUBLIC_KEY {
            get {
                if ((this.PUBLIC_KEYField == null)) {
                    this.PUBLIC_KEYField = new XTypedList<PUBLIC_KEY>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, XName.Get("PUBLIC_KEY", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return this.PUBLIC_KEYField;
            }
            set {
                if ((value == null)) {
                    this.PUBLIC_KEYField = null;
                }
                else {
                    if ((this.PUBLIC_KEYField == null)) {
                        this.PUBLIC_KEYField = XTypedList<PUBLIC_KEY>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, XName.Get("PUBLIC_KEY", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else {
                        XTypedServices.SetList(this.PUBLIC_KEYField, value);
                    }
                }
            }
        }
        
        /// <summary>Gets or sets the URL element.</summary>
        public URL URL {
            get {
                XElement automationValue = base.GetElement(XName.Get("URL", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((URL)(automationValue));
            }
            set {
                base.SetElement(XName.Get("URL", "http://www.opentrans.org/XMLSchema/1.0"), value);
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
                return XName.Get("ADDRESS", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        /// <summary>Creates an instance of ADDRESS class from a file.</summary>
        /// <param name="xmlFile">Name of the file that has the xml content.</param>
        public static new ADDRESS Load(string xmlFile) {
            return XTypedServices.Load<ADDRESS>(xmlFile);
        }
        
        /// <summary>Creates an instance of ADDRESS class from an XDocument.</summary>
        /// <param name="xmlFile">XDocument that has the xml content.</param>
        public static new ADDRESS Load(XDocument xmlFile) {
            return XTypedServices.Load<ADDRESS>(xmlFile);
        }

        /// <summary>Parses an instance of ADDRESS class from the xml string passed.</summary>
        /// <param name="xml">Xml string that represents the content for this class.</param>
        public static new ADDRESS Parse(string xml) {
            return XTypedServices.Parse<ADDRESS>(xml);
        }
        
        /// <summary>Creates a deep copy of the current ADDRESS object.</summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>Builds a dictionary of all local elements declared under ADDRESS type.</summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("NAME", "http://www.opentrans.org/XMLSchema/1.0"), typeof(NAME));
            localElementDictionary.Add(XName.Get("NAME2", "http://www.opentrans.org/XMLSchema/1.0"), typeof(NAME2));
            localElementDictionary.Add(XName.Get("NAME3", "http://www.opentrans.org/XMLSchema/1.0"), typeof(NAME3));
            localElementDictionary.Add(XName.Get("DEPARTMENT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DEPARTMENT));
            localElementDictionary.Add(XName.Get("CONTACT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CONTACT));
            localElementDictionary.Add(XName.Get("STREET", "http://www.opentrans.org/XMLSchema/1.0"), typeof(STREET));
            localElementDictionary.Add(XName.Get("ZIP", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ZIP));
            localElementDictionary.Add(XName.Get("BOXNO", "http://www.opentrans.org/XMLSchema/1.0"), typeof(BOXNO));
            localElementDictionary.Add(XName.Get("ZIPBOX", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ZIPBOX));
            localElementDictionary.Add(XName.Get("CITY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CITY));
            localElementDictionary.Add(XName.Get("STATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(STATE));
            localElementDictionary.Add(XName.Get("COUNTRY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(COUNTRY));
            localElementDictionary.Add(XName.Get("VAT_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(VAT_ID));
            localElementDictionary.Add(XName.Get("PHONE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PHONE));
            localElementDictionary.Add(XName.Get("FAX", "http://www.opentrans.org/XMLSchema/1.0"), typeof(FAX));
            localElementDictionary.Add(XName.Get("EMAIL", "http://www.opentrans.org/XMLSchema/1.0"), typeof(EMAIL));
            localElementDictionary.Add(XName.Get("PUBLIC_KEY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PUBLIC_KEY));
            localElementDictionary.Add(XName.Get("URL", "http://www.opentrans.org/XMLSchema/1.0"), typeof(URL));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
