/*
 * Wraps the FORMULA_NAME element of the BMEcat 2005 namespace, whose content is a single string
 * value with no child elements. TypedValue reads the element's value parsed as the built-in XSD
 * string type, and writes it after validation. The IXMetaData members give its qualified name, its
 * origin as an element and the shared type manager. GetContentModel returns the library default.
 * Static Load and Parse create instances, and Save writes the underlying element to a memory
 * stream.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.Xml.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System.IO;
    using System.Text;
    using Xml.Schema.Linq;
    using System.Diagnostics;
    
    
    /// <summary>
    ///Represents a global XSD element named FORMULA_NAME, in the XML namespace 'http://www.bmecat.org/bmecat/2005'.
    ///</summary>
    public class FORMULA_NAME : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explictly converts a System.Xml.Linq.XElement instance into a FORMULA_NAME instance.
        ///</summary>
        public static explicit operator FORMULA_NAME(XElement xe) {
            // Goes through the type manager singleton that the TypeManager member also returns.
            return XTypedServices.ToXTypedElement<FORMULA_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Initializes a new instance of the FORMULA_NAME class.
        ///</summary>
        public FORMULA_NAME() {
        }
        
        public string TypedValue {
            get {
                XElement e = this.Untyped;
                // Reads the element's value through Untyped and parses it with the built-in
                // xs:string datatype.
                return XTypedServices.ParseValue<string>(e, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Validates against dtSTRING.TypeDefinition before setting the value, passing
                // "TypedValue" as the property name to the check.
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FORMULA_NAME", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        public static FORMULA_NAME Load(string xmlFile) {
            return XTypedServices.Load<FORMULA_NAME>(xmlFile);
        }
        
        public static FORMULA_NAME Load(XDocument xmlFile) {
            return XTypedServices.Load<FORMULA_NAME>(xmlFile);
        }
        
        public static FORMULA_NAME Parse(string xml) {
            return XTypedServices.Parse<FORMULA_NAME>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// FORMULA_NAME holds only text, so the library's default content model is used instead of
        /// a sequence.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class FORMULA_NAME1LocalType {
            
            private FORMULA_NAME1LocalType() {
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition =
            new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
        }
    }
}
