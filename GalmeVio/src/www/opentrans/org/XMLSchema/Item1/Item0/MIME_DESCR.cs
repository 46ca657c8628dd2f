/*
 * Wraps one MIME_DESCR element in the openTRANS 1.0 namespace as a typed LINQ to XSD object whose
 * only content is a string. Text is written through TypedValue, which checks it against the nested
 * validator's length facets first. It is read back as a plain string. Load, Parse and the explicit
 * XElement cast produce instances, while Save and Clone act on the wrapped element. The explicit
 * IXMetaData members give the shared type manager the element name, its origin and the default
 * content model.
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
    public class MIME_DESCR : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Binds an existing XElement to this typed class through the shared type manager rather
        /// than building new XML.
        /// </summary>
        public static explicit operator MIME_DESCR(XElement xe)
        {
            return XTypedServices.ToXTypedElement<MIME_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }

        #region Constructors (1) 
        public MIME_DESCR()
        {
        }

        #endregion Constructors 

        #region Properties (1) 

        public string TypedValue
        {
            set
            {
                // Validation runs before the value is stored, so text shorter than 1 or longer
                // than 250 characters is rejected here instead of being written into the element.
                SetValueWithValidation(value, "TypedValue", MIME_DESCR1LocalType.TypeDefinition);
            }
            get
            {
                XElement xothis = base.Untyped;
                // Reading uses the built-in string datatype, not TypeDefinition, so text that came
                // from a loaded document is returned without the length check.
                XmlSchemaDatatype dt = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype;
                return XTypedServices.ParseValue<string>(xothis, dt);
            }
        }

        #endregion Properties 

        #region Methods (6) 

        // Public Methods (1) 

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<MIME_DESCR>(this);
        }

        #endregion Methods 

        #region Explicit Interface Methods (4) 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                const string LocalName = "MIME_DESCR";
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

        private class MIME_DESCR1LocalType
        {

            #region Constructors (1) 

            private MIME_DESCR1LocalType()
            {
            }

            #endregion Constructors 

            #region Fields (1) 

            /// <summary>
            /// Only the MinLength and MaxLength flags are set, so of all the facet arguments just
            /// the minimum of 1 and the maximum of 250 take effect. An empty string or a
            /// 251-character string fails, and 250 characters pass. Whitespace is preserved, so
            /// spaces count toward the length.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            #endregion Fields 
        }

        #endregion Inner Classes 

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Writes the underlying untyped element into the caller's stream using the given
            // encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MIME_DESCR Load(string xmlFile)
        {
            // Reads the document at this path and types its root as MIME_DESCR; the XDocument
            // overload below does the same for a document already in memory.
            return XTypedServices.Load<MIME_DESCR>(xmlFile);
        }

        public static MIME_DESCR Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MIME_DESCR>(xmlFile);
        }

        public static MIME_DESCR Parse(string xml)
        {
            return XTypedServices.Parse<MIME_DESCR>(xml);
        }
    }
}
