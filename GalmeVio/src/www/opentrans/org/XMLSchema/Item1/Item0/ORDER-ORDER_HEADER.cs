/*
 * Typed wrappers over LINQ to XML elements for an order document and its header, both in the order
 * schema's namespace. Each class keeps its XML in the underlying element and reads each child by
 * looking it up by qualified name and passing it through the child class's explicit cast. A static
 * constructor in each class runs once per type and fills a child-name-to-type dictionary and a
 * sequence content model, which the library reads back through the IXMetaData members. ORDER
 * reaches ORDER_HEADER through a property, and both classes use the same type manager instance for
 * every conversion.
 */
namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    
    
    /// <summary>
    /// There are no comments for ORDER element in the schema.
    /// </summary>
    public class ORDER : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// The only value the version attribute may take; the version getter returns it without
        /// reading the document.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static string versionFixedValue = "1.0";
        
        /// <summary>
        /// Returned by the type getter when the element has no type attribute.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static string typeDefaultValue = "standard";
        
        /// <summary>
        /// Maps each allowed child element name to its wrapper class, shared by all ORDER objects;
        /// the field initializer runs before the static constructor body, so the dictionary exists
        /// when BuildElementDictionary adds to it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
        
        /// <summary>
        /// Assigned once in the static constructor and handed to the library through
        /// GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement as an ORDER through the shared type manager; ORDER's child
        /// properties rely on the same kind of cast for their own wrapper types.
        /// </summary>
        public static explicit operator ORDER(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ORDER>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Fills the dictionary before building the content model; because BuildElementDictionary
        /// uses Add, running it a second time would throw on the duplicate names, so it is called
        /// only here.
        /// </summary>
        static ORDER() {
            BuildElementDictionary();
            // Children are expected in this order: header, item list, summary.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ORDER_HEADER", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ORDER_ITEM_LIST", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ORDER_SUMMARY", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public ORDER() {
        }
        
        /// <summary>
        /// The getter fetches the child by qualified name and converts it with ORDER_HEADER's
        /// explicit cast, so the result wraps an element inside this tree.
        /// </summary>
        public ORDER_HEADER ORDER_HEADER {
            get {
                System.Xml.Linq.XElement temp;
                temp = base.GetElement(System.Xml.Linq.XName.Get("ORDER_HEADER", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ORDER_HEADER)(temp));
            }
            // Uses the same qualified name as the getter, the dictionary and the content model;
            // changing one without the others breaks the lookup.
            set {
                base.SetElement(System.Xml.Linq.XName.Get("ORDER_HEADER", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Same lookup-and-cast pattern as ORDER_HEADER, keyed by the item list name, which is the
        /// second entry in the content model.
        /// </summary>
        public ORDER_ITEM_LIST ORDER_ITEM_LIST {
            get {
                System.Xml.Linq.XElement temp;
                temp = base.GetElement(System.Xml.Linq.XName.Get("ORDER_ITEM_LIST", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ORDER_ITEM_LIST)(temp));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("ORDER_ITEM_LIST", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Same pattern again for the summary, the last entry in the content model.
        /// </summary>
        public ORDER_SUMMARY ORDER_SUMMARY {
            get {
                System.Xml.Linq.XElement temp;
                temp = base.GetElement(System.Xml.Linq.XName.Get("ORDER_SUMMARY", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ORDER_SUMMARY)(temp));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("ORDER_SUMMARY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// The getter never reads the attribute, so it reports "1.0" even when the document carries
        /// no version or another one.
        /// </summary>
        public string version {
            get {
                return versionFixedValue;
            }
            set {
                // Setting "1.0" passes and writes a string-typed attribute; setting "1.1" throws
                // LinqToXsdFixedValueException with both values, and the attribute is not written.
                if (!value.Equals(versionFixedValue)) {
                    throw new Xml.Schema.Linq.LinqToXsdFixedValueException(value, versionFixedValue);
                }
                base.SetAttribute(System.Xml.Linq.XName.Get("version"), value, ((System.Xml.Schema.XmlSchemaDatatype)(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype)));
            }
        }
        
        /// <summary>
        /// Uses an unqualified attribute name; the getter parses it as NMTOKEN and falls back to
        /// typeDefaultValue, so an order without a type attribute reads as "standard".
        /// </summary>
        public string type {
            get {
                System.Xml.Linq.XAttribute temp;
                temp = base.Attribute(System.Xml.Linq.XName.Get("type"));
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(temp, ((System.Xml.Schema.XmlSchemaDatatype)(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype)), typeDefaultValue);
            }
            set {
                // Writes with the same NMTOKEN datatype the getter parses with, so a stored value
                // reads back unchanged.
                base.SetAttribute(System.Xml.Linq.XName.Get("type"), value, ((System.Xml.Schema.XmlSchemaDatatype)(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype)));
            }
        }

        #region IXMetaData Members
        
        /// <summary>
        /// Returns the static dictionary itself, so every ORDER instance hands the library the same
        /// object.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// The qualified element name this class stands for, in the same namespace as its children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ORDER", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        /// <summary>
        /// Marks the class as generated from an element declaration.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// The same type manager instance the explicit cast uses.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        /// <summary>
        /// Writes the underlying untyped element into the caller's stream with the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// The string is treated as a file location to load from, unlike Parse, which takes XML
        /// text.
        /// </summary>
        public static ORDER Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ORDER>(xmlFile);
        }
        
        public static ORDER Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ORDER>(xmlFile);
        }
        
        public static ORDER Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ORDER>(xml);
        }
        
        /// <summary>
        /// Delegates to the library and returns the base type, so callers cast the copy back to
        /// ORDER.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Three entries that match the three child properties and the content model; adding a
        /// child means updating all three places.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_HEADER", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_HEADER));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_ITEM_LIST", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_ITEM_LIST));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_SUMMARY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_SUMMARY));
        }
        
        /// <summary>
        /// Returns the model built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }

        
    }
    /// <summary>
    /// There are no comments for ORDER_HEADER element in the schema.
    /// </summary>
    public class ORDER_HEADER : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Child-name-to-type map for the header, filled once from the static constructor and
        /// shared by all instances.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Conversion that ORDER's ORDER_HEADER getter uses to wrap the header element.
        /// </summary>
        public static explicit operator ORDER_HEADER(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ORDER_HEADER>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Same initialization order as ORDER: dictionary first, then the content model.
        /// </summary>
        static ORDER_HEADER() {
            BuildElementDictionary();
            // Header children are expected as control info, then sourcing info, then order info.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CONTROL_INFO", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SOURCING_INFO", "http://www.opentrans.org/XMLSchema/1.0")),
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ORDER_INFO", "http://www.opentrans.org/XMLSchema/1.0"))});
        }
        
        public ORDER_HEADER() {
        }
        
        /// <summary>
        /// Looks up the child by qualified name and converts it through CONTROL_INFO's explicit
        /// cast.
        /// </summary>
        public CONTROL_INFO CONTROL_INFO {
            get {
                System.Xml.Linq.XElement temp;
                temp = base.GetElement(System.Xml.Linq.XName.Get("CONTROL_INFO", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((CONTROL_INFO)(temp));
            }
            // The name here must match the dictionary and content model entries.
            set {
                base.SetElement(System.Xml.Linq.XName.Get("CONTROL_INFO", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Same lookup-and-cast pattern for the second header child.
        /// </summary>
        public SOURCING_INFO SOURCING_INFO {
            get {
                System.Xml.Linq.XElement temp;
                temp = base.GetElement(System.Xml.Linq.XName.Get("SOURCING_INFO", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((SOURCING_INFO)(temp));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("SOURCING_INFO", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// Same pattern for the third header child, the last entry in the sequence.
        /// </summary>
        public ORDER_INFO ORDER_INFO {
            get {
                System.Xml.Linq.XElement temp;
                temp = base.GetElement(System.Xml.Linq.XName.Get("ORDER_INFO", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ORDER_INFO)(temp));
            }
            set {
                base.SetElement(System.Xml.Linq.XName.Get("ORDER_INFO", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }

        #region IXMetaData Members
        
        /// <summary>
        /// Returns the shared static dictionary, not a copy.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Matches the name ORDER uses when it reads its header child.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("ORDER_HEADER", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Same type manager instance that ORDER uses.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        /// <summary>
        /// Writes only this header element, not an enclosing order, into the caller's stream.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads a file whose root element is the header; Parse takes XML text instead.
        /// </summary>
        public static ORDER_HEADER Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ORDER_HEADER>(xmlFile);
        }
        
        public static ORDER_HEADER Load(System.Xml.Linq.XDocument xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ORDER_HEADER>(xmlFile);
        }
        
        public static ORDER_HEADER Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ORDER_HEADER>(xml);
        }
        
        /// <summary>
        /// Returns the base type; callers cast the copy back to ORDER_HEADER.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Entries mirror the three header properties and the content model; a duplicate name here
        /// would throw from Add during type initialization.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CONTROL_INFO", "http://www.opentrans.org/XMLSchema/1.0"), typeof(CONTROL_INFO));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("SOURCING_INFO", "http://www.opentrans.org/XMLSchema/1.0"), typeof(SOURCING_INFO));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_INFO", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_INFO));
        }
        
        /// <summary>
        /// Returns the model built in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }

        
    }
}
