/*
 * Maps the BMEcat 2005 element CLASSIFICATION_GROUP_ARTICLEORDER onto a typed object with integer
 * content held as Decimal. New instances come from the constructors, the explicit XElement cast,
 * the two Load overloads or Parse, each handing off to XTypedServices and the shared
 * LinqToXsdTypeManager. TypedValue keeps no copy: it parses the element text on every read and
 * validates against dtINTEGER on every write. The IXMetaData members give the library the element
 * name, its origin as a global element and the type manager.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Represents global element &quot;CLASSIFICATION_GROUP_ARTICLEORDER&quot;
    /// </summary>
    public class CLASSIFICATION_GROUP_ARTICLEORDER: XTypedElement, IXMetaData 
    {
        public CLASSIFICATION_GROUP_ARTICLEORDER()
        {
        }
        
        /// <summary>
        /// Assigning through TypedValue applies dtINTEGER validation to the constructor argument as
        /// well.
        /// </summary>
        public CLASSIFICATION_GROUP_ARTICLEORDER(Decimal content)
        {
            TypedValue = content;
        }
        
        public static explicit operator CLASSIFICATION_GROUP_ARTICLEORDER(XElement xe)
        {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_ARTICLEORDER>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public Decimal TypedValue
        {
            get
            {
                 XElement temp = this.Untyped;
                 // Parsed from the live element on each read, so the value tracks any change made
                 // through Untyped; xs:integer is unbounded, which is why Decimal is used here.
                 return XTypedServices.ParseValue<Decimal>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            set
            {
                // A value that fails the dtINTEGER definition is rejected by
                // SetValueWithValidation before the element text changes.
                this.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Documents must use exactly this name in the BMEcat 2005 namespace for Load,
                // Parse or the cast to produce this class.
                return XName.Get("CLASSIFICATION_GROUP_ARTICLEORDER", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static CLASSIFICATION_GROUP_ARTICLEORDER Load(string xmlFile)
        {
            return XTypedServices.Load<CLASSIFICATION_GROUP_ARTICLEORDER>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_ARTICLEORDER Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CLASSIFICATION_GROUP_ARTICLEORDER>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_ARTICLEORDER Parse(string xml)
        {
            return XTypedServices.Parse<CLASSIFICATION_GROUP_ARTICLEORDER>(xml);
        }
        
        /// <summary>
        /// Delegates the copy to XTypedServices, since the only state is the underlying element.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
