/*
 * Wraps a group of BMEcat 2005 schema types for LINQ to XSD. Restricted string types become
 * classes that cannot be instantiated and hold one static validator. Element types become
 * XTypedElement subclasses that read and write their XML through typed properties. An XElement
 * enters through an explicit cast, which passes it to LinqToXsdTypeManager.Instance to get the
 * typed wrapper; each property then finds or replaces a child element or attribute by its
 * qualified name in the BMEcat 2005 namespace. Element types with children share per-class static
 * state, a name-to-type dictionary and a content model, which their static constructors fill once
 * and IXMetaData exposes to the library.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Collections.Generic;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeAGREEMENT_LINE_ID in the schema.
    /// </summary>
    public sealed class typeAGREEMENT_LINE_ID {
        
        /// <summary>
        /// Accepts strings of 1 to 50 characters. Only the MinLength and MaxLength flags are set,
        /// so the 1 and the 50 in the facet list are the limits checked. With Preserve whitespace,
        /// spaces count as written: "  A1" has length 4, and an empty string fails the minimum of
        /// 1.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

        /// <summary>
        /// Private, so no instance can be created outside the class; callers use the static
        /// TypeDefinition directly.
        /// </summary>
        private typeAGREEMENT_LINE_ID () {
        }
    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeALLOWED_VALUE_ID in the schema.
    /// </summary>
    public sealed class typeALLOWED_VALUE_ID {
        
        /// <summary>
        /// Same length check with a ceiling of 60 instead of 50: a 60-character value passes, a
        /// 61-character value fails, and the empty string still fails the minimum of 1.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 60, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

        private typeALLOWED_VALUE_ID () {
        }
    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeAREA_ID in the schema.
    /// </summary>
    public sealed class typeAREA_ID {
        
        /// <summary>
        /// Uses the same facets as the allowed-value validator above: 1 to 60 characters, with
        /// whitespace kept as it is.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 60, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

        private typeAREA_ID () {
        }
    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeBMEcat_version in the schema.
    /// </summary>
    public sealed class typeBMEcat_version {
        
        /// <summary>
        /// Enumeration is flagged as well, so besides the 1 to 20 length range the value must equal
        /// one of the two listed strings. "2005" passes, but "2005 " fails because Preserve keeps
        /// the trailing space and the text no longer matches.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength | RestrictionFlags.Enumeration, new object[] {
                    "1.2",
                    "2005"}, 0, 0, null, null, 20, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

        /// <summary>
        /// The private constructor leaves the static validator as the only way to use this type.
        /// </summary>
        private typeBMEcat_version () {
        }
    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeCLASSIFICATION_GROUP_ID in the schema.
    /// </summary>
    public class typeCLASSIFICATION_GROUP_ID : Xml.Schema.Linq.XTypedElement, IXMetaData {
        
        /// <summary>
        /// Casting an XElement asks the shared type manager for the typed wrapper, and
        /// IXMetaData.TypeManager below returns that same manager.
        /// </summary>
        public static explicit operator typeCLASSIFICATION_GROUP_ID (System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<typeCLASSIFICATION_GROUP_ID>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Holds the element's text content. The getter parses it with the built-in string datatype
        /// and does not apply the length limits that the setter checks.
        /// </summary>
        public string TypedValue {
            get {
                System.Xml.Linq.XElement e = this.Untyped;
                return XTypedServices.ParseValue<string>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            // Writing goes through SetValueWithValidation with typeSTRING00060.TypeDefinition, so
            // a new value is checked against that validator before it is stored, which the read
            // path does not do.
            set {
                this.SetValueWithValidation(value, "TypedValue", typeSTRING00060.TypeDefinition);
            }
        }
        
        /// <summary>
        /// The unqualified attribute named type is read and written with the plain string datatype;
        /// unlike TypedValue, its setter applies no restriction facets.
        /// </summary>
        public string type {
            get {
                System.Xml.Linq.XAttribute a = this.Attribute(System.Xml.Linq.XName.Get("type", ""));
                return XTypedServices.ParseValue<string>(a, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        #region IXMetaData Members
        /// <summary>
        /// The schema type name reported to LINQ to XSD, qualified with the BMEcat 2005 namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("typeCLASSIFICATION_GROUP_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }

        /// <summary>
        /// Reported as SchemaOrigin.Fragment, the same origin the other element types here return.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Clones through XTypedServices with this class as the type argument, so the XTypedElement
        /// result can be cast back to typeCLASSIFICATION_GROUP_ID.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<typeCLASSIFICATION_GROUP_ID>(this);
        }

        /// <summary>
        /// Returns the library's default content model because this type declares no child
        /// elements, only text content and one attribute.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        #endregion

    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeCLASSIFICATION_SYSTEM_NAME in the schema.
    /// </summary>
    public sealed class typeCLASSIFICATION_SYSTEM_NAME {
        
        /// <summary>
        /// Accepts 1 to 80 characters that match one of the listed alternatives. A name such as
        /// "ECLASS-5.1" consists only of letters, digits, a hyphen and a dot, so it fits the final
        /// character-class alternative even though it differs from the literal ECLASS-x.y text.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength | RestrictionFlags.Pattern, null, 0, 0, null, null, 80, null, null, 1, new string[] {
                    @"CPV-yyyy-mm-dd|ECLASS-x.y|EOTD-yyyy-mm-dd|ETIM-x.y|GPC-x.y|PROFICLASS-x.y|RNTD-x.y|RUS-x.y|UNSPSC-x.yyyy|udf_NAME-x.y|[\w\-\.]{1,80}"}, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

        private typeCLASSIFICATION_SYSTEM_NAME () {
        }
    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeCONTACT_ID in the schema.
    /// </summary>
    public sealed class typeCONTACT_ID {
        
        /// <summary>
        /// Contact identifiers follow the same 1 to 60 character rule as the feature, formula and
        /// group identifiers in this namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 60, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

        private typeCONTACT_ID () {
        }
    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeCONTACT_REF in the schema.
    /// </summary>
    public class typeCONTACT_REF : Xml.Schema.Linq.XTypedElement, IXMetaData {
        
        /// <summary>
        /// Wrapper over the CONTACT_IDREF children, created lazily; it is null until the list
        /// property is first read or assigned a non-null value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XSimpleList<CONTACT_IDREF> CONTACT_IDREFField;

        /// <summary>
        /// Shared by every instance and filled once by the static constructor; it maps each
        /// permitted child element name to the class used to type it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();

        /// <summary>
        /// Assigned in the static constructor after the dictionary is built, and never changed
        /// after that.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static ContentModelEntity contentModel = null;

        /// <summary>
        /// Static field initializers run before this body, so the dictionary already exists when
        /// BuildElementDictionary adds to it. Because the constructor runs once per type, the Add
        /// calls never meet a duplicate key.
        /// </summary>
        static typeCONTACT_REF () {
            BuildElementDictionary();
            // Models the children as a sequence, with PARTY_IDREF first and then CONTACT_IDREF,
            // the same two names the dictionary holds.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("PARTY_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("CONTACT_IDREF", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public static explicit operator typeCONTACT_REF (System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<typeCONTACT_REF>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Reads the PARTY_IDREF child found by GetElement and casts it to the typed class. The
        /// setter hands the typed value to SetElement under the same name.
        /// </summary>
        public PARTY_IDREF PARTY_IDREF {
            get {
                System.Xml.Linq.XElement e = this.GetElement(XName.Get("PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return (PARTY_IDREF) e;
            }
            set {
                this.SetElement(XName.Get("PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Exposes the CONTACT_IDREF children through XSimpleList, which is built over the built-in
        /// string datatype instead of through the type manager that the typed lists in
        /// typeFTEMPLATE use.
        /// </summary>
        public System.Collections.Generic.IList<CONTACT_IDREF> CONTACT_IDREF {
            get {
                // Created on the first read and reused afterwards, so repeated reads return the
                // same list object.
                if ((this.CONTACT_IDREFField == null)) {
                    this.CONTACT_IDREFField = new XSimpleList<CONTACT_IDREF>(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, XName.Get("CONTACT_IDREF", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CONTACT_IDREFField;
            }
            set {
                // Assigning null only drops the cached wrapper. This code removes no CONTACT_IDREF
                // elements itself, and the next read builds a new wrapper over the same parent.
                if ((value == null)) {
                    this.CONTACT_IDREFField = null;
                }
                else {
                    // With no cached wrapper, Initialize builds one already filled from value.
                    // Otherwise SetList replaces the contents of the existing wrapper, and the
                    // field keeps pointing at the same list object.
                    if ((this.CONTACT_IDREFField == null)) {
                        this.CONTACT_IDREFField = XSimpleList<CONTACT_IDREF>.Initialize(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, value, XName.Get("CONTACT_IDREF", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.CONTACT_IDREFField, value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the shared static dictionary itself, not a copy, so a change made through it
        /// affects every instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("typeCONTACT_REF", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Clones with typeCONTACT_REF as the type argument, so the result can be cast back to this
        /// class.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<typeCONTACT_REF>(this);
        }

        /// <summary>
        /// Builds a dictionary of all local elements which could occur under this element
        /// </summary>
        static void BuildElementDictionary () {
            // Both keys are in the BMEcat 2005 namespace; a child with another local name or
            // namespace has no entry here.
            localElementDictionary.Add(XName.Get("PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(PARTY_IDREF));
            localElementDictionary.Add(XName.Get("CONTACT_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(CONTACT_IDREF));
        }
        
        /// <summary>
        /// Returns the sequence built in the static constructor; every instance shares it.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel () {
            return contentModel;
        }
    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeFEATURE_ID in the schema.
    /// </summary>
    public sealed class typeFEATURE_ID {
        
        /// <summary>
        /// Feature identifiers must be 1 to 60 characters long, and whitespace is counted as it
        /// stands.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 60, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

        private typeFEATURE_ID () {
        }
    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeFORMULA_ID in the schema.
    /// </summary>
    public sealed class typeFORMULA_ID {
        
        /// <summary>
        /// Formula identifiers use the same 1 to 60 character bounds, with no pattern or
        /// enumeration check.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 60, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

        private typeFORMULA_ID () {
        }
    }
    
    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeFT_GROUP_ID in the schema.
    /// </summary>
    public sealed class typeFT_GROUP_ID {
        
        /// <summary>
        /// Group identifiers also use 1 to 60 characters; a 61-character identifier is rejected by
        /// this validator.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 60, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

        private typeFT_GROUP_ID () {
        }
    }

    /// <summary>
    /// There are no comments for www.bmecat.org.bmecat.Item2005.typeFTEMPLATE in the schema.
    /// </summary>
    public class typeFTEMPLATE : Xml.Schema.Linq.XTypedElement, IXMetaData {
        
        /// <summary>
        /// Four list fields back the list-valued children FT_NAME, FT_SHORTNAME, FT_DESCR and
        /// FT_GROUP_NAME. Each field stays null until its property is read or assigned a non-null
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<FT_NAME> FT_NAMEField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<FT_SHORTNAME> FT_SHORTNAMEField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<FT_DESCR> FT_DESCRField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<FT_GROUP_NAME> FT_GROUP_NAMEField;
        
        /// <summary>
        /// Static and shared across all instances; it is filled by BuildElementDictionary, which
        /// the static constructor calls.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static ContentModelEntity contentModel = null;

        /// <summary>
        /// The dictionary's initializer has run before this body starts, so BuildElementDictionary
        /// can add entries; the content model is built second.
        /// </summary>
        static typeFTEMPLATE () {
            BuildElementDictionary();
            // Lists nine names in sequence order, from FT_ID first to FEATURE_CONTENT last, and
            // the dictionary built just above has an entry for each of them.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("FT_ID", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FT_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FT_SHORTNAME", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FT_DESCR", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FT_VERSION", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FT_GROUP_IDREF", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FT_GROUP_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FT_DEPENDENCIES", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FEATURE_CONTENT", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        /// <summary>
        /// Conversion from XElement goes through the same LinqToXsdTypeManager.Instance that the
        /// typed lists below use to wrap their children.
        /// </summary>
        public static explicit operator typeFTEMPLATE (System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<typeFTEMPLATE>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Single-valued children such as FT_ID are read with GetElement and an explicit cast to
        /// the typed class; the setter passes the typed value to SetElement under the same name.
        /// </summary>
        public FT_ID FT_ID {
            get {
                System.Xml.Linq.XElement e = this.GetElement(XName.Get("FT_ID", "http://www.bmecat.org/bmecat/2005"));
                return (FT_ID) e;
            }
            set {
                this.SetElement(XName.Get("FT_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// XTypedList uses the type manager to wrap each FT_NAME child element as an FT_NAME
        /// object, unlike the string-datatype simple list in typeCONTACT_REF.
        /// </summary>
        public System.Collections.Generic.IList<FT_NAME> FT_NAME {
            get {
                // Created on the first read and cached, so later reads share one list bound to
                // this element and the FT_NAME name.
                if ((this.FT_NAMEField == null)) {
                    this.FT_NAMEField = new XTypedList<FT_NAME>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FT_NAMEField;
            }
            set {
                // A null assignment clears only the cached wrapper; the next read creates a fresh
                // one over the same parent element.
                if ((value == null)) {
                    this.FT_NAMEField = null;
                }
                else {
                    // A first assignment builds the list from value through Initialize; a later
                    // assignment goes to SetList and keeps the existing wrapper object.
                    if ((this.FT_NAMEField == null)) {
                        this.FT_NAMEField = XTypedList<FT_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.FT_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as FT_NAME (create lazily, clear on null, Initialize or SetList),
        /// bound to the FT_SHORTNAME name.
        /// </summary>
        public System.Collections.Generic.IList<FT_SHORTNAME> FT_SHORTNAME {
            get {
                if ((this.FT_SHORTNAMEField == null)) {
                    this.FT_SHORTNAMEField = new XTypedList<FT_SHORTNAME>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_SHORTNAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FT_SHORTNAMEField;
            }
            set {
                if ((value == null)) {
                    this.FT_SHORTNAMEField = null;
                }
                else {
                    if ((this.FT_SHORTNAMEField == null)) {
                        this.FT_SHORTNAMEField = XTypedList<FT_SHORTNAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_SHORTNAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.FT_SHORTNAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same list handling as FT_NAME, bound to FT_DESCR children in the BMEcat 2005 namespace.
        /// </summary>
        public System.Collections.Generic.IList<FT_DESCR> FT_DESCR {
            get {
                if ((this.FT_DESCRField == null)) {
                    this.FT_DESCRField = new XTypedList<FT_DESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FT_DESCRField;
            }
            set {
                if ((value == null)) {
                    this.FT_DESCRField = null;
                }
                else {
                    if ((this.FT_DESCRField == null)) {
                        this.FT_DESCRField = XTypedList<FT_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.FT_DESCRField, value);
                    }
                }
            }
        }

        /// <summary>
        /// Single FT_VERSION child, read by cast and written through SetElement.
        /// </summary>
        public FT_VERSION FT_VERSION {
            get {
                System.Xml.Linq.XElement e = this.GetElement(XName.Get("FT_VERSION", "http://www.bmecat.org/bmecat/2005"));
                return (FT_VERSION) e;
            }
            set {
                this.SetElement(XName.Get("FT_VERSION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Holds a single reference child. Only the element name differs from FT_VERSION, and no
        /// lookup of the referenced group happens here.
        /// </summary>
        public FT_GROUP_IDREF FT_GROUP_IDREF {
            get {
                System.Xml.Linq.XElement e = this.GetElement(XName.Get("FT_GROUP_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return (FT_GROUP_IDREF) e;
            }
            set {
                this.SetElement(XName.Get("FT_GROUP_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// The last of the four lazily cached lists; it works like FT_NAME, bound to FT_GROUP_NAME.
        /// </summary>
        public System.Collections.Generic.IList<FT_GROUP_NAME> FT_GROUP_NAME {
            get {
                if ((this.FT_GROUP_NAMEField == null)) {
                    this.FT_GROUP_NAMEField = new XTypedList<FT_GROUP_NAME>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FT_GROUP_NAMEField;
            }
            set {
                if ((value == null)) {
                    this.FT_GROUP_NAMEField = null;
                }
                else {
                    if ((this.FT_GROUP_NAMEField == null)) {
                        this.FT_GROUP_NAMEField = XTypedList<FT_GROUP_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(this.FT_GROUP_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Single FT_DEPENDENCIES child, accessed by name the same way as FT_ID.
        /// </summary>
        public FT_DEPENDENCIES FT_DEPENDENCIES {
            get {
                System.Xml.Linq.XElement e = this.GetElement(XName.Get("FT_DEPENDENCIES", "http://www.bmecat.org/bmecat/2005"));
                return (FT_DEPENDENCIES) e;
            }
            set {
                this.SetElement(XName.Get("FT_DEPENDENCIES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// The final child in the sequence content model, read and written like the other
        /// single-valued children.
        /// </summary>
        public FEATURE_CONTENT FEATURE_CONTENT {
            get {
                System.Xml.Linq.XElement e = this.GetElement(XName.Get("FEATURE_CONTENT", "http://www.bmecat.org/bmecat/2005"));
                return (FEATURE_CONTENT) e;
            }
            set {
                this.SetElement(XName.Get("FEATURE_CONTENT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Returns the static dictionary, qualified by class name; all template instances see the
        /// same mapping.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return typeFTEMPLATE.localElementDictionary;
            }
        }

        /// <summary>
        /// The schema type name reported for templates, in the BMEcat 2005 namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("typeFTEMPLATE", "http://www.bmecat.org/bmecat/2005");
            }
        }

        /// <summary>
        /// Reports the same Fragment origin as the other element types here.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }

        /// <summary>
        /// Returns the shared type manager, matching the one the explicit cast and the typed lists
        /// use.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// The typeFTEMPLATE type argument lets callers cast the cloned XTypedElement back to a
        /// template.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<typeFTEMPLATE>(this);
        }

        /// <summary>
        /// Builds a dictionary of all local elements which could occur under this element
        /// </summary>
        static void BuildElementDictionary () {
            // Adds one entry per child, in the same order as the content model. Adding a name
            // twice would make Dictionary.Add throw and fail the static initialization of the
            // type.
            localElementDictionary.Add(XName.Get("FT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(FT_ID));
            localElementDictionary.Add(XName.Get("FT_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(FT_NAME));
            localElementDictionary.Add(XName.Get("FT_SHORTNAME", "http://www.bmecat.org/bmecat/2005"), typeof(FT_SHORTNAME));
            localElementDictionary.Add(XName.Get("FT_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(FT_DESCR));
            localElementDictionary.Add(XName.Get("FT_VERSION", "http://www.bmecat.org/bmecat/2005"), typeof(FT_VERSION));
            localElementDictionary.Add(XName.Get("FT_GROUP_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(FT_GROUP_IDREF));
            localElementDictionary.Add(XName.Get("FT_GROUP_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(FT_GROUP_NAME));
            localElementDictionary.Add(XName.Get("FT_DEPENDENCIES", "http://www.bmecat.org/bmecat/2005"), typeof(FT_DEPENDENCIES));
            // FEATURE_CONTENT is the ninth and last entry, which completes the set that the
            // content model names.
            localElementDictionary.Add(XName.Get("FEATURE_CONTENT", "http://www.bmecat.org/bmecat/2005"), typeof(FEATURE_CONTENT));
        }
        
        /// <summary>
        /// The sequence content model is returned, so the template's children are kept in schema
        /// order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel () {
            // The same static instance is returned for every typeFTEMPLATE object.
            return contentModel;
        }
    }
}
