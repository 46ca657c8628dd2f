/*
 * Typed LINQ to XML wrappers for five elements in the openTRANS 1.0 namespace: four leaf elements
 * that each hold a single string, and MANUFACTURER_INFO, whose children follow the sequence
 * MANUFACTURER_NAME, MANUFACTURER_AID, MANUFACTURER_TYPE_DESCR. Each class wraps an XElement
 * reached through Untyped and converts a raw XElement with an explicit cast. Loading, parsing,
 * saving and cloning all go through XTypedServices. The leaf setters check values against a
 * private nested validator with length facets, while the getters only parse the text as xs:string.
 * All five report the same type manager instance from the bmecat namespace, and their casts pass
 * that same instance, so conversion and metadata lookup share one registry.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.IO;
    using System.Text;
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Leaf element whose text content is a string of 1 to 250 characters; it has no child elements
    /// of its own.
    /// </summary>
    public class LOCATION : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as a LOCATION through XTypedServices, passing the same
        /// manager instance that IXMetaData.TypeManager returns so conversion and metadata agree.
        /// </summary>
        public static explicit operator LOCATION(XElement xe) {
            return XTypedServices.ToXTypedElement<LOCATION>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public LOCATION() {
        }
        
        /// <summary>
        /// Reading parses the text as plain xs:string without the length facets, so a loaded
        /// document with an empty or over-long value still reads back; only writes are checked.
        /// </summary>
        public string TypedValue {
            get {
                XElement temp = Untyped;
                return XTypedServices.ParseValue<String>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            // Writing runs the value through LOCATION1LocalType.TypeDefinition before it is
            // stored, so an empty string or a 251-character string fails validation while a
            // 250-character one passes.
            set {
                base.SetValueWithValidation(value, "TypedValue", LOCATION1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("LOCATION", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        /// <summary>
        /// Serializes the wrapped element into the caller's stream using the encoding supplied, so
        /// the bytes written depend on pEncoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        /// <summary>
        /// Treats the argument as a file location to load from, not as XML text; use Parse for
        /// text.
        /// </summary>
        public static LOCATION Load(string xmlFile) {
            return XTypedServices.Load<LOCATION>(xmlFile);
        }
        
        public static LOCATION Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<LOCATION>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML markup as a string and returns it typed as LOCATION.
        /// </summary>
        public static LOCATION Parse(string xml) {
            return XTypedServices.Parse<LOCATION>(xml);
        }
        
        /// <summary>
        /// The override returns the base XTypedElement type, so callers need a cast back to
        /// LOCATION.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<LOCATION>(this);
        }
        
        /// <summary>
        /// Returns the default model because this element carries only text, with no child sequence
        /// to order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class LOCATION1LocalType {
            
            /// <summary>
            /// Only the MinLength and MaxLength flags are set, with maxLength 250 and minLength 1.
            /// Whitespace is preserved, so leading and trailing spaces count toward the length; for
            /// example, " ab " is 4 characters.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
            
            /// <summary>
            /// The private constructor keeps the holder from being instantiated; only its static
            /// validator is used.
            /// </summary>
            private LOCATION1LocalType() {
            }
        }
    }
    
    /// <summary>
    /// Leaf element like LOCATION, but its string is limited to 1 to 50 characters.
    /// </summary>
    public class MANUFACTURER_AID : XTypedElement, IXMetaData {
        
        public static explicit operator MANUFACTURER_AID(XElement xe) {
            return XTypedServices.ToXTypedElement<MANUFACTURER_AID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public MANUFACTURER_AID() {
        }
        
        /// <summary>
        /// The getter parses without facets, and only the setter below enforces the 1 to 50 range.
        /// </summary>
        public string TypedValue {
            get {
                XElement temp = Untyped;
                return XTypedServices.ParseValue<String>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Validation happens on write, so a 51-character identifier fails validation while
                // one of 50 characters is accepted.
                base.SetValueWithValidation(value, "TypedValue", MANUFACTURER_AID1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("MANUFACTURER_AID", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        public static MANUFACTURER_AID Load(string xmlFile) {
            return XTypedServices.Load<MANUFACTURER_AID>(xmlFile);
        }
        
        public static MANUFACTURER_AID Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<MANUFACTURER_AID>(xmlFile);
        }
        
        public static MANUFACTURER_AID Parse(string xml) {
            return XTypedServices.Parse<MANUFACTURER_AID>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<MANUFACTURER_AID>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class MANUFACTURER_AID1LocalType {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
            
            private MANUFACTURER_AID1LocalType() {
            }
        }
    }
    
    /// <summary>
    /// Container element with three typed children. Their positions are governed by the static
    /// content model, and the static dictionary maps each child name to its wrapper type.
    /// </summary>
    public class MANUFACTURER_INFO : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Shared by every instance and filled once in the static constructor; it maps each child
        /// element name to the wrapper type the library uses when it types that child.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Sequence model used when children are set, so each child is placed in schema order no
        /// matter the order of the setter calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator MANUFACTURER_INFO(XElement xe) {
            return XTypedServices.ToXTypedElement<MANUFACTURER_INFO>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must be created before BuildElementDictionary runs, since Add on a null
        /// field would throw. The sequence lists MANUFACTURER_NAME, MANUFACTURER_AID,
        /// MANUFACTURER_TYPE_DESCR, so setting the type description before the name still places
        /// the name first.
        /// </summary>
        static MANUFACTURER_INFO() {
            localElementDictionary = new Dictionary<XName, System.Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("MANUFACTURER_NAME", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(XName.Get("MANUFACTURER_AID", "http://www.opentrans.org/XMLSchema/1.0")),
                        new NamedContentModelEntity(XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public MANUFACTURER_INFO() {
        }
        
        /// <summary>
        /// Finds the child by its namespaced name and converts it through MANUFACTURER_NAME's
        /// explicit operator.
        /// </summary>
        public MANUFACTURER_NAME MANUFACTURER_NAME {
            get {
                XElement xe = GetElement(XName.Get("MANUFACTURER_NAME", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MANUFACTURER_NAME)(xe));
            }
            // SetElement places the child according to contentModel rather than appending it at
            // the end.
            set {
                SetElement(XName.Get("MANUFACTURER_NAME", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public MANUFACTURER_AID MANUFACTURER_AID {
            get {
                // The same lookup-and-cast pattern, here through MANUFACTURER_AID's explicit
                // operator.
                XElement xe = GetElement(XName.Get("MANUFACTURER_AID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MANUFACTURER_AID)(xe));
            }
            set {
                SetElement(XName.Get("MANUFACTURER_AID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        public MANUFACTURER_TYPE_DESCR MANUFACTURER_TYPE_DESCR {
            get {
                // The same lookup-and-cast pattern, here through MANUFACTURER_TYPE_DESCR's
                // explicit operator.
                XElement xe = GetElement(XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((MANUFACTURER_TYPE_DESCR)(xe));
            }
            set {
                SetElement(XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Exposes the static dictionary itself, so all instances see one shared map rather than a
        /// copy each.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("MANUFACTURER_INFO", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        public static MANUFACTURER_INFO Load(string xmlFile) {
            return XTypedServices.Load<MANUFACTURER_INFO>(xmlFile);
        }
        
        public static MANUFACTURER_INFO Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<MANUFACTURER_INFO>(xmlFile);
        }
        
        public static MANUFACTURER_INFO Parse(string xml) {
            return XTypedServices.Parse<MANUFACTURER_INFO>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<MANUFACTURER_INFO>(this);
        }
        
        /// <summary>
        /// Each name is added once. Dictionary.Add throws on a duplicate key, so this must run only
        /// once, which the static constructor ensures.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("MANUFACTURER_NAME", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MANUFACTURER_NAME));
            localElementDictionary.Add(XName.Get("MANUFACTURER_AID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MANUFACTURER_AID));
            localElementDictionary.Add(XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MANUFACTURER_TYPE_DESCR));
        }
        
        /// <summary>
        /// Unlike the leaf types, this returns the static sequence built in the static constructor,
        /// which drives child ordering.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    /// Leaf element holding a manufacturer name string of 1 to 50 characters.
    /// </summary>
    public class MANUFACTURER_NAME : XTypedElement, IXMetaData {
        
        public static explicit operator MANUFACTURER_NAME(XElement xe) {
            return XTypedServices.ToXTypedElement<MANUFACTURER_NAME>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public MANUFACTURER_NAME() {
        }
        
        /// <summary>
        /// Reading skips the length facets, so a stored value outside 1 to 50 still parses as a
        /// string.
        /// </summary>
        public string TypedValue {
            get {
                XElement temp = Untyped;
                return XTypedServices.ParseValue<String>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The setter checks the value against MANUFACTURER_NAME1LocalType.TypeDefinition;
                // an empty name fails validation because minLength is 1.
                base.SetValueWithValidation(value, "TypedValue", MANUFACTURER_NAME1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("MANUFACTURER_NAME", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        public static MANUFACTURER_NAME Load(string xmlFile) {
            return XTypedServices.Load<MANUFACTURER_NAME>(xmlFile);
        }
        
        public static MANUFACTURER_NAME Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<MANUFACTURER_NAME>(xmlFile);
        }
        
        public static MANUFACTURER_NAME Parse(string xml) {
            return XTypedServices.Parse<MANUFACTURER_NAME>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<MANUFACTURER_NAME>(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class MANUFACTURER_NAME1LocalType {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
            
            private MANUFACTURER_NAME1LocalType() {
            }
        }
    }
    
    /// <summary>
    /// Leaf element holding a type description string of 1 to 50 characters; its wrapper is the
    /// third child in MANUFACTURER_INFO's sequence.
    /// </summary>
    public class MANUFACTURER_TYPE_DESCR : XTypedElement, IXMetaData {
        
        public static explicit operator MANUFACTURER_TYPE_DESCR(XElement xe) {
            return XTypedServices.ToXTypedElement<MANUFACTURER_TYPE_DESCR>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public MANUFACTURER_TYPE_DESCR() {
        }
        
        /// <summary>
        /// The getter parses as unrestricted xs:string, and the 1 to 50 limit is applied only by
        /// the setter.
        /// </summary>
        public string TypedValue {
            get {
                XElement temp = Untyped;
                return XTypedServices.ParseValue<String>(temp, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // A description such as "Type A" (6 characters) passes, while 51 characters or an
                // empty string fails validation.
                base.SetValueWithValidation(value, "TypedValue", MANUFACTURER_TYPE_DESCR1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("MANUFACTURER_TYPE_DESCR", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }
        
        public static MANUFACTURER_TYPE_DESCR Load(string xmlFile) {
            return XTypedServices.Load<MANUFACTURER_TYPE_DESCR>(xmlFile);
        }
        
        public static MANUFACTURER_TYPE_DESCR Load(System.Xml.Linq.XDocument xmlFile) {
            return XTypedServices.Load<MANUFACTURER_TYPE_DESCR>(xmlFile);
        }
        
        public static MANUFACTURER_TYPE_DESCR Parse(string xml) {
            return XTypedServices.Parse<MANUFACTURER_TYPE_DESCR>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<MANUFACTURER_TYPE_DESCR>(this);
        }
        
        /// <summary>
        /// The default model is used because this element holds only text content.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class MANUFACTURER_TYPE_DESCR1LocalType {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 50, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
            
            /// <summary>
            /// The private constructor prevents instances; the holder exists only to carry the
            /// static validator.
            /// </summary>
            private MANUFACTURER_TYPE_DESCR1LocalType() {
            }
        }
    }
}
