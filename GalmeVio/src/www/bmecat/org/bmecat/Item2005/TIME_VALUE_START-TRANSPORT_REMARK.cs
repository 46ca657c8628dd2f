/*
 * Typed LINQ to XML wrappers for four elements in the bmecat 2005 namespace, each wrapping an
 * XElement (Untyped) and reading or writing it through XTypedServices. TIME_VALUE_START, TITLE and
 * TRANSPORT_REMARK hold string text, and their TypedValue setter validates the value before
 * writing it. TRANSPORT is a container whose properties find INCOTERM, LOCATION and
 * TRANSPORT_REMARK children by qualified name. TRANSPORT's static constructor fills a name-to-type
 * table and a sequence content model, which LinqToXsdTypeManager reads through IXMetaData to bind
 * child elements to these classes. Every class has the same Load, Parse, Save and Clone helpers,
 * each passing straight to XTypedServices.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Xml.Schema.Linq;
using RestrictionFacets = Xml.Schema.Linq.RestrictionFacets;
using TypedIEnumerator = System.Collections.Generic.IEnumerator<System.Xml.Linq.XElement>;

namespace www.bmecat.org.bmecat.Item2005 {
    /// <summary>
    /// Element whose string text the TypedValue setter limits to between 1 and 50 characters.
    /// </summary>
    public class TIME_VALUE_START: XTypedElement, IXMetaData {
        /// <summary>
        /// Views an existing XElement as this type through the shared type manager, so a node from
        /// an already parsed tree can be used with the typed API.
        /// </summary>
        public static explicit operator TIME_VALUE_START (XElement xe) => XTypedServices.ToXTypedElement<TIME_VALUE_START>(xe, LinqToXsdTypeManager.Instance);
        
        public TIME_VALUE_START() {
        }
        
        /// <summary>
        /// The getter parses the element's current text as xs:string. The setter passes the value
        /// to SetValueWithValidation with the length validator below. For example, "" (length 0) or
        /// a 51-character string fails validation instead of being written.
        /// </summary>
        public String TypedValue {
            get {
                var instance = this.Untyped;
                return XTypedServices.ParseValue<String>(instance, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetValueWithValidation(value, "TypedValue", TIME_VALUE_START1LocalType.TypeDefinition);
            }
        }
        
        private static class TIME_VALUE_START1LocalType {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
        #region IXMetaData Members
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("TIME_VALUE_START", "http://www.bmecat.org/bmecat/2005");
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
        #endregion
        /// <summary>
        /// Serializes the underlying element into the caller's stream with the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        /// <summary>
        /// Loads the XML file at the given path and returns its root as this type. Load(XDocument)
        /// does the same for a document that is already parsed, and Parse does it for XML text.
        /// </summary>
        public static TIME_VALUE_START Load(string xmlFile)
        {
            return XTypedServices.Load<TIME_VALUE_START>(xmlFile);
        }
        public static TIME_VALUE_START Load(XDocument xmlFile)
        {
            return XTypedServices.Load<TIME_VALUE_START>(xmlFile);
        }
        public static TIME_VALUE_START Parse(string xml)
        {
            return XTypedServices.Parse<TIME_VALUE_START>(xml);
        }
        #region IXTypedElement Members
        
        /// <summary>
        /// Delegates to XTypedServices.CloneXTypedElement with this instance and returns the
        /// result.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        #region IXMetaData Members
        /// <summary>
        /// Returns the default content model, because this element carries only simple text and no
        /// child elements.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        #endregion
    }
    

    /// <summary>
    /// String element with no length facets; its TypedValue setter validates against dtSTRING.
    /// </summary>
    public class TITLE: XTypedElement, IXMetaData {
        public static explicit operator TITLE (XElement xe) => XTypedServices.ToXTypedElement<TITLE>(xe, LinqToXsdTypeManager.Instance);
        
        public TITLE() {
        }
        
        public String TypedValue {
            get {
                var instance = this.Untyped;
                return XTypedServices.ParseValue<String>(instance, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        private static class TITLE1LocalType {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
        }
        #region IXMetaData Members
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("TITLE", "http://www.bmecat.org/bmecat/2005");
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
        #endregion
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        public static TITLE Load(string xmlFile)
        {
            return XTypedServices.Load<TITLE>(xmlFile);
        }
        public static TITLE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<TITLE>(xmlFile);
        }
        public static TITLE Parse(string xml)
        {
            return XTypedServices.Parse<TITLE>(xml);
        }
        #region IXTypedElement Members
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        #endregion
    }
    

    /// <summary>
    /// Container element whose children are reached by qualified name. INCOTERM and LOCATION are
    /// single-valued properties, and TRANSPORT_REMARK is exposed as a list.
    /// </summary>
    public class TRANSPORT: XTypedElement, IXMetaData {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TRANSPORT_REMARK> TRANSPORT_REMARKField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator TRANSPORT (XElement xe) => XTypedServices.ToXTypedElement<TRANSPORT>(xe, LinqToXsdTypeManager.Instance);
        
        /// <summary>
        /// Runs once for the type, before its first use. It fills the dictionary and then lists the
        /// children as a sequence in the order INCOTERM, LOCATION, TRANSPORT_REMARK.
        /// </summary>
        static TRANSPORT() {
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("INCOTERM", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("LOCATION", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("TRANSPORT_REMARK", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public TRANSPORT() {
        }
        
        /// <summary>
        /// GetElement looks for the child named INCOTERM in the bmecat 2005 namespace, and the cast
        /// passes a null result through unchanged. Callers should check for null before using the
        /// value.
        /// </summary>
        public INCOTERM INCOTERM {
            get {
                var instance = this.GetElement(XName.Get("INCOTERM", "http://www.bmecat.org/bmecat/2005"));
                return ((INCOTERM)(instance));
            }
            set {
                // SetElement writes under the same qualified name that the getter reads, so the
                // two stay paired.
                this.SetElement(XName.Get("INCOTERM", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public LOCATION LOCATION {
            get {
                var instance = this.GetElement(XName.Get("LOCATION", "http://www.bmecat.org/bmecat/2005"));
                return ((LOCATION)(instance));
            }
            set {
                this.SetElement(XName.Get("LOCATION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// The getter builds the list lazily over this element's TRANSPORT_REMARK children. Later
        /// reads return the same cached wrapper until the setter assigns null.
        /// </summary>
        public IList<TRANSPORT_REMARK> TRANSPORT_REMARK {
            get {
                if ((this.TRANSPORT_REMARKField == null)) {
                    this.TRANSPORT_REMARKField = new XTypedList<TRANSPORT_REMARK>(this, LinqToXsdTypeManager.Instance, XName.Get("TRANSPORT_REMARK", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.TRANSPORT_REMARKField;
            }
            set {
                // A null value only discards the cached wrapper. Nothing here touches the child
                // elements, and the next read builds a fresh list.
                if ((value == null)) {
                    this.TRANSPORT_REMARKField = null;
                }
                else {
                    if ((this.TRANSPORT_REMARKField == null)) {
                        // On the first assignment, Initialize creates a wrapper bound to this
                        // element and fills it from the given items.
                        this.TRANSPORT_REMARKField = XTypedList<TRANSPORT_REMARK>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("TRANSPORT_REMARK", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // When a wrapper already exists, SetList replaces its contents with value.
                        // The field keeps the same list object, so references obtained earlier
                        // from the getter still refer to it.
                        XTypedServices.SetList(this.TRANSPORT_REMARKField, value);
                    }
                }
            }
        }
        #region IXMetaData Members
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The name the type manager matches for this container element.
                return XName.Get("TRANSPORT", "http://www.bmecat.org/bmecat/2005");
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
        #endregion
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        public static TRANSPORT Load(string xmlFile)
        {
            return XTypedServices.Load<TRANSPORT>(xmlFile);
        }
        public static TRANSPORT Load(XDocument xmlFile)
        {
            return XTypedServices.Load<TRANSPORT>(xmlFile);
        }
        public static TRANSPORT Parse(string xml)
        {
            return XTypedServices.Parse<TRANSPORT>(xml);
        }
        #region IXTypedElement Members
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        /// <summary>
        /// Called only from the static constructor. Dictionary.Add throws on a duplicate key, so a
        /// second call would fail on the first entry.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("INCOTERM", "http://www.bmecat.org/bmecat/2005"), typeof(INCOTERM));
            localElementDictionary.Add(XName.Get("LOCATION", "http://www.bmecat.org/bmecat/2005"), typeof(LOCATION));
            localElementDictionary.Add(XName.Get("TRANSPORT_REMARK", "http://www.bmecat.org/bmecat/2005"), typeof(TRANSPORT_REMARK));
        }
        #region IXMetaData Members
        /// <summary>
        /// Returns the sequence built in the static constructor, unlike the simple-text classes,
        /// which return ContentModelEntity.Default.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
        #endregion
    }
    

    /// <summary>
    /// String element validated through dtSTRING; TRANSPORT exposes these elements as its
    /// TRANSPORT_REMARK list.
    /// </summary>
    public class TRANSPORT_REMARK: XTypedElement, IXMetaData {
        public static explicit operator TRANSPORT_REMARK (XElement xe) => XTypedServices.ToXTypedElement<TRANSPORT_REMARK>(xe, LinqToXsdTypeManager.Instance);
        
        public TRANSPORT_REMARK() {
        }
        
        /// <summary>
        /// The getter parses the element text as xs:string. The setter validates through
        /// SetValueWithValidation before writing.
        /// </summary>
        public String TypedValue {
            get {
                var instance = this.Untyped;
                return XTypedServices.ParseValue<String>(instance, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
            }
        }
        
        private static class TRANSPORT_REMARK1LocalType {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null);
        }
        #region IXMetaData Members
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The name that both this class and TRANSPORT's dictionary use for the element,
                // which is what lets list items bind to this type.
                return XName.Get("TRANSPORT_REMARK", "http://www.bmecat.org/bmecat/2005");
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
        #endregion
        /// <summary>
        /// Writes only this element's subtree into the stream, using the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        public static TRANSPORT_REMARK Load(string xmlFile)
        {
            return XTypedServices.Load<TRANSPORT_REMARK>(xmlFile);
        }
        public static TRANSPORT_REMARK Load(XDocument xmlFile)
        {
            return XTypedServices.Load<TRANSPORT_REMARK>(xmlFile);
        }
        public static TRANSPORT_REMARK Parse(string xml)
        {
            return XTypedServices.Parse<TRANSPORT_REMARK>(xml);
        }
        #region IXTypedElement Members
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        #region IXMetaData Members
        /// <summary>
        /// Returns the default content model, because the element holds text only.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
