/*
 * Typed LINQ to XSD wrappers for four XML-signature elements: SignatureProperties,
 * SignatureProperty, DSAKeyValue and RSAKeyValue. Each wrapper holds one inner content object of
 * the matching ...Type class and forwards its public properties to it. The wrapper supplies the
 * element name and schema metadata, while the content object carries the children and attributes.
 * Instances come from the constructors, from an explicit cast of an XElement, or from Load and
 * Parse, and all of these use the same shared type manager instance. The wrapper and its content
 * must stay bound to one XElement, which the overriding Untyped setter keeps in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
using System.Diagnostics;
namespace www.w3.org.Item2000.Item09.xmldsig {
    /// <summary>
    /// Element wrapper whose content is a list of SignatureProperty children plus an Id attribute;
    /// every read and write passes through ContentField.
    /// </summary>
    public class SignatureProperties : XTypedElement, IXMetaData {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SignaturePropertiesType ContentField;
        public static explicit operator SignatureProperties(System.Xml.Linq.XElement xe) {
            // Casting an existing XElement goes through ToXTypedElement with the shared type
            // manager, so the result is typed over that element rather than over a newly built
            // one.
            return XTypedServices.ToXTypedElement<SignatureProperties, SignaturePropertiesType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public SignatureProperties() {
            // Installs a fresh content object, so ContentField is set before any property can
            // forward to it.
            SetInnerType(new SignaturePropertiesType());
        }
        public SignatureProperties(SignaturePropertiesType content) {
            // The caller's content goes through SetInnerType, so if it already sits in another
            // tree this wrapper may end up holding a clone rather than the caller's object.
            SetInnerType(content);
        }
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                // Both the wrapper and its content are rebound to the new element; setting only
                // the base would leave the content's properties reading and writing the old
                // element.
                base.Untyped = value;
                ((XTypedElement)(this.ContentField)).Untyped = value;
            }
        }
        public SignaturePropertiesType Content {
            get {
                return this.ContentField;
            }
        }
        /// <summary>
        /// The list is whatever the content exposes, and assigning a list replaces it through the
        /// content's own setter.
        /// </summary>
        public IList<SignatureProperty> SignatureProperty {
            get {
                return ContentField.SignatureProperty;
            }
            set {
                ContentField.SignatureProperty = value;
            }
        }
        public string Id {
            get {
                return ContentField.Id;
            }
            set {
                ContentField.Id = value;
            }
        }
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // Child-element lookup is delegated to the content through its IXMetaData view,
                // since the children are declared on the content type and not on this wrapper.
                IXMetaData untypedMethodsContent = this.Content as IXMetaData;
                return ((IXMetaData)(untypedMethodsContent)).LocalElementsDictionary;
            }
        }
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Reports the qualified name, a local name plus the XML-signature namespace URI,
                // that identifies this element to the LINQ to XSD runtime.
                return XName.Get("SignatureProperties", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Element rather than type, because this class stands for an element declaration
                // whose structure lives in SignaturePropertiesType.
                return SchemaOrigin.Element;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                // The same instance that the cast, Load and Parse pass in, so metadata lookups and
                // conversions all go through one registry.
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the Untyped element, not the content object, so the tree the wrapper is
            // currently bound to is what reaches the stream, in the given encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        public static SignatureProperties Load(string xmlFile) {
            // Reads the XML at the given path and returns a SignatureProperties typed over its
            // root element.
            return XTypedServices.Load<SignatureProperties, SignaturePropertiesType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignatureProperties Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<SignatureProperties, SignaturePropertiesType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignatureProperties Parse(string xml) {
            // Takes XML text instead of a path, with the same type manager as both Load overloads.
            return XTypedServices.Parse<SignatureProperties, SignaturePropertiesType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public override XTypedElement Clone() {
            // The content is cloned first and the copy is handed to the constructor, which runs
            // SetInnerType, so the result does not reuse this instance's content object.
            return new SignatureProperties(((SignaturePropertiesType)(this.Content.Clone())));
        }
        private void SetInnerType(SignaturePropertiesType ContentField) {
            // The parameter shadows the field, which is why the assignment needs this.;
            // GetCloneIfRooted substitutes a copy when the content already belongs to an XML tree,
            // so one element is not claimed by two parents.
            this.ContentField = ((SignaturePropertiesType)(XTypedServices.GetCloneIfRooted(ContentField)));
            // Gives the content's element this wrapper's name, so the content is written out under
            // the SignatureProperties tag.
            XTypedServices.SetName(this, this.ContentField);
        }
        ContentModelEntity IXMetaData.GetContentModel() {
            // The default content model: the structure comes from the content type, not from this
            // wrapper.
            return ContentModelEntity.Default;
        }
    }
    /// <summary>
    /// Wrapper for a single property element with an open list of child elements, a Target URI and
    /// an Id, all held in SignaturePropertyType.
    /// </summary>
    public class SignatureProperty : XTypedElement, IXMetaData {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SignaturePropertyType ContentField;
        public static explicit operator SignatureProperty(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<SignatureProperty, SignaturePropertyType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public SignatureProperty() {
            SetInnerType(new SignaturePropertyType());
        }
        /// <summary>
        /// As in SignatureProperties, content that is already rooted may be swapped for a clone by
        /// SetInnerType.
        /// </summary>
        public SignatureProperty(SignaturePropertyType content) {
            SetInnerType(content);
        }
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                // Keeps the content on the same element as the wrapper so that Any, Target and Id
                // follow the new tree.
                base.Untyped = value;
                ((XTypedElement)(this.ContentField)).Untyped = value;
            }
        }
        public SignaturePropertyType Content {
            get {
                return this.ContentField;
            }
        }
        /// <summary>
        /// Read-only here: the open content comes back as plain XElement children, with no typed
        /// wrapper and no setter on this class.
        /// </summary>
        public IEnumerable<XElement> Any {
            get {
                return ContentField.Any;
            }
        }
        /// <summary>
        /// Target is exposed as a Uri, not as a string, and is stored by the content type.
        /// </summary>
        public Uri Target {
            get {
                return ContentField.Target;
            }
            set {
                ContentField.Target = value;
            }
        }
        public string Id {
            get {
                return ContentField.Id;
            }
            set {
                ContentField.Id = value;
            }
        }
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                IXMetaData untypedMethodsContent = this.Content as IXMetaData;
                return ((IXMetaData)(untypedMethodsContent)).LocalElementsDictionary;
            }
        }
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The local name differs from the enclosing SignatureProperties only by the final
                // s, so the two strings must not be swapped.
                return XName.Get("SignatureProperty", "http://www.w3.org/2000/09/xmldsig#");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        /// <summary>
        /// Same loading path as SignatureProperties.Load, but the result is typed as a single
        /// SignatureProperty element.
        /// </summary>
        public static SignatureProperty Load(string xmlFile) {
            return XTypedServices.Load<SignatureProperty, SignaturePropertyType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignatureProperty Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<SignatureProperty, SignaturePropertyType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static SignatureProperty Parse(string xml) {
            return XTypedServices.Parse<SignatureProperty, SignaturePropertyType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public override XTypedElement Clone() {
            // Clones the content and rewraps it, so edits to the copy's Target or Id do not touch
            // this instance's content object.
            return new SignatureProperty(((SignaturePropertyType)(this.Content.Clone())));
        }
        private void SetInnerType(SignaturePropertyType ContentField) {
            // Same ownership rule as the other wrappers: a rooted content object is cloned before
            // it is stored and named.
            this.ContentField = ((SignaturePropertyType)(XTypedServices.GetCloneIfRooted(ContentField)));
            XTypedServices.SetName(this, this.ContentField);
        }
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    /// <summary>
    /// Wrapper for a DSA key value; each of its seven byte[] properties maps to the same-named
    /// member of DSAKeyValueType, and conversion to and from element text is left to that type.
    /// </summary>
    public class DSAKeyValue : XTypedElement, IXMetaData {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSAKeyValueType ContentField;
        public static explicit operator DSAKeyValue(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<DSAKeyValue, DSAKeyValueType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// A new empty content object is created here, so a default DSAKeyValue has every byte[]
        /// property coming from an unpopulated DSAKeyValueType.
        /// </summary>
        public DSAKeyValue() {
            SetInnerType(new DSAKeyValueType());
        }
        public DSAKeyValue(DSAKeyValueType content) {
            SetInnerType(content);
        }
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                ((XTypedElement)(this.ContentField)).Untyped = value;
            }
        }
        public DSAKeyValueType Content {
            get {
                return this.ContentField;
            }
        }
        /// <summary>
        /// The getter returns whatever array the content holds, and the setter hands the caller's
        /// array to the content; this class adds no checks or copying of its own.
        /// </summary>
        public byte[] P {
            get {
                return ContentField.P;
            }
            set {
                ContentField.P = ((byte[])(value));
            }
        }
        public byte[] Q {
            get {
                return ContentField.Q;
            }
            set {
                ContentField.Q = ((byte[])(value));
            }
        }
        public byte[] G {
            get {
                return ContentField.G;
            }
            set {
                ContentField.G = ((byte[])(value));
            }
        }
        public byte[] Y {
            get {
                return ContentField.Y;
            }
            set {
                ContentField.Y = ((byte[])(value));
            }
        }
        public byte[] J {
            get {
                return ContentField.J;
            }
            set {
                ContentField.J = ((byte[])(value));
            }
        }
        /// <summary>
        /// Seed and PgenCounter are forwarded independently like the other members, and this class
        /// keeps no relation between them.
        /// </summary>
        public byte[] Seed {
            get {
                return ContentField.Seed;
            }
            set {
                ContentField.Seed = ((byte[])(value));
            }
        }
        public byte[] PgenCounter {
            get {
                return ContentField.PgenCounter;
            }
            set {
                ContentField.PgenCounter = ((byte[])(value));
            }
        }
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // Child lookup is forwarded to the content, which declares the key's child
                // elements.
                IXMetaData untypedMethodsContent = this.Content as IXMetaData;
                return ((IXMetaData)(untypedMethodsContent)).LocalElementsDictionary;
            }
        }
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Qualified name DSAKeyValue in the same namespace used by the other three
                // classes.
                return XName.Get("DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Serialises the bound element, so any changes made through the byte[] setters appear
            // only as far as the content has written them into that element.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        public static DSAKeyValue Load(string xmlFile) {
            return XTypedServices.Load<DSAKeyValue, DSAKeyValueType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static DSAKeyValue Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<DSAKeyValue, DSAKeyValueType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static DSAKeyValue Parse(string xml) {
            return XTypedServices.Parse<DSAKeyValue, DSAKeyValueType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public override XTypedElement Clone() {
            // Copies through the content's Clone and the constructor, so the new key value is not
            // bound to this instance's content object.
            return new DSAKeyValue(((DSAKeyValueType)(this.Content.Clone())));
        }
        private void SetInnerType(DSAKeyValueType ContentField) {
            // Stores the content, cloned if it is already rooted, and then names it DSAKeyValue
            // through SetName.
            this.ContentField = ((DSAKeyValueType)(XTypedServices.GetCloneIfRooted(ContentField)));
            XTypedServices.SetName(this, this.ContentField);
        }
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
    /// <summary>
    /// Wrapper for an RSA key value with two byte[] members, Modulus and Exponent, each forwarded
    /// to RSAKeyValueType.
    /// </summary>
    public class RSAKeyValue : XTypedElement, IXMetaData {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RSAKeyValueType ContentField;
        public static explicit operator RSAKeyValue(System.Xml.Linq.XElement xe) {
            return XTypedServices.ToXTypedElement<RSAKeyValue, RSAKeyValueType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public RSAKeyValue() {
            // A fresh content object is installed, so a new RSAKeyValue starts with both arrays
            // coming from an unpopulated RSAKeyValueType.
            SetInnerType(new RSAKeyValueType());
        }
        public RSAKeyValue(RSAKeyValueType content) {
            SetInnerType(content);
        }
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            set {
                base.Untyped = value;
                ((XTypedElement)(this.ContentField)).Untyped = value;
            }
        }
        public RSAKeyValueType Content {
            get {
                return this.ContentField;
            }
        }
        /// <summary>
        /// Each setter replaces one array on the content; the two are set separately, and this
        /// wrapper does not relate them to each other.
        /// </summary>
        public byte[] Modulus {
            get {
                return ContentField.Modulus;
            }
            set {
                ContentField.Modulus = ((byte[])(value));
            }
        }
        public byte[] Exponent {
            get {
                return ContentField.Exponent;
            }
            set {
                ContentField.Exponent = ((byte[])(value));
            }
        }
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                IXMetaData untypedMethodsContent = this.Content as IXMetaData;
                // As in the other wrappers, the dictionary of local child elements belongs to the
                // content type.
                return ((IXMetaData)(untypedMethodsContent)).LocalElementsDictionary;
            }
        }
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Qualified name RSAKeyValue in the XML-signature namespace, which identifies this
                // element to the runtime.
                return XName.Get("RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#");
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
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the currently bound element to the stream in the given encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        public static RSAKeyValue Load(string xmlFile) {
            return XTypedServices.Load<RSAKeyValue, RSAKeyValueType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static RSAKeyValue Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<RSAKeyValue, RSAKeyValueType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public static RSAKeyValue Parse(string xml) {
            // Parses XML text with the shared type manager and returns it typed as RSAKeyValue.
            return XTypedServices.Parse<RSAKeyValue, RSAKeyValueType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        public override XTypedElement Clone() {
            // Produces an independent wrapper over a clone of the content, named again by
            // SetInnerType when the constructor runs.
            return new RSAKeyValue(((RSAKeyValueType)(this.Content.Clone())));
        }
        private void SetInnerType(RSAKeyValueType ContentField) {
            // Substitutes a clone when the content is already rooted, then names it RSAKeyValue,
            // as the other three wrappers do.
            this.ContentField = ((RSAKeyValueType)(XTypedServices.GetCloneIfRooted(ContentField)));
            XTypedServices.SetName(this, this.ContentField);
        }
        ContentModelEntity IXMetaData.GetContentModel() {
            // Default content model, because the content type defines the Modulus and Exponent
            // structure.
            return ContentModelEntity.Default;
        }
    }
}
