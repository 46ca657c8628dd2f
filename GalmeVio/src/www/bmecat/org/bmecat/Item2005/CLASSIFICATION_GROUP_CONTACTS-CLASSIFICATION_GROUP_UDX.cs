/*
 * Typed wrappers over the BMEcat 2005 classification-group XML elements, built on the LinqToXsd
 * runtime. Five of the six classes keep a separate content object, forward their properties to it,
 * and keep it on the same XElement through the Untyped setter. CLASSIFICATION_GROUP_ORDER has no
 * content object and reads and writes its integer value straight from the element text. Every
 * class reports its element name, origin and type manager through explicit IXMetaData members.
 * Each also offers cast, Load, Parse, Save and Clone entry points that route through
 * XTypedServices with the matching type arguments.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Xml.Schema.Linq;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Wrapper whose content is a typeCONTACT_REF. PARTY_IDREF and CONTACT_IDREF are read and
    /// written on that content, so the wrapper holds no values of its own besides its XML element.
    /// </summary>
    public class CLASSIFICATION_GROUP_CONTACTS : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Every delegating property goes through this content object. In the shown code it is
        /// assigned only in SetInnerType, so each constructor must call that method before any
        /// property is used.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeCONTACT_REF ContentField;
        
        public static explicit operator CLASSIFICATION_GROUP_CONTACTS(XElement xe) {
            // Casting an XElement goes through XTypedServices with the wrapper-and-content type
            // pair and the shared type manager. Load and Parse pass the same pair, so all three
            // entry points build the wrapper the same way.
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_CONTACTS, typeCONTACT_REF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Starts from a fresh, empty typeCONTACT_REF so that ContentField is set before any
        /// property is read. Without it, PARTY_IDREF would dereference a null field.
        /// </summary>
        public CLASSIFICATION_GROUP_CONTACTS() {
            this.SetInnerType(new typeCONTACT_REF());
        }
        
        /// <summary>
        /// The stored field is whatever GetCloneIfRooted returns, which need not be the instance
        /// passed in. Read the content back through Content rather than keeping the argument.
        /// </summary>
        public CLASSIFICATION_GROUP_CONTACTS(typeCONTACT_REF content) {
            this.SetInnerType(content);
        }
        
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            // The base is updated first and then the content, both to the very same XElement, so
            // wrapper and content work on one tree. Assigning only the base would leave
            // PARTY_IDREF and CONTACT_IDREF working on the old element.
            set {
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        
        public typeCONTACT_REF Content {
            get {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// Passes straight through to the content's party reference. Neither accessor keeps a copy
        /// here.
        /// </summary>
        public PARTY_IDREF PARTY_IDREF {
            get {
                return this.ContentField.PARTY_IDREF;
            }
            set {
                this.ContentField.PARTY_IDREF = value;
            }
        }
        
        /// <summary>
        /// Returns whatever list the content exposes, unchanged, and assignment hands the new list
        /// to the content. Any link between that list and the XML belongs to the content type.
        /// </summary>
        public global::System.Collections.Generic.IList<CONTACT_IDREF> CONTACT_IDREF {
            get {
                return this.ContentField.CONTACT_IDREF;
            }
            set {
                this.ContentField.CONTACT_IDREF = value;
            }
        }
        
        /// <summary>
        /// The explicit member is reached by casting Content to IXMetaData. The local element map
        /// reported for the wrapper is therefore exactly the content's map.
        /// </summary>
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                IXMetaData content = this.Content;
                return content.LocalElementsDictionary;
            }
        }

        /// <summary>
        /// Lets code that knows only the IXMetaData interface reach the content object.
        /// </summary>
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        /// <summary>
        /// Reports the qualified name: local name CLASSIFICATION_GROUP_CONTACTS in the BMEcat 2005
        /// namespace. The name is requested from XName.Get on each read rather than stored in a
        /// field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CLASSIFICATION_GROUP_CONTACTS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Reports that this class stands for a schema element, not a named schema type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// Every class here returns the single LinqToXsdTypeManager.Instance. This is the same
        /// manager passed to the cast, Load and Parse calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes this.Untyped, the wrapper's element, to the caller's MemoryStream in the given
        /// encoding. The caller supplies and owns the stream.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads XML from the given file path and builds the wrapper together with its
        /// typeCONTACT_REF content. The XDocument overload below does the same for a document
        /// already in memory.
        /// </summary>
        public static CLASSIFICATION_GROUP_CONTACTS Load(string xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_CONTACTS, typeCONTACT_REF>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static CLASSIFICATION_GROUP_CONTACTS Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_CONTACTS, typeCONTACT_REF>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Builds the wrapper from XML text held in a string instead of from a file.
        /// </summary>
        public static CLASSIFICATION_GROUP_CONTACTS Parse(string xml) {
            return XTypedServices.Parse<CLASSIFICATION_GROUP_CONTACTS, typeCONTACT_REF>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Clones the content, then wraps the copy through the content constructor. The copy
        /// therefore passes through SetInnerType and gets its own content object rather than
        /// sharing this one.
        /// </summary>
        public override XTypedElement Clone() {
            return new CLASSIFICATION_GROUP_CONTACTS((typeCONTACT_REF)this.Content.Clone());
        }

        /// <summary>
        /// Stores the content via GetCloneIfRooted, then calls SetName with the wrapper and the
        /// stored field. SetName must run after the assignment because it reads this.ContentField,
        /// not the parameter that shares the field's name.
        /// </summary>
        void SetInnerType(global::www.bmecat.org.bmecat.Item2005.typeCONTACT_REF ContentField) {
            this.ContentField = (typeCONTACT_REF)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }

        /// <summary>
        /// Nothing here builds a content model of its own; every class in this file returns the
        /// same default.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wrapper for a group identifier: a string TypedValue plus a string named type, both held on a
    /// typeCLASSIFICATION_GROUP_ID content. It follows the same content pattern as the contacts
    /// wrapper.
    /// </summary>
    public class CLASSIFICATION_GROUP_ID : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeCLASSIFICATION_GROUP_ID ContentField;
        
        public static explicit operator CLASSIFICATION_GROUP_ID(XElement xe) {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_ID, typeCLASSIFICATION_GROUP_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CLASSIFICATION_GROUP_ID() {
            this.SetInnerType(new typeCLASSIFICATION_GROUP_ID());
        }
        
        public CLASSIFICATION_GROUP_ID(typeCLASSIFICATION_GROUP_ID content) {
            this.SetInnerType(content);
        }
        
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            // Same order as above: base first, then content. TypedValue and type then read from
            // the element that was just assigned.
            set {
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        
        public typeCLASSIFICATION_GROUP_ID Content {
            get {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// The value is a plain string kept by the content. This wrapper does no parsing or range
        /// checks on it.
        /// </summary>
        public string TypedValue {
            get {
                return this.ContentField.TypedValue;
            }
            set {
                this.ContentField.TypedValue = value;
            }
        }
        
        /// <summary>
        /// The lowercase name type is kept as written. It forwards to the content member of the
        /// same name.
        /// </summary>
        public string type {
            get {
                return this.ContentField.type;
            }
            set {
                this.ContentField.type = value;
            }
        }
        
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                IXMetaData content = this.Content;
                return content.LocalElementsDictionary;
            }
        }

        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        /// <summary>
        /// CLASSIFICATION_GROUP_ID2 wraps the same content type. Apart from the class used in type
        /// arguments, this reported name is what separates the two.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CLASSIFICATION_GROUP_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the wrapper's element to the caller's stream, as in the other classes.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from a file path, pairing this wrapper with typeCLASSIFICATION_GROUP_ID content.
        /// </summary>
        public static CLASSIFICATION_GROUP_ID Load(string xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_ID, typeCLASSIFICATION_GROUP_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static CLASSIFICATION_GROUP_ID Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_ID, typeCLASSIFICATION_GROUP_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static CLASSIFICATION_GROUP_ID Parse(string xml) {
            return XTypedServices.Parse<CLASSIFICATION_GROUP_ID, typeCLASSIFICATION_GROUP_ID>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// The cloned content is cast back to typeCLASSIFICATION_GROUP_ID before wrapping. The new
        /// wrapper then runs SetInnerType like any other construction.
        /// </summary>
        public override XTypedElement Clone() {
            return new CLASSIFICATION_GROUP_ID((typeCLASSIFICATION_GROUP_ID)this.Content.Clone());
        }

        /// <summary>
        /// The field is assigned first because SetName reads it, not the parameter.
        /// </summary>
        void SetInnerType(global::www.bmecat.org.bmecat.Item2005.typeCLASSIFICATION_GROUP_ID ContentField) {
            this.ContentField = (typeCLASSIFICATION_GROUP_ID)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// A second wrapper over typeCLASSIFICATION_GROUP_ID with the same TypedValue and type
    /// properties as CLASSIFICATION_GROUP_ID. The two classes are unrelated C# types, so one cannot
    /// be assigned to a variable of the other.
    /// </summary>
    public class CLASSIFICATION_GROUP_ID2 : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeCLASSIFICATION_GROUP_ID ContentField;
        
        public static explicit operator CLASSIFICATION_GROUP_ID2(XElement xe) {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_ID2, typeCLASSIFICATION_GROUP_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CLASSIFICATION_GROUP_ID2() {
            this.SetInnerType(new typeCLASSIFICATION_GROUP_ID());
        }
        
        public CLASSIFICATION_GROUP_ID2(typeCLASSIFICATION_GROUP_ID content) {
            this.SetInnerType(content);
        }

        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            // Keeps base and content on one XElement, in the same order as the other wrappers.
            set {
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }

        public typeCLASSIFICATION_GROUP_ID Content {
            get {
                return this.ContentField;
            }
        }
        
        public string TypedValue {
            get {
                return this.ContentField.TypedValue;
            }
            set {
                this.ContentField.TypedValue = value;
            }
        }
        
        public string type {
            get {
                return this.ContentField.type;
            }
            set {
                this.ContentField.type = value;
            }
        }
        
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                IXMetaData content = this.Content;
                return content.LocalElementsDictionary;
            }
        }

        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        /// <summary>
        /// Reports the local name CLASSIFICATION_GROUP_ID2. This is the member that yields a
        /// distinct element name for what is otherwise identical content.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CLASSIFICATION_GROUP_ID2", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Uses CLASSIFICATION_GROUP_ID2 as the wrapper type argument. The result reports the ID2
        /// element name even though its content class matches CLASSIFICATION_GROUP_ID.
        /// </summary>
        public static CLASSIFICATION_GROUP_ID2 Load(string xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_ID2, typeCLASSIFICATION_GROUP_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static CLASSIFICATION_GROUP_ID2 Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_ID2, typeCLASSIFICATION_GROUP_ID>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Parses XML text into the ID2 wrapper with the same content type pair as Load.
        /// </summary>
        public static CLASSIFICATION_GROUP_ID2 Parse(string xml) {
            return XTypedServices.Parse<CLASSIFICATION_GROUP_ID2, typeCLASSIFICATION_GROUP_ID>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Builds a new ID2 instance around a cloned content object.
        /// </summary>
        public override XTypedElement Clone() {
            return new CLASSIFICATION_GROUP_ID2((typeCLASSIFICATION_GROUP_ID)this.Content.Clone());
        }

        /// <summary>
        /// Same order as the other wrappers: store the content, then name it.
        /// </summary>
        void SetInnerType(global::www.bmecat.org.bmecat.Item2005.typeCLASSIFICATION_GROUP_ID ContentField) {
            this.ContentField = (typeCLASSIFICATION_GROUP_ID)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Simple-content wrapper with no separate content object. Its integer value lives in the
    /// element text and is parsed on every read.
    /// </summary>
    public class CLASSIFICATION_GROUP_ORDER : XTypedElement, IXMetaData {
        
        public static explicit operator CLASSIFICATION_GROUP_ORDER(XElement xe) {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_ORDER>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates the wrapper without setting a value. Use the decimal constructor or TypedValue
        /// to give it one.
        /// </summary>
        public CLASSIFICATION_GROUP_ORDER() {
        }
        
        /// <summary>
        /// Routes the value through the TypedValue setter, so a constructed value is checked
        /// exactly as an assignment would be.
        /// </summary>
        public CLASSIFICATION_GROUP_ORDER(decimal content) {
            this.TypedValue = content;
        }
        
        public decimal TypedValue {
            get {
                // Reads this.Untyped and parses its text as a decimal with the built-in XSD
                // integer datatype; for example, text 42 gives 42m. Decimal reaches about 7.9e28,
                // well beyond the range of long.
                System.Xml.Linq.XElement xe = this.Untyped;
                return XTypedServices.ParseValue<global::System.Decimal>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
            // The setter validates against dtINTEGER.TypeDefinition, while the getter parses with
            // the built-in integer type. A value such as 2.5 is checked against that definition,
            // with the name TypedValue passed along.
            set {
                base.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
            }
        }

        /// <summary>
        /// Reports the local name CLASSIFICATION_GROUP_ORDER in the BMEcat 2005 namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CLASSIFICATION_GROUP_ORDER", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves the element that carries the integer text directly, since there is no content
        /// object.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Unlike the content-backed wrappers, Load and Parse here take only the wrapper type and
        /// no type manager. There is no content type to pass.
        /// </summary>
        public static CLASSIFICATION_GROUP_ORDER Load(string xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_ORDER>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_ORDER Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_ORDER>(xmlFile);
        }
        
        public static CLASSIFICATION_GROUP_ORDER Parse(string xml) {
            return XTypedServices.Parse<CLASSIFICATION_GROUP_ORDER>(xml);
        }
        
        /// <summary>
        /// Copies through XTypedServices.CloneXTypedElement, since there is no content object to
        /// clone and rewrap.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wrapper whose typeSOURCE content carries a list of SOURCE_NAME entries, a SOURCE_URI and a
    /// PARTY_IDREF. All three are forwarded to that content.
    /// </summary>
    public class CLASSIFICATION_GROUP_SOURCE : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeSOURCE ContentField;
        
        public static explicit operator CLASSIFICATION_GROUP_SOURCE(XElement xe) {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_SOURCE, typeSOURCE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CLASSIFICATION_GROUP_SOURCE() {
            this.SetInnerType(new typeSOURCE());
        }
        
        public CLASSIFICATION_GROUP_SOURCE(typeSOURCE content) {
            this.SetInnerType(content);
        }
        
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            // Keeps base and content on the same element. Otherwise the three forwarded properties
            // would still act on the previous tree.
            set {
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        
        public typeSOURCE Content {
            get {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// Hands back the content's list as is. Assignment replaces the list on the content, not on
        /// the wrapper.
        /// </summary>
        public global::System.Collections.Generic.IList<SOURCE_NAME> SOURCE_NAME {
            get {
                return this.ContentField.SOURCE_NAME;
            }
            set {
                this.ContentField.SOURCE_NAME = value;
            }
        }
        
        public SOURCE_URI SOURCE_URI {
            get {
                return this.ContentField.SOURCE_URI;
            }
            set {
                this.ContentField.SOURCE_URI = value;
            }
        }
        
        public PARTY_IDREF PARTY_IDREF {
            get {
                return this.ContentField.PARTY_IDREF;
            }
            set {
                this.ContentField.PARTY_IDREF = value;
            }
        }

        /// <summary>
        /// The local element map comes from the typeSOURCE content through the interface cast.
        /// </summary>
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                IXMetaData content = this.Content;
                return content.LocalElementsDictionary;
            }
        }

        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        /// <summary>
        /// Reports the local name CLASSIFICATION_GROUP_SOURCE in the BMEcat 2005 namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CLASSIFICATION_GROUP_SOURCE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from a file path with typeSOURCE as the content type argument.
        /// </summary>
        public static CLASSIFICATION_GROUP_SOURCE Load(string xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_SOURCE, typeSOURCE>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static CLASSIFICATION_GROUP_SOURCE Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_SOURCE, typeSOURCE>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static CLASSIFICATION_GROUP_SOURCE Parse(string xml) {
            return XTypedServices.Parse<CLASSIFICATION_GROUP_SOURCE, typeSOURCE>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// The cloned typeSOURCE is wrapped in a new instance, which again goes through
        /// SetInnerType.
        /// </summary>
        public override XTypedElement Clone() {
            return new CLASSIFICATION_GROUP_SOURCE((typeSOURCE)this.Content.Clone());
        }

        /// <summary>
        /// Assigns the content first, then calls SetName with the stored field.
        /// </summary>
        void SetInnerType(global::www.bmecat.org.bmecat.Item2005.typeSOURCE ContentField) {
            this.ContentField = (typeSOURCE)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    /// Wrapper over udxCLASSGROUP content. Unlike the other content-backed classes it forwards no
    /// properties, so everything inside is reached through Content.
    /// </summary>
    public class CLASSIFICATION_GROUP_UDX : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private udxCLASSGROUP ContentField;
        
        public static explicit operator CLASSIFICATION_GROUP_UDX(XElement xe) {
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_UDX, udxCLASSGROUP>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CLASSIFICATION_GROUP_UDX() {
            this.SetInnerType(new udxCLASSGROUP());
        }
        
        public CLASSIFICATION_GROUP_UDX(udxCLASSGROUP content) {
            this.SetInnerType(content);
        }
        
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            // Keeps this wrapper and its udxCLASSGROUP content on a single XElement, base first.
            set {
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        
        /// <summary>
        /// This is the only route to the wrapped data. It returns the stored field itself, so
        /// changes made through it affect this wrapper.
        /// </summary>
        public udxCLASSGROUP Content {
            get {
                return this.ContentField;
            }
        }

        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                IXMetaData content = this.Content;
                return content.LocalElementsDictionary;
            }
        }

        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        /// <summary>
        /// Reports the local name CLASSIFICATION_GROUP_UDX in the BMEcat 2005 namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CLASSIFICATION_GROUP_UDX", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the wrapper's element to the caller's stream in the requested encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from a file path, pairing this wrapper with udxCLASSGROUP content.
        /// </summary>
        public static CLASSIFICATION_GROUP_UDX Load(string xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_UDX, udxCLASSGROUP>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static CLASSIFICATION_GROUP_UDX Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_UDX, udxCLASSGROUP>(xmlFile, LinqToXsdTypeManager.Instance);
        }

        public static CLASSIFICATION_GROUP_UDX Parse(string xml) {
            return XTypedServices.Parse<CLASSIFICATION_GROUP_UDX, udxCLASSGROUP>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Clones the content and wraps it, like the other content-backed wrappers.
        /// </summary>
        public override XTypedElement Clone() {
            return new CLASSIFICATION_GROUP_UDX((udxCLASSGROUP)this.Content.Clone());
        }

        /// <summary>
        /// Content is stored before SetName reads it from the field.
        /// </summary>
        void SetInnerType(global::www.bmecat.org.bmecat.Item2005.udxCLASSGROUP ContentField) {
            this.ContentField = (udxCLASSGROUP)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }

        /// <summary>
        /// Same default content model as every class in this file.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
