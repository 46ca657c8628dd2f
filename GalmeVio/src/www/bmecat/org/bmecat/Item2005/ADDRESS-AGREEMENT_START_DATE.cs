/*
 * Typed wrappers that let code read and write seven elements of the BMEcat 2005 namespace through
 * the LINQ to XSD runtime instead of working on raw XElement trees. ADDRESS is a complex element.
 * It keeps a typeADDRESS content object, and its child-element properties, metadata dictionary and
 * Clone all reach through that object. Its Untyped setter keeps the wrapper and the content on the
 * same XElement. The other six classes are simple elements: their text is read back as an
 * xs:string and written only through SetValueWithValidation against a schema type definition.
 * Every class answers IXMetaData with its qualified element name, an Element origin and the shared
 * LinqToXsdTypeManager.Instance, and offers the same Save, Load, Parse and explicit XElement
 * conversion entry points.
 */
namespace www.bmecat.org.bmecat.Item2005 {
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    using System.Xml.Linq;
    
    
    
    /// <remarks />
    public class ADDRESS : XTypedElement, IXMetaData {
        
        /// <summary>
        /// The content object that holds ADDRESS's child elements. Both constructors assign it only
        /// through SetInnerType, and the property accessors below dereference it without any null
        /// check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeADDRESS ContentField;
        
