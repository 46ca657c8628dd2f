using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
	/// <summary>
	/// <para>This element identifies the according buyer contract. Together with the GLN(™), the AGREEMENT_ID uniquely identifies an agreement. The element AGREEMENT_ID is obligatory on document level and refers to the element "SUPPLIER_IDREF" of the preceding document.<br>Element <AGREEMENT_ID> value_space in schema version 2.2: int(4)</br></para>
	/// </summary>
	/// <remarks>
	///<para>
	/// Type:  string</para><para>
	/// Data type attributes:<br>use: required</br></para><br>
	/// Documentation:<para>This element identifies the according buyer contract. Together with the GLN(™), the AGREEMENT_ID uniquely identifies an agreement. The element AGREEMENT_ID is obligatory on document level and refers to the element "SUPPLIER_IDREF" of the preceding document.<br>Element <AGREEMENT_ID> value_space in schema version 2.2: int(4)</br></para><para>first introduced in schema version 1.0</para></br>
	///</remarks>
	/// <schema>
	///<xs:element name="AGREEMENT_ID" xmlns:xs="http://www.w3.org/2001/XMLSchema" targetNamespace="http://www.opentrans.org/XMLSchema/1.0" xmlns="http://www.opentrans.org/XMLSchema/1.0" elementFormDefault="qualified" attributeFormDefault="unqualified">
	///   <xs:annotation>
	///      <xs:documentation>This element identifies the according buyer contract. Together with the GLN(™), the AGREEMENT_ID uniquely identifies an agreement. The element AGREEMENT_ID is obligatory on document level and refers to the element "SUPPLIER_IDREF" of the preceding document.
	///Element <AGREEMENT_ID> value_space in schema version 2.2: int(4) 
	///</xs:documentation>
	///      <xs:appinfo>
	///         <version>first introduced in schema version 1.0</version>
	///      </xs:appinfo>
	///   </xs:annotation>
	///   <xs:simpleType>
	///      <xs:restriction base="xs:string">
	///         <xs:maxLength value="50"/>
	///      </xs:restriction>
	///   </xs:simpleType>
	///</xs:element>
	/// </schema>
    public class AGREEMENT_ID : XTypedElement, IXMetaData
    {
		/// <summary>
		/// Holds the length rule the TypedValue setter checks. The schema text above lists only
		/// maxLength, but this validator also sets a minimum.
		/// </summary>
		class AGREEMENT_ID1LocalType
		{
			AGREEMENT_ID1LocalType(){}
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
		}

		/// <summary>
		/// Wraps an existing XElement without copying it, using the type manager that this class
		/// also returns from IXMetaData.TypeManager. Keep the two the same so that casting and
		/// metadata lookups resolve against one set of types.
		/// </summary>
		public static explicit operator AGREEMENT_ID(System.Xml.Linq.XElement xe) 
        {
            return XTypedServices.ToXTypedElement<AGREEMENT_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}

		public AGREEMENT_ID()
        {
		}
		public string TypedValue
		{
			get 
            {
				// The getter parses the element text as a plain string and does not apply the
				// length facets. A value loaded from a file can therefore be longer than 50
				// characters, or empty, and still be returned.
				var xe = this.Untyped;
				return XTypedServices.ParseValue<string>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set 
            {
				// Only values assigned through this setter are checked against TypeDefinition,
				// with a 1 to 50 character range. A value outside that range is rejected here and
				// is not written to the element.
				SetValueWithValidation(value, "TypedValue", AGREEMENT_ID.AGREEMENT_ID1LocalType.TypeDefinition);
			}
		}
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("AGREEMENT_ID", "http://www.opentrans.org/XMLSchema/1.0"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return Xml.Schema.Linq.SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; }
        }
        /// <summary>
        /// Writes the underlying element into the given MemoryStream using the caller's encoding.
        /// The stream stays owned by the caller.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static AGREEMENT_ID Load(string xmlFile)
        {
            return XTypedServices.Load<AGREEMENT_ID>(xmlFile);
        }
        public static AGREEMENT_ID Load(System.Xml.Linq.XDocument xmlFile)
        {
            return XTypedServices.Load<AGREEMENT_ID>(xmlFile);
        }
        
        public static AGREEMENT_ID Parse(string xml)
        {
            return XTypedServices.Parse<AGREEMENT_ID>(xml);
        }
        /// <summary>
        /// Returns a typed wrapper over a copy of the element, so changes to the clone do not touch
        /// this instance.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<AGREEMENT_ID>(this);
        }
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
	/// <summary>
	/// <para>This element identifies a buyer contract line. Together with the AGREEMENT_ID, the element AGREEMENT_LINE_ID uniquely identifies an agreement. The element AGREEMENT_LINE_ID refers to the element "BUYER_PARTY_ID" or "BUYER_IDREF" of the preceding document and is mandatory.<br>Element <AGREEMENT_LINE_ID> value_space in schema version 2.2: int(4)</br></para>
	/// </summary>
	/// <remarks>
	///<para>
	/// Type:  string</para><para>
	/// Data type attributes:<br>use: required</br></para><br>
	/// Documentation:<para>This element identifies a buyer contract line. Together with the AGREEMENT_ID, the element AGREEMENT_LINE_ID uniquely identifies an agreement. The element AGREEMENT_LINE_ID refers to the element "BUYER_PARTY_ID" or "BUYER_IDREF" of the preceding document and is mandatory.<br>Element <AGREEMENT_LINE_ID> value_space in schema version 2.2: int(4)</br></para><para>first introduced in schema version 1.0</para></br>
	///</remarks>
	/// <schema>
	///<xs:element name="AGREEMENT_LINE_ID" xmlns:xs="http://www.w3.org/2001/XMLSchema" targetNamespace="http://www.opentrans.org/XMLSchema/1.0" xmlns="http://www.opentrans.org/XMLSchema/1.0" elementFormDefault="qualified" attributeFormDefault="unqualified">
	///   <xs:annotation>
	///      <xs:documentation>This element identifies a buyer contract line. Together with the AGREEMENT_ID, the element AGREEMENT_LINE_ID uniquely identifies an agreement. The element AGREEMENT_LINE_ID refers to the element "BUYER_PARTY_ID" or "BUYER_IDREF" of the preceding document and is mandatory.
	///Element <AGREEMENT_LINE_ID> value_space in schema version 2.2: int(4) 
	///</xs:documentation>
	///      <xs:appinfo>
	///         <version>first introduced in schema version 1.0</version>
	///      </xs:appinfo>
	///   </xs:annotation>
	///   <xs:simpleType>
	///      <xs:restriction base="xs:string">
	///         <xs:maxLength value="32"/>
	///      </xs:restriction>
	///   </xs:simpleType>
	///</xs:element>
	/// </schema>
    public class AGREEMENT_LINE_ID : XTypedElement, IXMetaData
    {
		class AGREEMENT_LINE_ID1LocalType
		{
			AGREEMENT_LINE_ID1LocalType(){}
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 32, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
		}

		public static explicit operator AGREEMENT_LINE_ID(System.Xml.Linq.XElement xe) 
        {
            return XTypedServices.ToXTypedElement<AGREEMENT_LINE_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}

		public AGREEMENT_LINE_ID()
        {
		}
		public string TypedValue
		{
			get 
            {
				// Reading does not validate. Text longer than 32 characters that came from parsed
				// XML is returned unchanged.
				var xe = this.Untyped;
				return XTypedServices.ParseValue<string>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set 
            {
				// Only assignment is checked against the 1 to 32 character range.
				SetValueWithValidation(value, "TypedValue", AGREEMENT_LINE_ID.AGREEMENT_LINE_ID1LocalType.TypeDefinition);
			}
		}
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("AGREEMENT_LINE_ID", "http://www.opentrans.org/XMLSchema/1.0"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return Xml.Schema.Linq.SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static AGREEMENT_LINE_ID Load(string xmlFile)
        {
            return XTypedServices.Load<AGREEMENT_LINE_ID>(xmlFile);
        }
        public static AGREEMENT_LINE_ID Load(System.Xml.Linq.XDocument xmlFile)
        {
            return XTypedServices.Load<AGREEMENT_LINE_ID>(xmlFile);
        }
        
        public static AGREEMENT_LINE_ID Parse(string xml)
        {
            return XTypedServices.Parse<AGREEMENT_LINE_ID>(xml);
        }
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<AGREEMENT_LINE_ID>(this);
        }
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
	/// <summary>
	/// <para>This element is used in specific business processes to reference the buyer's order number. It is mandatory for ORDERRESPONSE and DESADV and not allowed for ORDER. The element ALT_CUSTOMER_ORDER_ID is entered for the customer order reference that replaces the already given ORDER/ORDER_INFO/ORDER_ID.<br>Element <ALT_CUSTOMER_ORDER_ID> value_space  in schema version 2.2: int(250)</br></para>
	/// </summary>
	/// <remarks>
	///<para>
	/// Type:  string</para><para>
	/// Data type attributes:<br>use: required</br></para><br>
	/// Documentation:<para>This element is used in specific business processes to reference the buyer's order number. It is mandatory for ORDERRESPONSE and DESADV and not allowed for ORDER. The element ALT_CUSTOMER_ORDER_ID is entered for the customer order reference that replaces the already given ORDER/ORDER_INFO/ORDER_ID.<br>Element <ALT_CUSTOMER_ORDER_ID> value_space  in schema version 2.2: int(250)</br></para><para>first introduced in schema version 2.2</para></br>
	///</remarks>
	/// <schema>
	///<xs:element name="ALT_CUSTOMER_ORDER_ID" xmlns:xs="http://www.w3.org/2001/XMLSchema" targetNamespace="http://www.opentrans.org/XMLSchema/1.0" xmlns="http://www.opentrans.org/XMLSchema/1.0" elementFormDefault="qualified" attributeFormDefault="unqualified">
	///   <xs:annotation>
	///      <xs:documentation>This element is used in specific business processes to reference the buyer's order number. It is mandatory for ORDERRESPONSE and DESADV and not allowed for ORDER. The element ALT_CUSTOMER_ORDER_ID is entered for the customer order reference that replaces the already given ORDER/ORDER_INFO/ORDER_ID.
	///Element <ALT_CUSTOMER_ORDER_ID> value_space  in schema version 2.2: int(250) 
	///</xs:documentation>
	///      <xs:appinfo>
	///         <version>first introduced in schema version 2.2</version>
	///      </xs:appinfo>
	///   </xs:annotation>
	///   <xs:simpleType>
	///      <xs:restriction base="xs:string">
	///         <xs:maxLength value="250"/>
	///      </xs:restriction>
	///   </xs:simpleType>
	///</xs:element>
	/// </schema>
    public class ALT_CUSTOMER_ORDER_ID : XTypedElement, IXMetaData
    {
		class ALT_CUSTOMER_ORDER_ID1LocalType
		{
			ALT_CUSTOMER_ORDER_ID1LocalType(){}
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
		}

		public static explicit operator ALT_CUSTOMER_ORDER_ID(System.Xml.Linq.XElement xe) 
        {
            return XTypedServices.ToXTypedElement<ALT_CUSTOMER_ORDER_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}

		public ALT_CUSTOMER_ORDER_ID()
        {
		}
		public string TypedValue
		{
			get 
            {
				// Reading does not validate, so the limits apply only when setting the value.
				var xe = this.Untyped;
				return XTypedServices.ParseValue<string>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
			}
			set 
            {
				// Assignment is checked against the 1 to 250 character range before the element
				// text changes.
				SetValueWithValidation(value, "TypedValue", ALT_CUSTOMER_ORDER_ID.ALT_CUSTOMER_ORDER_ID1LocalType.TypeDefinition);
			}
		}
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("ALT_CUSTOMER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return Xml.Schema.Linq.SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static ALT_CUSTOMER_ORDER_ID Load(string xmlFile)
        {
            return XTypedServices.Load<ALT_CUSTOMER_ORDER_ID>(xmlFile);
        }
        public static ALT_CUSTOMER_ORDER_ID Load(System.Xml.Linq.XDocument xmlFile)
        {
            return XTypedServices.Load<ALT_CUSTOMER_ORDER_ID>(xmlFile);
        }
        
        public static ALT_CUSTOMER_ORDER_ID Parse(string xml)
        {
            return XTypedServices.Parse<ALT_CUSTOMER_ORDER_ID>(xml);
        }
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<ALT_CUSTOMER_ORDER_ID>(this);
        }
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
	/// <remarks>
	///<para>
	/// Content model type:  <xs:sequence>    <xs:element ref="SUPPLIER_AID" />    <xs:element ref="INTERNATIONAL_AID" />    <xs:element maxOccurs="unbounded" minOccurs="0" ref="BUYER_AID" />    <xs:element ref="DESCRIPTION_SHORT" />    <xs:element minOccurs="0" ref="DESCRIPTION_LONG" />    <xs:element minOccurs="0" ref="MANUFACTURER_INFO" />  </xs:sequence></para>
	///</remarks>
	/// <schema>
	///<xs:element name="ARTICLE_ID" xmlns:xs="http://www.w3.org/2001/XMLSchema" targetNamespace="http://www.opentrans.org/XMLSchema/1.0" xmlns="http://www.opentrans.org/XMLSchema/1.0" elementFormDefault="qualified" attributeFormDefault="unqualified">
	///   <xs:annotation>
	///      <xs:documentation />
	///   </xs:annotation>
	///   <xs:complexType>
	///      <xs:sequence>
	///         <xs:element ref="SUPPLIER_AID" />
	///         <xs:element ref="INTERNATIONAL_AID" />
	///         <xs:element maxOccurs="unbounded" minOccurs="0" ref="BUYER_AID" />
	///         <xs:element ref="DESCRIPTION_SHORT" />
	///         <xs:element minOccurs="0" ref="DESCRIPTION_LONG" />
	///         <xs:element minOccurs="0" ref="MANUFACTURER_INFO" />
	///      </xs:sequence>
	///   </xs:complexType>
	///</xs:element>
	/// </schema>
    public class ARTICLE_ID : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Caches the list view over the BUYER_AID children. It is created on first read or first
        /// non-null assignment, not in the constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XTypedList<BUYER_AID> BUYER_AIDField = null;

		/// <summary>
		/// The order here matters. The dictionary must be created before BuildElementDictionary
		/// adds to it, because adding to a null field throws. Both the dictionary and the content
		/// model are static and shared by every ARTICLE_ID instance.
		/// </summary>
		static ARTICLE_ID()
		{
			localElementDictionary = new Dictionary<XName, Type>();
			BuildElementDictionary();
			// The entries follow the schema sequence order. That order is what the content model
			// uses when placing child elements, so reordering these entries changes where new
			// children are inserted. The repeat count and the optional status from the schema are
			// not encoded here.
			contentModel = new SequenceContentModelEntity(new ContentModelEntity[]{
				new NamedContentModelEntity(XName.Get("SUPPLIER_AID", "http://www.opentrans.org/XMLSchema/1.0")),
				new NamedContentModelEntity(XName.Get("INTERNATIONAL_AID", "http://www.opentrans.org/XMLSchema/1.0")),
				new NamedContentModelEntity(XName.Get("BUYER_AID", "http://www.opentrans.org/XMLSchema/1.0")),
				new NamedContentModelEntity(XName.Get("DESCRIPTION_SHORT", "http://www.opentrans.org/XMLSchema/1.0")),
				new NamedContentModelEntity(XName.Get("DESCRIPTION_LONG", "http://www.opentrans.org/XMLSchema/1.0")),
				new NamedContentModelEntity(XName.Get("MANUFACTURER_INFO", "http://www.opentrans.org/XMLSchema/1.0"))
			});
		}

		public static explicit operator ARTICLE_ID(System.Xml.Linq.XElement xe) 
        {
            return XTypedServices.ToXTypedElement<ARTICLE_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

		public ARTICLE_ID()
        {
		}
        public SUPPLIER_AID SUPPLIER_AID
        {
            get
            {
				// Looks up the child by its namespace-qualified name. If the name or namespace
				// differs from the schema, the lookup finds nothing.
				var xe = GetElement(XName.Get("SUPPLIER_AID", "http://www.opentrans.org/XMLSchema/1.0"));
				return ((SUPPLIER_AID)(xe));
			}
			set
            {
				// Placement of the new child follows the static content model, so the element
				// lands in its schema position after SUPPLIER_AID rules are applied.
				SetElement(XName.Get("SUPPLIER_AID", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
        public INTERNATIONAL_AID INTERNATIONAL_AID
        {
            get
            {
				var xe = GetElement(XName.Get("INTERNATIONAL_AID", "http://www.opentrans.org/XMLSchema/1.0"));
				return ((INTERNATIONAL_AID)(xe));
			}
			set
            {
				SetElement(XName.Get("INTERNATIONAL_AID", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}

		public IList<BUYER_AID> BUYER_AID
		{
			get
            {
				// Built lazily. A newly constructed ARTICLE_ID has no list until this getter or a
				// non-null set runs, and the view always covers the BUYER_AID children of this
				// element.
				if ((BUYER_AIDField == null))
				{
					BUYER_AIDField = new XTypedList<BUYER_AID>(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, XName.Get("BUYER_AID", "http://www.opentrans.org/XMLSchema/1.0"));
				}
				return BUYER_AIDField;
			}
			set 
            {
				// Assigning null only resets the cached field in this code. The next read builds a
				// fresh list view over the same element.
				if ((value == null))
				{
					BUYER_AIDField = null;
				}
				else
				{
					// The first assignment initializes the list from the given items. Later
					// assignments replace the contents of the existing list through SetList, so
					// references already handed out keep pointing at the same list object.
					if ((BUYER_AIDField == null))
					{
						BUYER_AIDField = XTypedList<BUYER_AID>.Initialize(this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, XName.Get("BUYER_AID", "http://www.opentrans.org/XMLSchema/1.0"));
					}
					else
					{
						XTypedServices.SetList(BUYER_AIDField, value);
					}
				}
			}
		}
        public DESCRIPTION_SHORT DESCRIPTION_SHORT
        {
            get
            {
				var xe = GetElement(XName.Get("DESCRIPTION_SHORT", "http://www.opentrans.org/XMLSchema/1.0"));
				return ((DESCRIPTION_SHORT)(xe));
			}
			set
            {
				SetElement(XName.Get("DESCRIPTION_SHORT", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
        public DESCRIPTION_LONG DESCRIPTION_LONG
        {
            get
            {
				// DESCRIPTION_LONG is optional in the schema, so callers should expect this to be
				// absent.
				var xe = GetElement(XName.Get("DESCRIPTION_LONG", "http://www.opentrans.org/XMLSchema/1.0"));
				return ((DESCRIPTION_LONG)(xe));
			}
			set
            {
				SetElement(XName.Get("DESCRIPTION_LONG", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
        public MANUFACTURER_INFO MANUFACTURER_INFO
        {
            get
            {
				// MANUFACTURER_INFO is optional in the schema, in the same way as
				// DESCRIPTION_LONG.
				var xe = GetElement(XName.Get("MANUFACTURER_INFO", "http://www.opentrans.org/XMLSchema/1.0"));
				return ((MANUFACTURER_INFO)(xe));
			}
			set
            {
				SetElement(XName.Get("MANUFACTURER_INFO", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            // Maps each child name to its wrapper type so that children can be returned as typed
            // objects. The map is filled once by the static constructor.
            get { return localElementDictionary; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("ARTICLE_ID", "http://www.opentrans.org/XMLSchema/1.0"); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return Xml.Schema.Linq.SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static ARTICLE_ID Load(string xmlFile)
        {
            return XTypedServices.Load<ARTICLE_ID>(xmlFile);
        }
        public static ARTICLE_ID Load(System.Xml.Linq.XDocument xmlFile)
        {
            return XTypedServices.Load<ARTICLE_ID>(xmlFile);
        }
        
        public static ARTICLE_ID Parse(string xml)
        {
            return XTypedServices.Parse<ARTICLE_ID>(xml);
        }
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<ARTICLE_ID>(this);
        }
        /// <summary>
        /// Each name may be added only once, because Dictionary.Add throws on a duplicate key. Any
        /// child added to the sequence also needs an entry here and in the content model.
        /// </summary>
        static void BuildElementDictionary()
	    {
		    localElementDictionary.Add(XName.Get("SUPPLIER_AID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(SUPPLIER_AID));
		    localElementDictionary.Add(XName.Get("INTERNATIONAL_AID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(INTERNATIONAL_AID));
		    localElementDictionary.Add(XName.Get("BUYER_AID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(BUYER_AID));
		    localElementDictionary.Add(XName.Get("DESCRIPTION_SHORT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DESCRIPTION_SHORT));
		    localElementDictionary.Add(XName.Get("DESCRIPTION_LONG", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DESCRIPTION_LONG));
		    localElementDictionary.Add(XName.Get("MANUFACTURER_INFO", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MANUFACTURER_INFO));
	    }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ContentModelEntity contentModel;
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Returns the shared sequence model that was built in the static constructor.
            return contentModel;
        }
    }
}
