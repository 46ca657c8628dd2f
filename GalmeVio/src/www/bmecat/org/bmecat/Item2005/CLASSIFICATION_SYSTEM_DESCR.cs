/*
 * Wraps a BMEcat 2005 description element that carries only a text value and no child elements.
 * TypedValue reads the element's content as the built-in XML Schema string type and writes it back
 * through validation. The IXMetaData members report the element's name and the default content
 * model. The static helpers load, parse, convert, save and clone using this concrete type.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
using System.Text;
namespace www.bmecat.org.bmecat.Item2005
{
    #pragma warning disable 1591
    public class CLASSIFICATION_SYSTEM_DESCR :  
            XTypedElement, IXMetaData
    {
        public CLASSIFICATION_SYSTEM_DESCR() : 
                base()
        {
        }
        public string TypedValue
        {
            get
            {
                // Untyped is the XElement that backs this object; the value parsed on the next
                // line comes from it.
                XElement e = this.Untyped;
                // Uses the built-in xs:string datatype, so the text is returned as a string with
                // no custom restriction applied.
                return XTypedServices.ParseValue<string>(e, ((XmlSchemaDatatype)(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)));
            }
            set
            {
                // Validates value against dtSTRING.TypeDefinition before storing it, and passes
                // the property name "TypedValue" along with it.
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        /// <summary>
        /// The private constructor keeps this nested holder from ever being instantiated; only its
        /// static field is meant to be used.
        /// </summary>
        private class CLASSIFICATION_SYSTEM_DESCR1LocalType
        {
            private CLASSIFICATION_SYSTEM_DESCR1LocalType()
            {
            }
            /// <summary>
            /// An atomic validator over the built-in string type, created with null as its second
            /// argument.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(((XmlSchemaSimpleType)(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String))), null);
        }
        #region Untyped data access
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // This qualified name identifies the element itself. Because the type has no
                // children, no child names are registered.
                return XName.Get("CLASSIFICATION_SYSTEM_DESCR", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // No child elements are declared, so the shared default entity is returned instead of
            // a sequence model. This class also keeps no local element dictionary.
            return ContentModelEntity.Default;
        }
        #endregion
        #region Untyped data access
        /// <summary>Saves instance with <see cref="Encoding"/> specified - to control encoding used.</summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Writes the backing XElement to the caller's stream in the requested encoding through
            // XTypedServices.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        /// <summary>Explicit conversion from XElement to CLASSIFICATION_SYSTEM_DESCR.</summary>
        public static explicit operator CLASSIFICATION_SYSTEM_DESCR(XElement xe)
        {
            // Wraps an existing XElement as a description through the shared type manager
            // instance.
            return XTypedServices.ToXTypedElement<CLASSIFICATION_SYSTEM_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>Method which allows loading from file.</summary>
        public new static CLASSIFICATION_SYSTEM_DESCR Load(string xmlFile)
        {
            // The new modifier hides an inherited static Load(string), so the result is typed as
            // CLASSIFICATION_SYSTEM_DESCR.
            return XTypedServices.Load<CLASSIFICATION_SYSTEM_DESCR>(xmlFile);
        }
        public static CLASSIFICATION_SYSTEM_DESCR Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CLASSIFICATION_SYSTEM_DESCR>(xmlFile);
        }
        /// <summary>Method which allows parsing from xml string.</summary>
        public static CLASSIFICATION_SYSTEM_DESCR Parse(string xml)
        {
            // Parses the XML text and returns it typed as a description element.
            return XTypedServices.Parse<CLASSIFICATION_SYSTEM_DESCR>(xml);
        }
        public override XTypedElement Clone()
        {
            // Passes the concrete type to XTypedServices, so the result can be cast back to
            // CLASSIFICATION_SYSTEM_DESCR.
            return XTypedServices.CloneXTypedElement<CLASSIFICATION_SYSTEM_DESCR>(this);
        }
        #endregion
    }
    #pragma warning restore 1591
}
