/*
 * Wraps an FT_GROUP_NAME element of the bmecat 2005 namespace whose content is plain text.
 * TypedValue reads the element's text as the built-in xs:string type and writes values back
 * through the base class's validating setter. The IXMetaData members report the element name, the
 * shared type manager and a default content model, because no child elements are declared. Load,
 * Parse and the XElement cast bring instances in, while Save and Clone send them out.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.IO;

namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    ///An element which is of type anonymous.  It is global with local name "FT_GROUP_NAME".
    /// </summary>
    public class FT_GROUP_NAME : XTypedElement, IXMetaData {
        /// <summary>
        /// Views an existing XElement as FT_GROUP_NAME through the shared type manager.
        /// </summary>
        public static explicit operator FT_GROUP_NAME(XElement xe) {
            return XTypedServices.ToXTypedElement<FT_GROUP_NAME>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="FT_GROUP_NAME"/> class from scratch.
        /// </summary>
        public FT_GROUP_NAME() : 
                base() {
        }
        public string TypedValue {
            // Reads Untyped on every call, so text changed directly on the XElement shows up here.
            get {
                XElement element = Untyped;
                ;
                return XTypedServices.ParseValue<string>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Checks the value against dtSTRING.TypeDefinition before storing it. The string
            // "TypedValue" is passed as the property name.
            set {
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }

        /// <summary>
        ///Simple type for "anonymous".
        /// </summary>
        private class FT_GROUP_NAME1LocalType {
            /// <summary>
            /// A private constructor means this holder of the static TypeDefinition is never
            /// instantiated.
            /// </summary>
            private FT_GROUP_NAME1LocalType() {
            }

            /// <summary>
            ///Gets the type definition for simple type "FT_GROUP_NAME1LocalType".
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)
                    , null);
        }

        /// <summary>
        ///Gets the XName of the XElement that corresponds to this FT_GROUP_NAME instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            // Element name the runtime matches this type against.
            get {
                return XName.Get("FT_GROUP_NAME", "http://www.bmecat.org/bmecat/2005");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return  SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the element text into the caller's stream with the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, (this as global::Xml.Schema.Linq.XTypedElement).Untyped, pEncoding);
        }

        /// <summary>
        /// Treats the string as a file name; Parse is for XML text.
        /// </summary>
        public static FT_GROUP_NAME Load(string xmlFile) {
            return XTypedServices.Load<FT_GROUP_NAME>(xmlFile);
        }

        public static FT_GROUP_NAME Load(XDocument xmlFile) {
            return XTypedServices.Load<FT_GROUP_NAME>(xmlFile);
        }

        public static FT_GROUP_NAME Parse(string xml) {
            return XTypedServices.Parse<FT_GROUP_NAME>(xml);
        }

        /// <summary>
        /// Returns XTypedElement, so callers cast the result back to FT_GROUP_NAME.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Default content model, since this element declares no child elements.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
