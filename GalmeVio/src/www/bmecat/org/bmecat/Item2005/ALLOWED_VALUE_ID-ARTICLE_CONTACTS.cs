using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Diagnostics;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using Xml.Schema.Linq;

using XC = System.Xml.Linq;
using XS = System.Xml.Schema;

#pragma warning disable 1591

namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    ///Class for ALLOWED_VALUE_ID
    ///</summary>
    public class ALLOWED_VALUE_ID : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ALLOWED_VALUE_ID"/> class with XML content.
        /// </summary>
        /// <param name="content">The XML content to wrap.</param>
        /// <remarks>The content type must be convertible to "ALLOWED_VALUE_ID"</remarks>
        public static explicit operator ALLOWED_VALUE_ID(XC::XElement xe) {
            // This is the one-type form of ToXTypedElement, used for simple-content elements. The
            // wrappers around complex content use the two-type form with their inner type instead.
            return XTypedServices.ToXTypedElement<ALLOWED_VALUE_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ALLOWED_VALUE_ID"/> class.
        /// </summary>
        public ALLOWED_VALUE_ID() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ALLOWED_VALUE_ID"/> class
        /// with the provided string value.
        /// </summary>
        public ALLOWED_VALUE_ID(string content) {
            // The string constructor goes through the validating TypedValue setter. Content that
            // does not fit the type is handled there, at construction, rather than later.
            this.TypedValue = content;
        }
        
        /// <summary>
        ///Gets or sets the content of this XTypedElement instance as a string.
        ///</summary>
        /// <value>A <see cref="System.String"/> containing the content.</value>
        public string TypedValue {
            get {
                // The getter reads the text as a plain built-in xs:string and does not check it
                // against the restricted element type. A value that came in through Load or Parse
                // is returned as it stands, even if the setter would have rejected it.
                return XTypedServices.ParseValue<string>(this.Untyped, XS::XmlSchemaType.GetBuiltInSimpleType(XS::XmlTypeCode.String).Datatype);
            }
            set {
                // Writes are checked against typeALLOWED_VALUE_ID rather than plain string, so
                // reads and writes apply different rules, as described on the getter.
                this.SetValueWithValidation(value, "TypedValue", typeALLOWED_VALUE_ID.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Returns the element's name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XC::XName IXMetaData.SchemaName {
            get {
                // Both the local name and the namespace must match the schema exactly. Loading,
                // parsing and casting depend on this name, so a typo here breaks recognition of
                // the element.
                return XC::XName.Get("ALLOWED_VALUE_ID", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// These wrappers describe elements, not named types, which is why each reports Element as
        /// its origin.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// The type manager is the single shared instance, the same one passed to the casts and
        /// loaders.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        ///Saves the XmlDocument that contains the xml representation of this wrapper to a MemoryStream.
        ///</summary>
        /// <param name="MemoryStream">A reference to the MemoryStream.</param>
        /// <param name="encoding">The encoding.</param>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Only this element's own XML is written, using the given encoding. Nothing is written
            // for an enclosing document.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads a <see cref="ALLOWED_VALUE_ID"/> from an xml file.
        ///</summary>
        /// <remarks>The content should be convertible to "ALLOWED_VALUE_ID". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ALLOWED_VALUE_ID"/>.</returns>
        public static ALLOWED_VALUE_ID Load(string xmlFile) {
            // Simple-content elements load without a type manager argument, unlike the complex
            // wrappers.
            return XTypedServices.Load<ALLOWED_VALUE_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads a <see cref="ALLOWED_VALUE_ID"/> from an XmlDocument instance.
        ///</summary>
        /// <remarks>The content should be convertible to "ALLOWED_VALUE_ID". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ALLOWED_VALUE_ID"/>.</returns>
        public static ALLOWED_VALUE_ID Load(XC::XDocument xmlFile) {
            return XTypedServices.Load<ALLOWED_VALUE_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads a <see cref="ALLOWED_VALUE_ID"/> from a string containing the xml representation.
        ///</summary>
        /// <remarks>The content should be convertible to "ALLOWED_VALUE_ID". </remarks>
        /// <param name="xml">* The xml string.</param>
        /// <returns>A <see cref="ALLOWED_VALUE_ID"/>.</returns>
        public static ALLOWED_VALUE_ID Parse(string xml) {
            // The text must hold the ALLOWED_VALUE_ID element itself as its root.
            return XTypedServices.Parse<ALLOWED_VALUE_ID>(xml);
        }

        /// <summary>
        /// Deep clone this <see cref="ALLOWED_VALUE_ID"/> instance.
        /// </summary>
        /// <returns>A new <see cref="ALLOWED_VALUE_ID"/> instance.</returns>
        public override XTypedElement Clone() {
            // Simple-content wrappers have no inner instance, so the whole element is copied
            // through the generic helper.
            return XTypedServices.CloneXTypedElement<ALLOWED_VALUE_ID>(this);
        }
        
        /// <summary>
        /// Returns the content model.
        /// </summary>
        /// <returns>A <see cref="ContentModelEntity"/> object.</returns>
        ContentModelEntity IXMetaData.GetContentModel() {
            // The default model is returned here; the element has simple content only.
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///Class for ALLOWED_VALUE_SOURCE
    ///</summary>
    public class ALLOWED_VALUE_SOURCE : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeSOURCE ContentField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ALLOWED_VALUE_SOURCE"/> class with XML content.
        /// </summary>
        /// <param name="content">The XML content to wrap.</param>
        /// <remarks>The content type must be convertible to "typeSOURCE"</remarks>
        public static explicit operator ALLOWED_VALUE_SOURCE(XC::XElement xe) {
            // The second type argument names the inner complex type, so the cast yields a wrapper
            // whose Content is a typeSOURCE over the given element.
            return XTypedServices.ToXTypedElement<ALLOWED_VALUE_SOURCE, typeSOURCE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ALLOWED_VALUE_SOURCE"/> class.
        /// </summary>
        public ALLOWED_VALUE_SOURCE() {
            // The parameterless constructor still creates an empty inner typeSOURCE, so Content
            // and the pass-through properties are never null on a new instance.
            this.SetInnerType(new typeSOURCE());
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ALLOWED_VALUE_SOURCE"/> class
        /// with the provided typeSOURCE value.
        /// </summary>
        public ALLOWED_VALUE_SOURCE(typeSOURCE content) {
            // The provided content goes through SetInnerType like every other path, so it may be
            // stored as a copy, as described there.
            this.SetInnerType(content);
        }

        /// <summary>
        /// Gets or sets the untyped content of this XTypedElement instance.
        /// Sets both this instance and the <see cref="XTypedElement.Untyped"/> property
        /// of the inner class instance.
        /// </summary>
        /// <value>An <see cref="XElement"/> object containing the untyped content.</value>
        /// <exception cref="ArgumentException">The specified <paramref name="value"/> is not
        /// valid against the schema type</exception>
        public override XC::XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                // The base element is set first and the inner content second, so both end up
                // wrapping the same XElement. If only one side were updated, the pass-through
                // properties (which go through Content) and Save (which goes through Untyped)
                // would disagree.
                base.Untyped = value;
                // This assumes ContentField is not null. Every constructor shown calls
                // SetInnerType, so the field is set before any outside code can reach this setter.
                ContentField.Untyped = value;
            }
        }
        
        /// <summary>
        /// Provides access to the inner class instance.
        /// </summary>
        /// <value>A <see cref="typeSOURCE"/> containing the content.</value>
        public typeSOURCE Content {
            get {
                return ContentField;
            }
        }
        
        /// <summary>
        /// The getter returns the list held by Content. Changes made through the returned list go
        /// to the inner instance, and assigning a new list replaces it there.
        /// </summary>
        public System.Collections.Generic.IList<SOURCE_NAME> SOURCE_NAME {
            get {
                return this.Content.SOURCE_NAME;
            }
            set {
                this.Content.SOURCE_NAME = value;
            }
        }
        
        /// <summary>
        /// This is a pure pass-through to Content. The wrapper keeps no copy, so reads always
        /// reflect the current inner instance.
        /// </summary>
        public SOURCE_URI SOURCE_URI {
            get {
                return this.Content.SOURCE_URI;
            }
            set {
                this.Content.SOURCE_URI = value;
            }
        }
        
        public PARTY_IDREF PARTY_IDREF {
            get {
                return this.Content.PARTY_IDREF;
            }
            set {
                this.Content.PARTY_IDREF = value;
            }
        }
        
        /// <summary>
        /// Gets element metadata by element name.
        /// </summary>
        Dictionary<XC::XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // The cast to IXMetaData is needed because the inner type implements
                // LocalElementsDictionary explicitly. The element map therefore comes from the
                // inner type, not from this wrapper.
                IXMetaData metaData = Content;
                return metaData.LocalElementsDictionary;
            }
        }

        /// <summary>
        /// Gets the inner class instance.
        /// </summary>
        XTypedElement IXMetaData.Content {
            get {
                // Metadata consumers are given the inner content, not the wrapper itself.
                return this.Content;
            }
        }
        
        /// <summary>
        /// Returns the element's name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XC::XName IXMetaData.SchemaName {
            get {
                // The name and namespace must match the schema element exactly; SetInnerType uses
                // them to name the wrapped content.
                return XC::XName.Get("ALLOWED_VALUE_SOURCE", "http://www.bmecat.org/bmecat/2005");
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
        ///Saves the XmlDocument that contains the xml representation of this wrapper to a MemoryStream.
        ///</summary>
        /// <param name="MemoryStream">A reference to the MemoryStream.</param>
        /// <param name="encoding">The encoding.</param>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Save writes Untyped, which is the same element the inner content wraps, so edits
            // made through the pass-through properties are included.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads a <see cref="ALLOWED_VALUE_SOURCE"/> from an xml file.
        ///</summary>
        /// <remarks>The content should be convertible to "typeSOURCE". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ALLOWED_VALUE_SOURCE"/>.</returns>
        public static ALLOWED_VALUE_SOURCE Load(string xmlFile) {
            // Loading needs both the wrapper type and the inner type, plus the type manager, so
            // the element can be rebuilt with a typeSOURCE inside.
            return XTypedServices.Load<ALLOWED_VALUE_SOURCE, typeSOURCE>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Loads a <see cref="ALLOWED_VALUE_SOURCE"/> from an XmlDocument instance.
        ///</summary>
        /// <remarks>The content should be convertible to "typeSOURCE". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ALLOWED_VALUE_SOURCE"/>.</returns>
        public static ALLOWED_VALUE_SOURCE Load(XC::XDocument xmlFile) {
            return XTypedServices.Load<ALLOWED_VALUE_SOURCE, typeSOURCE>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Loads a <see cref="ALLOWED_VALUE_SOURCE"/> from a string containing the xml representation.
        ///</summary>
        /// <remarks>The content should be convertible to "typeSOURCE". </remarks>
        /// <param name="xml">* The xml string.</param>
        /// <returns>A <see cref="ALLOWED_VALUE_SOURCE"/>.</returns>
        public static ALLOWED_VALUE_SOURCE Parse(string xml) {
            // The text is parsed into a wrapper with typeSOURCE content, using the shared type
            // manager.
            return XTypedServices.Parse<ALLOWED_VALUE_SOURCE, typeSOURCE>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Deep clone this <see cref="ALLOWED_VALUE_SOURCE"/> instance.
        /// </summary>
        /// <returns>A new <see cref="ALLOWED_VALUE_SOURCE"/> instance.</returns>
        public override XTypedElement Clone() {
            // Clone copies the inner content and wraps it through the public constructor, so the
            // copy passes through SetInnerType and gets its name set the same way as a freshly
            // built instance.
            return new ALLOWED_VALUE_SOURCE((typeSOURCE)Content.Clone());
        }
        
        /// <summary>
        /// Surrogate for constructor.
        /// </summary>
        private void SetInnerType(typeSOURCE ContentField) {
            // The field receives whatever GetCloneIfRooted returns, not necessarily the argument
            // itself. A caller that keeps its own reference to the content passed in should not
            // expect later edits to it to show up here; read and write through Content instead.
            this.ContentField = (typeSOURCE)XTypedServices.GetCloneIfRooted(ContentField);
            // This must run after the field is assigned, because it takes this.ContentField.
            // Swapping the two lines would pass the previous field value, which is null on first
            // construction.
            XTypedServices.SetName(this, this.ContentField);
        }

        /// <summary>
        /// Returns the wrapped complex type.
        /// </summary>
        /// <returns>A <see cref="ContentModelEntity"/> object.</returns>
        ContentModelEntity IXMetaData.GetContentModel() {
            // The default model is returned here; child element details come from the inner type
            // through LocalElementsDictionary.
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///Class for ALLOWED_VALUE_VERSION
    ///</summary>
    public class ALLOWED_VALUE_VERSION : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeVERSION ContentField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ALLOWED_VALUE_VERSION"/> class with XML content.
        /// </summary>
        /// <param name="content">The XML content to wrap.</param>
        /// <remarks>The content type must be convertible to "typeVERSION"</remarks>
        public static explicit operator ALLOWED_VALUE_VERSION(XC::XElement xe) {
            // Here the second type argument is typeVERSION, which makes that type the inner
            // content of the resulting wrapper.
            return XTypedServices.ToXTypedElement<ALLOWED_VALUE_VERSION, typeVERSION>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ALLOWED_VALUE_VERSION"/> class.
        /// </summary>
        public ALLOWED_VALUE_VERSION() {
            // The parameterless constructor still creates an empty inner typeVERSION, so Content
            // is never null on a new instance.
            this.SetInnerType(new typeVERSION());
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ALLOWED_VALUE_VERSION"/> class
        /// with the provided typeVERSION value.
        /// </summary>
        public ALLOWED_VALUE_VERSION(typeVERSION content) {
            this.SetInnerType(content);
        }

        /// <summary>
        /// Gets or sets the untyped content of this XTypedElement instance.
        /// Sets both this instance and the <see cref="XTypedElement.Untyped"/> property
        /// of the inner class instance.
        /// </summary>
        /// <value>An <see cref="XElement"/> object containing the untyped content.</value>
        /// <exception cref="ArgumentException">The specified <paramref name="value"/> is not
        /// valid against the schema type</exception>
        public override XC::XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                // The inner typeVERSION must wrap the same element as the base; this relies on
                // ContentField having been set by a constructor.
                ContentField.Untyped = value;
            }
        }
        
        /// <summary>
        /// Provides access to the inner class instance.
        /// </summary>
        /// <value>A <see cref="typeVERSION"/> containing the content.</value>
        public typeVERSION Content {
            get {
                return ContentField;
            }
        }
        
        /// <summary>
        /// This is a pure pass-through to Content, like the other version properties below it.
        /// </summary>
        public VERSION VERSION {
            get {
                return this.Content.VERSION;
            }
            set {
                this.Content.VERSION = value;
            }
        }
        
        public VERSION_DATE VERSION_DATE {
            get {
                return this.Content.VERSION_DATE;
            }
            set {
                this.Content.VERSION_DATE = value;
            }
        }
        
        public REVISION REVISION {
            get {
                return this.Content.REVISION;
            }
            set {
                this.Content.REVISION = value;
            }
        }
        
        public REVISION_DATE REVISION_DATE {
            get {
                return this.Content.REVISION_DATE;
            }
            set {
                this.Content.REVISION_DATE = value;
            }
        }
        
        public ORIGINAL_DATE ORIGINAL_DATE {
            get {
                return this.Content.ORIGINAL_DATE;
            }
            set {
                this.Content.ORIGINAL_DATE = value;
            }
        }
        
        /// <summary>
        /// Gets element metadata by element name.
        /// </summary>
        Dictionary<XC::XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // The cast to IXMetaData reaches the inner type's explicit implementation, so the
                // element map comes from typeVERSION.
                IXMetaData metaData = Content;
                return metaData.LocalElementsDictionary;
            }
        }

        /// <summary>
        /// Gets the inner class instance.
        /// </summary>
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        /// <summary>
        /// Returns the element's name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XC::XName IXMetaData.SchemaName {
            get {
                // The name and namespace must match the schema element exactly; SetInnerType uses
                // them to name the wrapped content.
                return XC::XName.Get("ALLOWED_VALUE_VERSION", "http://www.bmecat.org/bmecat/2005");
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
        ///Saves the XmlDocument that contains the xml representation of this wrapper to a MemoryStream.
        ///</summary>
        /// <param name="MemoryStream">A reference to the MemoryStream.</param>
        /// <param name="encoding">The encoding.</param>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Save writes Untyped, which is shared with the inner typeVERSION, so edits made
            // through Content are included.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads a <see cref="ALLOWED_VALUE_VERSION"/> from an xml file.
        ///</summary>
        /// <remarks>The content should be convertible to "typeVERSION". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ALLOWED_VALUE_VERSION"/>.</returns>
        public static ALLOWED_VALUE_VERSION Load(string xmlFile) {
            // Loading supplies typeVERSION as the inner type, together with the shared type
            // manager.
            return XTypedServices.Load<ALLOWED_VALUE_VERSION, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Loads a <see cref="ALLOWED_VALUE_VERSION"/> from an XmlDocument instance.
        ///</summary>
        /// <remarks>The content should be convertible to "typeVERSION". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ALLOWED_VALUE_VERSION"/>.</returns>
        public static ALLOWED_VALUE_VERSION Load(XC::XDocument xmlFile) {
            return XTypedServices.Load<ALLOWED_VALUE_VERSION, typeVERSION>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Loads a <see cref="ALLOWED_VALUE_VERSION"/> from a string containing the xml representation.
        ///</summary>
        /// <remarks>The content should be convertible to "typeVERSION". </remarks>
        /// <param name="xml">* The xml string.</param>
        /// <returns>A <see cref="ALLOWED_VALUE_VERSION"/>.</returns>
        public static ALLOWED_VALUE_VERSION Parse(string xml) {
            return XTypedServices.Parse<ALLOWED_VALUE_VERSION, typeVERSION>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Deep clone this <see cref="ALLOWED_VALUE_VERSION"/> instance.
        /// </summary>
        /// <returns>A new <see cref="ALLOWED_VALUE_VERSION"/> instance.</returns>
        public override XTypedElement Clone() {
            // Clone copies the inner typeVERSION and goes through the constructor, so the copy is
            // set up the same way as a new instance.
            return new ALLOWED_VALUE_VERSION((typeVERSION)Content.Clone());
        }
        
        /// <summary>
        /// Surrogate for constructor.
        /// </summary>
        private void SetInnerType(typeVERSION ContentField) {
            // The field receives whatever GetCloneIfRooted returns, which may not be the argument
            // passed in, so callers should use Content rather than keep their own reference.
            this.ContentField = (typeVERSION)XTypedServices.GetCloneIfRooted(ContentField);
            // This must run after the field assignment above, because it reads this.ContentField.
            XTypedServices.SetName(this, this.ContentField);
        }

        /// <summary>
        /// Returns the wrapped complex type.
        /// </summary>
        /// <returns>A <see cref="ContentModelEntity"/> object.</returns>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///Class for AREA_ID
    ///</summary>
    public class AREA_ID : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AREA_ID"/> class with XML content.
        /// </summary>
        /// <param name="content">The XML content to wrap.</param>
        /// <remarks>The content type must be convertible to "AREA_ID"</remarks>
        public static explicit operator AREA_ID(XC::XElement xe) {
            return XTypedServices.ToXTypedElement<AREA_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AREA_ID"/> class.
        /// </summary>
        public AREA_ID() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AREA_ID"/> class
        /// with the provided string value.
        /// </summary>
        public AREA_ID(string content) {
            this.TypedValue = content;
        }
        
        /// <summary>
        ///Gets or sets the content of this XTypedElement instance as a string.
        ///</summary>
        /// <value>A <see cref="System.String"/> containing the content.</value>
        public string TypedValue {
            get {
                return XTypedServices.ParseValue<string>(this.Untyped, XS::XmlSchemaType.GetBuiltInSimpleType(XS::XmlTypeCode.String).Datatype);
            }
            set {
                // Writes are checked against typeAREA_ID, while the getter above reads plain
                // xs:string.
                this.SetValueWithValidation(value, "TypedValue", typeAREA_ID.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Returns the element's name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XC::XName IXMetaData.SchemaName {
            get {
                // The name and namespace must match the schema element exactly.
                return XC::XName.Get("AREA_ID", "http://www.bmecat.org/bmecat/2005");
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
        ///Saves the XmlDocument that contains the xml representation of this wrapper to a MemoryStream.
        ///</summary>
        /// <param name="MemoryStream">A reference to the MemoryStream.</param>
        /// <param name="encoding">The encoding.</param>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads a <see cref="AREA_ID"/> from an xml file.
        ///</summary>
        /// <remarks>The content should be convertible to "AREA_ID". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="AREA_ID"/>.</returns>
        public static AREA_ID Load(string xmlFile) {
            return XTypedServices.Load<AREA_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads a <see cref="AREA_ID"/> from an XmlDocument instance.
        ///</summary>
        /// <remarks>The content should be convertible to "AREA_ID". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="AREA_ID"/>.</returns>
        public static AREA_ID Load(XC::XDocument xmlFile) {
            return XTypedServices.Load<AREA_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads a <see cref="AREA_ID"/> from a string containing the xml representation.
        ///</summary>
        /// <remarks>The content should be convertible to "AREA_ID". </remarks>
        /// <param name="xml">* The xml string.</param>
        /// <returns>A <see cref="AREA_ID"/>.</returns>
        public static AREA_ID Parse(string xml) {
            return XTypedServices.Parse<AREA_ID>(xml);
        }

        /// <summary>
        /// Deep clone this <see cref="AREA_ID"/> instance.
        /// </summary>
        /// <returns>A new <see cref="AREA_ID"/> instance.</returns>
        public override XTypedElement Clone() {
            // Simple-content wrappers have no inner instance, so the whole element is copied
            // through the generic helper.
            return XTypedServices.CloneXTypedElement<AREA_ID>(this);
        }
        
        /// <summary>
        /// Returns the content model.
        /// </summary>
        /// <returns>A <see cref="ContentModelEntity"/> object.</returns>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///Class for AREA_IDREF
    ///</summary>
    public class AREA_IDREF : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AREA_IDREF"/> class with XML content.
        /// </summary>
        /// <param name="content">The XML content to wrap.</param>
        /// <remarks>The content type must be convertible to "AREA_ID"</remarks>
        public static explicit operator AREA_IDREF(XC::XElement xe) {
            return XTypedServices.ToXTypedElement<AREA_IDREF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AREA_IDREF"/> class.
        /// </summary>
        public AREA_IDREF() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AREA_IDREF"/> class
        /// with the provided string value.
        /// </summary>
        public AREA_IDREF(string content) {
            this.TypedValue = content;
        }
        
        /// <summary>
        ///Gets or sets the content of this XTypedElement instance as a string.
        ///</summary>
        /// <value>A <see cref="System.String"/> containing the content.</value>
        public string TypedValue {
            get {
                return XTypedServices.ParseValue<string>(this.Untyped, XS::XmlSchemaType.GetBuiltInSimpleType(XS::XmlTypeCode.String).Datatype);
            }
            set {
                // AREA_IDREF validates against typeAREA_ID, the same type used by AREA_ID, so both
                // elements accept exactly the same values. Changing one type definition changes
                // both.
                this.SetValueWithValidation(value, "TypedValue", typeAREA_ID.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Returns the element's name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XC::XName IXMetaData.SchemaName {
            get {
                // This has its own element name, even though it validates against the same type as
                // AREA_ID.
                return XC::XName.Get("AREA_IDREF", "http://www.bmecat.org/bmecat/2005");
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
        ///Saves the XmlDocument that contains the xml representation of this wrapper to a MemoryStream.
        ///</summary>
        /// <param name="MemoryStream">A reference to the MemoryStream.</param>
        /// <param name="encoding">The encoding.</param>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads a <see cref="AREA_IDREF"/> from an xml file.
        ///</summary>
        /// <remarks>The content should be convertible to "AREA_ID". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="AREA_IDREF"/>.</returns>
        public static AREA_IDREF Load(string xmlFile) {
            return XTypedServices.Load<AREA_IDREF>(xmlFile);
        }
        
        /// <summary>
        ///Loads a <see cref="AREA_IDREF"/> from an XmlDocument instance.
        ///</summary>
        /// <remarks>The content should be convertible to "AREA_ID". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="AREA_IDREF"/>.</returns>
        public static AREA_IDREF Load(XC::XDocument xmlFile) {
            return XTypedServices.Load<AREA_IDREF>(xmlFile);
        }
        
        /// <summary>
        ///Loads a <see cref="AREA_IDREF"/> from a string containing the xml representation.
        ///</summary>
        /// <remarks>The content should be convertible to "AREA_ID". </remarks>
        /// <param name="xml">* The xml string.</param>
        /// <returns>A <see cref="AREA_IDREF"/>.</returns>
        public static AREA_IDREF Parse(string xml) {
            return XTypedServices.Parse<AREA_IDREF>(xml);
        }

        /// <summary>
        /// Deep clone this <see cref="AREA_IDREF"/> instance.
        /// </summary>
        /// <returns>A new <see cref="AREA_IDREF"/> instance.</returns>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<AREA_IDREF>(this);
        }
        
        /// <summary>
        /// Returns the content model.
        /// </summary>
        /// <returns>A <see cref="ContentModelEntity"/> object.</returns>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///Class for ART_ID
    ///</summary>
    public class ART_ID : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ART_ID"/> class with XML content.
        /// </summary>
        /// <param name="content">The XML content to wrap.</param>
        /// <remarks>The content type must be convertible to "SUPPLIER_PID"</remarks>
        public static explicit operator ART_ID(XC::XElement xe) {
            return XTypedServices.ToXTypedElement<ART_ID>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ART_ID"/> class.
        /// </summary>
        public ART_ID() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ART_ID"/> class
        /// with the provided string value.
        /// </summary>
        public ART_ID(string content) {
            this.TypedValue = content;
        }
        
        /// <summary>
        ///Gets or sets the content of this XTypedElement instance as a string.
        ///</summary>
        /// <value>A <see cref="System.String"/> containing the content.</value>
        public string TypedValue {
            get {
                return XTypedServices.ParseValue<string>(this.Untyped, XS::XmlSchemaType.GetBuiltInSimpleType(XS::XmlTypeCode.String).Datatype);
            }
            set {
                // ART_ID values are validated against typeSUPPLIER_PID, so the value rules for
                // this element follow that type and not a type of its own.
                this.SetValueWithValidation(value, "TypedValue", typeSUPPLIER_PID.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Returns the element's name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XC::XName IXMetaData.SchemaName {
            get {
                // The element name here is ART_ID, while validation uses the SUPPLIER_PID type.
                return XC::XName.Get("ART_ID", "http://www.bmecat.org/bmecat/2005");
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
        ///Saves the XmlDocument that contains the xml representation of this wrapper to a MemoryStream.
        ///</summary>
        /// <param name="MemoryStream">A reference to the MemoryStream.</param>
        /// <param name="encoding">The encoding.</param>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads a <see cref="ART_ID"/> from an xml file.
        ///</summary>
        /// <remarks>The content should be convertible to "SUPPLIER_PID". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ART_ID"/>.</returns>
        public static ART_ID Load(string xmlFile) {
            return XTypedServices.Load<ART_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads a <see cref="ART_ID"/> from an XmlDocument instance.
        ///</summary>
        /// <remarks>The content should be convertible to "SUPPLIER_PID". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ART_ID"/>.</returns>
        public static ART_ID Load(XC::XDocument xmlFile) {
            return XTypedServices.Load<ART_ID>(xmlFile);
        }
        
        /// <summary>
        ///Loads a <see cref="ART_ID"/> from a string containing the xml representation.
        ///</summary>
        /// <remarks>The content should be convertible to "SUPPLIER_PID". </remarks>
        /// <param name="xml">* The xml string.</param>
        /// <returns>A <see cref="ART_ID"/>.</returns>
        public static ART_ID Parse(string xml) {
            return XTypedServices.Parse<ART_ID>(xml);
        }

        /// <summary>
        /// Deep clone this <see cref="ART_ID"/> instance.
        /// </summary>
        /// <returns>A new <see cref="ART_ID"/> instance.</returns>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ART_ID>(this);
        }
        
        /// <summary>
        /// Returns the content model.
        /// </summary>
        /// <returns>A <see cref="ContentModelEntity"/> object.</returns>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///Class for ARTICLE_CONTACTS
    ///</summary>
    public class ARTICLE_CONTACTS : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private typeCONTACT_REF ContentField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ARTICLE_CONTACTS"/> class with XML content.
        /// </summary>
        /// <param name="content">The XML content to wrap.</param>
        /// <remarks>The content type must be convertible to "typeCONTACT_REF"</remarks>
        public static explicit operator ARTICLE_CONTACTS(XC::XElement xe) {
            // Here the second type argument is typeCONTACT_REF, which makes that type the inner
            // content of the resulting wrapper.
            return XTypedServices.ToXTypedElement<ARTICLE_CONTACTS, typeCONTACT_REF>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ARTICLE_CONTACTS"/> class.
        /// </summary>
        public ARTICLE_CONTACTS() {
            // The parameterless constructor still creates an empty inner typeCONTACT_REF, so
            // Content is never null on a new instance.
            this.SetInnerType(new typeCONTACT_REF());
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ARTICLE_CONTACTS"/> class
        /// with the provided typeCONTACT_REF value.
        /// </summary>
        public ARTICLE_CONTACTS(typeCONTACT_REF content) {
            this.SetInnerType(content);
        }

        /// <summary>
        /// Gets or sets the untyped content of this XTypedElement instance.
        /// Sets both this instance and the <see cref="XTypedElement.Untyped"/> property
        /// of the inner class instance.
        /// </summary>
        /// <value>An <see cref="XElement"/> object containing the untyped content.</value>
        /// <exception cref="ArgumentException">The specified <paramref name="value"/> is not
        /// valid against the schema type</exception>
        public override XC::XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                // The inner typeCONTACT_REF must wrap the same element as the base; this relies on
                // ContentField having been set by a constructor.
                ContentField.Untyped = value;
            }
        }
        
        /// <summary>
        /// Provides access to the inner class instance.
        /// </summary>
        /// <value>A <see cref="typeCONTACT_REF"/> containing the content.</value>
        public typeCONTACT_REF Content {
            get {
                return ContentField;
            }
        }
        
        /// <summary>
        /// This is a pure pass-through to Content. The wrapper keeps no copy.
        /// </summary>
        public PARTY_IDREF PARTY_IDREF {
            get {
                return this.Content.PARTY_IDREF;
            }
            set {
                this.Content.PARTY_IDREF = value;
            }
        }
        
        /// <summary>
        /// The getter returns the list held by Content. Changes made through the returned list go
        /// to the inner instance, and assigning a new list replaces it there.
        /// </summary>
        public System.Collections.Generic.IList<CONTACT_IDREF> CONTACT_IDREF {
            get {
                return this.Content.CONTACT_IDREF;
            }
            set {
                this.Content.CONTACT_IDREF = value;
            }
        }
        
        /// <summary>
        /// Gets element metadata by element name.
        /// </summary>
        Dictionary<XC::XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // The cast to IXMetaData reaches the inner type's explicit implementation, so the
                // element map comes from typeCONTACT_REF.
                IXMetaData metaData = Content;
                return metaData.LocalElementsDictionary;
            }
        }

        /// <summary>
        /// Gets the inner class instance.
        /// </summary>
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        /// <summary>
        /// Returns the element's name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XC::XName IXMetaData.SchemaName {
            get {
                // The name and namespace must match the schema element exactly; SetInnerType uses
                // them to name the wrapped content.
                return XC::XName.Get("ARTICLE_CONTACTS", "http://www.bmecat.org/bmecat/2005");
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
        ///Saves the XmlDocument that contains the xml representation of this wrapper to a MemoryStream.
        ///</summary>
        /// <param name="MemoryStream">A reference to the MemoryStream.</param>
        /// <param name="encoding">The encoding.</param>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Save writes Untyped, which is shared with the inner typeCONTACT_REF, so edits made
            // through Content are included.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads a <see cref="ARTICLE_CONTACTS"/> from an xml file.
        ///</summary>
        /// <remarks>The content should be convertible to "typeCONTACT_REF". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ARTICLE_CONTACTS"/>.</returns>
        public static ARTICLE_CONTACTS Load(string xmlFile) {
            // Loading supplies typeCONTACT_REF as the inner type, together with the shared type
            // manager.
            return XTypedServices.Load<ARTICLE_CONTACTS, typeCONTACT_REF>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Loads a <see cref="ARTICLE_CONTACTS"/> from an XmlDocument instance.
        ///</summary>
        /// <remarks>The content should be convertible to "typeCONTACT_REF". </remarks>
        /// <param name="xmlFile">* file name + path</param>
        /// <returns>A <see cref="ARTICLE_CONTACTS"/>.</returns>
        public static ARTICLE_CONTACTS Load(XC::XDocument xmlFile) {
            return XTypedServices.Load<ARTICLE_CONTACTS, typeCONTACT_REF>(xmlFile, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        ///Loads a <see cref="ARTICLE_CONTACTS"/> from a string containing the xml representation.
        ///</summary>
        /// <remarks>The content should be convertible to "typeCONTACT_REF". </remarks>
        /// <param name="xml">* The xml string.</param>
        /// <returns>A <see cref="ARTICLE_CONTACTS"/>.</returns>
        public static ARTICLE_CONTACTS Parse(string xml) {
            return XTypedServices.Parse<ARTICLE_CONTACTS, typeCONTACT_REF>(xml, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Deep clone this <see cref="ARTICLE_CONTACTS"/> instance.
        /// </summary>
        /// <returns>A new <see cref="ARTICLE_CONTACTS"/> instance.</returns>
        public override XTypedElement Clone() {
            // Clone copies the inner content and wraps it through the public constructor, so the
            // copy passes through SetInnerType like any new instance.
            return new ARTICLE_CONTACTS((typeCONTACT_REF)Content.Clone());
        }
        
        /// <summary>
        /// Surrogate for constructor.
        /// </summary>
        private void SetInnerType(typeCONTACT_REF ContentField) {
            // The field receives whatever GetCloneIfRooted returns, which may not be the argument
            // passed in, so callers should use Content rather than keep their own reference.
            this.ContentField = (typeCONTACT_REF)XTypedServices.GetCloneIfRooted(ContentField);
            // This must run after the field assignment above, because it reads this.ContentField.
            XTypedServices.SetName(this, this.ContentField);
        }

        /// <summary>
        /// Returns the wrapped complex type.
        /// </summary>
        /// <returns>A <see cref="ContentModelEntity"/> object.</returns>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
