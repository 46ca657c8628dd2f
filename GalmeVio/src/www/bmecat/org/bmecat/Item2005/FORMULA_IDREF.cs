/*
 * Represents the BMEcat 2005 element FORMULA_IDREF as a string stored directly in the element
 * text. Its setter validates against typeFORMULA_ID, the same definition FORMULA_ID uses, so a
 * reference value obeys the same rules as the identifier it names. Reads return the raw text as
 * xs:string, and nothing here checks that a FORMULA_ID with that value exists. Load, Parse, Clone
 * and the explicit cast use XTypedServices with this class as the only type argument.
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
    public class FORMULA_IDREF :
        XTypedElement, IXMetaData
    {
        
        public static explicit operator FORMULA_IDREF(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FORMULA_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public FORMULA_IDREF() :
                base()
        {
            return;
        }
        
        /// <summary>
        /// Goes through the validating setter, so a bad reference string fails at construction.
        /// </summary>
        public FORMULA_IDREF(string content) :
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
                // Returns the text as a plain string and applies no typeFORMULA_ID checks on read.
                return XTypedServices.ParseValue<string>(instance, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validates against typeFORMULA_ID on purpose, which keeps references in the same
                // form as FORMULA_ID values.
                this.SetValueWithValidation(value, "TypedValue", typeFORMULA_ID.TypeDefinition);
                return;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Local name FORMULA_IDREF in the BMEcat 2005 namespace, which differs from the
                // FORMULA_ID element even though both share one value type.
                return XName.Get("FORMULA_IDREF", "http://www.bmecat.org/bmecat/2005");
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
        
        public static new FORMULA_IDREF Load(string xmlFile)
        {
            // Loads by path with no content type argument, because the value is plain element
            // text.
            return XTypedServices.Load<FORMULA_IDREF>(xmlFile);
        }
        
        public static new FORMULA_IDREF Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FORMULA_IDREF>(xmlFile);
        }
        
        public static new FORMULA_IDREF Parse(string xml)
        {
            return XTypedServices.Parse<FORMULA_IDREF>(xml);
        }
        
        public override XTypedElement Clone()
        {
            // Copies the element through the library; there is no content object to clone.
            return XTypedServices.CloneXTypedElement<FORMULA_IDREF>(this);
        }

        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
