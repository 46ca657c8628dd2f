/*
 * Wraps a BMEcat 2005 element whose text is a string reference, together with an optional
 * unqualified integer attribute named order, through LINQ to XSD. TypedValue reads the text as
 * xs:string but validates writes against typeALLOWED_VALUE_ID.TypeDefinition. The order property
 * reads and writes the attribute directly on the element, with an absent attribute surfacing as
 * null. The IXMetaData members give the element name, element origin and a default content model.
 * Load, Parse, the cast, Clone and Save move the element between files, strings, documents,
 * XElements and streams.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    
    
    public class ALLOWED_VALUE_IDREF : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator ALLOWED_VALUE_IDREF(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ALLOWED_VALUE_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public ALLOWED_VALUE_IDREF() {
        }
        
        public string TypedValue {
            get {
                System.Xml.Linq.XElement p = ((Xml.Schema.Linq.XTypedElement)(this)).Untyped;
                // Reading uses plain xs:string parsing, while writing checks against
                // typeALLOWED_VALUE_ID.TypeDefinition. Text loaded from a file is therefore not
                // re-checked by this getter.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(p, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetValueWithValidation(value, "TypedValue", typeALLOWED_VALUE_ID.TypeDefinition);
            }
        }
        
        public System.Nullable<decimal> order {
            get {
                // The attribute name has an empty namespace, so order must appear unprefixed on
                // the element to be found.
                System.Xml.Linq.XName n = System.Xml.Linq.XName.Get("order", "");
                System.Xml.Linq.XAttribute a = base.Attribute(n);
                if ((a == null)) {
                    // A missing attribute returns null rather than zero, which lets callers tell
                    // absence apart from order="0".
                    return new System.Nullable<decimal>();
                }
                // The attribute is parsed as xs:integer but held as decimal, which spans a wider
                // range than long. For example, order="3" comes back as 3.
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(a, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
            set {
                System.Xml.Linq.XName n = System.Xml.Linq.XName.Get("order", "");
                // The value is written using the xs:integer datatype, so a stored 3 becomes the
                // attribute text "3".
                base.SetAttribute(n, value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ALLOWED_VALUE_IDREF", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);
        }
        
        public static ALLOWED_VALUE_IDREF Load(string xmlFile) {
            // Reads the XML file at the given path and returns its root typed as
            // ALLOWED_VALUE_IDREF.
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_IDREF>(xmlFile);
        }
        
        public static ALLOWED_VALUE_IDREF Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ALLOWED_VALUE_IDREF>(xmlFile);
        }
        
        public static ALLOWED_VALUE_IDREF Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ALLOWED_VALUE_IDREF>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<ALLOWED_VALUE_IDREF>(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The element holds only text plus an attribute, so there is no child model and the
            // library default is returned.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
