namespace www.bmecat.org.bmecat.Item2005 {
    
    /// <summary>
    /// The child names and the 2005 namespace are repeated as literals in the properties, the
    /// dictionary and the content model. Renaming or adding a child means changing every one of
    /// those places together.
    /// </summary>
    public class VALUE_RANGE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;

        public static explicit operator VALUE_RANGE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<VALUE_RANGE>(xe, LinqToXsdTypeManager.Instance);
        }

        static VALUE_RANGE() {
            // The dictionary has to exist before BuildElementDictionary runs, because that method
            // calls Add on this field. Swapping the two lines throws a NullReferenceException
            // inside the type initializer, and every later use of VALUE_RANGE then fails with a
            // TypeInitializationException.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence fixes the child order as STARTVALUE, ENDVALUE, INTERVALVALUE. It is
            // built once per process and every instance shares it through GetContentModel.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STARTVALUE", "http://www.bmecat.org/bmecat/2005")),
                                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ENDVALUE", "http://www.bmecat.org/bmecat/2005")),
                                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("INTERVALVALUE", "http://www.bmecat.org/bmecat/2005"))});
        }

        public VALUE_RANGE() {
        }

        public STARTVALUE STARTVALUE {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("STARTVALUE", "http://www.bmecat.org/bmecat/2005"));
                return ((STARTVALUE)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("STARTVALUE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public ENDVALUE ENDVALUE {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("ENDVALUE", "http://www.bmecat.org/bmecat/2005"));
                return ((ENDVALUE)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("ENDVALUE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public INTERVALVALUE INTERVALVALUE {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("INTERVALVALUE", "http://www.bmecat.org/bmecat/2005"));
                // Only this getter checks for a missing element. Reading INTERVALVALUE on a range
                // that has none returns null here, and no conversion operator is involved.
                if ((e == null)) {
                    return null;
                }
                return ((INTERVALVALUE)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("INTERVALVALUE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// This returns the shared static dictionary, so changing it through the interface changes
        /// the element map for every VALUE_RANGE at once.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("VALUE_RANGE", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// Save current XDocument into a stream.
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// XTypedServices.Load treats this string as a location to read from, while Parse takes the
        /// XML text itself. Markup passed here is read as a location.
        /// </summary>
        public static VALUE_RANGE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VALUE_RANGE>(xmlFile);
        }

        public static VALUE_RANGE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VALUE_RANGE>(xmlFile);
        }

        public static VALUE_RANGE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<VALUE_RANGE>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<VALUE_RANGE>(this);
        }

        /// <summary>
        /// Add throws on a duplicate name, and this runs from the static constructor, so a repeated
        /// entry breaks the whole class. Each name here also has to appear in the content model,
        /// and each mapped type has to be the one the matching property casts to.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STARTVALUE", "http://www.bmecat.org/bmecat/2005"), typeof(STARTVALUE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ENDVALUE", "http://www.bmecat.org/bmecat/2005"), typeof(ENDVALUE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("INTERVALVALUE", "http://www.bmecat.org/bmecat/2005"), typeof(INTERVALVALUE));
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }

    public class VALUE_SIMPLE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        public static explicit operator VALUE_SIMPLE(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<VALUE_SIMPLE>(xe, LinqToXsdTypeManager.Instance);
        }

        public VALUE_SIMPLE() {
        }

        public string TypedValue {
            get {
                System.Xml.Linq.XElement xe = this.Untyped;
                // Reading parses the text as a plain xs:string without the length facets. Loaded
                // content that is empty or longer than 80 characters is still returned.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Assignment is checked for 1 to 80 characters with whitespace preserved, so " ab
                // " counts as four. An empty string or an 81-character string is rejected.
                this.SetValueWithValidation(value, "TypedValue", VALUE_SIMPLE1LocalType.TypeDefinition);
            }
        }

        private class VALUE_SIMPLE1LocalType {
            private VALUE_SIMPLE1LocalType() {
            }

            /// <summary>
            /// In the facets, 80 is the maximum length and 1 the minimum. The zeros in the other
            /// numeric positions set no limit, because only MinLength and MaxLength are flagged.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition =
                new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 80, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("VALUE_SIMPLE", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// Save current XDocument into a stream.
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static VALUE_SIMPLE Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VALUE_SIMPLE>(xmlFile);
        }

        public static VALUE_SIMPLE Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VALUE_SIMPLE>(xmlFile);
        }

        public static VALUE_SIMPLE Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<VALUE_SIMPLE>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<VALUE_SIMPLE>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // VALUE_SIMPLE carries text only, so it has no child content model and no local
            // element dictionary.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    public class VALUE_TEXT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        public static explicit operator VALUE_TEXT(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<VALUE_TEXT>(xe, LinqToXsdTypeManager.Instance);
        }

        public VALUE_TEXT() {
        }

        public string TypedValue {
            get {
                System.Xml.Linq.XElement xe = this.Untyped;
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(xe, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetValueWithValidation(value, "TypedValue", VALUE_TEXT1LocalType.TypeDefinition);
            }
        }

        private class VALUE_TEXT1LocalType {
            private VALUE_TEXT1LocalType() {
            }

            /// <summary>
            /// No facets are given, so any xs:string passes, including an empty one. Unlike
            /// VALUE_SIMPLE, there is no length limit.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition =
                new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), null);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("VALUE_TEXT", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// Save current XDocument into a stream.
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static VALUE_TEXT Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VALUE_TEXT>(xmlFile);
        }

        public static VALUE_TEXT Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VALUE_TEXT>(xmlFile);
        }

        public static VALUE_TEXT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<VALUE_TEXT>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<VALUE_TEXT>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// FVALUE and VALUE_IDREF are repeatable children exposed as lists bound to this element.
    /// SUPPLIER_AID_SUPPLEMENT is a single child.
    /// </summary>
    public class VARIANT : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<FVALUE> FVALUEField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XSimpleList<VALUE_IDREF> VALUE_IDREFField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        /// <summary>
        /// Static field initializers run before the static constructor body, so this model exists
        /// before the dictionary is filled. Both have to name the same three children: FVALUE,
        /// VALUE_IDREF and SUPPLIER_AID_SUPPLEMENT.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FVALUE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_AID_SUPPLEMENT", "http://www.bmecat.org/bmecat/2005")));

        public static explicit operator VARIANT(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<VARIANT>(xe, LinqToXsdTypeManager.Instance);
        }

        static VARIANT() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }

        public VARIANT() {
        }

        public System.Collections.Generic.IList<FVALUE> FVALUE {
            get {
                // The wrapper is created on first read and bound to this element, so this getter
                // never returns null. When no FVALUE child exists, it returns an empty list.
                if ((this.FVALUEField == null)) {
                    this.FVALUEField = new Xml.Schema.Linq.XTypedList<FVALUE>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("FVALUE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FVALUEField;
            }
            set {
                // Assigning null only drops the cached wrapper; this code removes no child
                // element. The next read builds a new wrapper over the same element.
                if ((value == null)) {
                    this.FVALUEField = null;
                }
                else {
                    // The first non-null assignment builds the wrapper from the given values.
                    // Later assignments reuse the existing wrapper and hand the values to SetList.
                    if ((this.FVALUEField == null)) {
                        this.FVALUEField = Xml.Schema.Linq.XTypedList<FVALUE>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("FVALUE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<FVALUE>(this.FVALUEField, value);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike FVALUE, the items here go through an XSimpleList with the xs:string datatype
        /// instead of through the type manager.
        /// </summary>
        public System.Collections.Generic.IList<VALUE_IDREF> VALUE_IDREF {
            get {
                if ((this.VALUE_IDREFField == null)) {
                    this.VALUE_IDREFField = new Xml.Schema.Linq.XSimpleList<VALUE_IDREF>(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, System.Xml.Linq.XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.VALUE_IDREFField;
            }
            set {
                // Same null rule as FVALUE: only the cached wrapper is cleared.
                if ((value == null)) {
                    this.VALUE_IDREFField = null;
                }
                else {
                    if ((this.VALUE_IDREFField == null)) {
                        this.VALUE_IDREFField = Xml.Schema.Linq.XSimpleList<VALUE_IDREF>.Initialize(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, value, System.Xml.Linq.XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<VALUE_IDREF>(this.VALUE_IDREFField, value);
                    }
                }
            }
        }

        public SUPPLIER_AID_SUPPLEMENT SUPPLIER_AID_SUPPLEMENT {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("SUPPLIER_AID_SUPPLEMENT", "http://www.bmecat.org/bmecat/2005"));
                return ((SUPPLIER_AID_SUPPLEMENT)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("SUPPLIER_AID_SUPPLEMENT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("VARIANT", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// Save current XDocument into a stream.
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static VARIANT Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VARIANT>(xmlFile);
        }

        public static VARIANT Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VARIANT>(xmlFile);
        }

        public static VARIANT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<VARIANT>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<VARIANT>(this);
        }

        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("FVALUE", "http://www.bmecat.org/bmecat/2005"), typeof(FVALUE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(VALUE_IDREF));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_AID_SUPPLEMENT", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_AID_SUPPLEMENT));
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }

    public class VARIANTS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<VARIANT> VARIANTField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;

        public static explicit operator VARIANTS(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<VARIANTS>(xe, LinqToXsdTypeManager.Instance);
        }

        static VARIANTS() {
            // As in VALUE_RANGE, the dictionary must be created before BuildElementDictionary
            // fills it.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // VARIANT comes before VORDER in the sequence. VARIANT is exposed as a list and VORDER
            // as a single element.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("VARIANT", "http://www.bmecat.org/bmecat/2005")),
                                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("VORDER", "http://www.bmecat.org/bmecat/2005"))});
        }

        public VARIANTS() {
        }

        public System.Collections.Generic.IList<VARIANT> VARIANT {
            get {
                if ((this.VARIANTField == null)) {
                    this.VARIANTField = new Xml.Schema.Linq.XTypedList<VARIANT>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("VARIANT", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.VARIANTField;
            }
            set {
                if ((value == null)) {
                    this.VARIANTField = null;
                }
                else {
                    if ((this.VARIANTField == null)) {
                        this.VARIANTField = Xml.Schema.Linq.XTypedList<VARIANT>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("VARIANT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<VARIANT>(this.VARIANTField, value);
                    }
                }
            }
        }

        public VORDER VORDER {
            get {
                System.Xml.Linq.XElement e = this.GetElement(System.Xml.Linq.XName.Get("VORDER", "http://www.bmecat.org/bmecat/2005"));
                return ((VORDER)(e));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("VORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("VARIANTS", "http://www.bmecat.org/bmecat/2005");
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// Save current XDocument into a stream.
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        public static VARIANTS Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VARIANTS>(xmlFile);
        }

        public static VARIANTS Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VARIANTS>(xmlFile);
        }

        public static VARIANTS Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<VARIANTS>(xml);
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<VARIANTS>(this);
        }

        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("VARIANT", "http://www.bmecat.org/bmecat/2005"), typeof(VARIANT));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("VORDER", "http://www.bmecat.org/bmecat/2005"), typeof(VORDER));
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
