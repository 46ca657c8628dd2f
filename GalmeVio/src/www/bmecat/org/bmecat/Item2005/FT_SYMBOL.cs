/*
 * Wraps an FT_SYMBOL element of the bmecat 2005 namespace holding a single text value. TypedValue
 * reads the text as the built-in xs:string type each time and routes every write through the base
 * class's validating setter. The IXMetaData members give the runtime the element name, the shared
 * type manager and a default content model, since the element has no declared children. Instances
 * come from the constructor, the XElement cast, Load or Parse, and Save and Clone carry them back
 * out.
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
    ///An element which is of type anonymous.  It is global with local name "FT_SYMBOL".
    /// </summary>
    public class FT_SYMBOL : XTypedElement, IXMetaData {
        /// <summary>
        /// Turns an existing XElement into a typed FT_SYMBOL using the shared type manager.
        /// </summary>
        public static explicit operator FT_SYMBOL(XElement xe) {
            return XTypedServices.ToXTypedElement<FT_SYMBOL>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="FT_SYMBOL"/> class from scratch.
        /// </summary>
        public FT_SYMBOL() : 
                base() {
        }
        public string TypedValue {
            get {
                XElement element = Untyped;
                ;
                // Reads Untyped on each call instead of caching, so the value always matches the
                // element's current text.
                return XTypedServices.ParseValue<string>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // New text is validated against dtSTRING.TypeDefinition before it is stored, with
                // "TypedValue" passed as the property name.
                base.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }

        /// <summary>
        ///Simple type for "anonymous".
        /// </summary>
        private class FT_SYMBOL1LocalType {
            /// <summary>
            /// A private constructor prevents instances; only the static validator field is used.
            /// </summary>
            private FT_SYMBOL1LocalType() {
            }

            /// <summary>
            ///Gets the type definition for simple type "FT_SYMBOL1LocalType".
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)
                    , null);
        }

        /// <summary>
        ///Gets the XName of the XElement that corresponds to this FT_SYMBOL instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Name that links FT_SYMBOL elements to this class in the runtime.
                return XName.Get("FT_SYMBOL", "http://www.bmecat.org/bmecat/2005");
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
        /// Saves the underlying element into the given stream with the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, (this as global::Xml.Schema.Linq.XTypedElement).Untyped, pEncoding);
        }

        /// <summary>
        /// The string is passed on as a file name, while Parse accepts XML text.
        /// </summary>
        public static FT_SYMBOL Load(string xmlFile) {
            return XTypedServices.Load<FT_SYMBOL>(xmlFile);
        }

        public static FT_SYMBOL Load(XDocument xmlFile) {
            return XTypedServices.Load<FT_SYMBOL>(xmlFile);
        }

        public static FT_SYMBOL Parse(string xml) {
            return XTypedServices.Parse<FT_SYMBOL>(xml);
        }

        /// <summary>
        /// Cast the XTypedElement result back to FT_SYMBOL to use its typed members.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Returns the default content model because no children are declared.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
