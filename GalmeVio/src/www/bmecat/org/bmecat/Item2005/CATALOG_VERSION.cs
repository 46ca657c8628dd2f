/*
 * Wraps the BMEcat 2005 CATALOG_VERSION element, whose only content is a text value exposed as
 * TypedValue. Reading parses the text as a plain xs:string, while writing checks the value against
 * a nested validator that limits both its pattern and its length. The metadata members name the
 * element and report the default content model, because the element has no child elements.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    public class CATALOG_VERSION : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Nested holder for the validator; its private constructor means it is only used through
        /// the static TypeDefinition field.
        /// </summary>
        private class CATALOG_VERSION1LocalType {
            private CATALOG_VERSION1LocalType() {
            }
            
            /// <summary>
            /// An xs:string restricted to lengths 3 to 7 and to the pattern of one to three digits,
            /// a dot, then one to three digits. For example, "1.2" has length 3 and passes;
            /// "123.456" has length 7 and passes; "1234.5" fails because the pattern allows at most
            /// three digits before the dot.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(
            global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(
            Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength | Xml.Schema.Linq.RestrictionFlags.Pattern, null, 0, 0, null, null, 7, null, null, 
            3, new string[] {
                        "[0-9]{1,3}\\.[0-9]{1,3}"}, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
        
        public static explicit operator CATALOG_VERSION(global::System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CATALOG_VERSION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CATALOG_VERSION() {
        }
        
        /// <summary>
        /// The getter does not apply the facets, so text already in the XML is returned even if it
        /// breaks them.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement e = base.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(e, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            // Each assignment is checked against the facets above; the name "TypedValue" is passed
            // so that a rejected value can be reported against this property.
            set {
                base.SetValueWithValidation(value, "TypedValue", CATALOG_VERSION1LocalType.TypeDefinition);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("CATALOG_VERSION", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static CATALOG_VERSION Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_VERSION>(xmlFile);
        }

        public static CATALOG_VERSION Load(global::System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CATALOG_VERSION>(xmlFile);
        }

        public static CATALOG_VERSION Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CATALOG_VERSION>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// The element holds text only, so the library's default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
