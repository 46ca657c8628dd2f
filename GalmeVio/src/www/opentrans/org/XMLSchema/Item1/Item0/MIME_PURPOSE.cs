/*
 * Wraps one MIME_PURPOSE element in the openTRANS 1.0 namespace as a typed object holding a short
 * string. Writes go through TypedValue, which checks the text against the nested length validator.
 * Reads return the element text parsed as a plain string. Load, Parse and the XElement cast create
 * instances, and Save and Clone operate on the wrapped element. The IXMetaData members report the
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
    public class MIME_PURPOSE : XTypedElement, IXMetaData
    {
        public static explicit operator MIME_PURPOSE(XElement xe)
        {
            // Attaches an existing XElement to this class through the shared type manager without
            // copying it into new XML.
            return XTypedServices.ToXTypedElement<MIME_PURPOSE>(xe, LinqToXsdTypeManager.Instance);
        }

        #region Constructors (1) 

        public MIME_PURPOSE()
        {
        }

        #endregion Constructors 

        #region Properties (1) 

        public string TypedValue
        {
            set
            {
                // The value is checked against TypeDefinition before it is stored, so anything
                // outside 1 to 20 characters is rejected here.
                SetValueWithValidation(value, "TypedValue", MIME_PURPOSE1LocalType.TypeDefinition);
            }
            get
            {
                XElement xothis = base.Untyped;
                // Parsing uses the built-in string datatype rather than TypeDefinition, so a
                // longer value that arrived in a loaded document is still returned as is.
                XmlSchemaDatatype dt = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype;
                return XTypedServices.ParseValue<string>(xothis, dt);
            }
        }

        #endregion Properties 

        #region Methods (6) 

        // Public Methods (1) 

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<MIME_PURPOSE>(this);
        }

        #endregion Methods 

        #region Explicit Interface Methods (4) 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                const string LocalName = "MIME_PURPOSE";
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

        private class MIME_PURPOSE1LocalType
        {

            #region Constructors (1) 

            private MIME_PURPOSE1LocalType()
            {
            }

            #endregion Constructors 

            #region Fields (1) 

            /// <summary>
            /// With only MinLength and MaxLength flagged, the effective rules are a minimum of 1
            /// and a maximum of 20 characters. A 20-character value passes, while a 21-character
            /// value or an empty string fails. Whitespace is preserved and counts toward the
            /// length.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            #endregion Fields 
        }

        #endregion Inner Classes 

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Serialises the underlying untyped element into the supplied stream in the given
            // encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MIME_PURPOSE Load(string xmlFile)
        {
            return XTypedServices.Load<MIME_PURPOSE>(xmlFile);
        }

        public static MIME_PURPOSE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MIME_PURPOSE>(xmlFile);
        }

        public static MIME_PURPOSE Parse(string xml)
        {
            // Parses XML text and types its root as MIME_PURPOSE; the Load overloads above do the
            // same from a path or an XDocument.
            return XTypedServices.Parse<MIME_PURPOSE>(xml);
        }
    }
}
