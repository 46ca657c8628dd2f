/*
 * Wraps the udxPRODUCT element of the BMEcat 2005 namespace as a typed element with no child
 * properties. It keeps no element dictionary and reports the library's default content model; its
 * cast, clone and metadata members follow the same pattern as the other generated types.
 */
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Xml.Schema;
namespace www.bmecat.org.bmecat.Item2005 {
    public class udxPRODUCT : XTypedElement, IXMetaData {
        public static explicit operator udxPRODUCT(XElement xe) {
            // Converts a plain XElement into this type through the shared type manager.
            return xe.ToXTypedElement<udxPRODUCT>(LinqToXsdTypeManager.Instance);
        }
        public udxPRODUCT() : base() {}
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get { return XName.Get("udxPRODUCT", "http://www.bmecat.org/bmecat/2005"); }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get { return SchemaOrigin.Fragment; }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get { return LinqToXsdTypeManager.Instance; }
        }
        public override XTypedElement Clone() {
            return this.CloneXTypedElement<udxPRODUCT>();
        }
        ContentModelEntity IXMetaData.GetContentModel() {
            // No child sequence is declared here, so the library's default model is returned.
            return ContentModelEntity.Default;
        }
    }
}
