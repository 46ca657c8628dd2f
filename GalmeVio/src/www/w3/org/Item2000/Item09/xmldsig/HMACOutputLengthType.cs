/*
 * Holds only a shared validator over the built-in XSD integer type, used when checking values of
 * this type. The private constructor keeps it from being instantiated.
 */
using System.Xml;
using System.Xml.Schema;
using Xml.Schema.Linq;
namespace www.w3.org.Item2000.Item09.xmldsig {
    public sealed class HMACOutputLengthType {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Integer), null);
        
        private HMACOutputLengthType() {
        }
    }
}
