#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    
    
    /// <summary>
    /// Wraps a PARTY_ID element whose content is a single string with a "type" attribute;
    /// GetContentModel returns the default model, so it has no child elements.
    /// </summary>
    public class PARTY_ID : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Lets callers write (PARTY_ID)someElement to view an XElement through this class; the
        /// type manager passed here is the same instance the TypeManager property reports.
        /// </summary>
        public static explicit operator PARTY_ID(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PARTY_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Sets nothing; the value and attribute are filled in later through TypedValue and type.
        /// </summary>
        public PARTY_ID()
        {
        }
        
        public string TypedValue
        {
            get
            {
                // Reads the element itself, not a child, because the PARTY_ID value is the
                // element's own simple content.
                System.Xml.Linq.XElement element = this.Untyped;
                // Parsing uses the built-in xs:string datatype, so the text comes back as a string
                // with no conversion to any other type.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // The setter validates against typePARTY_ID.TypeDefinition, while the getter
                // parses with plain xs:string, so checking happens on write against the type named
                // here.
                this.SetValueWithValidation(value, "TypedValue", typePARTY_ID.TypeDefinition);
            }
        }
        
        public string type
        {
            get
            {
                // The getter and setter build the same XName, so a value written by one is found
                // by the other.
                System.Xml.Linq.XAttribute attribute = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Writes with the same xs:string datatype the getter parses with, keeping the
                // round trip symmetric.
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// DebuggerBrowsable Never hides these interface members from debugger views; they serve
        /// the library's metadata lookups, not callers.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // This qualified name must match the element name and namespace used in the XML
                // for instances to line up with this class.
                return System.Xml.Linq.XName.Get("PARTY_ID", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                // Element origin marks this as a global schema element that can be loaded, parsed or
                // saved standing alone, and not only inside a full document.
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                // Every class in this namespace block returns this same instance, also passed in
                // the explicit conversion, so all wrappers resolve types through one manager.
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the underlying element into the caller's MemoryStream using the given
        /// encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Treats the argument as a file name or URI to read from, then returns the loaded XML
        /// viewed as a PARTY_ID.
        /// </summary>
        public static PARTY_ID Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PARTY_ID>(xmlFile);
        }
        
        /// <summary>
        /// Same result as the string overload but starts from an XDocument already in memory, so
        /// nothing is read from a file.
        /// </summary>
        public static PARTY_ID Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PARTY_ID>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML text, not a location; passing markup to Load(string) or a path to Parse would
        /// fail because each reads its argument differently.
        /// </summary>
        public static PARTY_ID Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PARTY_ID>(xml);
        }
        
        /// <summary>
        /// Returns a copy typed as PARTY_ID; the override keeps the base return type XTypedElement,
        /// so callers cast the result.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PARTY_ID>(this);
        }
        
        /// <summary>
        /// The default model fits PARTY_ID because it has simple content only and no children to
        /// order or choose between.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    
    /// <summary>
    /// Wraps a PAYMENT element holding one payment method as a child: CARD, ACCOUNT, DEBIT, CHECK
    /// or CASH, listed as alternatives in the choice content model.
    /// </summary>
    public class PAYMENT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        /// <summary>
        /// Shared by all PAYMENT instances; maps each allowed child name to its wrapper type so a
        /// child XElement can be paired with the matching class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Built once in the static constructor and returned by GetContentModel for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator PAYMENT(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PAYMENT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once before PAYMENT is first used; the dictionary must be created before
        /// BuildElementDictionary, which calls Add on it and would throw a NullReferenceException
        /// on a null field.
        /// </summary>
        static PAYMENT()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            PAYMENT.BuildElementDictionary();
            // The five names in this choice match the five keys added in BuildElementDictionary;
            // adding a payment method means updating both places and adding a property and
            // constructor.
            contentModel = new Xml.Schema.Linq.ChoiceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CARD", "http://www.opentrans.org/XMLSchema/1.0")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ACCOUNT", "http://www.opentrans.org/XMLSchema/1.0")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("DEBIT", "http://www.opentrans.org/XMLSchema/1.0")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CHECK", "http://www.opentrans.org/XMLSchema/1.0")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CASH", "http://www.opentrans.org/XMLSchema/1.0")));
        }
        
        public PAYMENT()
        {
        }
        
        /// <summary>
        /// Each one-argument constructor fills one alternative of the choice, so new PAYMENT(card)
        /// gives a PAYMENT whose CARD child is that card.
        /// </summary>
        public PAYMENT(CARD CARD)
        {
            this.CARD = CARD;
        }
        
        public PAYMENT(ACCOUNT ACCOUNT)
        {
            this.ACCOUNT = ACCOUNT;
        }
        
        public PAYMENT(DEBIT DEBIT)
        {
            this.DEBIT = DEBIT;
        }
        
        public PAYMENT(CHECK CHECK)
        {
            this.CHECK = CHECK;
        }
        
        public PAYMENT(CASH CASH)
        {
            this.CASH = CASH;
        }
        
        public CARD CARD
        {
            get
            {
                // Looks up the CARD child by qualified name; the cast runs CARD's conversion from
                // XElement to return it as a typed wrapper.
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("CARD", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CARD)(element));
            }
            set
            {
                // Uses the same qualified name as the getter and as the CARD key in
                // localElementDictionary; all three must stay in step.
                this.SetElement(System.Xml.Linq.XName.Get("CARD", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public ACCOUNT ACCOUNT
        {
            get
            {
                // Same pattern as CARD: fetch the child by name, then convert it through ACCOUNT's
                // XElement conversion.
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("ACCOUNT", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ACCOUNT)(element));
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("ACCOUNT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public DEBIT DEBIT
        {
            get
            {
                // Fetches the DEBIT child by name and converts it to the DEBIT wrapper.
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("DEBIT", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((DEBIT)(element));
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("DEBIT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public CHECK CHECK
        {
            get
            {
                // Fetches the CHECK child by name and converts it to the CHECK wrapper.
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("CHECK", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CHECK)(element));
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("CHECK", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public CASH CASH
        {
            get
            {
                // Fetches the CASH child by name and converts it to the CASH wrapper.
                System.Xml.Linq.XElement element = this.GetElement(System.Xml.Linq.XName.Get("CASH", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CASH)(element));
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("CASH", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                // Returns the static dictionary, so every PAYMENT instance hands the library the
                // same five entries.
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // Same namespace as the five child names, which the choice model and dictionary
                // also use.
                return System.Xml.Linq.XName.Get("PAYMENT", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PAYMENT Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PAYMENT>(xmlFile);
        }
        
        public static PAYMENT Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PAYMENT>(xmlFile);
        }
        
        public static PAYMENT Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PAYMENT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PAYMENT>(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, and inside the static
        /// constructor that would surface as a TypeInitializationException on first use of PAYMENT,
        /// so each name may appear only once.
        /// </summary>
        private static void BuildElementDictionary()
        {
            PAYMENT.localElementDictionary.Add(System.Xml.Linq.XName.Get("CARD", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CARD));
            PAYMENT.localElementDictionary.Add(System.Xml.Linq.XName.Get("ACCOUNT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ACCOUNT));
            PAYMENT.localElementDictionary.Add(System.Xml.Linq.XName.Get("DEBIT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DEBIT));
            PAYMENT.localElementDictionary.Add(System.Xml.Linq.XName.Get("CHECK", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CHECK));
            PAYMENT.localElementDictionary.Add(System.Xml.Linq.XName.Get("CASH", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CASH));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Returns the shared choice model instead of Default, because PAYMENT has element
            // content rather than a text value.
            return contentModel;
        }
    }
    
    /// <summary>
    /// Wraps a PAYMENT_TERM element with a string value and a "type" attribute typed as xs:NMTOKEN
    /// rather than plain string.
    /// </summary>
    public class PAYMENT_TERM : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        public static explicit operator PAYMENT_TERM(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PAYMENT_TERM>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PAYMENT_TERM()
        {
        }
        
        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement element = this.Untyped;
                // The value is read as raw xs:string text, the same as in PARTY_ID.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Write-time validation uses typePAYMENT_TERM.TypeDefinition.
                this.SetValueWithValidation(value, "TypedValue", typePAYMENT_TERM.TypeDefinition);
            }
        }
        
        public string type
        {
            get
            {
                System.Xml.Linq.XAttribute attribute = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                // Parses the attribute as xs:NMTOKEN, a single token with no spaces, so "net30"
                // fits that type while "net 30" does not.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
            set
            {
                // Writes with the same NMTOKEN datatype the getter reads with, so the attribute
                // round-trips under one type.
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The qualified name this class answers to; it must match the element in the XML.
                return System.Xml.Linq.XName.Get("PAYMENT_TERM", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PAYMENT_TERM Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PAYMENT_TERM>(xmlFile);
        }
        
        public static PAYMENT_TERM Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PAYMENT_TERM>(xmlFile);
        }
        
        public static PAYMENT_TERM Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PAYMENT_TERM>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PAYMENT_TERM>(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Simple content only, so the default content model applies.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wraps a PHONE element: a string value and, like PAYMENT_TERM, a "type" attribute typed as
    /// xs:NMTOKEN.
    /// </summary>
    public class PHONE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        public static explicit operator PHONE(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PHONE>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PHONE()
        {
        }
        
        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement element = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Write-time validation uses typePHONE.TypeDefinition, not the plain string type
                // the getter reads with.
                this.SetValueWithValidation(value, "TypedValue", typePHONE.TypeDefinition);
            }
        }
        
        public string type
        {
            get
            {
                System.Xml.Linq.XAttribute attribute = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                // NMTOKEN here too, so a type value containing spaces does not fit the attribute's
                // datatype.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
            set
            {
                // Uses the same NMTOKEN datatype as the getter.
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The qualified name used to match PHONE elements in the opentrans namespace.
                return System.Xml.Linq.XName.Get("PHONE", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PHONE Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PHONE>(xmlFile);
        }
        
        public static PHONE Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PHONE>(xmlFile);
        }
        
        public static PHONE Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PHONE>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PHONE>(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wraps a PRICE_FLAG element whose value is exposed as a string, while writes are checked
    /// against dtBOOLEAN.TypeDefinition.
    /// </summary>
    public class PRICE_FLAG : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        public static explicit operator PRICE_FLAG(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PRICE_FLAG>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PRICE_FLAG()
        {
        }
        
        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement element = this.Untyped;
                // Returns the raw text as xs:string; nothing here turns it into a bool, so callers
                // interpret the text themselves.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Validation on write uses dtBOOLEAN.TypeDefinition rather than a
                // PRICE_FLAG-specific type, so the accepted strings are those that type allows
                // even though the property is a string.
                this.SetValueWithValidation(value, "TypedValue", dtBOOLEAN.TypeDefinition);
            }
        }
        
        public string type
        {
            get
            {
                System.Xml.Linq.XAttribute attribute = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                // The "type" attribute here is plain xs:string, unlike the NMTOKEN attribute on
                // PAYMENT_TERM and PHONE.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The qualified name used to match PRICE_FLAG elements.
                return System.Xml.Linq.XName.Get("PRICE_FLAG", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PRICE_FLAG Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_FLAG>(xmlFile);
        }
        
        public static PRICE_FLAG Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PRICE_FLAG>(xmlFile);
        }
        
        public static PRICE_FLAG Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PRICE_FLAG>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PRICE_FLAG>(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Wraps a PUBLIC_KEY element: a string value validated on write against typePUBLIC_KEY, and a
    /// "type" attribute as plain xs:string.
    /// </summary>
    public class PUBLIC_KEY : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {
        
        public static explicit operator PUBLIC_KEY(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PUBLIC_KEY>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public PUBLIC_KEY()
        {
        }
        
        public string TypedValue
        {
            get
            {
                System.Xml.Linq.XElement element = this.Untyped;
                // Reads the element's own text as xs:string.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                // Write-time validation uses typePUBLIC_KEY.TypeDefinition.
                this.SetValueWithValidation(value, "TypedValue", typePUBLIC_KEY.TypeDefinition);
            }
        }
        
        public string type
        {
            get
            {
                System.Xml.Linq.XAttribute attribute = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                // The getter and setter share the xs:string datatype for the attribute.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set
            {
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                // The qualified name used to match PUBLIC_KEY elements in the opentrans namespace.
                return System.Xml.Linq.XName.Get("PUBLIC_KEY", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static PUBLIC_KEY Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PUBLIC_KEY>(xmlFile);
        }
        
        public static PUBLIC_KEY Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<PUBLIC_KEY>(xmlFile);
        }
        
        public static PUBLIC_KEY Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<PUBLIC_KEY>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Returns a copy typed as PUBLIC_KEY behind the base XTypedElement return type.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PUBLIC_KEY>(this);
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            // Simple content with no children, so the default content model applies.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
#pragma warning restore 1591