        /// <summary>
        /// Wraps an existing XElement as an ADDRESS. Both the wrapper type and its content type
        /// typeADDRESS are passed, together with the same shared type manager that the metadata
        /// members below report.
        /// </summary>
        public static explicit operator ADDRESS(XElement xe) {
            return XTypedServices.ToXTypedElement<ADDRESS, typeADDRESS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Starts from a new typeADDRESS, so the wrapper has a content object to delegate to before
        /// any child element is assigned.
        /// </summary>
        public ADDRESS() : 
                base() {
            this.SetInnerType(new typeADDRESS());
        }
        
        /// <summary>
        /// Adopts the given content through SetInnerType. The stored object is whatever
        /// GetCloneIfRooted returns, which need not be the instance passed in, so read it back
        /// through Content rather than keep using the original reference.
        /// </summary>
        public ADDRESS(typeADDRESS content) : 
                base() {
            this.SetInnerType(content);
        }
        
        /// <summary>
        /// Reading simply returns the base element; only the setter needs extra work.
        /// </summary>
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            // The element is assigned to the base wrapper first and then to the content object, so
            // both views point at the same XElement tree. Assigning only base.Untyped would leave
            // ContentField on its previous element, and the child properties would read stale
            // data.
            set {
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        
        /// <remarks />
        public typeADDRESS Content {
            // Returns the inner typeADDRESS itself, the same object the property pass-throughs
            // use, so changes made through it show up in this ADDRESS. Clone and the IXMetaData
            // members also read through this property.
            get {
                return this.ContentField;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<NAME> NAME {
            // This and each child property below forwards both get and set to the same-named
            // member of ContentField. Most are typed as IList, so callers can either add items to
            // the returned list or replace the whole list through the setter.
            get {
                return this.ContentField.NAME;
            }
            set {
                this.ContentField.NAME = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<NAME2> NAME2 {
            get {
                return this.ContentField.NAME2;
            }
            set {
                this.ContentField.NAME2 = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<NAME3> NAME3 {
            get {
                return this.ContentField.NAME3;
            }
            set {
                this.ContentField.NAME3 = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<DEPARTMENT> DEPARTMENT {
            get {
                return this.ContentField.DEPARTMENT;
            }
            set {
                this.ContentField.DEPARTMENT = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<CONTACT_DETAILS> CONTACT_DETAILS {
            get {
                return this.ContentField.CONTACT_DETAILS;
            }
            set {
                this.ContentField.CONTACT_DETAILS = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<CONTACT> CONTACT {
            get {
                return this.ContentField.CONTACT;
            }
            set {
                this.ContentField.CONTACT = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<STREET> STREET {
            get {
                return this.ContentField.STREET;
            }
            set {
                this.ContentField.STREET = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<ZIP> ZIP {
            get {
                return this.ContentField.ZIP;
            }
            set {
                this.ContentField.ZIP = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<BOXNO> BOXNO {
            get {
                return this.ContentField.BOXNO;
            }
            set {
                this.ContentField.BOXNO = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<ZIPBOX> ZIPBOX {
            get {
                return this.ContentField.ZIPBOX;
            }
            set {
                this.ContentField.ZIPBOX = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<CITY> CITY {
            get {
                return this.ContentField.CITY;
            }
            set {
                this.ContentField.CITY = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<STATE> STATE {
            get {
                return this.ContentField.STATE;
            }
            set {
                this.ContentField.STATE = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<COUNTRY> COUNTRY {
            get {
                return this.ContentField.COUNTRY;
            }
            set {
                this.ContentField.COUNTRY = value;
            }
        }
        
        /// <remarks />
        public COUNTRY_CODED COUNTRY_CODED {
            // COUNTRY_CODED, VAT_ID and URL are single values rather than lists, so they are read
            // and replaced as one object instead of being appended to.
            get {
                return this.ContentField.COUNTRY_CODED;
            }
            set {
                this.ContentField.COUNTRY_CODED = value;
            }
        }
        
        /// <remarks />
        public VAT_ID VAT_ID {
            get {
                return this.ContentField.VAT_ID;
            }
            set {
                this.ContentField.VAT_ID = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<PHONE> PHONE {
            get {
                return this.ContentField.PHONE;
            }
            set {
                this.ContentField.PHONE = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<FAX> FAX {
            get {
                return this.ContentField.FAX;
            }
            set {
                this.ContentField.FAX = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<EMAIL> EMAIL {
            get {
                return this.ContentField.EMAIL;
            }
            set {
                this.ContentField.EMAIL = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<PUBLIC_KEY> PUBLIC_KEY {
            get {
                return this.ContentField.PUBLIC_KEY;
            }
            set {
                this.ContentField.PUBLIC_KEY = value;
            }
        }
        
        /// <remarks />
        public URL URL {
            get {
                return this.ContentField.URL;
            }
            set {
                this.ContentField.URL = value;
            }
        }
        
        /// <remarks />
        public System.Collections.Generic.IList<ADDRESS_REMARKS> ADDRESS_REMARKS {
            get {
                return this.ContentField.ADDRESS_REMARKS;
            }
            set {
                this.ContentField.ADDRESS_REMARKS = value;
            }
        }
        
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // The local of interface type reaches LocalElementsDictionary even when
                // typeADDRESS implements that member explicitly, as this class does. As a result,
                // ADDRESS reports exactly the element dictionary of its content type.
                IXMetaData content = this.Content;
                return content.LocalElementsDictionary;
            }
        }
        
        /// <summary>
        /// Reports the inner typeADDRESS as the metadata content, the same object the public
        /// Content property returns.
        /// </summary>
        XTypedElement IXMetaData.Content {
            get {
                return Content;
            }
        }
        
        /// <summary>
        /// The qualified name is built on each read from the local name ADDRESS and the BMEcat 2005
        /// namespace. XName.Get returns one atomized instance per name pair, so repeated reads
        /// compare equal by reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ADDRESS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Reports that this class stands for a schema element; the structure of its children comes
        /// from typeADDRESS.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Each of the seven classes returns this same singleton here and uses it in its XElement
        /// conversion, so they all share one type manager.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        /// <summary>
        /// Writes the element currently held in Untyped into the caller's MemoryStream using the
        /// given encoding. The stream is supplied by the caller and is not created here.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Loads from the location named by xmlFile, whereas Parse below takes XML text itself.
        /// Like the other two factory methods, it passes typeADDRESS and the type manager.
        /// </summary>
        public static ADDRESS Load(string xmlFile) {
            return XTypedServices.Load<ADDRESS, typeADDRESS>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Builds an ADDRESS from a document already in memory, using the same content type and
        /// type manager as the string overload.
        /// </summary>
        public static ADDRESS Load(XDocument xmlFile) {
            return XTypedServices.Load<ADDRESS, typeADDRESS>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Parses XML markup held in a string. Unlike the simple element classes further down, the
        /// ADDRESS factories supply the content type, because this class keeps a separate
        /// typeADDRESS.
        /// </summary>
        public static ADDRESS Parse(string xml) {
            return XTypedServices.Parse<ADDRESS, typeADDRESS>(xml, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The copy is made through the content: the inner typeADDRESS is cloned, then wrapped by
        /// the content constructor. The new ADDRESS therefore passes through SetInnerType like any
        /// other newly built one.
        /// </summary>
        public override XTypedElement Clone() {
            // The local named Content shadows the property only inside this method. The cast
            // expects typeADDRESS.Clone to return a typeADDRESS and throws InvalidCastException if
            // it does not.
            typeADDRESS Content = ((typeADDRESS)(this.Content.Clone()));
            ADDRESS har = new ADDRESS(Content);
            return har;
        }
        
        /// <summary>
        /// The single place ContentField is assigned, called by both constructors. The parameter
        /// shares the field's name, which is why the assignment is written with this.
        /// </summary>
        private void SetInnerType(typeADDRESS ContentField) {
            // Stores the result of GetCloneIfRooted, not necessarily the argument. The SetName
            // call that follows must run after this line so it sees the stored object.
            this.ContentField = ((typeADDRESS)(XTypedServices.GetCloneIfRooted(ContentField)));
            // Pairs this wrapper's element name with the content object that was just stored.
            XTypedServices.SetName(this, this.ContentField);
        }
        
        /// <summary>
        /// Returns the default content model, as every class in this namespace block does; none of
        /// them supplies a class-specific model here.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <remarks />
    public class AGREEMENT_END_DATE : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Converts an XElement through the shared type manager. Only one type argument is passed,
        /// because simple element classes keep no separate content object.
        /// </summary>
        public static explicit operator AGREEMENT_END_DATE(XElement xe) {
            return XTypedServices.ToXTypedElement<AGREEMENT_END_DATE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates the element with no text value; TypedValue stays unset until it is assigned.
        /// </summary>
        public AGREEMENT_END_DATE() : 
                base() {
        }
        
        /// <summary>
        /// Routes the string through the TypedValue setter, so the dtDATETIME validation already
        /// runs during construction.
        /// </summary>
        public AGREEMENT_END_DATE(string content) : 
                base() {
            this.TypedValue = content;
        }
        
        /// <remarks />
        public string TypedValue {
            // Reads the element's text as a built-in xs:string. The value comes back as text, not
            // as a DateTime, even though writes are checked against dtDATETIME.
            get {
                XElement content = this.Untyped;
                return XTypedServices.ParseValue<string>(content, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Writes only through SetValueWithValidation with dtDATETIME.TypeDefinition, so any
            // value stored here must satisfy that date-time definition even though the property
            // type is string.
            set {
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Uses the same BMEcat 2005 namespace as ADDRESS, with AGREEMENT_END_DATE as the local
        /// name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("AGREEMENT_END_DATE", "http://www.bmecat.org/bmecat/2005");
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
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        /// <summary>
        /// Serializes the element held in Untyped into the caller's stream, the same way
        /// ADDRESS.Save does.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Unlike ADDRESS.Load, the simple element loaders pass neither a content type nor the type
        /// manager, only the element class.
        /// </summary>
        public static AGREEMENT_END_DATE Load(string xmlFile) {
            return XTypedServices.Load<AGREEMENT_END_DATE>(xmlFile);
        }
        
        public static AGREEMENT_END_DATE Load(XDocument xmlFile) {
            return XTypedServices.Load<AGREEMENT_END_DATE>(xmlFile);
        }
        
        public static AGREEMENT_END_DATE Parse(string xml) {
            return XTypedServices.Parse<AGREEMENT_END_DATE>(xml);
        }
        
        /// <summary>
        /// Copies through CloneXTypedElement, giving the concrete class as its type argument.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<AGREEMENT_END_DATE>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <remarks />
    public class AGREEMENT_ID : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Converts an XElement to AGREEMENT_ID through the shared type manager, following the same
        /// pattern as the other simple elements.
        /// </summary>
        public static explicit operator AGREEMENT_ID(XElement xe) {
            return XTypedServices.ToXTypedElement<AGREEMENT_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public AGREEMENT_ID() : 
                base() {
        }
        
        public AGREEMENT_ID(string content) : 
                base() {
            // Goes through the setter, so typeAGREEMENT_ID validation applies when the object is
            // constructed.
            this.TypedValue = content;
        }
        
        /// <remarks />
        public string TypedValue {
            get {
                XElement content = this.Untyped;
                return XTypedServices.ParseValue<string>(content, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Validation uses typeAGREEMENT_ID.TypeDefinition, the same definition AGREEMENT_IDREF
            // uses, so a change to that type affects both elements.
            set {
                this.SetValueWithValidation(value, "TypedValue", typeAGREEMENT_ID.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // AGREEMENT_ID in the BMEcat 2005 namespace identifies this element.
                return XName.Get("AGREEMENT_ID", "http://www.bmecat.org/bmecat/2005");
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
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static AGREEMENT_ID Load(string xmlFile) {
            return XTypedServices.Load<AGREEMENT_ID>(xmlFile);
        }
        
        public static AGREEMENT_ID Load(XDocument xmlFile) {
            return XTypedServices.Load<AGREEMENT_ID>(xmlFile);
        }
        
        public static AGREEMENT_ID Parse(string xml) {
            return XTypedServices.Parse<AGREEMENT_ID>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<AGREEMENT_ID>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <remarks />
    public class AGREEMENT_IDREF : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Converts an XElement to AGREEMENT_IDREF through the shared type manager.
        /// </summary>
        public static explicit operator AGREEMENT_IDREF(XElement xe) {
            return XTypedServices.ToXTypedElement<AGREEMENT_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public AGREEMENT_IDREF() : 
                base() {
        }
        
        public AGREEMENT_IDREF(string content) : 
                base() {
            // Goes through the setter, so typeAGREEMENT_ID's rules apply here during construction
            // as well.
            this.TypedValue = content;
        }
        
        /// <remarks />
        public string TypedValue {
            get {
                XElement content = this.Untyped;
                return XTypedServices.ParseValue<string>(content, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Shares typeAGREEMENT_ID's definition with AGREEMENT_ID, so both elements accept the
            // same set of values. Nothing here checks that the referenced identifier exists.
            set {
                this.SetValueWithValidation(value, "TypedValue", typeAGREEMENT_ID.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // This element name is the only thing that sets it apart from AGREEMENT_ID, since
                // the value rules are shared.
                return XName.Get("AGREEMENT_IDREF", "http://www.bmecat.org/bmecat/2005");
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
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static AGREEMENT_IDREF Load(string xmlFile) {
            return XTypedServices.Load<AGREEMENT_IDREF>(xmlFile);
        }
        
        public static AGREEMENT_IDREF Load(XDocument xmlFile) {
            return XTypedServices.Load<AGREEMENT_IDREF>(xmlFile);
        }
        
        public static AGREEMENT_IDREF Parse(string xml) {
            return XTypedServices.Parse<AGREEMENT_IDREF>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<AGREEMENT_IDREF>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <remarks />
    public class AGREEMENT_LINE_ID : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Converts an XElement to AGREEMENT_LINE_ID through the shared type manager.
        /// </summary>
        public static explicit operator AGREEMENT_LINE_ID(XElement xe) {
            return XTypedServices.ToXTypedElement<AGREEMENT_LINE_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public AGREEMENT_LINE_ID() : 
                base() {
        }
        
        public AGREEMENT_LINE_ID(string content) : 
                base() {
            this.TypedValue = content;
        }
        
        /// <remarks />
        public string TypedValue {
            get {
                XElement content = this.Untyped;
                return XTypedServices.ParseValue<string>(content, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Checked against typeAGREEMENT_LINE_ID.TypeDefinition, which AGREEMENT_LINE_IDREF
            // also uses for its values.
            set {
                this.SetValueWithValidation(value, "TypedValue", typeAGREEMENT_LINE_ID.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("AGREEMENT_LINE_ID", "http://www.bmecat.org/bmecat/2005");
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
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static AGREEMENT_LINE_ID Load(string xmlFile) {
            return XTypedServices.Load<AGREEMENT_LINE_ID>(xmlFile);
        }
        
        public static AGREEMENT_LINE_ID Load(XDocument xmlFile) {
            return XTypedServices.Load<AGREEMENT_LINE_ID>(xmlFile);
        }
        
        public static AGREEMENT_LINE_ID Parse(string xml) {
            return XTypedServices.Parse<AGREEMENT_LINE_ID>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<AGREEMENT_LINE_ID>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <remarks />
    public class AGREEMENT_LINE_IDREF : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Converts an XElement to AGREEMENT_LINE_IDREF through the shared type manager.
        /// </summary>
        public static explicit operator AGREEMENT_LINE_IDREF(XElement xe) {
            return XTypedServices.ToXTypedElement<AGREEMENT_LINE_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public AGREEMENT_LINE_IDREF() : 
                base() {
        }
        
        public AGREEMENT_LINE_IDREF(string content) : 
                base() {
            this.TypedValue = content;
        }
        
        /// <remarks />
        public string TypedValue {
            get {
                XElement content = this.Untyped;
                return XTypedServices.ParseValue<string>(content, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Uses the same definition as AGREEMENT_LINE_ID, so any value valid for one element is
            // valid for the other.
            set {
                this.SetValueWithValidation(value, "TypedValue", typeAGREEMENT_LINE_ID.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // This element name is the only difference from AGREEMENT_LINE_ID.
                return XName.Get("AGREEMENT_LINE_IDREF", "http://www.bmecat.org/bmecat/2005");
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
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static AGREEMENT_LINE_IDREF Load(string xmlFile) {
            return XTypedServices.Load<AGREEMENT_LINE_IDREF>(xmlFile);
        }
        
        public static AGREEMENT_LINE_IDREF Load(XDocument xmlFile) {
            return XTypedServices.Load<AGREEMENT_LINE_IDREF>(xmlFile);
        }
        
        public static AGREEMENT_LINE_IDREF Parse(string xml) {
            return XTypedServices.Parse<AGREEMENT_LINE_IDREF>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<AGREEMENT_LINE_IDREF>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <remarks />
    public class AGREEMENT_START_DATE : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Converts an XElement to AGREEMENT_START_DATE through the shared type manager.
        /// </summary>
        public static explicit operator AGREEMENT_START_DATE(XElement xe) {
            return XTypedServices.ToXTypedElement<AGREEMENT_START_DATE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public AGREEMENT_START_DATE() : 
                base() {
        }
        
        public AGREEMENT_START_DATE(string content) : 
                base() {
            // Goes through the setter, so the date-time check runs during construction.
            this.TypedValue = content;
        }
        
        /// <remarks />
        public string TypedValue {
            get {
                XElement content = this.Untyped;
                // As with AGREEMENT_END_DATE, the value is read back as plain xs:string text.
                return XTypedServices.ParseValue<string>(content, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Uses dtDATETIME, like AGREEMENT_END_DATE, so both dates follow one format rule.
            // Nothing in these classes compares a start date with an end date.
            set {
                this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("AGREEMENT_START_DATE", "http://www.bmecat.org/bmecat/2005");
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
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static AGREEMENT_START_DATE Load(string xmlFile) {
            return XTypedServices.Load<AGREEMENT_START_DATE>(xmlFile);
        }
        
        public static AGREEMENT_START_DATE Load(XDocument xmlFile) {
            return XTypedServices.Load<AGREEMENT_START_DATE>(xmlFile);
        }
        
        public static AGREEMENT_START_DATE Parse(string xml) {
            // Parses markup held in a string, passing only the element class, like the other
            // simple element factories.
            return XTypedServices.Parse<AGREEMENT_START_DATE>(xml);
        }
        
        public override XTypedElement Clone() {
            // Copies through CloneXTypedElement, giving AGREEMENT_START_DATE as the type argument.
            return XTypedServices.CloneXTypedElement<AGREEMENT_START_DATE>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
