#region Using directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
#endregion

namespace www.opentrans.org.XMLSchema.Item1.Item0
{

    /// <summary>
    /// There are no comments for SUPPLIER_ORDER_ID in the schema.
    /// </summary>
    public class SUPPLIER_ORDER_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {

		/// <summary>
		/// Defines explicit cast operator for element represented by SUPPLIER_ORDER_ID.
		/// Used for reading document content to SUPPLIER_ORDER_ID instance
		/// </summary>
		public static explicit operator SUPPLIER_ORDER_ID(System.Xml.Linq.XElement xe) { 
            // The wrapper is resolved through the type manager of the bmecat namespace, although
            // the element lives in the opentrans namespace. This cast, TypeManager and the other
            // classes must keep pointing at the same manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SUPPLIER_ORDER_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance); 
        }

		/// <summary>
		/// Gets or sets string value.
		/// This property defines value of SUPPLIER_ORDER_ID element.
		/// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement __result = ((Xml.Schema.Linq.XTypedElement)(this)).Untyped;
                // Reading parses the text as a plain built-in string and does not apply the 1 to
                // 250 length facets. A loaded document whose value breaks those limits can still
                // be read here, and the check only happens when a value is set.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(__result, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value is checked against the length facets before it is stored, so a string
                // that is empty or longer than 250 characters is rejected before the element is
                // changed.
                Xml.Schema.Linq.XTypedServices.CheckFacets(value, SUPPLIER_ORDER_ID.SUPPLIER_ORDER_ID1LocalType.TypeDefinition, "TypedValue");
                base.SetValueWithValidation(value, "TypedValue", SUPPLIER_ORDER_ID.SUPPLIER_ORDER_ID1LocalType.TypeDefinition);
            }
        }//TypedValue



        /// <summary>
        /// This type defines local type used as value of SUPPLIER_ORDER_ID element.
        /// </summary>
        private class SUPPLIER_ORDER_ID1LocalType {
          /// <summary>
          /// The private constructor keeps this holder from being instantiated, so it only carries
          /// the static validator.
          /// </summary>
          private SUPPLIER_ORDER_ID1LocalType () {}
          /// <summary>
          /// Only the MinLength and MaxLength flags are set, so only the length facets are checked.
          /// Minimum length is 1 and maximum is 250: "" fails, "A" passes, and a 251-character id
          /// fails. With whitespace set to Preserve, leading and trailing spaces count toward the
          /// length, so a 250-character value plus one space fails.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = 
          new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength|Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
      	/// <summary>
		/// Name used to identify element during serialization.
		/// See <see cref="Xml.Schema.Linq.IXMetaData.SchemaName"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element name and namespace must match the XML exactly. Changing either makes
                // this type stop matching elements in documents and write elements under the wrong
                // name.
                return System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }//SchemaName

       	/// <summary>
		/// Defines origin of element
		/// See <see cref="Xml.Schema.Linq.IXMetaData.TypeOrigin"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }//TypeOrigin

        /// <summary>
        /// Gets <see cref="Xml.Schema.Linq.ILinqToXsdTypeManager"/> that is responsible for resolving element to corresponding .NET type for current namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager { 
            get { 
              return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; 
            }
        }//TypeManager

		
        /// <summary>
        /// Save part of xml infoset represented by current instance to specified <paramref name="pMemoryStream"/> with specified encoding <paramref name="pEncoding"/>.
        /// </summary>
        /// <param name="pMemoryStream">Stream where untyped part of current instance would be saved</param>
        /// <param name="pEncoding">Encoding to use</param> 
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Only this element's own XML subtree is written, not any document it sits in.
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);                        
        }

		/// <summary>
		/// Create a new typed document instance from an XML file.
		/// It is expected that identifier of a root element of the schema is SUPPLIER_ORDER_ID (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_ORDER_ID Load(string xmlFile)
		{
				// The root element name is not checked, so loading a file whose root is some other
				// element still returns this type.
				return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_ORDER_ID>(xmlFile);
		}
		
		/// <summary>
		///  Create a typed document instance from an <paramref name="xmlFile"/>.cDocument was properly initialized.
		/// It is expected that local name of a root element of the schema is SUPPLIER_ORDER_ID (not checked).
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_ORDER_ID Load(System.Xml.Linq.XDocument xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_ORDER_ID>(xmlFile);
		}
    	
		/// <summary>
		/// Create a new typed document instance from an XML string.
		/// It is expected that identifier of a root element of the schema is SUPPLIER_ORDER_ID (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xml">A string containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_ORDER_ID Parse(string xml)
		{
				return Xml.Schema.Linq.XTypedServices.Parse<SUPPLIER_ORDER_ID>(xml);
		}
     
     	/// <summary>
        /// Create a deep copy of current SUPPLIER_ORDER_ID instance.
        /// </summary>
		public override Xml.Schema.Linq.XTypedElement Clone() { 
            // The copy is detached from the original, so later edits to one do not show up in the
            // other.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this); 
        }
        
        /// <summary>
        /// Implementation that allow entire validity testing of descendant content of element even in case when that content is typed.
        /// Intended for internal use.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // This element carries simple text content only, so it uses the default content model
            // rather than a sequence of children.
            return Xml.Schema.Linq.ContentModelEntity.Default; 
        } 
       
    }//SUPPLIER_ORDER_ID

}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{

    /// <summary>
    /// Order item id number of the supplier
    /// </summary>
    public class SUPPLIER_ORDER_ITEM_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {

		/// <summary>
		/// Defines explicit cast operator for element represented by SUPPLIER_ORDER_ITEM_ID.
		/// Used for reading document content to SUPPLIER_ORDER_ITEM_ID instance
		/// </summary>
		public static explicit operator SUPPLIER_ORDER_ITEM_ID(System.Xml.Linq.XElement xe) { 
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SUPPLIER_ORDER_ITEM_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance); 
        }

		/// <summary>
		/// Gets or sets string value.
		/// This property defines value of SUPPLIER_ORDER_ITEM_ID element.
		/// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement __result = ((Xml.Schema.Linq.XTypedElement)(this)).Untyped;
                // Reading does not apply the 1 to 50 length limit, so overlong values from a
                // loaded document still come back here.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(__result, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // This is the same rule as for the order id, but with a tighter maximum: an item
                // id must be 1 to 50 characters. A 51-character value is rejected before anything
                // is stored.
                Xml.Schema.Linq.XTypedServices.CheckFacets(value, SUPPLIER_ORDER_ITEM_ID.SUPPLIER_ORDER_ITEM_ID1LocalType.TypeDefinition, "TypedValue");
                base.SetValueWithValidation(value, "TypedValue", SUPPLIER_ORDER_ITEM_ID.SUPPLIER_ORDER_ITEM_ID1LocalType.TypeDefinition);
            }
        }//TypedValue



        /// <summary>
        /// This type defines local type used as value of SUPPLIER_ORDER_ITEM_ID element.
        /// </summary>
        private class SUPPLIER_ORDER_ITEM_ID1LocalType {
          private SUPPLIER_ORDER_ITEM_ID1LocalType () {}
          /// <summary>
          /// Only MinLength and MaxLength are active, with a minimum of 1 and a maximum of 50.
          /// Whitespace is preserved, so spaces count toward the 50.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = 
          new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength|Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
      	/// <summary>
		/// Name used to identify element during serialization.
		/// See <see cref="Xml.Schema.Linq.IXMetaData.SchemaName"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }//SchemaName

       	/// <summary>
		/// Defines origin of element
		/// See <see cref="Xml.Schema.Linq.IXMetaData.TypeOrigin"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }//TypeOrigin

        /// <summary>
        /// Gets <see cref="Xml.Schema.Linq.ILinqToXsdTypeManager"/> that is responsible for resolving element to corresponding .NET type for current namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager { 
            get { 
              // This manager must be the same one used in the explicit cast above, or type
              // resolution for this element will differ between the two paths.
              return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; 
            }
        }//TypeManager

		
        /// <summary>
        /// Save part of xml infoset represented by current instance to specified <paramref name="pMemoryStream"/> with specified encoding <paramref name="pEncoding"/>.
        /// </summary>
        /// <param name="pMemoryStream">Stream where untyped part of current instance would be saved</param>
        /// <param name="pEncoding">Encoding to use</param> 
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);                        
        }

		/// <summary>
		/// Create a new typed document instance from an XML file.
		/// It is expected that identifier of a root element of the schema is SUPPLIER_ORDER_ITEM_ID (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_ORDER_ITEM_ID Load(string xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_ORDER_ITEM_ID>(xmlFile);
		}
		
		/// <summary>
		///  Create a typed document instance from an <paramref name="xmlFile"/>.cDocument was properly initialized.
		/// It is expected that local name of a root element of the schema is SUPPLIER_ORDER_ITEM_ID (not checked).
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_ORDER_ITEM_ID Load(System.Xml.Linq.XDocument xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_ORDER_ITEM_ID>(xmlFile);
		}
    	
		/// <summary>
		/// Create a new typed document instance from an XML string.
		/// It is expected that identifier of a root element of the schema is SUPPLIER_ORDER_ITEM_ID (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xml">A string containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_ORDER_ITEM_ID Parse(string xml)
		{
				return Xml.Schema.Linq.XTypedServices.Parse<SUPPLIER_ORDER_ITEM_ID>(xml);
		}
     
     	/// <summary>
        /// Create a deep copy of current SUPPLIER_ORDER_ITEM_ID instance.
        /// </summary>
		public override Xml.Schema.Linq.XTypedElement Clone() { 
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this); 
        }
        
        /// <summary>
        /// Implementation that allow entire validity testing of descendant content of element even in case when that content is typed.
        /// Intended for internal use.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default; 
        } 
       
    }//SUPPLIER_ORDER_ITEM_ID

}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{

    /// <summary>
    /// There are no comments for SUPPLIER_ORDER_REFERENCE in the schema.
    /// </summary>
    public class SUPPLIER_ORDER_REFERENCE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {

		/// <summary>
		/// Defines explicit cast operator for element represented by SUPPLIER_ORDER_REFERENCE.
		/// Used for reading document content to SUPPLIER_ORDER_REFERENCE instance
		/// </summary>
		public static explicit operator SUPPLIER_ORDER_REFERENCE(System.Xml.Linq.XElement xe) { 
            // Child elements are resolved through the same bmecat type manager as every other
            // wrapper in this file.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SUPPLIER_ORDER_REFERENCE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance); 
        }


		/// <summary>
		/// Gets or set typed content of child element SUPPLIER_ORDER_ID.
		/// </summary>
        public SUPPLIER_ORDER_ID SUPPLIER_ORDER_ID  {
            get {
                // The child is looked up by its full namespaced name, so a SUPPLIER_ORDER_ID
                // element in another namespace is not found.
                System.Xml.Linq.XElement __result = base.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return (SUPPLIER_ORDER_ID)__result;
            }
            set {
                // Setting a value replaces the existing child with that name, or adds one if there
                // is none.
                base.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }

        }//SUPPLIER_ORDER_ID

		/// <summary>
		/// Gets or set typed content of child element SUPPLIER_ORDER_ITEM_ID.
		/// </summary>
        public SUPPLIER_ORDER_ITEM_ID SUPPLIER_ORDER_ITEM_ID  {
            get {
                System.Xml.Linq.XElement __result = base.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return (SUPPLIER_ORDER_ITEM_ID)__result;
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }

        }//SUPPLIER_ORDER_ITEM_ID

      	/// <summary>
		/// Dictionary used to resolve element name to .NET object type when loading from document with xsi:type attributes or loading substitution group.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
        /// <summary>
        /// The dictionary is static and shared by all instances. It is filled once in the static
        /// constructor and must not be changed per instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary { 
            get { return localElementDictionary; }
        }
        
       	/// <summary>
		/// Name used to identify element during serialization.
		/// See <see cref="Xml.Schema.Linq.IXMetaData.SchemaName"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("SUPPLIER_ORDER_REFERENCE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }//SchemaName

       	/// <summary>
		/// Defines origin of element
		/// See <see cref="Xml.Schema.Linq.IXMetaData.TypeOrigin"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }//TypeOrigin

        /// <summary>
        /// Gets <see cref="Xml.Schema.Linq.ILinqToXsdTypeManager"/> that is responsible for resolving element to corresponding .NET type for current namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager { 
            get { 
              return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; 
            }
        }//TypeManager

		
        /// <summary>
        /// Save part of xml infoset represented by current instance to specified <paramref name="pMemoryStream"/> with specified encoding <paramref name="pEncoding"/>.
        /// </summary>
        /// <param name="pMemoryStream">Stream where untyped part of current instance would be saved</param>
        /// <param name="pEncoding">Encoding to use</param> 
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);                        
        }

		/// <summary>
		/// Create a new typed document instance from an XML file.
		/// It is expected that identifier of a root element of the schema is SUPPLIER_ORDER_REFERENCE (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_ORDER_REFERENCE Load(string xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_ORDER_REFERENCE>(xmlFile);
		}
		
		/// <summary>
		///  Create a typed document instance from an <paramref name="xmlFile"/>.cDocument was properly initialized.
		/// It is expected that local name of a root element of the schema is SUPPLIER_ORDER_REFERENCE (not checked).
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_ORDER_REFERENCE Load(System.Xml.Linq.XDocument xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_ORDER_REFERENCE>(xmlFile);
		}
    	
		/// <summary>
		/// Create a new typed document instance from an XML string.
		/// It is expected that identifier of a root element of the schema is SUPPLIER_ORDER_REFERENCE (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xml">A string containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_ORDER_REFERENCE Parse(string xml)
		{
				return Xml.Schema.Linq.XTypedServices.Parse<SUPPLIER_ORDER_REFERENCE>(xml);
		}
     
     	/// <summary>
        /// Create a deep copy of current SUPPLIER_ORDER_REFERENCE instance.
        /// </summary>
		public override Xml.Schema.Linq.XTypedElement Clone() { 
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this); 
        }
        
		/// <summary>
		/// Fill in entire dictionary of LocalElementDictionary for fast type resolution to be used when deserialize xml instance to the corresponding .NET infrastructure.
		/// This method is being called only once from static constructor of the current type.
		/// </summary>
        private static void BuildElementDictionary() {

            // Dictionary.Add throws on a duplicate key, so listing the same child name twice would
            // make the type's static initialization fail.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(SUPPLIER_ORDER_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(SUPPLIER_ORDER_ITEM_ID));
        }//BuildElementDictionary
        
        /// <summary>
        /// The sequence fixes the child order as SUPPLIER_ORDER_ID then SUPPLIER_ORDER_ITEM_ID.
        /// That order is used when checking and placing children, so reordering these entries
        /// changes where a newly set child is inserted.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] { 
					new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0")),
					new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_ORDER_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"))
				});
        
        /// <summary>
        /// Implementation that allow entire validity testing of descendant content of element even in case when that content is typed.
        /// Intended for internal use.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel; 
        } 
       
    /// <summary>
    /// The static constructor fills the dictionary before any instance or static member is used, so
    /// name-to-type lookups never see an empty map.
    /// </summary>
    static  SUPPLIER_ORDER_REFERENCE() {
			SUPPLIER_ORDER_REFERENCE.BuildElementDictionary();
        }
    }//SUPPLIER_ORDER_REFERENCE

}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{

    /// <summary>
    /// supplier address or registration; recommended element (highly recommended if partylist is used without a PARTY_ROLE element; highly recommended if address directory concept is not used).
    /// </summary>
    public class SUPPLIER_PARTY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {

		/// <summary>
		/// Defines explicit cast operator for element represented by SUPPLIER_PARTY.
		/// Used for reading document content to SUPPLIER_PARTY instance
		/// </summary>
		public static explicit operator SUPPLIER_PARTY(System.Xml.Linq.XElement xe) { 
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SUPPLIER_PARTY>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance); 
        }


		/// <summary>
		/// Gets or set typed content of child element PARTY.
		/// PARTY; partner data
		/// </summary>
        public PARTY PARTY  {
            get {
                // PARTY is resolved through the local element dictionary built below. Renaming the
                // element here without changing that entry and the content model breaks typed
                // access.
                System.Xml.Linq.XElement __result = base.GetElement(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
                return (PARTY)__result;
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }

        }//PARTY

      	/// <summary>
		/// Dictionary used to resolve element name to .NET object type when loading from document with xsi:type attributes or loading substitution group.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary { 
            get { return localElementDictionary; }
        }
        
       	/// <summary>
		/// Name used to identify element during serialization.
		/// See <see cref="Xml.Schema.Linq.IXMetaData.SchemaName"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("SUPPLIER_PARTY", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }//SchemaName

       	/// <summary>
		/// Defines origin of element
		/// See <see cref="Xml.Schema.Linq.IXMetaData.TypeOrigin"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }//TypeOrigin

        /// <summary>
        /// Gets <see cref="Xml.Schema.Linq.ILinqToXsdTypeManager"/> that is responsible for resolving element to corresponding .NET type for current namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager { 
            get { 
              return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; 
            }
        }//TypeManager

		
        /// <summary>
        /// Save part of xml infoset represented by current instance to specified <paramref name="pMemoryStream"/> with specified encoding <paramref name="pEncoding"/>.
        /// </summary>
        /// <param name="pMemoryStream">Stream where untyped part of current instance would be saved</param>
        /// <param name="pEncoding">Encoding to use</param> 
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);                        
        }

		/// <summary>
		/// Create a new typed document instance from an XML file.
		/// It is expected that identifier of a root element of the schema is SUPPLIER_PARTY (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_PARTY Load(string xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_PARTY>(xmlFile);
		}
		
		/// <summary>
		///  Create a typed document instance from an <paramref name="xmlFile"/>.cDocument was properly initialized.
		/// It is expected that local name of a root element of the schema is SUPPLIER_PARTY (not checked).
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_PARTY Load(System.Xml.Linq.XDocument xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<SUPPLIER_PARTY>(xmlFile);
		}
    	
		/// <summary>
		/// Create a new typed document instance from an XML string.
		/// It is expected that identifier of a root element of the schema is SUPPLIER_PARTY (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xml">A string containing the XML data used to initialize the XDocument object.</param>
		public static SUPPLIER_PARTY Parse(string xml)
		{
				return Xml.Schema.Linq.XTypedServices.Parse<SUPPLIER_PARTY>(xml);
		}
     
     	/// <summary>
        /// Create a deep copy of current SUPPLIER_PARTY instance.
        /// </summary>
		public override Xml.Schema.Linq.XTypedElement Clone() { 
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this); 
        }
        
		/// <summary>
		/// Fill in entire dictionary of LocalElementDictionary for fast type resolution to be used when deserialize xml instance to the corresponding .NET infrastructure.
		/// This method is being called only once from static constructor of the current type.
		/// </summary>
        private static void BuildElementDictionary() {

            // This is the only child mapping, and it must agree with the name used by the PARTY
            // property and the content model.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PARTY));
        }//BuildElementDictionary
        
        /// <summary>
        /// The content model holds a single entry, so PARTY is the only child this element expects.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] { 
					new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"))
				});
        
        /// <summary>
        /// Implementation that allow entire validity testing of descendant content of element even in case when that content is typed.
        /// Intended for internal use.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel; 
        } 
       
    /// <summary>
    /// This constructor runs once per application domain before first use and fills the PARTY
    /// mapping.
    /// </summary>
    static  SUPPLIER_PARTY() {
			SUPPLIER_PARTY.BuildElementDictionary();
        }
    }//SUPPLIER_PARTY

}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{

    /// <summary>
    /// There are no comments for TERMS_AND_CONDITIONS in the schema.
    /// </summary>
    public class TERMS_AND_CONDITIONS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {

		/// <summary>
		/// Defines explicit cast operator for element represented by TERMS_AND_CONDITIONS.
		/// Used for reading document content to TERMS_AND_CONDITIONS instance
		/// </summary>
		public static explicit operator TERMS_AND_CONDITIONS(System.Xml.Linq.XElement xe) { 
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TERMS_AND_CONDITIONS>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance); 
        }

		/// <summary>
		/// Gets or sets string value.
		/// This property defines value of TERMS_AND_CONDITIONS element.
		/// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement __result = ((Xml.Schema.Linq.XTypedElement)(this)).Untyped;
                // As in the other wrappers, reading skips the length limits that the setter
                // enforces.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(__result, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Terms text uses the same 1 to 250 character rule as the order id. An empty
                // string is rejected and whitespace counts toward the length.
                Xml.Schema.Linq.XTypedServices.CheckFacets(value, TERMS_AND_CONDITIONS.TERMS_AND_CONDITIONS1LocalType.TypeDefinition, "TypedValue");
                base.SetValueWithValidation(value, "TypedValue", TERMS_AND_CONDITIONS.TERMS_AND_CONDITIONS1LocalType.TypeDefinition);
            }
        }//TypedValue



        /// <summary>
        /// This type defines local type used as value of TERMS_AND_CONDITIONS element.
        /// </summary>
        private class TERMS_AND_CONDITIONS1LocalType {
          private TERMS_AND_CONDITIONS1LocalType () {}
          /// <summary>
          /// Only MinLength and MaxLength are active: at least 1 character and at most 250.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = 
          new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength|Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
      	/// <summary>
		/// Name used to identify element during serialization.
		/// See <see cref="Xml.Schema.Linq.IXMetaData.SchemaName"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("TERMS_AND_CONDITIONS", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }//SchemaName

       	/// <summary>
		/// Defines origin of element
		/// See <see cref="Xml.Schema.Linq.IXMetaData.TypeOrigin"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }//TypeOrigin

        /// <summary>
        /// Gets <see cref="Xml.Schema.Linq.ILinqToXsdTypeManager"/> that is responsible for resolving element to corresponding .NET type for current namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager { 
            get { 
              return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; 
            }
        }//TypeManager

		
        /// <summary>
        /// Save part of xml infoset represented by current instance to specified <paramref name="pMemoryStream"/> with specified encoding <paramref name="pEncoding"/>.
        /// </summary>
        /// <param name="pMemoryStream">Stream where untyped part of current instance would be saved</param>
        /// <param name="pEncoding">Encoding to use</param> 
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);                        
        }

		/// <summary>
		/// Create a new typed document instance from an XML file.
		/// It is expected that identifier of a root element of the schema is TERMS_AND_CONDITIONS (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static TERMS_AND_CONDITIONS Load(string xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<TERMS_AND_CONDITIONS>(xmlFile);
		}
		
		/// <summary>
		///  Create a typed document instance from an <paramref name="xmlFile"/>.cDocument was properly initialized.
		/// It is expected that local name of a root element of the schema is TERMS_AND_CONDITIONS (not checked).
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static TERMS_AND_CONDITIONS Load(System.Xml.Linq.XDocument xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<TERMS_AND_CONDITIONS>(xmlFile);
		}
    	
		/// <summary>
		/// Create a new typed document instance from an XML string.
		/// It is expected that identifier of a root element of the schema is TERMS_AND_CONDITIONS (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xml">A string containing the XML data used to initialize the XDocument object.</param>
		public static TERMS_AND_CONDITIONS Parse(string xml)
		{
				return Xml.Schema.Linq.XTypedServices.Parse<TERMS_AND_CONDITIONS>(xml);
		}
     
     	/// <summary>
        /// Create a deep copy of current TERMS_AND_CONDITIONS instance.
        /// </summary>
		public override Xml.Schema.Linq.XTypedElement Clone() { 
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this); 
        }
        
        /// <summary>
        /// Implementation that allow entire validity testing of descendant content of element even in case when that content is typed.
        /// Intended for internal use.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default; 
        } 
       
    }//TERMS_AND_CONDITIONS

}

