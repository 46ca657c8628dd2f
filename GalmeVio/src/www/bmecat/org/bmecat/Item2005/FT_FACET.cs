using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xml.Schema.Linq;
using System.Xml.Linq;
using System.Xml.Schema;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Type representing global element FT_FACET in the schema
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xml.Schema.Linq", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FT_FACET : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Static cast from XElement to associated XTypedElement type
        /// Makes a careful check if the element may be cast to this type
        /// </summary>
        public static explicit operator FT_FACET(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FT_FACET>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Default constructor. Creates object in implied state: 
        /// * in-memory XElement associated with it (without XML representation),
        /// * all attributes and child nodes are in implied state,
        /// * IsInImpliedState property returns true,
        /// </summary>
        public FT_FACET() : 
                base()
        {
        }
        
        /// <summary>
        /// Accessor for typed value of the element
        /// </summary>
        public System.String TypedValue
        {
            get
            {
                XElement xe = this.Untyped;
                return XTypedServices.ParseValue<System.String>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetValueWithValidation(value, "TypedValue", typeSTRING00020.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Accessor for optional property attribute type
        /// </summary>
        public System.String type
        {
            get
            {
                XAttribute attr = base.Attribute(XName.Get("type", ""));
                return XTypedServices.ParseValue<System.String>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                base.SetAttribute(XName.Get("type", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Name of the schema corresponding to the type of the element
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get
            {
                return XName.Get("FT_FACET", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Origin of the type of the content
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Type information provider
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves content of this object into MemoryStream object.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Static method for loading uri / file pointed by uri to document object.
        /// LoadOptions may be used to preserve white space, base uri, and line info.
        /// </summary>
        public static FT_FACET Load(string xmlFile)
        {
            return XTypedServices.Load<FT_FACET>(xmlFile);
        }
        
        /// <summary>
        /// Static method for loading XDocument to document object.
        /// </summary>
        public static FT_FACET Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_FACET>(xmlFile);
        }
        
        /// <summary>
        /// Static methods for loading XML from string.
        /// LoadOptions may be used to preserve white space, base uri, and line info
        /// if wrapped into this nested XElement
        ///        new XElement("r", new XAttribute(XNamespace.Xml + "base", "uri"), xmlString))
        ///        or(XNamespace.Xml + "space", "uri", xmlString))
        /// </summary>
        public static FT_FACET Parse(string xml)
        {
            return XTypedServices.Parse<FT_FACET>(xml);
        }
        
        /// <summary>
        /// Creates a deep copy of the current FT_FACET object.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<FT_FACET>(this);
        }
        
        /// <summary>
        /// Content model of this object
        /// </summary>
        ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Type representing global element FT_FACETS in the schema
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xml.Schema.Linq", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FT_FACETS : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Element dictionary
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        /// <summary>
        /// The backing field for the property FT_FACET
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<FT_FACET> FT_FACETField;
        
        /// <summary>
        /// The object for FT_FACETS
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = 
                new SequenceContentModelEntity(
            new ContentModelEntity[] {
                    new NamedContentModelEntity(XName.Get("FT_FACET", "http://www.bmecat.org/bmecat/2005"))});
        
        /// <summary>
        /// Static cast from XElement to associated XTypedElement type
        /// Makes a careful check if the element may be cast to this type
        /// </summary>
        public static explicit operator FT_FACETS(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FT_FACETS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Default constructor. Creates object in implied state: 
        /// * in-memory XElement associated with it (without XML representation).
        /// * all attributes and child nodes are in implied state,
        /// * IsInImpliedState property returns true,
        /// </summary>
        public FT_FACETS() : 
                base()
        {
        }
        
        /// <summary>
        /// Accessor for required property FT_FACET
        /// </summary>
        public System.Collections.Generic.IList<FT_FACET> FT_FACET
        {
            get
            {
                if ((FT_FACETField == null))
                {
                    FT_FACETField = new XTypedList<FT_FACET>(
                        this, LinqToXsdTypeManager.Instance, XName.Get("FT_FACET", "http://www.bmecat.org/bmecat/2005"));
                }
                return FT_FACETField;
            }
            set
            {
                if ((value == null))
                {
                    FT_FACETField = null;
                }
                else
                {
                    if ((FT_FACETField == null))
                    {
                        FT_FACETField = XTypedList<FT_FACET>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_FACET", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(FT_FACETField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Element dictionary
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get
            {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Name of the schema corresponding to the type of the element
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get
            {
                return XName.Get("FT_FACETS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Origin of the type of the content
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Type information provider
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves content of this object into MemoryStream object.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Static method for loading uri / file pointed by uri to document object.
        /// LoadOptions may be used to preserve white space, base uri, and line info.
        /// </summary>
        public static FT_FACETS Load(string xmlFile)
        {
            return XTypedServices.Load<FT_FACETS>(xmlFile);
        }
        
        /// <summary>
        /// Static method for loading XDocument to document object.
        /// </summary>
        public static FT_FACETS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_FACETS>(xmlFile);
        }
        
        /// <summary>
        /// Static methods for loading XML from string.
        /// LoadOptions may be used to preserve white space, base uri, and line info
        /// if wrapped into this nested XElement
        ///        new XElement("r", new XAttribute(XNamespace.Xml + "base", "uri"), xmlString))
        ///        or(XNamespace.Xml + "space", "uri", xmlString))
        /// </summary>
        public static FT_FACETS Parse(string xml)
        {
            return XTypedServices.Parse<FT_FACETS>(xml);
        }
        
        /// <summary>
        /// Creates a deep copy of the current FT_FACETS object.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<FT_FACETS>(this);
        }
        
        /// <summary>
        /// BuildElementDictionary
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("FT_FACET", "http://www.bmecat.org/bmecat/2005"), typeof(FT_FACET));
        }
        
        /// <summary>
        /// Element dictionary static constructor
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        static FT_FACETS()
        {
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Content model of this object
        /// </summary>
        ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
