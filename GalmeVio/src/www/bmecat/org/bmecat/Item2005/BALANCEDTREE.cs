/*
 * Maps the BMEcat 2005 element BALANCEDTREE onto a typed object whose content is exposed as a
 * String. Instances are created empty, from a string, by casting an XElement, or through Load and
 * Parse, and each of these relies on XTypedServices and the shared LinqToXsdTypeManager.
 * TypedValue reads the current text of the underlying element on every access, and assigning it
 * goes through SetValueWithValidation. Save and Clone likewise act on the underlying element
 * through XTypedServices.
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
    /// Represents global element &quot;BALANCEDTREE&quot;
    /// </summary>
    public class BALANCEDTREE: XTypedElement, IXMetaData 
    {
        public BALANCEDTREE()
        {
        }
        
        /// <summary>
        /// Goes through the TypedValue setter, so a value passed here meets the same validation as
        /// any later assignment.
        /// </summary>
        public BALANCEDTREE(String content)
        {
            TypedValue = content;
        }
        
        public static explicit operator BALANCEDTREE(XElement xe)
        {
            return XTypedServices.ToXTypedElement<BALANCEDTREE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public String TypedValue
        {
            get
            {
                 XElement temp = this.Untyped;
                 // Read as an xs:string on each access, so the result always reflects the element
                 // as it is now, including changes made through Untyped.
                 return XTypedServices.ParseValue<String>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetValueWithValidation(value, "TypedValue", dtBOOLEAN.TypeDefinition);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // The element is recognised by this exact local name in the BMEcat 2005 namespace;
                // documents using another name or namespace will not map to this class.
                return XName.Get("BALANCEDTREE", "http://www.bmecat.org/bmecat/2005");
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
        
        public static BALANCEDTREE Load(string xmlFile)
        {
            return XTypedServices.Load<BALANCEDTREE>(xmlFile);
        }
        
        public static BALANCEDTREE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<BALANCEDTREE>(xmlFile);
        }
        
        public static BALANCEDTREE Parse(string xml)
        {
            return XTypedServices.Parse<BALANCEDTREE>(xml);
        }
        
        /// <summary>
        /// Cloning is left entirely to XTypedServices because the class holds no state beyond the
        /// underlying element.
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
