/*
 * Wraps one NAME element in the openTRANS 1.0 namespace as a typed object whose content is a
 * single string. Writes through TypedValue are validated against the nested length facets before
 * reaching the element. Reads return the text parsed as a plain string. Load, Parse and the
 * explicit XElement cast create instances, and Save and Clone act on the wrapped element. The
 * IXMetaData members report the element name, its origin and the default content model to the
 * shared type manager.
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
    public class NAME : XTypedElement, IXMetaData
    {
        public static explicit operator NAME(XElement xe)
        {
            // Types an existing XElement as NAME through the shared type manager rather than
            // copying it.
            return XTypedServices.ToXTypedElement<NAME>(xe, LinqToXsdTypeManager.Instance);
        }

        #region Constructors (1) 

        public NAME()
        {
        }

        #endregion Constructors 

        #region Properties (1) 

        public string TypedValue
        {
            set
            {
                // Validation runs before storing, so text of 0 characters or of more than 50
                // characters is rejected here.
                SetValueWithValidation(value, "TypedValue", NAME1LocalType.TypeDefinition);
            }
            get
            {
                XElement xothis = base.Untyped;
                // The getter uses the built-in string datatype rather than TypeDefinition, so text
                // read from a loaded document is not length-checked.
                XmlSchemaDatatype dt = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype;
                return XTypedServices.ParseValue<string>(xothis, dt);
            }
        }

        #endregion Properties 

        #region Methods (6) 

        // Public Methods (1) 

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<NAME>(this);
        }

        #endregion Methods 

        #region Explicit Interface Methods (4) 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                const string LocalName = "NAME";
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

        private class NAME1LocalType
        {

            #region Constructors (1) 

            private NAME1LocalType()
            {
            }

            #endregion Constructors 

            #region Fields (1) 

            /// <summary>
            /// With only the MinLength and MaxLength flags set, the accepted range is 1 to 50
            /// characters. A 50-character name passes, and a 51-character or empty one fails.
            /// Whitespace is preserved, so spaces count toward the limit.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            #endregion Fields 
        }

        #endregion Inner Classes 

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Serialises the underlying untyped element into the supplied memory stream using the
            // given encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static NAME Load(string xmlFile)
        {
            return XTypedServices.Load<NAME>(xmlFile);
        }

        public static NAME Load(XDocument xmlFile)
        {
            return XTypedServices.Load<NAME>(xmlFile);
        }

        public static NAME Parse(string xml)
        {
            // Parses XML text and types its root as NAME; the Load overloads do the same from a
            // file path or an XDocument.
            return XTypedServices.Parse<NAME>(xml);
        }
    }
}
