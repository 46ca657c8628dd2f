using System;
using System.IO;
using System.Linq;
using System.Text;
using Xml.Schema.Linq;
using System.Xml.Linq;
using System.Xml.Schema;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Type representing global element FT_DESCR in the schema
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xml.Schema.Linq", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FT_DESCR : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Static cast from XElement to associated XTypedElement type
        /// Makes a careful check if the element may be cast to this type
        /// </summary>
        public static explicit operator FT_DESCR(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FT_DESCR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Default constructor. Creates object in implied state: 
        /// * in-memory XElement associated with it (without XML representation),
        /// * all attributes and child nodes are in implied state,
        /// * IsInImpliedState property returns true,
        /// </summary>
        public FT_DESCR() : 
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
                return XName.Get("FT_DESCR", "http://www.bmecat.org/bmecat/2005");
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
        public static FT_DESCR Load(string xmlFile)
        {
            return XTypedServices.Load<FT_DESCR>(xmlFile);
        }
        
        /// <summary>
        /// Static method for loading XDocument to document object.
        /// </summary>
        public static FT_DESCR Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_DESCR>(xmlFile);
        }
        
        /// <summary>
        /// Static methods for loading XML from string.
        /// LoadOptions may be used to preserve white space, base uri, and line info
        /// if wrapped into this nested XElement
        ///        new XElement("r", new XAttribute(XNamespace.Xml + "base", "uri"), xmlString))
        ///        or(XNamespace.Xml + "space", "uri", xmlString))
        /// </summary>
        public static FT_DESCR Parse(string xml)
        {
            return XTypedServices.Parse<FT_DESCR>(xml);
        }
        
        /// <summary>
        /// Creates a deep copy of the current FT_DESCR object.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<FT_DESCR>(this);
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
        private class FT_DESCR1LocalType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            private FT_DESCR1LocalType()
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
