/*
 * Wraps a BMEcat 2005 IPP_LANGUAGES element as a typed LINQ to XSD object whose data lives in the
 * underlying XElement. The LANGUAGE property exposes the repeated LANGUAGE children as a list, and
 * occurence reads and writes a string attribute on the same element. The static constructor fills
 * the shared element dictionary and content model once for the type, and the IXMetaData members
 * hand them to the library. Load, Parse, the explicit XElement cast and Clone produce instances,
 * and Save writes the wrapped element out.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using System.Diagnostics;
    
    
    public class IPP_LANGUAGES : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<LANGUAGE> LANGUAGEField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator IPP_LANGUAGES(XElement xe) {
            // Binds the given XElement to this typed class through the generated type manager
            // rather than copying it into a new element.
            return XTypedServices.ToXTypedElement<IPP_LANGUAGES>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static IPP_LANGUAGES() {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // adds to it; reversing the two steps would throw a NullReferenceException.
            localElementDictionary = new System.Collections.Generic.Dictionary<XName, Type>();
            BuildElementDictionary();
            // A sequence holding the single child name LANGUAGE, returned unchanged by
            // GetContentModel.
            contentModel = new SequenceContentModelEntity(
                            new ContentModelEntity[] {
                                new NamedContentModelEntity(
                                    XName.Get("LANGUAGE", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public IPP_LANGUAGES() {
        }
        
        public System.Collections.Generic.IList<LANGUAGE> LANGUAGE {
            get {
                // Lazy creation binds the list to this element and the LANGUAGE name, so repeated
                // reads return the same wrapper.
                if ((LANGUAGEField == null)) {
                    LANGUAGEField = new XTypedList<LANGUAGE>(((XTypedElement)(this)), LinqToXsdTypeManager.Instance, XName.Get("LANGUAGE", "http://www.bmecat.org/bmecat/2005"));
                }
                return LANGUAGEField;
            }
            set {
                // Null only drops the cached wrapper; this setter removes no XML itself, and the
                // next get binds a new list to the same element and name.
                if ((value == null)) {
                    LANGUAGEField = null;
                }
                else {
                    // The first non-null assignment builds the wrapper from the given items; later
                    // assignments replace the contents of the existing wrapper through SetList.
                    if ((LANGUAGEField == null)) {
                        LANGUAGEField = XTypedList<LANGUAGE>.Initialize(((XTypedElement)(this)), LinqToXsdTypeManager.Instance, value, XName.Get("LANGUAGE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(LANGUAGEField, value);
                    }
                }
            }
        }
        
        public string occurence {
            get {
                XAttribute attr = base.Attribute(XName.Get("occurence", ""));
                // Parsed as plain xs:string; the setter writes with the same datatype, so a value
                // round-trips unchanged.
                return XTypedServices.ParseValue<string>(attr, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("occurence", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("IPP_LANGUAGES", "http://www.bmecat.org/bmecat/2005");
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
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static IPP_LANGUAGES Load(string xmlFile) {
            return XTypedServices.Load<IPP_LANGUAGES>(xmlFile);
        }
        
        public static IPP_LANGUAGES Load(XDocument xmlFile) {
            return XTypedServices.Load<IPP_LANGUAGES>(xmlFile);
        }
        
        public static IPP_LANGUAGES Parse(string xml) {
            return XTypedServices.Parse<IPP_LANGUAGES>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("LANGUAGE", "http://www.bmecat.org/bmecat/2005"), typeof(LANGUAGE));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
