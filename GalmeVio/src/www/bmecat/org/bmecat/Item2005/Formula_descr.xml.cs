/*
 * Wraps the FORMULA_DESCR element of the BMEcat 2005 namespace, whose content is a single string
 * value with no child elements. TypedValue reads the element's value parsed as the built-in XSD
 * string type, and writes it only after validation. The IXMetaData members report its qualified
 * name, its origin as an element and the shared type manager. GetContentModel returns the library
 * default. Static Load and Parse create instances, and Save writes the underlying element to a
 * memory stream.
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
    ///Represents a global XSD element named FORMULA_DESCR, in the XML namespace 'http://www.bmecat.org/bmecat/2005'.
    ///</summary>
    public class FORMULA_DESCR : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        ///Explictly converts a System.Xml.Linq.XElement instance into a FORMULA_DESCR instance.
        ///</summary>
        public static explicit operator FORMULA_DESCR(XElement xe) {
            // Uses the same type manager singleton that the TypeManager member returns.
            return XTypedServices.ToXTypedElement<FORMULA_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Initializes a new instance of the FORMULA_DESCR class.
        ///</summary>
        public FORMULA_DESCR() {
        }
        
        public string TypedValue {
            get {
                XElement e = this.Untyped;
                // Takes the element's own value through Untyped and parses it with the built-in
                // xs:string datatype.
                return XTypedServices.ParseValue<string>(e, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Checks the value against dtSTRING.TypeDefinition before setting it. "TypedValue"
                // is the property name handed to the check.
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FORMULA_DESCR", "http://www.bmecat.org/bmecat/2005");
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
        
        public static FORMULA_DESCR Load(string xmlFile) {
            return XTypedServices.Load<FORMULA_DESCR>(xmlFile);
        }
        
        public static FORMULA_DESCR Load(XDocument xmlFile) {
            return XTypedServices.Load<FORMULA_DESCR>(xmlFile);
        }
        
        public static FORMULA_DESCR Parse(string xml) {
            return XTypedServices.Parse<FORMULA_DESCR>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// FORMULA_DESCR holds only text, so the library's default content model is returned
        /// instead of a sequence.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class FORMULA_DESCR1LocalType {
            
            private FORMULA_DESCR1LocalType() {
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition =
            new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
        }
    }
}
