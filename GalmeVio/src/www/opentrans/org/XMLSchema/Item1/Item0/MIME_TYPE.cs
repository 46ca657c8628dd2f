/*
 * Wraps one MIME_TYPE element in the openTRANS 1.0 namespace as a typed object holding a short
 * string. Setting TypedValue validates the text against the nested length facets before storing
 * it. Getting TypedValue parses the current text as a plain string. The XElement cast, Load and
 * Parse produce instances, and Save and Clone work on the wrapped element. IXMetaData supplies the
 * element name, its origin and the default content model to the shared type manager.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using www.bmecat.org.bmecat.Item2005;
using Xml.Schema.Linq;

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    public class MIME_TYPE : XTypedElement, IXMetaData
    {
        public static explicit operator MIME_TYPE(XElement xe)
        {
            // Turns an existing XElement into a MIME_TYPE view via the shared type manager,
            // keeping the same XML.
            return XTypedServices.ToXTypedElement<MIME_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }

        #region Constructors (1) 

        public MIME_TYPE()
        {
        }

        #endregion Constructors 

        #region Properties (1) 

        public string TypedValue
        {
            set
            {
                // The value is validated before it is stored, so anything outside 1 to 30
                // characters is rejected here.
                SetValueWithValidation(value, "TypedValue", MIME_TYPE1LocalType.TypeDefinition);
            }
            get
            {
                XElement xothis = base.Untyped;
                // Parsing relies on the built-in string datatype, not TypeDefinition, so the
                // 30-character limit applies only when writing.
                XmlSchemaDatatype dt = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype;
                return XTypedServices.ParseValue<string>(xothis, dt);
            }
        }

        #endregion Properties 

        #region Methods (6) 

        // Public Methods (1) 

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<MIME_TYPE>(this);
        }

        #endregion Methods 

        #region Explicit Interface Methods (4) 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                const string LocalName = "MIME_TYPE";
                const string NamespaceName = "http://www.opentrans.org/XMLSchema/1.0";
                return XName.Get(LocalName, NamespaceName);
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
            return ContentModelEntity.Default;
        }

        #endregion Explicit Interface Methods 

        #region Inner Classes (1) 

        private class MIME_TYPE1LocalType
        {

            #region Constructors (1) 

            private MIME_TYPE1LocalType()
            {
            }

            #endregion Constructors 

            #region Fields (1) 

            /// <summary>
            /// Only MinLength and MaxLength are flagged, so the validator accepts 1 to 30
            /// characters. A 30-character value passes, while a 31-character or empty value fails.
            /// Whitespace is preserved and counts toward the length.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 30, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            #endregion Fields 
        }

        #endregion Inner Classes 

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Writes the underlying untyped element into the caller's stream with the given
            // encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MIME_TYPE Load(string xmlFile)
        {
            // Loads the document at this path and types its root as MIME_TYPE; the XDocument
            // overload accepts an in-memory document.
            return XTypedServices.Load<MIME_TYPE>(xmlFile);
        }

        public static MIME_TYPE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MIME_TYPE>(xmlFile);
        }

        public static MIME_TYPE Parse(string xml)
        {
            return XTypedServices.Parse<MIME_TYPE>(xml);
        }
    }
}
