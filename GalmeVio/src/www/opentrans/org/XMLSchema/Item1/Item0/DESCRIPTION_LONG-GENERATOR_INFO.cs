namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    using Microsoft.VisualBasic;

    
    /// <summary>
    /// Typed wrapper for the DESCRIPTION_LONG element, whose text content is a string of 1 to 64000
    /// characters. The value lives in the underlying XElement (Untyped), so reads and writes
    /// through this object change that element directly.
    /// </summary>
    public class DESCRIPTION_LONG : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Wraps an existing XElement as a DESCRIPTION_LONG, using the bmecat type manager to
        /// resolve the mapping. It gives a typed view of a node taken from a larger LINQ to XML
        /// tree.
        /// </summary>
        public static explicit operator DESCRIPTION_LONG(XElement xe) {
            return XTypedServices.ToXTypedElement<DESCRIPTION_LONG>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public DESCRIPTION_LONG() {
        }
        
        /// <summary>
        /// The getter parses the element text with the plain built-in string datatype, not with the
        /// length-restricted local type. The setter validates against DESCRIPTION_LONG1LocalType.
        /// So length is enforced when a value is assigned here, not when it is read back after Load
        /// or Parse.
        /// </summary>
        public string TypedValue {
            get {
                XElement untypedValue = this.Untyped;
                return XTypedServices.ParseValue<String>(untypedValue, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // SetValueWithValidation checks value against TypeDefinition before storing it.
                // For example, an empty string fails the minimum length of 1, and a
                // 64001-character string fails the maximum of 64000. The string "TypedValue" names
                // the property being set.
                this.SetValueWithValidation(value, "TypedValue", DESCRIPTION_LONG1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("DESCRIPTION_LONG", "http://www.opentrans.org/XMLSchema/1.0");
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
        /// Serializes only the underlying XElement into the caller's stream with the given
        /// encoding. The stream stays owned and positioned by the caller.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads the document at the given file location and returns its root as a
        /// DESCRIPTION_LONG.
        /// </summary>
        public static DESCRIPTION_LONG Load(string xmlFile) {
            return XTypedServices.Load<DESCRIPTION_LONG>(xmlFile);
        }
        
        /// <summary>
        /// Same as the file overload, but takes an XDocument that is already in memory.
        /// </summary>
        public static DESCRIPTION_LONG Load(XDocument xmlFile) {
            return XTypedServices.Load<DESCRIPTION_LONG>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML markup as text, not a file path.
        /// </summary>
        public static DESCRIPTION_LONG Parse(string xml) {
            return XTypedServices.Parse<DESCRIPTION_LONG>(xml);
        }
        
        /// <summary>
        /// Returns the base type XTypedElement, so callers must cast the result back to
        /// DESCRIPTION_LONG.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// ContentModelEntity.Default is used because this element has simple string content and no
        /// child elements to order.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        /// <summary>
        /// Holds the restricted string type for this element. The private constructor keeps it from
        /// being instantiated; only the static validator is used.
        /// </summary>
        private class DESCRIPTION_LONG1LocalType {
            
            private DESCRIPTION_LONG1LocalType() {
            }
            
            /// <summary>
            /// Only MinLength and MaxLength are flagged, so only those facets are checked: minimum
            /// 1, maximum 64000. No pattern or enumeration is set. Whitespace is preserved, so
            /// leading and trailing spaces count toward the length.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 64000, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }

    /// <summary>
    /// Typed wrapper for the DESCRIPTION_SHORT element. It works like DESCRIPTION_LONG, but the
    /// maximum length is much tighter.
    /// </summary>
    public class DESCRIPTION_SHORT : XTypedElement, IXMetaData {
        
        public static explicit operator DESCRIPTION_SHORT(XElement xe) {
            return XTypedServices.ToXTypedElement<DESCRIPTION_SHORT>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public DESCRIPTION_SHORT() {
        }
        
        public string TypedValue {
            get {
                XElement untypedValue = this.Untyped;
                return XTypedServices.ParseValue<String>(untypedValue, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // A 40-character title passes. An 81-character one fails the 80-character maximum,
                // and an empty string fails the minimum of 1.
                this.SetValueWithValidation(value, "TypedValue", DESCRIPTION_SHORT1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("DESCRIPTION_SHORT", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static DESCRIPTION_SHORT Load(string xmlFile) {
            return XTypedServices.Load<DESCRIPTION_SHORT>(xmlFile);
        }
        
        public static DESCRIPTION_SHORT Load(XDocument xmlFile) {
            return XTypedServices.Load<DESCRIPTION_SHORT>(xmlFile);
        }
        
        public static DESCRIPTION_SHORT Parse(string xml) {
            return XTypedServices.Parse<DESCRIPTION_SHORT>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class DESCRIPTION_SHORT1LocalType {
            
            private DESCRIPTION_SHORT1LocalType() {
            }
            
            /// <summary>
            /// Same length-only facet set as the long description, with 80 as the maximum and 1 as
            /// the minimum. Whitespace is preserved and counted.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 80, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }

    /// <summary>
    /// Typed wrapper for the DISPATCHNOTIFICATION_ID element, holding its identifier as a string of
    /// 1 to 250 characters.
    /// </summary>
    public class DISPATCHNOTIFICATION_ID : XTypedElement, IXMetaData {
        
        public static explicit operator DISPATCHNOTIFICATION_ID(XElement xe) {
            return XTypedServices.ToXTypedElement<DISPATCHNOTIFICATION_ID>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public DISPATCHNOTIFICATION_ID() {
        }
        
        public string TypedValue {
            get {
                XElement untypedValue = this.Untyped;
                return XTypedServices.ParseValue<String>(untypedValue, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // The check here is only on length. Any characters are accepted as long as there
                // are between 1 and 250 of them.
                this.SetValueWithValidation(value, "TypedValue", DISPATCHNOTIFICATION_ID1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("DISPATCHNOTIFICATION_ID", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static DISPATCHNOTIFICATION_ID Load(string xmlFile) {
            return XTypedServices.Load<DISPATCHNOTIFICATION_ID>(xmlFile);
        }
        
        public static DISPATCHNOTIFICATION_ID Load(XDocument xmlFile) {
            return XTypedServices.Load<DISPATCHNOTIFICATION_ID>(xmlFile);
        }
        
        public static DISPATCHNOTIFICATION_ID Parse(string xml) {
            return XTypedServices.Parse<DISPATCHNOTIFICATION_ID>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class DISPATCHNOTIFICATION_ID1LocalType {
            
            private DISPATCHNOTIFICATION_ID1LocalType() {
            }
            
            /// <summary>
            /// Maximum length 250, minimum 1. No pattern is given, so the identifier's format is
            /// not constrained.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }

    /// <summary>
    /// Typed wrapper for the EMAIL element, holding the address as a string of 1 to 100 characters.
    /// </summary>
    public class EMAIL : XTypedElement, IXMetaData {
        
        public static explicit operator EMAIL(XElement xe) {
            return XTypedServices.ToXTypedElement<EMAIL>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public EMAIL() {
        }
        
        public string TypedValue {
            get {
                XElement untypedValue = this.Untyped;
                return XTypedServices.ParseValue<String>(untypedValue, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Only length is validated: the pattern argument in TypeDefinition is null. A
                // value such as "x" is accepted even though it has no @, while a 101-character
                // value is rejected.
                this.SetValueWithValidation(value, "TypedValue", EMAIL1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("EMAIL", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static EMAIL Load(string xmlFile) {
            return XTypedServices.Load<EMAIL>(xmlFile);
        }
        
        public static EMAIL Load(XDocument xmlFile) {
            return XTypedServices.Load<EMAIL>(xmlFile);
        }
        
        public static EMAIL Parse(string xml) {
            return XTypedServices.Parse<EMAIL>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class EMAIL1LocalType {
            
            private EMAIL1LocalType() {
            }
            
            /// <summary>
            /// Maximum length 100, minimum 1. Whitespace is preserved, so surrounding spaces count
            /// toward the 100.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 100, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }

    /// <summary>
    /// Typed wrapper for the FAX element, holding the number as a string of 1 to 30 characters.
    /// </summary>
    public class FAX : XTypedElement, IXMetaData {
        
        public static explicit operator FAX(XElement xe) {
            return XTypedServices.ToXTypedElement<FAX>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public FAX() {
        }
        
        public string TypedValue {
            get {
                XElement untypedValue = this.Untyped;
                return XTypedServices.ParseValue<String>(untypedValue, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // A formatted number such as "+00 000 0000000" (15 characters) passes. Anything
                // over 30 characters, spaces included, is rejected.
                this.SetValueWithValidation(value, "TypedValue", FAX1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FAX", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static FAX Load(string xmlFile) {
            return XTypedServices.Load<FAX>(xmlFile);
        }
        
        public static FAX Load(XDocument xmlFile) {
            return XTypedServices.Load<FAX>(xmlFile);
        }
        
        public static FAX Parse(string xml) {
            return XTypedServices.Parse<FAX>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class FAX1LocalType {
            
            private FAX1LocalType() {
            }
            
            /// <summary>
            /// Maximum length 30, minimum 1. Only length facets are flagged, so digits, spaces and
            /// symbols are all allowed.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 30, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }

    /// <summary>
    /// Typed wrapper for the FINAL_DELIVERY_PARTY element. Its only content is a single PARTY child
    /// in the openTRANS namespace, so unlike the string elements it has a real content model.
    /// </summary>
    public class FINAL_DELIVERY_PARTY : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Maps each allowed child element name to the class that wraps it. The framework reads it
        /// through IXMetaData.LocalElementsDictionary to type child nodes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        /// <summary>
        /// Sequence model listing the allowed children in order. It is returned by GetContentModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator FINAL_DELIVERY_PARTY(XElement xe) {
            return XTypedServices.ToXTypedElement<FINAL_DELIVERY_PARTY>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The static constructor runs once per type. So BuildElementDictionary adds its entry only
        /// once; a second Add of the same XName would throw.
        /// </summary>
        static FINAL_DELIVERY_PARTY() {
            // The dictionary must be created before BuildElementDictionary runs, because that
            // method calls Add on this field.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // A sequence holding one named entity for PARTY. The framework uses it to place the
            // PARTY child within the element's content.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public FINAL_DELIVERY_PARTY() {
        }
        
        /// <summary>
        /// Looks up the PARTY child by its qualified name and casts it through PARTY's explicit
        /// XElement operator.
        /// </summary>
        public PARTY PARTY {
            get {
                XElement element = this.GetElement(XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PARTY)(element));
            }
            set {
                // SetElement places the given PARTY under this element by the same qualified name
                // the getter reads.
                this.SetElement(XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FINAL_DELIVERY_PARTY", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static FINAL_DELIVERY_PARTY Load(string xmlFile) {
            return XTypedServices.Load<FINAL_DELIVERY_PARTY>(xmlFile);
        }
        
        public static FINAL_DELIVERY_PARTY Load(XDocument xmlFile) {
            return XTypedServices.Load<FINAL_DELIVERY_PARTY>(xmlFile);
        }
        
        public static FINAL_DELIVERY_PARTY Parse(string xml) {
            return XTypedServices.Parse<FINAL_DELIVERY_PARTY>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Registers PARTY as the only known child. A child name added to the content model also
        /// needs an entry here to be typed.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PARTY));
        }
        
        /// <summary>
        /// Returns the shared sequence model built in the static constructor, not the Default model
        /// used by the simple-content classes.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }

    /// <summary>
    /// Typed wrapper for the GENERATOR_INFO element, holding a string of 1 to 250 characters with
    /// the same load, parse, save and clone helpers as the other simple elements.
    /// </summary>
    public class GENERATOR_INFO : XTypedElement, IXMetaData {
        
        public static explicit operator GENERATOR_INFO(XElement xe) {
            return XTypedServices.ToXTypedElement<GENERATOR_INFO>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public GENERATOR_INFO() {
        }
        
        public string TypedValue {
            get {
                XElement untypedValue = this.Untyped;
                return XTypedServices.ParseValue<String>(untypedValue, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Validated against GENERATOR_INFO1LocalType. A 250-character value passes, and
                // 251 characters or an empty string fail.
                this.SetValueWithValidation(value, "TypedValue", GENERATOR_INFO1LocalType.TypeDefinition);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("GENERATOR_INFO", "http://www.opentrans.org/XMLSchema/1.0");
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
        
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        public static GENERATOR_INFO Load(string xmlFile) {
            return XTypedServices.Load<GENERATOR_INFO>(xmlFile);
        }
        
        public static GENERATOR_INFO Load(XDocument xmlFile) {
            return XTypedServices.Load<GENERATOR_INFO>(xmlFile);
        }
        
        public static GENERATOR_INFO Parse(string xml) {
            return XTypedServices.Parse<GENERATOR_INFO>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
        
        private class GENERATOR_INFO1LocalType {
            
            private GENERATOR_INFO1LocalType() {
            }
            
            /// <summary>
            /// Same facets as DISPATCHNOTIFICATION_ID: minimum 1, maximum 250, whitespace preserved
            /// and counted toward the length.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), new RestrictionFacets(RestrictionFlags.MinLength | RestrictionFlags.MaxLength, null, 0, 0, null, null, 250, null, null, 1, null, 0, XmlSchemaWhiteSpace.Preserve));
        }
    }
}
