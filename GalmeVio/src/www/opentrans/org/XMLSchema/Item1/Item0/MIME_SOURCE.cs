/*
 * Wraps one MIME_SOURCE element in the openTRANS 1.0 namespace as a typed object carrying a single
 * string. TypedValue writes pass through the nested validator's length facets before reaching the
 * element. Reads return the text parsed as a plain string. Load, Parse and the explicit XElement
 * cast create instances, while Save and Clone operate on the wrapped element. The IXMetaData
 * members give the shared type manager the element name, its origin and the default content model.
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
    public class MIME_SOURCE : XTypedElement, IXMetaData
    {
        public static explicit operator MIME_SOURCE(XElement xe)
        {
            // Wraps an existing XElement as MIME_SOURCE through the shared type manager rather
            // than building new XML.
            return XTypedServices.ToXTypedElement<MIME_SOURCE>(xe, LinqToXsdTypeManager.Instance);
        }

        #region Constructors (1) 

        public MIME_SOURCE()
        {
        }

        #endregion Constructors 

        #region Properties (1) 

        public string TypedValue
        {
            set
            {
                // Text is checked against TypeDefinition first, so values shorter than 1 or longer
                // than 250 characters never reach the element through this setter.
                SetValueWithValidation(value, "TypedValue", MIME_SOURCE1LocalType.TypeDefinition);
            }
            get
            {
                XElement xothis = base.Untyped;
                // Reading uses the built-in string datatype instead of TypeDefinition, so
                // over-long text from a loaded document comes back unchanged.
                XmlSchemaDatatype dt = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype;
                return XTypedServices.ParseValue<string>(xothis, dt);
            }
        }

        #endregion Properties 

        #region Methods (6) 

        // Public Methods (1) 

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<MIME_SOURCE>(this);
        }

        #endregion Methods 

        #region Explicit Interface Methods (4) 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                const string LocalName = "MIME_SOURCE";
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

        private class MIME_SOURCE1LocalType
        {

            #region Constructors (1) 

            private MIME_SOURCE1LocalType()
            {
            }

            #endregion Constructors 

            #region Fields (1) 

            /// <summary>
            /// Because only MinLength and MaxLength are flagged, the active rules are a minimum of
            /// 1 and a maximum of 250 characters. An empty string or a 251-character string fails,
            /// and 250 characters pass. Whitespace is preserved, so spaces are counted.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            #endregion Fields 
        }

        #endregion Inner Classes 

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Serialises the underlying untyped element into the supplied stream in the requested
            // encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MIME_SOURCE Load(string xmlFile)
        {
            return XTypedServices.Load<MIME_SOURCE>(xmlFile);
        }

        public static MIME_SOURCE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MIME_SOURCE>(xmlFile);
        }

        public static MIME_SOURCE Parse(string xml)
        {
            // Parses an XML string and types its root as MIME_SOURCE; the two Load overloads take
            // a path or an XDocument instead.
            return XTypedServices.Parse<MIME_SOURCE>(xml);
        }
    }
}