namespace www.opentrans.org.XMLSchema.Item1.Item0
{

    /// <summary>
    /// goods flow and delivery terms
    /// </summary>
    public class TRANSPORT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {

		/// <summary>
		/// Defines explicit cast operator for element represented by TRANSPORT.
		/// Used for reading document content to TRANSPORT instance
		/// </summary>
		public static explicit operator TRANSPORT(System.Xml.Linq.XElement xe) { 
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TRANSPORT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance); 
        }


		/// <summary>
		/// Gets or set typed content of child element INCOTERM.
		/// incoterms as used by IATA, WCO, ECLAC and OTRANS
		/// </summary>
        public INCOTERM INCOTERM  {
            get {
                // Each child getter looks up its element by namespaced name. The three children
                // must stay in step with both the dictionary and the content model below.
                System.Xml.Linq.XElement __result = base.GetElement(System.Xml.Linq.XName.Get("INCOTERM", "http://www.opentrans.org/XMLSchema/1.0"));
                return (INCOTERM)__result;
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("INCOTERM", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }

        }//INCOTERM

		/// <summary>
		/// Gets or set typed content of child element LOCATION.
		/// delivery location; default_value: no value
		/// </summary>
        public LOCATION LOCATION  {
            get {
                System.Xml.Linq.XElement __result = base.GetElement(System.Xml.Linq.XName.Get("LOCATION", "http://www.opentrans.org/XMLSchema/1.0"));
                return (LOCATION)__result;
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("LOCATION", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }

        }//LOCATION

		/// <summary>
		/// Gets or set typed content of child element TRANSPORT_REMARK.
		/// transport remark
		/// </summary>
        public TRANSPORT_REMARK TRANSPORT_REMARK  {
            get {
                System.Xml.Linq.XElement __result = base.GetElement(System.Xml.Linq.XName.Get("TRANSPORT_REMARK", "http://www.opentrans.org/XMLSchema/1.0"));
                return (TRANSPORT_REMARK)__result;
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("TRANSPORT_REMARK", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }

        }//TRANSPORT_REMARK

      	/// <summary>
		/// Dictionary used to resolve element name to .NET object type when loading from document with xsi:type attributes or loading substitution group.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary { 
            get { return localElementDictionary; }
        }
        
       	/// <summary>
		/// Name used to identify element during serialization.
		/// See <see cref="Xml.Schema.Linq.IXMetaData.SchemaName"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }//SchemaName

       	/// <summary>
		/// Defines origin of element
		/// See <see cref="Xml.Schema.Linq.IXMetaData.TypeOrigin"/>.
		/// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }//TypeOrigin

        /// <summary>
        /// Gets <see cref="Xml.Schema.Linq.ILinqToXsdTypeManager"/> that is responsible for resolving element to corresponding .NET type for current namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager { 
            get { 
              return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; 
            }
        }//TypeManager

		
        /// <summary>
        /// Save part of xml infoset represented by current instance to specified <paramref name="pMemoryStream"/> with specified encoding <paramref name="pEncoding"/>.
        /// </summary>
        /// <param name="pMemoryStream">Stream where untyped part of current instance would be saved</param>
        /// <param name="pEncoding">Encoding to use</param> 
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, ((Xml.Schema.Linq.XTypedElement)(this)).Untyped, pEncoding);                        
        }

		/// <summary>
		/// Create a new typed document instance from an XML file.
		/// It is expected that identifier of a root element of the schema is TRANSPORT (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static TRANSPORT Load(string xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<TRANSPORT>(xmlFile);
		}
		
		/// <summary>
		///  Create a typed document instance from an <paramref name="xmlFile"/>.cDocument was properly initialized.
		/// It is expected that local name of a root element of the schema is TRANSPORT (not checked).
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xmlFile">A string containing the URI for the file containing the XML data used to initialize the XDocument object.</param>
		public static TRANSPORT Load(System.Xml.Linq.XDocument xmlFile)
		{
				return Xml.Schema.Linq.XTypedServices.Load<TRANSPORT>(xmlFile);
		}
    	
		/// <summary>
		/// Create a new typed document instance from an XML string.
		/// It is expected that identifier of a root element of the schema is TRANSPORT (not checked)
		/// <para/>
		/// This method is generated, and corresponds root element. 
		/// </summary>
        /// <param name="xml">A string containing the XML data used to initialize the XDocument object.</param>
		public static TRANSPORT Parse(string xml)
		{
				return Xml.Schema.Linq.XTypedServices.Parse<TRANSPORT>(xml);
		}
     
     	/// <summary>
        /// Create a deep copy of current TRANSPORT instance.
        /// </summary>
		public override Xml.Schema.Linq.XTypedElement Clone() { 
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this); 
        }
        
		/// <summary>
		/// Fill in entire dictionary of LocalElementDictionary for fast type resolution to be used when deserialize xml instance to the corresponding .NET infrastructure.
		/// This method is being called only once from static constructor of the current type.
		/// </summary>
        private static void BuildElementDictionary() {

            // There is one entry per typed child. A duplicate name here throws during static
            // initialization and leaves the type unusable.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("INCOTERM", "http://www.opentrans.org/XMLSchema/1.0"), typeof(INCOTERM));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("LOCATION", "http://www.opentrans.org/XMLSchema/1.0"), typeof(LOCATION));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("TRANSPORT_REMARK", "http://www.opentrans.org/XMLSchema/1.0"), typeof(TRANSPORT_REMARK));
        }//BuildElementDictionary
        
        /// <summary>
        /// The children are ordered as INCOTERM, LOCATION, TRANSPORT_REMARK. Setting a child places
        /// it according to this sequence, so the order here controls the element order in the
        /// written XML.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] { 
					new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("INCOTERM", "http://www.opentrans.org/XMLSchema/1.0")),
					new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("LOCATION", "http://www.opentrans.org/XMLSchema/1.0")),
					new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("TRANSPORT_REMARK", "http://www.opentrans.org/XMLSchema/1.0"))
				});
        
        /// <summary>
        /// Implementation that allow entire validity testing of descendant content of element even in case when that content is typed.
        /// Intended for internal use.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel; 
        } 
       
    /// <summary>
    /// The dictionary is filled here exactly once, because a second call would hit duplicate keys
    /// in Add.
    /// </summary>
    static  TRANSPORT() {
			TRANSPORT.BuildElementDictionary();
        }
    }//TRANSPORT

}
