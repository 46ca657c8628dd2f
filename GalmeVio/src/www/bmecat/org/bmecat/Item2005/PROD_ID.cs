/*
 * Wraps the BMEcat 2005 PROD_ID element as a typed string. Reads parse the element text as a
 * built-in xs:string. Writes are validated against typeSUPPLIER_PID, so that type's rules hold
 * only for values set through TypedValue. The static Load and Parse methods and the explicit cast
 * build instances. The explicit IXMetaData members give the library the qualified name, mark it as
 * a global element, and supply the shared type manager.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    public class PROD_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        public static explicit operator PROD_ID(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PROD_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        public PROD_ID()
        {
        }

        /// <summary>
        /// Assigned through TypedValue, so a string that typeSUPPLIER_PID rejects fails on
        /// construction.
        /// </summary>
        public PROD_ID(string content)
        {
            this.TypedValue = content;
        }

        public string TypedValue
        {
            get
            {
                // Returns the raw element text as xs:string, with no recheck against
                // typeSUPPLIER_PID.
                System.Xml.Linq.XElement untyped = this.Untyped; return Xml.Schema.Linq.XTypedServices.ParseValue<string>(untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validation uses typeSUPPLIER_PID, not a PROD_ID type of its own.
                SetValueWithValidation(value, "TypedValue", typeSUPPLIER_PID.TypeDefinition);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PROD_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the wrapped element to the stream given, encoded as asked.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static new PROD_ID Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PROD_ID>(xmlFile);
        }

        public static new PROD_ID Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PROD_ID>(xmlFile);
        }

        public static new PROD_ID Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PROD_ID>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Deep copy through the library, so the clone does not share this element.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PROD_ID>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
