/*
 * Wraps a FEATURE_SYSTEM element in the BMEcat 2005 namespace as a typed object that has no typed
 * child or value properties, so its content is reached only through the underlying untyped
 * element. The metadata members report its qualified name and the default content model, and the
 * static helpers load, parse, save and clone instances through XTypedServices.
 */
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    public class FEATURE_SYSTEM : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Converts an existing XElement into this wrapper through the shared type manager.
        /// </summary>
        public static explicit operator FEATURE_SYSTEM(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FEATURE_SYSTEM>(xe, LinqToXsdTypeManager.Instance);
        }
		
				
        public FEATURE_SYSTEM()
        {
        }
		
		
		


        #region IXMetaData Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("FEATURE_SYSTEM", "http://www.bmecat.org/bmecat/2005");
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
            // No child sequence is declared here, so the default model is used instead of a
            // schema-ordered one.
            return ContentModelEntity.Default;
        }
        #endregion

        public void Save(System.IO.MemoryStream pMemoryStream,System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped,pEncoding);
        }
        public static FEATURE_SYSTEM Load(string xmlFile)
        {
            return XTypedServices.Load<FEATURE_SYSTEM >(xmlFile);
        }

        public static FEATURE_SYSTEM Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FEATURE_SYSTEM>(xmlFile);
        }

        public static FEATURE_SYSTEM Parse(string xml)
        {
            return XTypedServices.Parse<FEATURE_SYSTEM>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
    }
}
