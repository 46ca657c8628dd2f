/*
 * Typed wrappers over XElement for three elements in the BMEcat 2005 namespace: a container
 * exposing its repeated AREA children as a list, and two string-valued leaf elements whose setters
 * check the value against schema facets. Each class reports its element name, origin and the
 * shared LinqToXsdTypeManager through IXMetaData. Load, Parse, Save and Clone all hand the work to
 * XTypedServices with the class as type argument. Reads and writes go through the underlying
 * Untyped element. AREAS builds a static child-name map and sequence content model once, while the
 * two leaf classes return the default content model.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{

    /// <summary>
    /// Container element whose content is a sequence of AREA children, reached through the AREA
    /// list property.
    /// </summary>
    public class AREAS : XTypedElement, IXMetaData
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<AREA> AREAField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Wraps an existing XElement in this typed class through the shared type manager, so the
        /// typed view and the element refer to the same XML.
        /// </summary>
        public static explicit operator AREAS(XElement xe)
        {
            return XTypedServices.ToXTypedElement<AREAS>(xe, LinqToXsdTypeManager.Instance);
        }

        static AREAS()
        {
            // The dictionary must be created before BuildElementDictionary runs, since that method
            // adds to it directly and would fail on a null field.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] { new NamedContentModelEntity(XName.Get("AREA", "http://www.bmecat.org/bmecat/2005")) });
        }

        public AREAS()
        {
        }

        public IList<AREA> AREA
        {
            get
            {
                // Building the list on demand means a first read on an element with no AREA
                // children returns an empty list rather than null.
                if (this.AREAField == null)
                {
                    this.AREAField = new XTypedList<AREA>(this, LinqToXsdTypeManager.Instance, XName.Get("AREA", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.AREAField;
            }
            set
            {
                if (value == null)
                {
                    // Only the cached field is cleared here; the next read builds a fresh list
                    // bound to this element.
                    this.AREAField = null;
                }
                else
                {
                    // The first non-null assignment builds a new list from the given items; later
                    // assignments reuse the existing list and replace its contents through
                    // SetList.
                    if (this.AREAField == null)
                    {
                        this.AREAField = XTypedList<AREA>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("AREA", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<AREA>(this.AREAField, value);
                    }
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("AREAS", "http://www.bmecat.org/bmecat/2005");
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

        /// <summary>
        /// Writes the underlying element to the caller's stream in the given encoding; the stream
        /// stays open and owned by the caller.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Loads from a file path; the overload below takes an already parsed XDocument.
        /// </summary>
        public static AREAS Load(string xmlFile)
        {
            return XTypedServices.Load<AREAS>(xmlFile);
        }

        public static AREAS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<AREAS>(xmlFile);
        }

        public static AREAS Parse(string xml)
        {
            return XTypedServices.Parse<AREAS>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<AREAS>(this);
        }

        private static void BuildElementDictionary()
        {
            // AREA is the only registered child name, matching the single entry in the sequence
            // content model.
            localElementDictionary.Add(XName.Get("AREA", "http://www.bmecat.org/bmecat/2005"), typeof(AREA));
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }

    /// <summary>
    /// Leaf element holding an identifier string of 1 to 80 characters, checked when set.
    /// </summary>
    public class ART_ID_TO : XTypedElement, IXMetaData
    {

        public static explicit operator ART_ID_TO(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ART_ID_TO>(xe, LinqToXsdTypeManager.Instance);
        }

        public ART_ID_TO()
        {
        }

        public string TypedValue
        {
            get
            {
                XElement element = this.Untyped;
                // The getter parses the text as plain xs:string and applies no length check; only
                // the setter validates.
                return XTypedServices.ParseValue<string>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Rejects values outside the local type's facets; for example an empty string or
                // one of 81 characters fails.
                this.SetValueWithValidation(value, "TypedValue", ART_ID_TO1LocalType.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("ART_ID_TO", "http://www.bmecat.org/bmecat/2005");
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

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static ART_ID_TO Load(string xmlFile)
        {
            return XTypedServices.Load<ART_ID_TO>(xmlFile);
        }

        public static ART_ID_TO Load(XDocument xmlFile)
        {
            return XTypedServices.Load<ART_ID_TO>(xmlFile);
        }

        public static ART_ID_TO Parse(string xml)
        {
            return XTypedServices.Parse<ART_ID_TO>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<ART_ID_TO>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            // The default content model declares no child elements for this text-only element.
            return ContentModelEntity.Default;
        }

        /// <summary>
        /// Holds the restricted string validator; the private constructor keeps it from being
        /// instantiated.
        /// </summary>
        private class ART_ID_TO1LocalType
        {

            /// <summary>
            /// Positional facets: maxLength 80 and minLength 1 are the only active ones, as set by
            /// the flags. Whitespace is preserved, so leading and trailing spaces count toward the
            /// length.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 80, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            private ART_ID_TO1LocalType()
            {
            }
        }
    }

    /// <summary>
    /// Leaf element whose text must be one of six fixed category strings.
    /// </summary>
    public class ARTICLE_CATEGORY : XTypedElement, IXMetaData
    {

        public static explicit operator ARTICLE_CATEGORY(XElement xe)
        {
            return XTypedServices.ToXTypedElement<ARTICLE_CATEGORY>(xe, LinqToXsdTypeManager.Instance);
        }

        public ARTICLE_CATEGORY()
        {
        }

        public string TypedValue
        {
            get
            {
                XElement element = this.Untyped;
                // As with ART_ID_TO, reading does not check the value against the enumeration.
                return XTypedServices.ParseValue<string>(element, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validation happens before the value is stored, so a value outside the list is
                // refused rather than written to the element.
                this.SetValueWithValidation(value, "TypedValue", ARTICLE_CATEGORY1LocalType.TypeDefinition);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("ARTICLE_CATEGORY", "http://www.bmecat.org/bmecat/2005");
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

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static ARTICLE_CATEGORY Load(string xmlFile)
        {
            return XTypedServices.Load<ARTICLE_CATEGORY>(xmlFile);
        }

        public static ARTICLE_CATEGORY Load(XDocument xmlFile)
        {
            return XTypedServices.Load<ARTICLE_CATEGORY>(xmlFile);
        }

        public static ARTICLE_CATEGORY Parse(string xml)
        {
            return XTypedServices.Parse<ARTICLE_CATEGORY>(xml);
        }

        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<ARTICLE_CATEGORY>(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            // No child elements are declared, so the element carries text only.
            return ContentModelEntity.Default;
        }

        private class ARTICLE_CATEGORY1LocalType
        {

            /// <summary>
            /// Three facets apply: the enumeration plus lengths 1 to 20. A value such as
            /// "core_product" passes. Any string not among the six listed entries fails even if its
            /// length is within range.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.Enumeration | RestrictionFlags.MinLength | RestrictionFlags.MaxLength, new object[] { "consignment", "core_product", "preferred", "standard", "stock", "others" }, 0, 0, null, null, 20, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));

            private ARTICLE_CATEGORY1LocalType()
            {
            }
        }
    }
}
