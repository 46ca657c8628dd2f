using System;
using Xml;
using Xml.Schema;
using System.Xml;
using System.Diagnostics;
using System.Xml.Linq;
using System.IO;
using System.Xml.Schema;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Serialization;
using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// <para>Information Pull Point</para>
    /// <para>Global element declaration.</para>
    /// </summary>
    /// <remarks>
    /// <para>To create an instance: Use the <see cref="Xml.Schema.Linq.XTypedServices.ToXTypedElement&lt;T&gt;(System.Xml.Linq.XElement, Xml.Schema.Linq.ILinqToXsdTypeManager)"/> method.</para>
    /// </remarks>
    public partial class IPP : XTypedElement, IXMetaData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XSimpleList<IPP_OPERATION_IDREF> IPP_OPERATION_IDREFField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XTypedList<IPP_URI> IPP_URIField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XTypedList<IPP_PARAM> IPP_PARAMField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Dictionary<XName, Type> localElementDictionary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ContentModelEntity contentModel;

        /// <summary>Casts the <see cref="T:System.Xml.Linq.XElement"/> to <see cref="IPP"/>.</summary>
        public static explicit operator IPP(XElement xe)
        {
            return XTypedServices.ToXTypedElement<IPP>(xe, LinqToXsdTypeManager.Instance);
        }

        static IPP()
        {
            // The dictionary must exist before BuildElementDictionary runs, because that method
            // only adds to it; swapping these two lines throws NullReferenceException inside the
            // type initializer and leaves the type unusable.
            localElementDictionary = new Dictionary<XName, Type>();
            // Dictionary.Add throws on a duplicate name, so adding the same child name twice makes
            // the static constructor fail, and every later use of IPP throws
            // TypeInitializationException.
            BuildElementDictionary();
            // The order of this sequence is the order of the children: IPP_IDREF,
            // IPP_OPERATION_IDREF, IPP_RESPONSE_TIME, IPP_URI, IPP_PARAM. Reordering these entries
            // changes where children are expected, so keep them in step with the schema and with
            // BuildElementDictionary.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("IPP_IDREF", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("IPP_OPERATION_IDREF", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("IPP_RESPONSE_TIME", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("IPP_URI", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("IPP_PARAM", "http://www.bmecat.org/bmecat/2005"))});
        }

        /// <summary>
        /// <para>Information Pull Point</para>
        /// <para>Global element declaration.</para>
        /// </summary>
        /// <remarks>
        /// <para>To create an instance: Use the <see cref="Xml.Schema.Linq.XTypedServices.ToXTypedElement&lt;T&gt;(System.Xml.Linq.XElement, Xml.Schema.Linq.ILinqToXsdTypeManager)"/> method.</para>
        /// </remarks>
        public IPP() :
                base()
        {
        }

        /// <summary>
        /// <para>IPP_IDREF</para>
        /// <para>This element could be used to defines an ID which is used as a reference to post or
        /// to reference a message.
        /// </para>
        /// </summary>
        public IPP_IDREF IPP_IDREF
        {
            get
            {
                // IPP_IDREF is the first entry of the sequence and is read without a null check,
                // unlike the optional IPP_RESPONSE_TIME.
                XElement x = this.GetElement(XName.Get("IPP_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_IDREF)(x));
            }
            set
            {
                // SetElement looks the child up by this qualified name, so the namespace must
                // match the one used in the content model and dictionary.
                this.SetElement(XName.Get("IPP_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// <para>IPP_OPERATION_IDREF</para>
        /// <para>This element contains one or more reference to an identifier.
        /// </para>
        /// <para>For instance: GET_ARTICLE - to retrieve an article from a catalog.</para>
        /// </summary>
        /// <remarks>
        /// <para>Do not modify this property directly. Fields that
        /// are generated for simpleType lists cannot track changes made directly
        /// to the list. Please use <see cref="Xml.Schema.Linq.XTypedServices.SetList&lt;T&gt;(System.Collections.Generic.IList&lt;T&gt;, System.Collections.Generic.IEnumerable&lt;T&gt;)"/> extension 
        /// to update the list or work with the XElement directly.</para>
        /// </remarks>
        public global::System.Collections.Generic.IList<IPP_OPERATION_IDREF> IPP_OPERATION_IDREF
        {
            get
            {
                if ((this.IPP_OPERATION_IDREFField == null))
                {
                    // Created on first read and then cached. Values are read and written as
                    // xs:string through the built-in String datatype, so no further type check is
                    // made on each IDREF text.
                    this.IPP_OPERATION_IDREFField = new XSimpleList<IPP_OPERATION_IDREF>(this, ((global::System.Xml.Schema.XmlSchemaDatatype)(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype)), XName.Get("IPP_OPERATION_IDREF", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.IPP_OPERATION_IDREFField;
            }
            set
            {
                // Setting null only drops the cached wrapper. Nothing here removes
                // IPP_OPERATION_IDREF elements from the XML, and the next get builds a fresh
                // wrapper over whatever children are still there.
                if ((value == null))
                {
                    this.IPP_OPERATION_IDREFField = null;
                }
                else
                {
                    // With no cached wrapper, Initialize builds one from the given values.
                    // Otherwise SetList replaces the contents of the existing wrapper, so
                    // references to the old list keep pointing at the live one.
                    if ((this.IPP_OPERATION_IDREFField == null))
                    {
                        this.IPP_OPERATION_IDREFField = XSimpleList<IPP_OPERATION_IDREF>.Initialize(this, ((global::System.Xml.Schema.XmlSchemaDatatype)(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype)), value, XName.Get("IPP_OPERATION_IDREF", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.IPP_OPERATION_IDREFField, value);
                    }
                }
            }
        }

        /// <summary>
        /// <para>IPP_RESPONSE_TIME</para>
        /// <para>Expected response time</para>
        /// </summary>
        /// <remarks>
        /// <para>Optional element (can be null)</para>
        /// </remarks>
        public IPP_RESPONSE_TIME IPP_RESPONSE_TIME
        {
            get
            {
                XElement x = this.GetElement(XName.Get("IPP_RESPONSE_TIME", "http://www.bmecat.org/bmecat/2005"));
                // This child is optional, so a missing element returns null here without going
                // through the typed cast. The required IPP_IDREF getter has no such check and
                // always passes the element to the cast.
                if ((x == null))
                {
                    return null;
                }
                return ((IPP_RESPONSE_TIME)(x));
            }
            set
            {
                this.SetElement(XName.Get("IPP_RESPONSE_TIME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// <para>IPP_URI</para>
        /// <para>Defined an URI on which IPP-D2M can push data.
        /// </para>
        /// </summary>
        /// <remarks>
        /// <para>Do not modify this property directly. Fields that
        /// are generated for complexType lists cannot track changes made directly
        /// to the list. Please use <see cref="Xml.Schema.Linq.XTypedServices.SetList&lt;T&gt;(System.Collections.Generic.IList&lt;T&gt;, System.Collections.Generic.IEnumerable&lt;T&gt;)"/> extension 
        /// to update the list or work with the XElement directly.</para>
        /// </remarks>
        public global::System.Collections.Generic.IList<IPP_URI> IPP_URI
        {
            get
            {
                // Lazily created over this element's IPP_URI children. An element with none yields
                // an empty list, never null.
                if ((this.IPP_URIField == null))
                {
                    this.IPP_URIField = new XTypedList<IPP_URI>(this, LinqToXsdTypeManager.Instance, XName.Get("IPP_URI", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.IPP_URIField;
            }
            set
            {
                // Null clears only the cached field; the IPP_URI child elements are left as they
                // are.
                if ((value == null))
                {
                    this.IPP_URIField = null;
                }
                else
                {
                    // First assignment wraps the given values; later assignments reuse the same
                    // wrapper through SetList, so an earlier returned list stays in sync.
                    if ((this.IPP_URIField == null))
                    {
                        this.IPP_URIField = XTypedList<IPP_URI>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("IPP_URI", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.IPP_URIField, value);
                    }
                }
            }
        }

        /// <summary>
        /// <para>IPP_PARAM</para>
        /// <para>Additional params dedicated to the process</para>
        /// </summary>
        /// <remarks>
        /// <para>Do not modify this property directly. Fields that
        /// are generated for complexType lists cannot track changes made directly
        /// to the list. Please use <see cref="Xml.Schema.Linq.XTypedServices.SetList&lt;T&gt;(System.Collections.Generic.IList&lt;T&gt;, System.Collections.Generic.IEnumerable&lt;T&gt;)"/> extension 
        /// to update the list or work with the XElement directly.</para>
        /// </remarks>
        public global::System.Collections.Generic.IList<IPP_PARAM> IPP_PARAM
        {
            get
            {
                // An empty list, not null, when there are no IPP_PARAM children.
                if ((this.IPP_PARAMField == null))
                {
                    this.IPP_PARAMField = new XTypedList<IPP_PARAM>(this, LinqToXsdTypeManager.Instance, XName.Get("IPP_PARAM", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.IPP_PARAMField;
            }
            set
            {
                // As for IPP_URI, null resets only the cache and leaves the IPP_PARAM elements in
                // place.
                if ((value == null))
                {
                    this.IPP_PARAMField = null;
                }
                else
                {
                    if ((this.IPP_PARAMField == null))
                    {
                        this.IPP_PARAMField = XTypedList<IPP_PARAM>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("IPP_PARAM", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.IPP_PARAMField, value);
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
                // Must be the qualified name of the element itself. A different name or namespace
                // would no longer match IPP elements.
                return XName.Get("IPP", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                // Marks this as a global element declaration rather than a named type.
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

        ///<Summary>
        ///Save the content into a memory stream
        ///</Summary>
        public void Save(System.IO.MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Writes the underlying untyped XML, not a copy. The stream is written to but not
            // closed, so the caller keeps ownership of it.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        ///<Summary>
        ///Open the content of a IPP file
        ///</Summary>
        public static IPP Load(string xmlFile)
        {
            // The argument is a file path or URI, not XML text; use Parse for text.
            return XTypedServices.Load<IPP>(xmlFile);
        }
        ///<Summary>
        ///Open the content of a IPP file
        ///</Summary>
        public static IPP Load(XDocument xmlFile)
        {
            return XTypedServices.Load<IPP>(xmlFile);
        }
        ///<Summary>
        ///Parse the content of a IPP string
        ///</Summary>
        public static IPP Parse(string xml)
        {
            // The text must have IPP as its root element for the typed result to apply.
            return XTypedServices.Parse<IPP>(xml);
        }

        ///<summary>
        /// Makes a deep copy of this object.
        ///</summary>
        ///<returns>
        /// A new object of the same type as this object.
        ///</returns>
        public override XTypedElement Clone()
        {
            // Returns XTypedElement, so callers need a cast back to IPP to use the typed
            // properties.
            return XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Maps each child element name to the typed class used for it. Each name may appear only
        /// once, and the set should match the names in the content model.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("IPP_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_IDREF));
            localElementDictionary.Add(XName.Get("IPP_OPERATION_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_OPERATION_IDREF));
            localElementDictionary.Add(XName.Get("IPP_RESPONSE_TIME", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_RESPONSE_TIME));
            localElementDictionary.Add(XName.Get("IPP_URI", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_URI));
            localElementDictionary.Add(XName.Get("IPP_PARAM", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_PARAM));
        }

        /// <summary>
        /// Returns the one shared sequence built in the static constructor, so every instance sees
        /// the same child order and a change there affects all of them.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return IPP.contentModel;
        }

    }

    /// <summary>
    /// <para>IPP_AUTHENTIFICATION_INFO</para>
    /// </summary>
    /// <remarks>
    /// <para>To create an instance: Use the <see cref="Xml.Schema.Linq.XTypedServices.ToXTypedElement&lt;T&gt;(System.Xml.Linq.XElement, Xml.Schema.Linq.ILinqToXsdTypeManager)"/> method.</para>
    /// </remarks>
    public partial class IPP_AUTHENTIFICATION_INFO : XTypedElement, IXMetaData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XTypedList<AUTHENTIFICATION> AUTHENTIFICATIONField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Dictionary<XName, Type> localElementDictionary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ContentModelEntity contentModel;

        /// <summary>Casts the <see cref="T:System.Xml.Linq.XElement"/> to <see cref="IPP_AUTHENTIFICATION_INFO"/>.</summary>
        public static explicit operator IPP_AUTHENTIFICATION_INFO(XElement xe)
        {
            return XTypedServices.ToXTypedElement<IPP_AUTHENTIFICATION_INFO>(xe, LinqToXsdTypeManager.Instance);
        }

        static IPP_AUTHENTIFICATION_INFO()
        {
            // Same order rule as in IPP: create the dictionary before filling it.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // A single AUTHENTIFICATION entry, which may repeat through the list property.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("AUTHENTIFICATION", "http://www.bmecat.org/bmecat/2005"))});
        }

        /// <summary>
        /// <para>IPP_AUTHENTIFICATION_INFO</para>
        /// </summary>
        /// <remarks>
        /// <para>To create an instance: Use the <see cref="Xml.Schema.Linq.XTypedServices.ToXTypedElement&lt;T&gt;(System.Xml.Linq.XElement, Xml.Schema.Linq.ILinqToXsdTypeManager)"/> method.</para>
        /// </remarks>
        public IPP_AUTHENTIFICATION_INFO() :
                base()
        {
        }

        /// <remarks>
        /// <para>Do not modify this property directly. Fields that
        /// are generated for complexType lists cannot track changes made directly
        /// to the list. Please use <see cref="Xml.Schema.Linq.XTypedServices.SetList&lt;T&gt;(System.Collections.Generic.IList&lt;T&gt;, System.Collections.Generic.IEnumerable&lt;T&gt;)"/> extension 
        /// to update the list or work with the XElement directly.</para>
        /// </remarks>
        public global::System.Collections.Generic.IList<AUTHENTIFICATION> AUTHENTIFICATION
        {
            get
            {
                if ((this.AUTHENTIFICATIONField == null))
                {
                    // Empty, not null, when no AUTHENTIFICATION children exist.
                    this.AUTHENTIFICATIONField = new XTypedList<AUTHENTIFICATION>(this, LinqToXsdTypeManager.Instance, XName.Get("AUTHENTIFICATION", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.AUTHENTIFICATIONField;
            }
            set
            {
                if ((value == null))
                {
                    // Null resets only the cached wrapper; AUTHENTIFICATION children stay in the
                    // XML.
                    this.AUTHENTIFICATIONField = null;
                }
                else
                {
                    // The first assignment wraps the values; later assignments keep the same
                    // wrapper through SetList.
                    if ((this.AUTHENTIFICATIONField == null))
                    {
                        this.AUTHENTIFICATIONField = XTypedList<AUTHENTIFICATION>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("AUTHENTIFICATION", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.AUTHENTIFICATIONField, value);
                    }
                }
            }
        }

        /// <summary>
        /// <para>occurence</para>
        /// </summary>
        public string occurence
        {
            get
            {
                // The attribute is looked up with an empty namespace, so it must appear
                // unqualified. A namespaced occurence attribute is not found.
                XAttribute a = this.Attribute(XName.Get("occurence", ""));
                // The value is read as xs:string. The spelling occurence is kept as it stands
                // because it is the attribute name matched in the XML.
                return XTypedServices.ParseValue<string>(a, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Written as xs:string under the same unqualified name read by the getter.
                this.SetAttribute(XName.Get("occurence", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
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
                // Must stay the qualified element name IPP_AUTHENTIFICATION_INFO with its
                // namespace.
                return XName.Get("IPP_AUTHENTIFICATION_INFO", "http://www.bmecat.org/bmecat/2005");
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

        ///<Summary>
        ///Save the content into a memory stream
        ///</Summary>
        public void Save(System.IO.MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Writes the live underlying XML into the caller's stream without closing it.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        ///<Summary>
        ///Open the content of a IPP_AUTHENTIFICATION_INFO file
        ///</Summary>
        public static IPP_AUTHENTIFICATION_INFO Load(string xmlFile)
        {
            return XTypedServices.Load<IPP_AUTHENTIFICATION_INFO>(xmlFile);
        }
        ///<Summary>
        ///Open the content of a IPP_AUTHENTIFICATION_INFO file
        ///</Summary>
        public static IPP_AUTHENTIFICATION_INFO Load(XDocument xmlFile)
        {
            return XTypedServices.Load<IPP_AUTHENTIFICATION_INFO>(xmlFile);
        }
        ///<Summary>
        ///Parse the content of a IPP_AUTHENTIFICATION_INFO string
        ///</Summary>
        public static IPP_AUTHENTIFICATION_INFO Parse(string xml)
        {
            return XTypedServices.Parse<IPP_AUTHENTIFICATION_INFO>(xml);
        }

        ///<summary>
        /// Makes a deep copy of this object.
        ///</summary>
        ///<returns>
        /// A new object of the same type as this object.
        ///</returns>
        public override XTypedElement Clone()
        {
            // The result must be cast back to IPP_AUTHENTIFICATION_INFO.
            return XTypedServices.CloneXTypedElement(this);
        }

        private static void BuildElementDictionary()
        {
            // A duplicate Add here would make the static constructor throw.
            localElementDictionary.Add(XName.Get("AUTHENTIFICATION", "http://www.bmecat.org/bmecat/2005"), typeof(AUTHENTIFICATION));
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return IPP_AUTHENTIFICATION_INFO.contentModel;
        }

    }

    /// <summary>
    /// <para>IPP_DEFINITION</para>
    /// </summary>
    /// <remarks>
    /// <para>To create an instance: Use the <see cref="Xml.Schema.Linq.XTypedServices.ToXTypedElement&lt;T&gt;(System.Xml.Linq.XElement, Xml.Schema.Linq.ILinqToXsdTypeManager)"/> method.</para>
    /// </remarks>
    public partial class IPP_DEFINITION : XTypedElement, IXMetaData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XTypedList<IPP_DESCR> IPP_DESCRField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XTypedList<IPP_OPERATION> IPP_OPERATIONField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Dictionary<XName, Type> localElementDictionary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ContentModelEntity contentModel;

        /// <summary>Casts the <see cref="T:System.Xml.Linq.XElement"/> to <see cref="IPP_DEFINITION"/>.</summary>
        public static explicit operator IPP_DEFINITION(XElement xe)
        {
            return XTypedServices.ToXTypedElement<IPP_DEFINITION>(xe, LinqToXsdTypeManager.Instance);
        }

        static IPP_DEFINITION()
        {
            // Must come before BuildElementDictionary, which adds to this dictionary.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // Child order is IPP_ID, IPP_TYPE, IPP_OPERATOR_IDREF, IPP_DESCR, IPP_OPERATION. Keep
            // it matched with BuildElementDictionary.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("IPP_ID", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("IPP_TYPE", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("IPP_OPERATOR_IDREF", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("IPP_DESCR", "http://www.bmecat.org/bmecat/2005")),
                            new NamedContentModelEntity(XName.Get("IPP_OPERATION", "http://www.bmecat.org/bmecat/2005"))});
        }

        /// <summary>
        /// <para>IPP_DEFINITION</para>
        /// </summary>
        /// <remarks>
        /// <para>To create an instance: Use the <see cref="Xml.Schema.Linq.XTypedServices.ToXTypedElement&lt;T&gt;(System.Xml.Linq.XElement, Xml.Schema.Linq.ILinqToXsdTypeManager)"/> method.</para>
        /// </remarks>
        public IPP_DEFINITION() :
                base()
        {
        }

        /// <summary>
        /// <para>IPP_ID</para>
        /// <para>•
        /// IPP_ID specifies Operation-ID within catalog system. Each post message defines one operation.
        /// <br/> </para>
        /// </summary>
        public IPP_ID IPP_ID
        {
            get
            {
                // Read without a null check, unlike an optional child, so a missing IPP_ID still
                // goes through the typed cast.
                XElement x = this.GetElement(XName.Get("IPP_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_ID)(x));
            }
            set
            {
                this.SetElement(XName.Get("IPP_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// <para>IPP_TYPE</para>
        /// </summary>
        public IPP_TYPE IPP_TYPE
        {
            get
            {
                XElement x = this.GetElement(XName.Get("IPP_TYPE", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_TYPE)(x));
            }
            set
            {
                this.SetElement(XName.Get("IPP_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// <para>IPP_OPERATOR_IDREF</para>
        /// <para>IPP_OPERATION_SUPPLIER defines the unique identifier of the supplier (catalog provider) to whom the order is addressed.</para>
        /// </summary>
        public IPP_OPERATOR_IDREF IPP_OPERATOR_IDREF
        {
            get
            {
                // The summary names IPP_OPERATION_SUPPLIER, but the element read here is
                // IPP_OPERATOR_IDREF; go by this name.
                XElement x = this.GetElement(XName.Get("IPP_OPERATOR_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((IPP_OPERATOR_IDREF)(x));
            }
            set
            {
                this.SetElement(XName.Get("IPP_OPERATOR_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// <para>IPP_DESCR</para>
        /// </summary>
        /// <remarks>
        /// <para>Do not modify this property directly. Fields that
        /// are generated for complexType lists cannot track changes made directly
        /// to the list. Please use <see cref="Xml.Schema.Linq.XTypedServices.SetList&lt;T&gt;(System.Collections.Generic.IList&lt;T&gt;, System.Collections.Generic.IEnumerable&lt;T&gt;)"/> extension 
        /// to update the list or work with the XElement directly.</para>
        /// </remarks>
        public global::System.Collections.Generic.IList<IPP_DESCR> IPP_DESCR
        {
            get
            {
                if ((this.IPP_DESCRField == null))
                {
                    this.IPP_DESCRField = new XTypedList<IPP_DESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("IPP_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.IPP_DESCRField;
            }
            set
            {
                // Null only resets the cache; IPP_DESCR elements are left in place.
                if ((value == null))
                {
                    this.IPP_DESCRField = null;
                }
                else
                {
                    // Replaces the contents in place once a wrapper exists, so earlier references
                    // stay valid.
                    if ((this.IPP_DESCRField == null))
                    {
                        this.IPP_DESCRField = XTypedList<IPP_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("IPP_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.IPP_DESCRField, value);
                    }
                }
            }
        }

        /// <summary>
        /// <para>IPP_OPERATION</para>
        /// </summary>
        /// <remarks>
        /// <para>Do not modify this property directly. Fields that
        /// are generated for complexType lists cannot track changes made directly
        /// to the list. Please use <see cref="Xml.Schema.Linq.XTypedServices.SetList&lt;T&gt;(System.Collections.Generic.IList&lt;T&gt;, System.Collections.Generic.IEnumerable&lt;T&gt;)"/> extension 
        /// to update the list or work with the XElement directly.</para>
        /// </remarks>
        public global::System.Collections.Generic.IList<IPP_OPERATION> IPP_OPERATION
        {
            get
            {
                if ((this.IPP_OPERATIONField == null))
                {
                    this.IPP_OPERATIONField = new XTypedList<IPP_OPERATION>(this, LinqToXsdTypeManager.Instance, XName.Get("IPP_OPERATION", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.IPP_OPERATIONField;
            }
            set
            {
                // Null only resets the cache; the IPP_OPERATION children are untouched.
                if ((value == null))
                {
                    this.IPP_OPERATIONField = null;
                }
                else
                {
                    // The first assignment wraps the values; after that SetList updates the same
                    // wrapper.
                    if ((this.IPP_OPERATIONField == null))
                    {
                        this.IPP_OPERATIONField = XTypedList<IPP_OPERATION>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("IPP_OPERATION", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.IPP_OPERATIONField, value);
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
                // Must match the element's qualified name for typed lookup.
                return XName.Get("IPP_DEFINITION", "http://www.bmecat.org/bmecat/2005");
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

        ///<Summary>
        ///Save the content into a memory stream
        ///</Summary>
        public void Save(System.IO.MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Writes the underlying XML into the caller's stream and leaves the stream open.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        ///<Summary>
        ///Open the content of a IPP_DEFINITION file
        ///</Summary>
        public static IPP_DEFINITION Load(string xmlFile)
        {
            return XTypedServices.Load<IPP_DEFINITION>(xmlFile);
        }
        ///<Summary>
        ///Open the content of a IPP_DEFINITION file
        ///</Summary>
        public static IPP_DEFINITION Load(XDocument xmlFile)
        {
            return XTypedServices.Load<IPP_DEFINITION>(xmlFile);
        }
        ///<Summary>
        ///Parse the content of a IPP_DEFINITION string
        ///</Summary>
        public static IPP_DEFINITION Parse(string xml)
        {
            return XTypedServices.Parse<IPP_DEFINITION>(xml);
        }

        ///<summary>
        /// Makes a deep copy of this object.
        ///</summary>
        ///<returns>
        /// A new object of the same type as this object.
        ///</returns>
        public override XTypedElement Clone()
        {
            // Returns the base type; cast back to IPP_DEFINITION.
            return XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// One entry per child name. Repeating a name throws during type initialization.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("IPP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_ID));
            localElementDictionary.Add(XName.Get("IPP_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_TYPE));
            localElementDictionary.Add(XName.Get("IPP_OPERATOR_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_OPERATOR_IDREF));
            localElementDictionary.Add(XName.Get("IPP_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_DESCR));
            localElementDictionary.Add(XName.Get("IPP_OPERATION", "http://www.bmecat.org/bmecat/2005"), typeof(IPP_OPERATION));
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return IPP_DEFINITION.contentModel;
        }

    }
}
