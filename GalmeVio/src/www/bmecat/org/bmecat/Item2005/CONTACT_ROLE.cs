/*
 * Wraps the BMEcat CONTACT_ROLE element as a typed LinqToXsd class whose only data member is the
 * unqualified type attribute, read and written as an xs:string. Metadata members identify it as a
 * global element in the 2005 namespace, and Load, Parse, Save and Clone delegate to
 * XTypedServices.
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

    public class CONTACT_ROLE : XTypedElement, IXMetaData
    {
        
        public static explicit operator CONTACT_ROLE(XElement xe)
        {
            return XTypedServices.ToXTypedElement<CONTACT_ROLE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CONTACT_ROLE()
        {
        }
        
        /// <summary>
        /// The attribute name has an empty namespace, so it matches type written without a prefix,
        /// not a type in the BMEcat namespace. The getter parses the attribute with the string
        /// datatype, and the setter writes through SetAttribute with that same datatype.
        /// </summary>
        public string type
        {
            get
            {
                XAttribute attributeResult = this.Attribute(XName.Get("type", ""));
                return XTypedServices.ParseValue<string>(attributeResult, XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetAttribute(XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("CONTACT_ROLE", "http://www.bmecat.org/bmecat/2005");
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
        
        /// <summary>
        /// Serializes the untyped element, including its type attribute, into the caller's stream.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static CONTACT_ROLE Load(string xmlFile)
        {
            return XTypedServices.Load<CONTACT_ROLE>(xmlFile);
        }
        
        public static CONTACT_ROLE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CONTACT_ROLE>(xmlFile);
        }
        
        public static CONTACT_ROLE Parse(string xml)
        {
            return XTypedServices.Parse<CONTACT_ROLE>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<CONTACT_ROLE>(this);
        }
        
        /// <summary>
        /// Default model, because no child elements are declared for this class.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
