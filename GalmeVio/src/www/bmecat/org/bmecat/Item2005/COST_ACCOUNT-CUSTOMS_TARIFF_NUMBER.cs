/*
 * Wraps five simple-content BMEcat 2005 elements and the CUSTOMS_TARIFF_NUMBER container as typed
 * LINQ to XSD classes, with the missing-XML-doc warning 1591 switched off for the whole file. Each
 * wrapper gets to or from XML through the same routes: an explicit cast from XElement, Load from a
 * path or XDocument, Parse from text, and Save into a MemoryStream. Each of these goes through
 * XTypedServices and the shared LinqToXsdTypeManager.Instance. Text values are read back as plain
 * xs:string, but a length-restricted or named validator is applied when they are set.
 * CUSTOMS_TARIFF_NUMBER adds child accessors, a static map from child names to wrapper types, and
 * a sequence content model that keeps its children in schema order.
 */
#pragma warning disable 1591

namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///Delta Value
    ///
    ///<xs:element name="COST_ACCOUNT" type="COST_ACCOUNT1" />
    ///</summary>
    public class COST_ACCOUNT : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// This explicit IXMetaData member is hidden from debugger views and is reachable only
        /// through the interface. It gives the qualified name for this wrapper: local name
        /// COST_ACCOUNT in the BMEcat 2005 namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("COST_ACCOUNT", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Element origin marks this wrapper as standing for a global element declaration rather
        /// than for a named schema type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Every wrapper in this file returns the same LinqToXsdTypeManager.Instance, so casts,
        /// loads and child lookups all resolve wrapper types through one registry.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Turns an untyped XElement into a COST_ACCOUNT wrapper via the shared type manager; the
        /// element passed in should carry the COST_ACCOUNT name in the BMEcat 2005 namespace.
        /// </summary>
        public static explicit operator COST_ACCOUNT(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<COST_ACCOUNT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Serializes the underlying untyped element, not a typed copy, into the caller's stream
        /// with the caller's encoding, so changes made through TypedValue appear in the output.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads from a file path; the XDocument overload below takes an already parsed document,
        /// and Parse takes XML text held in a string.
        /// </summary>
        public static COST_ACCOUNT Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<COST_ACCOUNT>(xmlFile);
        }
        
        public static COST_ACCOUNT Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<COST_ACCOUNT>(xmlFile);
        }
        
        public static COST_ACCOUNT Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<COST_ACCOUNT>(xml);
        }
        
        /// <summary>
        /// Clone is typed as the base XTypedElement, so callers must cast the result back to
        /// COST_ACCOUNT.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<COST_ACCOUNT>(this);
        }
        
        /// <summary>
        /// The default content model fits simple text content: there are no child elements whose
        /// order would have to be kept.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        ///Delta Value
        ///</summary>
        public string TypedValue {
            // Only the built-in xs:string datatype is handed to ParseValue, not the 1 to 64 length
            // facets, so reading never checks length. For example, a 70-character value loaded
            // from a file reads back unchanged.
            get {
                global::System.Xml.Linq.XElement element = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The setter checks the value against the nested local validator before storing
                // it. For example, "ACC-1" (5 characters) passes, while "" (0) and a 65-character
                // string fall outside the minLength 1 and maxLength 64 facets and do not pass.
                this.SetValueWithValidation(((object)(value)), "TypedValue", global::www.bmecat.org.bmecat.Item2005.COST_ACCOUNT.COST_ACCOUNT1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Holds the anonymous restricted string type for COST_ACCOUNT; the private constructor
        /// means only the static TypeDefinition is ever used.
        /// </summary>
        private class COST_ACCOUNT1LocalType {
            
            private COST_ACCOUNT1LocalType() {
            }
            
            /// <summary>
            /// The arguments follow the RestrictionFacets parameter order. Because only MinLength
            /// and MaxLength are flagged, 64 is taken as maxLength, 1 as minLength, and the other
            /// slots are ignored. Whitespace Preserve means leading and trailing spaces count
            /// toward the length, so "  AB  " is 6 characters long.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 64, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}

namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///Re-Importcode. Muss mit AVAL im full-Catalog uebereinstimmen. Hieraus (aus Concat AVAL+Code+Type werden Artikelsets gebildet).
    ///
    ///<xs:element name="COST_CATEGORY_ID">
    ///  <xs:complexType>
    ///    <xs:simpleContent>
    ///      <xs:extension base="dtSTRING64">
    ///        <xs:attribute name="type" type="xs:string" use="required" />
    ///      </xs:extension>
    ///    </xs:simpleContent>
    ///  </xs:complexType>
    ///</xs:element>
    ///</summary>
    public class COST_CATEGORY_ID : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Qualified name COST_CATEGORY_ID in the BMEcat 2005 namespace; the type manager matches
        /// elements against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("COST_CATEGORY_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Element origin: this wrapper stands for a global element declaration, as with the other
        /// wrappers in this file.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Converts an XElement named COST_CATEGORY_ID into this wrapper through the shared type
        /// manager.
        /// </summary>
        public static explicit operator COST_CATEGORY_ID(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<COST_CATEGORY_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Writes the underlying element, including its type attribute, into the given stream with
        /// the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load reads a file path or an XDocument, and Parse reads XML text; all three produce a
        /// COST_CATEGORY_ID wrapper.
        /// </summary>
        public static COST_CATEGORY_ID Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<COST_CATEGORY_ID>(xmlFile);
        }
        
        public static COST_CATEGORY_ID Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<COST_CATEGORY_ID>(xmlFile);
        }
        
        public static COST_CATEGORY_ID Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<COST_CATEGORY_ID>(xml);
        }
        
        /// <summary>
        /// Returns the base type XTypedElement, so a cast back to COST_CATEGORY_ID is needed.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<COST_CATEGORY_ID>(this);
        }
        
        /// <summary>
        /// Simple content with one attribute, so the default content model has no child order to
        /// enforce.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        ///Re-Importcode. Muss mit AVAL im full-Catalog uebereinstimmen. Hieraus (aus Concat AVAL+Code+Type werden Artikelsets gebildet).
        ///</summary>
        public string TypedValue {
            // Reads the element text as plain xs:string; the length restriction of the setter's
            // validator is not applied when reading.
            get {
                global::System.Xml.Linq.XElement element = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value is checked against the static typeSTRING00064 validator rather than a
                // nested local type, so its rules are shared with every other element that uses
                // that validator.
                this.SetValueWithValidation(((object)(value)), "TypedValue", global::www.bmecat.org.bmecat.Item2005.typeSTRING00064.TypeDefinition);
            }
        }
        
        /// <summary>
        /// The type attribute lives in no namespace (empty namespace name), unlike the element
        /// itself, which is in the BMEcat 2005 namespace.
        /// </summary>
        public string type {
            get {
                // Looks the attribute up on the wrapped element and parses its text as xs:string.
                global::System.Xml.Linq.XAttribute attribute = this.Attribute(global::System.Xml.Linq.XName.Get("type", ""));
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(attribute, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Only the xs:string datatype is passed here, with no facets, so any string value
                // is written to the attribute without a length check.
                this.SetAttribute(global::System.Xml.Linq.XName.Get("type", ""), ((object)(value)), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
    }
}

namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///
    ///<xs:element name="COST_TYPE" type="COST_TYPE1" />
    ///</summary>
    public class COST_TYPE : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Qualified name COST_TYPE in the BMEcat 2005 namespace, used to match elements to this
        /// wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("COST_TYPE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Element origin: a global element declaration, not a named type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Uses the same shared type manager instance as every other wrapper here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Converts an XElement named COST_TYPE into this wrapper through the shared type manager.
        /// </summary>
        public static explicit operator COST_TYPE(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<COST_TYPE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Writes the underlying untyped element into the given stream with the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load takes a file path or an XDocument, and Parse takes XML text.
        /// </summary>
        public static COST_TYPE Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<COST_TYPE>(xmlFile);
        }
        
        public static COST_TYPE Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<COST_TYPE>(xmlFile);
        }
        
        public static COST_TYPE Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<COST_TYPE>(xml);
        }
        
        /// <summary>
        /// The result is typed as XTypedElement and must be cast back to COST_TYPE.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<COST_TYPE>(this);
        }
        
        /// <summary>
        /// Simple text content, so the default content model applies.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Reading passes only the xs:string datatype, so the 1 to 64 length bounds below are
        /// enforced on set only.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement element = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Validated by the nested COST_TYPE1LocalType. For example, "Labour" (6
                // characters) passes, while an empty string fails minLength 1.
                this.SetValueWithValidation(((object)(value)), "TypedValue", global::www.bmecat.org.bmecat.Item2005.COST_TYPE.COST_TYPE1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Anonymous restricted string type for COST_TYPE; it cannot be instantiated, and only its
        /// static validator is used.
        /// </summary>
        private class COST_TYPE1LocalType {
            
            private COST_TYPE1LocalType() {
            }
            
            /// <summary>
            /// The facets are the same as for COST_ACCOUNT: maxLength 64 and minLength 1 by
            /// parameter position, with whitespace preserved so that spaces count toward the
            /// length.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 64, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}

namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///<xs:element name="COUNTRY" type="dtSTRING" />
    ///</summary>
    public class COUNTRY : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Qualified name COUNTRY in the BMEcat 2005 namespace, used to match elements to this
        /// wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("COUNTRY", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Element origin: a global element declaration.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Resolves through the shared LinqToXsdTypeManager.Instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Converts an XElement named COUNTRY into this wrapper through the shared type manager.
        /// </summary>
        public static explicit operator COUNTRY(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<COUNTRY>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Serializes the underlying element into the caller's stream with the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load takes a path or an XDocument, and Parse takes XML text; each returns a COUNTRY
        /// wrapper.
        /// </summary>
        public static COUNTRY Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<COUNTRY>(xmlFile);
        }
        
        public static COUNTRY Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<COUNTRY>(xmlFile);
        }
        
        public static COUNTRY Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<COUNTRY>(xml);
        }
        
        /// <summary>
        /// Returns XTypedElement, so the result needs a cast back to COUNTRY.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<COUNTRY>(this);
        }
        
        /// <summary>
        /// Simple text content, so the default content model applies.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Reads the text as plain xs:string with no facet check.
        /// </summary>
        public string TypedValue {
            get {
                global::System.Xml.Linq.XElement element = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Assignments are checked against the shared dtSTRING validator, so whatever
                // restrictions that type declares are the ones applied to COUNTRY values.
                this.SetValueWithValidation(((object)(value)), "TypedValue", global::www.bmecat.org.bmecat.Item2005.dtSTRING.TypeDefinition);
            }
        }
        
        private class COUNTRY1LocalType {
            
            private COUNTRY1LocalType() {
            }
            
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), null);
        }
    }
}

namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///Delta Value
    ///
    ///<xs:element name="CUSTOMS_NUMBER" type="CUSTOMS_NUMBER1" />
    ///</summary>
    public class CUSTOMS_NUMBER : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Qualified name CUSTOMS_NUMBER in the BMEcat 2005 namespace, used to match elements to
        /// this wrapper and looked up by CUSTOMS_TARIFF_NUMBER.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("CUSTOMS_NUMBER", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Element origin: a global element declaration, referenced as a child of
        /// CUSTOMS_TARIFF_NUMBER.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Uses the shared type manager, which lets the parent's GetElement hand back this wrapper
        /// type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Converts an XElement named CUSTOMS_NUMBER into this wrapper through the shared type
        /// manager.
        /// </summary>
        public static explicit operator CUSTOMS_NUMBER(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CUSTOMS_NUMBER>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Writes only this element, not its parent tariff entry, into the given stream.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load takes a path or an XDocument, and Parse takes XML text.
        /// </summary>
        public static CUSTOMS_NUMBER Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<CUSTOMS_NUMBER>(xmlFile);
        }
        
        public static CUSTOMS_NUMBER Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<CUSTOMS_NUMBER>(xmlFile);
        }
        
        public static CUSTOMS_NUMBER Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<CUSTOMS_NUMBER>(xml);
        }
        
        /// <summary>
        /// Returns XTypedElement, so callers cast back to CUSTOMS_NUMBER.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CUSTOMS_NUMBER>(this);
        }
        
        /// <summary>
        /// Simple text content, so the default content model applies.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
        
        /// <summary>
        ///Delta Value
        ///</summary>
        public string TypedValue {
            // Reading passes only xs:string and skips the 1 to 60 length facets.
            get {
                global::System.Xml.Linq.XElement element = this.Untyped;
                return global::Xml.Schema.Linq.XTypedServices.ParseValue<string>(element, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Checked against the nested validator with an upper limit of 60 rather than 64.
                // For example, a 60-character number passes, while a 61-character one or "" fails.
                this.SetValueWithValidation(((object)(value)), "TypedValue", global::www.bmecat.org.bmecat.Item2005.CUSTOMS_NUMBER.CUSTOMS_NUMBER1LocalType.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Anonymous restricted string type for CUSTOMS_NUMBER; it cannot be instantiated.
        /// </summary>
        private class CUSTOMS_NUMBER1LocalType {
            
            private CUSTOMS_NUMBER1LocalType() {
            }
            
            /// <summary>
            /// By RestrictionFacets parameter order with the MinLength and MaxLength flags, 60 is
            /// maxLength and 1 is minLength, and whitespace is preserved so that spaces count.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new global::Xml.Schema.Linq.AtomicSimpleTypeValidator(global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String), new global::Xml.Schema.Linq.RestrictionFacets((global::Xml.Schema.Linq.RestrictionFlags.MinLength | global::Xml.Schema.Linq.RestrictionFlags.MaxLength), null, 0, 0, null, null, 60, null, null, 1, null, 0, global::Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
        }
    }
}

namespace www.bmecat.org.bmecat.Item2005 {
    
    
    /// <summary>
    ///
    ///<xs:complexType name="CUSTOMS_TARIFF_NUMBER1">
    ///  <xs:sequence>
    ///    <xs:element ref="CUSTOMS_NUMBER" />
    ///    <xs:element maxOccurs="unbounded" minOccurs="0" name="TERRITORY" type="dtSTRING3">
    ///      <xs:annotation>
    ///        <xs:documentation>
    ///          Oeffentlicher Schuessel; ohne Quellangabe;
    ///          obsolete, moege er in Rente gehen.
    ///        </xs:documentation>
    ///      </xs:annotation>
    ///    </xs:element>
    ///    <xs:element name="AREA_REFS">
    ///      <xs:annotation>
    ///        <xs:documentation>siehe SINGLE_REGION / _REF</xs:documentation>
    ///      </xs:annotation>
    ///      <xs:complexType>
    ///        <xs:sequence>
    ///          <xs:element name="AREA_REF" maxOccurs="unbounded" type="XS_String" minOccurs="0">
    ///            <xs:annotation>
    ///              <xs:documentation>
    ///                GEOREGION / DEFINITION_KEY; Verlinkung nach innen, wobei auf den Verweis-Namen geachtet werden sollte.
    ///              </xs:documentation>
    ///            </xs:annotation>
    ///          </xs:element>
    ///        </xs:sequence>
    ///      </xs:complexType>
    ///    </xs:element>
    ///  </xs:sequence>
    ///</xs:complexType>
    ///</summary>
    public class CUSTOMS_TARIFF_NUMBER : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Caches the TERRITORY list view; it is created on first read or first assignment and
        /// cleared when null is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XSimpleList<TERRITORY> TERRITORYField;
        
        /// <summary>
        /// This map is static, so one map is shared by all instances and is filled once by the
        /// static constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        
        /// <summary>
        /// Runs once before first use of the type, so LocalElementsDictionary is complete before
        /// any instance is read.
        /// </summary>
        static CUSTOMS_TARIFF_NUMBER() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Qualified name CUSTOMS_TARIFF_NUMBER in the BMEcat 2005 namespace, used to match
        /// elements to this wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return global::System.Xml.Linq.XName.Get("CUSTOMS_TARIFF_NUMBER", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Element origin: a global element declaration, even though the documented complex type is
        /// named CUSTOMS_TARIFF_NUMBER1.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Hands the static name-to-type map to the library through IXMetaData, so the
        /// CUSTOMS_NUMBER, TERRITORY and AREA_REFS children can be mapped to their wrapper classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Uses the shared type manager, as the child wrappers do.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Converts an XElement named CUSTOMS_TARIFF_NUMBER into this wrapper through the shared
        /// type manager.
        /// </summary>
        public static explicit operator CUSTOMS_TARIFF_NUMBER(global::System.Xml.Linq.XElement xe) {
            return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CUSTOMS_TARIFF_NUMBER>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Writes the whole subtree, including CUSTOMS_NUMBER, TERRITORY and AREA_REFS, into the
        /// given stream with the given encoding.
        /// </summary>
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load takes a path or an XDocument, and Parse takes XML text; each yields a tariff
        /// wrapper with typed child access.
        /// </summary>
        public static CUSTOMS_TARIFF_NUMBER Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<CUSTOMS_TARIFF_NUMBER>(xmlFile);
        }
        
        public static CUSTOMS_TARIFF_NUMBER Load(global::System.Xml.Linq.XDocument xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<CUSTOMS_TARIFF_NUMBER>(xmlFile);
        }
        
        public static CUSTOMS_TARIFF_NUMBER Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<CUSTOMS_TARIFF_NUMBER>(xml);
        }
        
        /// <summary>
        /// Returns XTypedElement, so callers cast back to CUSTOMS_TARIFF_NUMBER.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CUSTOMS_TARIFF_NUMBER>(this);
        }
        
        /// <summary>
        /// Gets the CUSTOMS_NUMBER child by qualified name and casts it to its wrapper type,
        /// relying on the mapping registered in BuildElementDictionary.
        /// </summary>
        public CUSTOMS_NUMBER CUSTOMS_NUMBER {
            get {
                return ((CUSTOMS_NUMBER)(this.GetElement(global::System.Xml.Linq.XName.Get("CUSTOMS_NUMBER", "http://www.bmecat.org/bmecat/2005"))));
            }
            // SetElement places the child according to the sequence content model, so assigning
            // CUSTOMS_NUMBER after TERRITORY or AREA_REFS still puts it first.
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("CUSTOMS_NUMBER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        ///Oeffentlicher Schuessel; ohne Quellangabe;
        ///          obsolete, moege er in Rente gehen.
        ///</summary>
        public global::System.Collections.Generic.IList<TERRITORY> TERRITORY {
            // The list is built lazily over this element and the TERRITORY name with xs:string
            // values, so each item read or added maps to a TERRITORY child element.
            get {
                if ((this.TERRITORYField == null)) {
                    this.TERRITORYField = new global::Xml.Schema.Linq.XSimpleList<TERRITORY>(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, global::System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.TERRITORYField;
            }
            set {
                // Null only drops the cached list object; the next read builds a fresh list view
                // over the same element.
                if ((value == null)) {
                    this.TERRITORYField = null;
                }
                else {
                    if ((this.TERRITORYField == null)) {
                        // On first assignment, Initialize builds the list and fills it from the
                        // given values.
                        this.TERRITORYField = global::Xml.Schema.Linq.XSimpleList<TERRITORY>.Initialize(this, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype, value, global::System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // Once a list exists, SetList replaces its contents with the given values
                        // rather than creating a new list object.
                        global::Xml.Schema.Linq.XTypedServices.SetList<TERRITORY>(this.TERRITORYField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets the AREA_REFS child by qualified name, typed through the mapping in the static
        /// dictionary.
        /// </summary>
        public AREA_REFS AREA_REFS {
            get {
                return ((AREA_REFS)(this.GetElement(global::System.Xml.Linq.XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"))));
            }
            // Assignment goes through SetElement, so the content model keeps AREA_REFS after
            // CUSTOMS_NUMBER and TERRITORY.
            set {
                this.SetElement(global::System.Xml.Linq.XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each child name may be registered only
        /// once. The three entries match the three names in GetContentModel.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("CUSTOMS_NUMBER", "http://www.bmecat.org/bmecat/2005"), typeof(CUSTOMS_NUMBER));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005"), typeof(TERRITORY));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005"), typeof(AREA_REFS));
        }
        
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The sequence content model keeps CUSTOMS_NUMBER, TERRITORY and AREA_REFS in schema
            // order when setting them.
            return new global::Xml.Schema.Linq.SequenceContentModelEntity(new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("CUSTOMS_NUMBER", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("TERRITORY", "http://www.bmecat.org/bmecat/2005")), new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("AREA_REFS", "http://www.bmecat.org/bmecat/2005")));
        }
    }
}

#pragma warning restore 1591
