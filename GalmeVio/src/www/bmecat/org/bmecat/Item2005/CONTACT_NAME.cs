/*
 * Wraps the BMEcat CONTACT_NAME element, whose content is a single xs:string, as a typed LinqToXsd
 * class. Reading TypedValue parses the element text with the built-in string datatype, and writing
 * it goes through validation against a private nested validator. The remaining members report
 * metadata or delegate loading, saving and cloning to XTypedServices.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;

    public class CONTACT_NAME : XTypedElement, IXMetaData
    {
        
        public static explicit operator CONTACT_NAME(XElement xe)
        {
            return XTypedServices.ToXTypedElement<CONTACT_NAME>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CONTACT_NAME()
        {
        }
        
        /// <summary>
        /// Getter and setter take different paths: the getter parses the Untyped text directly,
        /// while the setter passes the value through CONTACT_NAME1LocalType.TypeDefinition, so
        /// writes are validated and reads are not.
        /// </summary>
        public string TypedValue
        {
            get
            {
                XElement untypedResult = this.Untyped;
                return XTypedServices.ParseValue<string>(untypedResult, XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetValueWithValidation(value, "TypedValue", CONTACT_NAME1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("CONTACT_NAME", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static CONTACT_NAME Load(string xmlFile)
        {
            return XTypedServices.Load<CONTACT_NAME>(xmlFile);
        }
        
        public static CONTACT_NAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CONTACT_NAME>(xmlFile);
        }
        
        public static CONTACT_NAME Parse(string xml)
        {
            return XTypedServices.Parse<CONTACT_NAME>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<CONTACT_NAME>(this);
        }
        
        /// <summary>
        /// Default model, because the element holds only text and declares no child elements.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        
        //<summary>
        //anonymous type to represent the local type for TypedValue
        //</summary>
        private class CONTACT_NAME1LocalType
        {
            
            /// <summary>
            /// The private constructor keeps the holder from being instantiated; only its static
            /// validator is used.
            /// </summary>
            private CONTACT_NAME1LocalType()
            {
            }
            
            /// <summary>
            /// Atomic validator over xs:string with no restricting facets passed in; it is built
            /// once, when the holder class is first touched.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
        }
    }
}
