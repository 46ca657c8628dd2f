/*
 * Wraps one MIME_ROOT element in the openTRANS 1.0 namespace as a typed object whose content is a
 * single string. Assigning TypedValue validates the text against the nested length facets before
 * storing it. Reading TypedValue parses the current text as a plain string. The XElement cast,
 * Load and Parse produce instances, and Save and Clone work on the wrapped element. IXMetaData
 * exposes the element name, its origin and the default content model to the shared type manager.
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
    public class MIME_ROOT : XTypedElement, IXMetaData
    {
        public static explicit operator MIME_ROOT(XElement xe)
        {
            // Types an existing XElement as MIME_ROOT via the shared type manager instead of
            // creating a new element.
            return XTypedServices.ToXTypedElement<MIME_ROOT>(xe, LinqToXsdTypeManager.Instance);
        }

        #region Constructors (1) 

        public MIME_ROOT()
        {
        }

        #endregion Constructors 

        #region Properties (1) 

        public string TypedValue
        {
            set
            {
                // Validation happens before storing, so a value under 1 or over 100 characters is
                // rejected and the element keeps its old text.
                SetValueWithValidation(value, "TypedValue", MIME_ROOT1LocalType.TypeDefinition);
            }
            get
            {
                XElement xothis = base.Untyped;
                // The getter parses with the built-in string datatype, not TypeDefinition, so the
                // length limits are enforced only when the value is set.
                XmlSchemaDatatype dt = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype;
                return XTypedServices.ParseValue<string>(xothis, dt);
            }
        }

        #endregion Properties 

        #region Methods (6) 

        // Public Methods (1) 

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<MIME_ROOT>(this);
        }

        #endregion Methods 

        #region Explicit Interface Methods (4) 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                const string LocalName = "MIME_ROOT";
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

        private class MIME_ROOT1LocalType
        {

            #region Constructors (1) 

            private MIME_ROOT1LocalType()
            {
            }

            #endregion Constructors 

            #region Fields (1) 

            /// <summary>
            /// Only the MinLength and MaxLength flags are active, giving a range of 1 to 100
            /// characters. A 100-character value passes, and an empty or 101-character value fails.
            /// Whitespace is preserved, so leading and trailing spaces count.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 100, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            #endregion Fields 
        }

        #endregion Inner Classes 

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Writes the underlying untyped element to the caller's memory stream using the given
            // encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MIME_ROOT Load(string xmlFile)
        {
            // Loads the document at this path and types its root as MIME_ROOT; the XDocument
            // overload does the same for a parsed document.
            return XTypedServices.Load<MIME_ROOT>(xmlFile);
        }

        public static MIME_ROOT Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MIME_ROOT>(xmlFile);
        }

        public static MIME_ROOT Parse(string xml)
        {
            return XTypedServices.Parse<MIME_ROOT>(xml);
        }
    }
}
