using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xml.Schema.Linq;
using System.Xml.Linq;
using System.Xml;
using System.Xml.Schema;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Type representing global element FT_GROUP in the schema
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xml.Schema.Linq", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FT_GROUP : XTypedElement, IXMetaData
    {
        /// <summary>
        /// The backing field for the property FT_GROUP_NAME
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<FT_GROUP_NAME> FT_GROUP_NAMEField;
        
        /// <summary>
        /// The backing field for the property FT_GROUP_DESCR
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<FT_GROUP_DESCR> FT_GROUP_DESCRField;
        
        /// <summary>
        /// The backing field for the property FT_GROUP_PARENT_ID
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XSimpleList<FT_GROUP_PARENT_ID> FT_GROUP_PARENT_IDField;
        
        /// <summary>
        /// Element dictionary
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        /// <summary>
        /// The object for FT_GROUP
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = 
                new SequenceContentModelEntity(
            new ContentModelEntity[] {
                    new NamedContentModelEntity(XName.Get("FT_GROUP_ID", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("FT_GROUP_NAME", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("FT_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("FT_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005"))});
        
        /// <summary>
        /// Static cast from XElement to associated XTypedElement type
        /// Makes a careful check if the element may be cast to this type
        /// </summary>
        public static explicit operator FT_GROUP(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FT_GROUP>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Default constructor. Creates object in implied state: 
        /// * in-memory XElement associated with it (without XML representation).
        /// * all attributes and child nodes are in implied state,
        /// * IsInImpliedState property returns true,
        /// </summary>
        public FT_GROUP() : 
                base()
        {
        }
        
        /// <summary>
        /// Accessor for required property FT_GROUP_ID
        /// </summary>
        public FT_GROUP_ID FT_GROUP_ID
        {
            get
            {
                XElement xe = base.GetElement(XName.Get("FT_GROUP_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_GROUP_ID)(xe));
            }
            set
            {
                base.SetElement(XName.Get("FT_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Accessor for required property FT_GROUP_NAME
        /// </summary>
        public System.Collections.Generic.IList<FT_GROUP_NAME> FT_GROUP_NAME
        {
            get
            {
                if ((FT_GROUP_NAMEField == null))
                {
                    FT_GROUP_NAMEField = new XTypedList<FT_GROUP_NAME>(
                        this, LinqToXsdTypeManager.Instance, XName.Get("FT_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return FT_GROUP_NAMEField;
            }
            set
            {
                if ((value == null))
                {
                    FT_GROUP_NAMEField = null;
                }
                else
                {
                    if ((FT_GROUP_NAMEField == null))
                    {
                        FT_GROUP_NAMEField = XTypedList<FT_GROUP_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(FT_GROUP_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Accessor for optional property FT_GROUP_DESCR
        /// </summary>
        public System.Collections.Generic.IList<FT_GROUP_DESCR> FT_GROUP_DESCR
        {
            get
            {
                if ((FT_GROUP_DESCRField == null))
                {
                    FT_GROUP_DESCRField = new XTypedList<FT_GROUP_DESCR>(
                        this, LinqToXsdTypeManager.Instance, XName.Get("FT_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return FT_GROUP_DESCRField;
            }
            set
            {
                if ((value == null))
                {
                    FT_GROUP_DESCRField = null;
                }
                else
                {
                    if ((FT_GROUP_DESCRField == null))
                    {
                        FT_GROUP_DESCRField = XTypedList<FT_GROUP_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(FT_GROUP_DESCRField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Accessor for optional property FT_GROUP_PARENT_ID
        /// </summary>
        public System.Collections.Generic.IList<FT_GROUP_PARENT_ID> FT_GROUP_PARENT_ID
        {
            get
            {
                if ((FT_GROUP_PARENT_IDField == null))
                {
                    FT_GROUP_PARENT_IDField = new XSimpleList<FT_GROUP_PARENT_ID>(
                        this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, XName.Get("FT_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005"));
                }
                return FT_GROUP_PARENT_IDField;
            }
            set
            {
                if ((value == null))
                {
                    FT_GROUP_PARENT_IDField = null;
                }
                else
                {
                    if ((FT_GROUP_PARENT_IDField == null))
                    {
                        FT_GROUP_PARENT_IDField = XSimpleList<FT_GROUP_PARENT_ID>.Initialize(this, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, XName.Get("FT_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(FT_GROUP_PARENT_IDField, value);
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
                return XName.Get("FT_GROUP", "http://www.bmecat.org/bmecat/2005");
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
        public static FT_GROUP Load(string xmlFile)
        {
            return XTypedServices.Load<FT_GROUP>(xmlFile);
        }
        
        /// <summary>
        /// Static method for loading XDocument to document object.
        /// </summary>
        public static FT_GROUP Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_GROUP>(xmlFile);
        }
        
        /// <summary>
        /// Static methods for loading XML from string.
        /// LoadOptions may be used to preserve white space, base uri, and line info
        /// if wrapped into this nested XElement
        ///        new XElement("r", new XAttribute(XNamespace.Xml + "base", "uri"), xmlString))
        ///        or(XNamespace.Xml + "space", "uri", xmlString))
        /// </summary>
        public static FT_GROUP Parse(string xml)
        {
            return XTypedServices.Parse<FT_GROUP>(xml);
        }
        
        /// <summary>
        /// Creates a deep copy of the current FT_GROUP object.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<FT_GROUP>(this);
        }
        
        /// <summary>
        /// BuildElementDictionary
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("FT_GROUP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(FT_GROUP_ID));
            localElementDictionary.Add(XName.Get("FT_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(FT_GROUP_NAME));
            localElementDictionary.Add(XName.Get("FT_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(FT_GROUP_DESCR));
            localElementDictionary.Add(XName.Get("FT_GROUP_PARENT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(FT_GROUP_PARENT_ID));
        }
        
        /// <summary>
        /// Element dictionary static constructor
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        static FT_GROUP()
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
    
    /// <summary>
    /// Type representing global element FT_GROUP_DESCR in the schema
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xml.Schema.Linq", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FT_GROUP_DESCR : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Static cast from XElement to associated XTypedElement type
        /// Makes a careful check if the element may be cast to this type
        /// </summary>
        public static explicit operator FT_GROUP_DESCR(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FT_GROUP_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Default constructor. Creates object in implied state: 
        /// * in-memory XElement associated with it (without XML representation),
        /// * all attributes and child nodes are in implied state,
        /// * IsInImpliedState property returns true,
        /// </summary>
        public FT_GROUP_DESCR() : 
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
                this.SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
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
                return XName.Get("FT_GROUP_DESCR", "http://www.bmecat.org/bmecat/2005");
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
        public static FT_GROUP_DESCR Load(string xmlFile)
        {
            return XTypedServices.Load<FT_GROUP_DESCR>(xmlFile);
        }
        
        /// <summary>
        /// Static method for loading XDocument to document object.
        /// </summary>
        public static FT_GROUP_DESCR Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_GROUP_DESCR>(xmlFile);
        }
        
        /// <summary>
        /// Static methods for loading XML from string.
        /// LoadOptions may be used to preserve white space, base uri, and line info
        /// if wrapped into this nested XElement
        ///        new XElement("r", new XAttribute(XNamespace.Xml + "base", "uri"), xmlString))
        ///        or(XNamespace.Xml + "space", "uri", xmlString))
        /// </summary>
        public static FT_GROUP_DESCR Parse(string xml)
        {
            return XTypedServices.Parse<FT_GROUP_DESCR>(xml);
        }
        
        /// <summary>
        /// Creates a deep copy of the current FT_GROUP_DESCR object.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<FT_GROUP_DESCR>(this);
        }
        
        /// <summary>
        /// Content model of this object
        /// </summary>
        ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Schema model for RestrictionType
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Xml.Schema.Linq", "3.0.0.0")]
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private class FT_GROUP_DESCR1LocalType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            private FT_GROUP_DESCR1LocalType()
            {
            }
            
            /// <summary>
            /// Validator for local restriction (0)
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
        }
    }
}
