/*
 * Wraps one PARAMETER_ORIGIN element of the BMEcat 2005 namespace as a typed object. Its only
 * exposed data is an unqualified attribute named type. Unlike the sibling parameter classes, it
 * has no TypedValue, so the element's text is not reachable through a typed member. The IXMetaData
 * members let the shared LinqToXsdTypeManager map the element name to this class for the cast,
 * Load and Parse. Both reading and writing the attribute use the built-in string datatype, with no
 * extra facets.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;

    public class PARAMETER_ORIGIN : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Elements are bound to this class only when they have this local name in this
                // namespace.
                return System.Xml.Linq.XName.Get("PARAMETER_ORIGIN", "http://www.bmecat.org/bmecat/2005");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }

        public static explicit operator www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN(System.Xml.Linq.XElement xe) {
            // Binds an existing XElement to this class through the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public PARAMETER_ORIGIN() {
        }

        public string type {
            get {
                // Looks up the attribute by local name with an empty namespace. An attribute named
                // type in any other namespace is not found here.
                System.Xml.Linq.XAttribute tempXsdAttribute = base.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(tempXsdAttribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writes the same unqualified attribute as a plain xs:string. No length or
                // enumeration limit is applied.
                base.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the underlying element, including its type attribute, into the caller's
            // stream in the given encoding.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN Load(string xmlFile) {
            // Both Load overloads and Parse return this class, matched by the element name above.
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN>(xmlFile);
        }

        public static www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Produces a separate PARAMETER_ORIGIN through CloneXTypedElement.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<www.bmecat.org.bmecat.Item2005.PARAMETER_ORIGIN>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // No child elements are declared, so the default content model applies.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
