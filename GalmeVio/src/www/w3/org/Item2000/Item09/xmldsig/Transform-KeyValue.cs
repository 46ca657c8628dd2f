using System;
using System.Xml.Linq;
using System.Diagnostics;
using System.Xml.Schema;
using System.Collections.Generic;
using Xml.Schema.Linq;
using System.Xml.Serialization;

namespace www.w3.org.Item2000.Item09.xmldsig
{
    /// <summary>
    /// Typed wrapper for the xmldsig Transform element; its XPath list and Algorithm URI live on
    /// the TransformType content, not on this object.
    /// </summary>
    public class Transform : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Inner content object that every delegating property below reads. SetInnerType assigns
        /// it, and both constructors call SetInnerType, so it is filled before any property can be
        /// used. It is hidden from the debugger so that the same data does not show twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TransformType ContentField;

        /// <summary>
        /// Wraps an existing XElement as a Transform and passes the shared type manager so child
        /// elements map to their typed classes.
        /// </summary>
        public static explicit operator Transform(XElement xe)
        {
            return XTypedServices.ToXTypedElement<Transform, TransformType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Starts from a fresh, empty TransformType, so a Transform built this way has no XPath
        /// entries and no Algorithm until they are set.
        /// </summary>
        public Transform() { this.SetInnerType(new TransformType()); }

        public Transform(TransformType content) { this.SetInnerType(content); }

        /// <summary>
        /// Reading Untyped comes from the base element, but setting it must reach both layers.
        /// </summary>
        public override XElement Untyped
        {
            get { return base.Untyped; }
            set
            {
                base.Untyped = value;
                // Keeps the content pointed at the same XElement as the wrapper. Without this,
                // XPath and Algorithm would go on reading and writing the old tree after Untyped
                // is replaced.
                ContentField.Untyped = value;
            }
        }
        public TransformType Content { get { return ContentField; } }

        /// <summary>
        /// Read-only view of wildcard child elements, taken straight from the content; there is no
        /// setter.
        /// </summary>
        public IEnumerable<XElement> Any { get { return ContentField.Any; } }

        /// <summary>
        /// The setter replaces the whole list on the content; to change single entries, edit the
        /// list returned by the getter.
        /// </summary>
        public IList<string> XPath
        {
            get { return ContentField.XPath; }
            set { ContentField.XPath = value; }
        }

        public Uri Algorithm
        {
            get { return ContentField.Algorithm; }
            set { ContentField.Algorithm = value; }
        }

        /// <summary>
        /// The local element map is not kept here; it is forwarded from the content object through
        /// its IXMetaData view.
        /// </summary>
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary { get { return ((IXMetaData)Content).LocalElementsDictionary; } }

        XTypedElement IXMetaData.Content { get { return Content; } }

        /// <summary>
        /// Qualified element name this class maps to: local name Transform in the xmldsig
        /// namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName { get { return XName.Get("Transform", "http://www.w3.org/2000/09/xmldsig#"); } }

        /// <summary>
        /// Marks the class as mapped from a schema element rather than a named complex type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin { get { return SchemaOrigin.Element; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager { get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; } }

        /// <summary>
        /// Writes the current Untyped element, not the content object, into the caller's stream
        /// with the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// Reads a file path and builds a Transform with a TransformType inside, using the same
        /// type manager as the cast.
        /// </summary>
        public static Transform Load(string xmlFile)
        {
            return XTypedServices.Load<Transform, TransformType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public static Transform Load(XDocument xmlFile)
        {
            return XTypedServices.Load<Transform, TransformType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public static Transform Parse(string xml)
        {
            return XTypedServices.Parse<Transform, TransformType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Clones the content and wraps the copy with the content constructor, so the new Transform
        /// shares no XML with the original.
        /// </summary>
        public override XTypedElement Clone() { return new Transform((TransformType)((XTypedElement)Content).Clone()); }

        /// <summary>
        /// The parameter shadows the field, so this. picks the field. The content passes through
        /// GetCloneIfRooted before it is stored, so the stored object may differ from the one
        /// passed in. SetName then reads the stored field, so the two lines must keep this order.
        /// </summary>
        void SetInnerType(TransformType ContentField)
        {
            this.ContentField = (TransformType)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }

        /// <summary>
        /// Returns the default content model; member order is left to the content type.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Typed wrapper for the xmldsig DigestMethod element, shaped like Transform but carrying only
    /// Algorithm and wildcard children.
    /// </summary>
    public class DigestMethod : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Content object that Any and Algorithm delegate to; set once per constructor call through
        /// SetInnerType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DigestMethodType ContentField;

        /// <summary>
        /// Casts a raw XElement into a DigestMethod backed by a DigestMethodType, using the shared
        /// type manager.
        /// </summary>
        public static explicit operator DigestMethod(XElement xe)
        {
            return XTypedServices.ToXTypedElement<DigestMethod, DigestMethodType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public DigestMethod() { this.SetInnerType(new DigestMethodType()); }

        public DigestMethod(DigestMethodType content) { this.SetInnerType(content); }

        /// <summary>
        /// Same two-layer rule as in Transform: replacing Untyped updates the wrapper and then the
        /// content.
        /// </summary>
        public override XElement Untyped
        {
            get { return base.Untyped; }
            set
            {
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        public DigestMethodType Content { get { return ContentField; } }

        public IEnumerable<XElement> Any { get { return ContentField.Any; } }

        /// <summary>
        /// Algorithm is stored on the content; setting it here writes to the content's XML.
        /// </summary>
        public Uri Algorithm
        {
            get { return ContentField.Algorithm; }
            set { ContentField.Algorithm = value; }
        }

        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary { get { return ((IXMetaData)Content).LocalElementsDictionary; } }

        XTypedElement IXMetaData.Content { get { return Content; } }

        /// <summary>
        /// Maps to DigestMethod in the xmldsig namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName { get { return XName.Get("DigestMethod", "http://www.w3.org/2000/09/xmldsig#"); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin { get { return SchemaOrigin.Element; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager { get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; } }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// File and XDocument loading both pass the type manager and the DigestMethodType content
        /// type.
        /// </summary>
        public static DigestMethod Load(string xmlFile)
        {
            return XTypedServices.Load<DigestMethod, DigestMethodType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public static DigestMethod Load(XDocument xmlFile)
        {
            return XTypedServices.Load<DigestMethod, DigestMethodType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public static DigestMethod Parse(string xml)
        {
            return XTypedServices.Parse<DigestMethod, DigestMethodType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Deep-clones the content and rewraps it in a new DigestMethod.
        /// </summary>
        public override XTypedElement Clone() { return new DigestMethod((DigestMethodType)((XTypedElement)Content).Clone()); }

        /// <summary>
        /// Stores the possibly cloned content first, then names the wrapper from it; the order
        /// matches Transform.
        /// </summary>
        void SetInnerType(DigestMethodType ContentField)
        {
            this.ContentField = (DigestMethodType)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Simple-content element whose text holds base64 binary. It has no content object, so its
    /// value lives directly in Untyped.
    /// </summary>
    public class DigestValue : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Only the cast passes the type manager; this class's Load and Parse call the overloads
        /// without it.
        /// </summary>
        public static explicit operator DigestValue(XElement xe)
        {
            return XTypedServices.ToXTypedElement<DigestValue>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Leaves the element empty; TypedValue has no value until it is assigned.
        /// </summary>
        public DigestValue() { }

        /// <summary>
        /// Routes the bytes through the TypedValue setter, so construction goes through the same
        /// checks as later assignment.
        /// </summary>
        public DigestValue(byte[] content) { this.TypedValue = content; }

        public byte[] TypedValue
        {
            get
            {
                var v = Untyped;
                // Parses the element text as base64Binary. For example, the text AQID yields the
                // three bytes 1, 2 and 3.
                return XTypedServices.ParseValue<byte[]>(v, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary).Datatype);
            }
            // Unlike KeyName and MgmtData, the setter passes the property name and
            // DigestValueType.TypeDefinition to SetValueWithValidation instead of a bare built-in
            // datatype.
            set { SetValueWithValidation(value, "TypedValue", DigestValueType.TypeDefinition); }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName { get { return XName.Get("DigestValue", "http://www.w3.org/2000/09/xmldsig#"); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin { get { return SchemaOrigin.Element; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager { get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; } }

        /// <summary>
        /// Saves the element itself, since the value lives on Untyped.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// Loads without naming a content type, as this class has none.
        /// </summary>
        public static DigestValue Load(string xmlFile)
        {
            return XTypedServices.Load<DigestValue>(xmlFile);
        }

        public static DigestValue Load(XDocument xmlFile)
        {
            return XTypedServices.Load<DigestValue>(xmlFile);
        }

        public static DigestValue Parse(string xml)
        {
            return XTypedServices.Parse<DigestValue>(xml);
        }

        /// <summary>
        /// With no inner content to copy, cloning is left to the library's generic element clone.
        /// </summary>
        public override XTypedElement Clone() { return XTypedServices.CloneXTypedElement(this); }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Typed wrapper for the xmldsig KeyInfo element: several repeatable key children plus an Id,
    /// all held on KeyInfoType.
    /// </summary>
    public class KeyInfo : XTypedElement, IXMetaData
    {
        /// <summary>
        /// KeyInfoType content that every list property and Id reach through.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KeyInfoType ContentField;

        public static explicit operator KeyInfo(XElement xe)
        {
            return XTypedServices.ToXTypedElement<KeyInfo, KeyInfoType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// New KeyInfo objects start with empty KeyInfoType content.
        /// </summary>
        public KeyInfo() { this.SetInnerType(new KeyInfoType()); }

        public KeyInfo(KeyInfoType content) { this.SetInnerType(content); }

        /// <summary>
        /// Replacing Untyped points the wrapper and then the content at the new element, so the
        /// child lists read the new tree.
        /// </summary>
        public override XElement Untyped
        {
            get { return base.Untyped; }
            set
            {
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        public KeyInfoType Content { get { return ContentField; } }

        /// <summary>
        /// Each child property is a list because the element may appear more than once. The setter
        /// swaps in the whole list, while the getter's list is edited in place.
        /// </summary>
        public IList<KeyName> KeyName
        {
            get { return ContentField.KeyName; }
            set { ContentField.KeyName = value; }
        }

        public IList<KeyValue> KeyValue
        {
            get { return ContentField.KeyValue; }
            set { ContentField.KeyValue = value; }
        }

        public IList<RetrievalMethod> RetrievalMethod
        {
            get { return ContentField.RetrievalMethod; }
            set { ContentField.RetrievalMethod = value; }
        }

        public IList<X509Data> X509Data
        {
            get { return ContentField.X509Data; }
            set { ContentField.X509Data = value; }
        }

        public IList<PGPData> PGPData
        {
            get { return ContentField.PGPData; }
            set { ContentField.PGPData = value; }
        }

        public IList<SPKIData> SPKIData
        {
            get { return ContentField.SPKIData; }
            set { ContentField.SPKIData = value; }
        }

        public IList<MgmtData> MgmtData
        {
            get { return ContentField.MgmtData; }
            set { ContentField.MgmtData = value; }
        }

        /// <summary>
        /// Wildcard children are read-only here and come from the content.
        /// </summary>
        public IEnumerable<XElement> Any { get { return ContentField.Any; } }

        /// <summary>
        /// Id is stored on the content like the child elements.
        /// </summary>
        public string Id
        {
            get { return ContentField.Id; }
            set { ContentField.Id = value; }
        }

        /// <summary>
        /// Forwards the content's local element map, which the type manager uses to match child
        /// names to typed classes.
        /// </summary>
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary { get { return ((IXMetaData)Content).LocalElementsDictionary; } }

        XTypedElement IXMetaData.Content { get { return Content; } }

        /// <summary>
        /// Maps to KeyInfo in the xmldsig namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName { get { return XName.Get("KeyInfo", "http://www.w3.org/2000/09/xmldsig#"); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin { get { return SchemaOrigin.Element; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager { get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; } }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static KeyInfo Load(string xmlFile)
        {
            return XTypedServices.Load<KeyInfo, KeyInfoType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public static KeyInfo Load(XDocument xmlFile)
        {
            return XTypedServices.Load<KeyInfo, KeyInfoType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public static KeyInfo Parse(string xml)
        {
            return XTypedServices.Parse<KeyInfo, KeyInfoType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Deep-copies the content, then rewraps it through the content constructor.
        /// </summary>
        public override XTypedElement Clone() { return new KeyInfo((KeyInfoType)((XTypedElement)Content).Clone()); }

        /// <summary>
        /// Same pattern as the other wrappers: store the possibly cloned content, then name the
        /// wrapper from the stored field.
        /// </summary>
        void SetInnerType(KeyInfoType ContentField)
        {
            this.ContentField = (KeyInfoType)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Simple-content element holding a plain string in its text.
    /// </summary>
    public class KeyName : XTypedElement, IXMetaData
    {
        public static explicit operator KeyName(XElement xe)
        {
            return XTypedServices.ToXTypedElement<KeyName>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public KeyName() { }

        /// <summary>
        /// Assigns through TypedValue, so the string goes through the string datatype conversion.
        /// </summary>
        public KeyName(string content) { this.TypedValue = content; }

        public string TypedValue
        {
            get
            {
                var v = Untyped;
                // Reads the element text through the built-in xs:string datatype, so the text
                // comes back as written.
                return XTypedServices.ParseValue<string>(v, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Writes through SetValue with the string datatype; unlike DigestValue, no schema type
            // definition or property name is passed.
            set { SetValue(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }


        /// <summary>
        /// Maps to KeyName in the xmldsig namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName { get { return XName.Get("KeyName", "http://www.w3.org/2000/09/xmldsig#"); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin { get { return SchemaOrigin.Element; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager { get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; } }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static KeyName Load(string xmlFile)
        {
            // Load and Parse use the overloads without the type manager, as in DigestValue.
            return XTypedServices.Load<KeyName>(xmlFile);
        }

        public static KeyName Load(XDocument xmlFile)
        {
            return XTypedServices.Load<KeyName>(xmlFile);
        }

        public static KeyName Parse(string xml)
        {
            return XTypedServices.Parse<KeyName>(xml);
        }

        /// <summary>
        /// Generic clone, since the value sits on the element and there is no content object.
        /// </summary>
        public override XTypedElement Clone() { return XTypedServices.CloneXTypedElement(this); }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Simple-content string element laid out like KeyName, mapped to MgmtData instead.
    /// </summary>
    public class MgmtData : XTypedElement, IXMetaData
    {
        public static explicit operator MgmtData(XElement xe)
        {
            return XTypedServices.ToXTypedElement<MgmtData>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public MgmtData() { }

        /// <summary>
        /// Routes construction through the TypedValue setter.
        /// </summary>
        public MgmtData(string content) { this.TypedValue = content; }

        public string TypedValue
        {
            get
            {
                var v = Untyped;
                // Parses the element text as xs:string.
                return XTypedServices.ParseValue<string>(v, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Same unvalidated SetValue path as KeyName.
            set { SetValue(value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }


        /// <summary>
        /// Maps to MgmtData in the xmldsig namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName { get { return XName.Get("MgmtData", "http://www.w3.org/2000/09/xmldsig#"); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin { get { return SchemaOrigin.Element; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager { get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; } }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MgmtData Load(string xmlFile)
        {
            return XTypedServices.Load<MgmtData>(xmlFile);
        }

        public static MgmtData Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MgmtData>(xmlFile);
        }

        public static MgmtData Parse(string xml)
        {
            return XTypedServices.Parse<MgmtData>(xml);
        }

        /// <summary>
        /// The library copies the whole element, since there is no separate content object.
        /// </summary>
        public override XTypedElement Clone() { return XTypedServices.CloneXTypedElement(this); }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// Typed wrapper for the xmldsig KeyValue element, holding single DSA and RSA key children and
    /// wildcard content on KeyValueType.
    /// </summary>
    public class KeyValue : XTypedElement, IXMetaData
    {
        /// <summary>
        /// KeyValueType content that DSAKeyValue, RSAKeyValue and Any delegate to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KeyValueType ContentField;

        public static explicit operator KeyValue(XElement xe)
        {
            return XTypedServices.ToXTypedElement<KeyValue, KeyValueType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public KeyValue() { this.SetInnerType(new KeyValueType()); }

        public KeyValue(KeyValueType content) { this.SetInnerType(content); }

        /// <summary>
        /// Replacing the element must reach the content too, or the key properties would read the
        /// old tree.
        /// </summary>
        public override XElement Untyped
        {
            get { return base.Untyped; }
            set
            {
                base.Untyped = value;
                ContentField.Untyped = value;
            }
        }
        public KeyValueType Content { get { return ContentField; } }

        /// <summary>
        /// Single-valued rather than a list; the value is read and written on the content.
        /// </summary>
        public DSAKeyValue DSAKeyValue
        {
            get { return ContentField.DSAKeyValue; }
            set { ContentField.DSAKeyValue = value; }
        }

        public RSAKeyValue RSAKeyValue
        {
            get { return ContentField.RSAKeyValue; }
            set { ContentField.RSAKeyValue = value; }
        }

        /// <summary>
        /// Read-only wildcard children from the content.
        /// </summary>
        public IEnumerable<XElement> Any { get { return ContentField.Any; } }

        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary { get { return ((IXMetaData)Content).LocalElementsDictionary; } }

        XTypedElement IXMetaData.Content { get { return Content; } }

        /// <summary>
        /// Maps to KeyValue in the xmldsig namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName { get { return XName.Get("KeyValue", "http://www.w3.org/2000/09/xmldsig#"); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin { get { return SchemaOrigin.Element; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager { get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance; } }

        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static KeyValue Load(string xmlFile)
        {
            // Loads with the KeyValueType content type and the shared type manager, matching the
            // cast and Parse.
            return XTypedServices.Load<KeyValue, KeyValueType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public static KeyValue Load(XDocument xmlFile)
        {
            return XTypedServices.Load<KeyValue, KeyValueType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        public static KeyValue Parse(string xml)
        {
            return XTypedServices.Parse<KeyValue, KeyValueType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Clones the content, then wraps the copy in a new KeyValue.
        /// </summary>
        public override XTypedElement Clone() { return new KeyValue((KeyValueType)((XTypedElement)Content).Clone()); }

        /// <summary>
        /// Stores the possibly cloned content before SetName reads it.
        /// </summary>
        void SetInnerType(KeyValueType ContentField)
        {
            this.ContentField = (KeyValueType)XTypedServices.GetCloneIfRooted(ContentField);
            XTypedServices.SetName(this, this.ContentField);
        }

        /// <summary>
        /// Returns the default content model, as in every class here.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

}
