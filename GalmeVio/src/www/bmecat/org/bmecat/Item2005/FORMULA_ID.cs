/*
 * Represents the BMEcat 2005 element FORMULA_ID, a string held directly in the element text. Reads
 * return the text parsed with the built-in xs:string datatype, while writes are validated against
 * typeFORMULA_ID, so the typeFORMULA_ID rules are applied only when a value is set. Clone, Load,
 * Parse and the explicit cast all go through XTypedServices with this class as the only type
 * argument.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    public class FORMULA_ID :
        XTypedElement, IXMetaData
    {
        
        public static explicit operator FORMULA_ID(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FORMULA_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public FORMULA_ID() :
                base()
        {
            return;
        }
        
        /// <summary>
        /// Uses the validating setter, so a string that breaks the typeFORMULA_ID rules fails here
        /// just as it would on any later assignment.
        /// </summary>
        public FORMULA_ID(string content) :
                base()
        {
            this.TypedValue = content;
            return;
        }
        
        public string TypedValue
        {
            get
            {
                XElement instance = this.Untyped;
                // Parses with the built-in string datatype only; the getter itself applies none of
                // the typeFORMULA_ID checks.
                return XTypedServices.ParseValue<string>(instance, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validates against typeFORMULA_ID before the text is written to the element.
                this.SetValueWithValidation(value, "TypedValue", typeFORMULA_ID.TypeDefinition);
                return;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Local name FORMULA_ID in the BMEcat 2005 namespace.
                return XName.Get("FORMULA_ID", "http://www.bmecat.org/bmecat/2005");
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
        
        public void Save(System.IO.MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
            return;
        }
        
        public static new FORMULA_ID Load(string xmlFile)
        {
            // Loads by path with no content type argument, since the value is plain element text.
            return XTypedServices.Load<FORMULA_ID>(xmlFile);
        }
        
        public static new FORMULA_ID Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FORMULA_ID>(xmlFile);
        }
        
        public static new FORMULA_ID Parse(string xml)
        {
            return XTypedServices.Parse<FORMULA_ID>(xml);
        }
        
        public override XTypedElement Clone()
        {
            // Copies the element through the library; no inner content object exists to clone.
            return XTypedServices.CloneXTypedElement<FORMULA_ID>(this);
        }

        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
