/*
 * Wraps an ORDER_INFO element in the opentrans 1.0 namespace and gives each of its twelve child
 * elements a typed property. Nine properties read and write one child apiece through GetElement
 * and SetElement, casting the raw XElement to the child type. Three expose repeated children as
 * lazily built list wrappers cached in instance fields. A static constructor fills a shared
 * name-to-type dictionary, which the IXMetaData members hand to the library along with the
 * sequence content model, the schema name and the type manager. Loading, parsing, conversion and
 * cloning all go through XTypedServices.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Xml.Schema.Linq;
    using www.bmecat.org.bmecat.Item2005;
    
    
    /// <summary>
    /// XML-Element mit globalem Namen "ORDER_INFO" in Schema-Namensraum "http://www.opentrans.org/XMLSchema/1.0".
    /// </summary>
    public class ORDER_INFO : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached list wrapper for the repeated ALT_CUSTOMER_ORDER_ID children. It stays null until
        /// the property getter or a non-null setter creates it. A null assignment resets it, so the
        /// next read builds a fresh wrapper.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XSimpleList<ALT_CUSTOMER_ORDER_ID> ALT_CUSTOMER_ORDER_IDField;
        
        /// <summary>
        /// Cached typed list for the INTERNATIONAL_RESTRICTIONS children. Its property creates and
        /// resets it the same way as the field above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<INTERNATIONAL_RESTRICTIONS> INTERNATIONAL_RESTRICTIONSField;
        
        /// <summary>
        /// Lazily created cache for the REMARK children, handled by its property like the two list
        /// fields above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<REMARK> REMARKField;
        
        /// <summary>
        /// Shared by all instances and filled only by the static constructor. C# runs this field
        /// initializer before the static constructor body, which is why BuildElementDictionary
        /// finds an empty dictionary ready to add to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        /// <summary>
        /// Lists the children as one sequence in schema order, from ORDER_ID first to REMARK last,
        /// and GetContentModel returns it unchanged. Its twelve entries name the same elements that
        /// BuildElementDictionary registers, so a child added to or removed from one list needs the
        /// matching change in the other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new ContentModelEntity [] {
                    new NamedContentModelEntity(XName.Get("ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("ALT_CUSTOMER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("ORDER_DATE", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("ORDER_PARTIES", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("PRICE_CURRENCY", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("PAYMENT", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("TERMS_AND_CONDITIONS", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("PARTIAL_SHIPMENT_ALLOWED", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.opentrans.org/XMLSchema/1.0")),
                    new NamedContentModelEntity(XName.Get("REMARK", "http://www.opentrans.org/XMLSchema/1.0"))});
        
        /// <summary>
        /// Lets callers write (ORDER_INFO)someElement. It returns the typed view that
        /// XTypedServices.ToXTypedElement produces for the given element, using the same type
        /// manager singleton as the rest of the class.
        /// </summary>
        public static explicit operator ORDER_INFO(XElement xe) {
            return XTypedServices.ToXTypedElement<ORDER_INFO>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once, before the type is first used. That matters because BuildElementDictionary
        /// uses Dictionary.Add, which would throw on the duplicate keys if the registrations ran a
        /// second time.
        /// </summary>
        static ORDER_INFO() {
            BuildElementDictionary();
        }
        
        public ORDER_INFO() {
        }
        
        /// <summary>
        /// XTypedWrapper für lokales Element.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='ORDER_ID']
        /// </summary>
        public ORDER_ID ORDER_ID {
            // Looks up the single ORDER_ID child by its namespace-qualified name and casts it to
            // the ORDER_ID type. Every single-valued property below follows this same get and set
            // pattern, with only the element name and type changed.
            get {
                XElement xe = GetElement(XName.Get("ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ORDER_ID)(xe));
            }
            set {
                // SetElement receives exactly the same qualified name as the getter, so get and
                // set of one property always address the same child element.
                SetElement(XName.Get("ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// XTypedWrapper für Liste lokaler Elemente.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='ALT_CUSTOMER_ORDER_ID']
        /// </summary>
        public System.Collections.Generic.IList<ALT_CUSTOMER_ORDER_ID> ALT_CUSTOMER_ORDER_ID {
            // Unlike the XTypedList used for the other repeated children, XSimpleList treats each
            // entry as a simple value typed by the built-in XML Schema string datatype.
            get {
                if ((this.ALT_CUSTOMER_ORDER_IDField == null)) {
                    // Created on the first read and then cached, so every later read returns the
                    // same list instance until the setter clears or replaces the field.
                    this.ALT_CUSTOMER_ORDER_IDField = new XSimpleList<ALT_CUSTOMER_ORDER_ID>(this, ((System.Xml.Schema.XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)), XName.Get("ALT_CUSTOMER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return this.ALT_CUSTOMER_ORDER_IDField;
            }
            set {
                // Assigning null only clears the cached field and touches no child element here.
                // The next read then creates a new wrapper.
                if ((value == null)) {
                    this.ALT_CUSTOMER_ORDER_IDField = null;
                }
                else {
                    if ((this.ALT_CUSTOMER_ORDER_IDField == null)) {
                        // First non-null assignment: Initialize builds the wrapper from this
                        // element, the string datatype, the supplied values and the element name
                        // in one step.
                        this.ALT_CUSTOMER_ORDER_IDField = XSimpleList<ALT_CUSTOMER_ORDER_ID>.Initialize(this, ((System.Xml.Schema.XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype)), value, XName.Get("ALT_CUSTOMER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else {
                        // An existing wrapper is kept and SetList receives the new values. A list
                        // reference obtained from an earlier read therefore remains the object
                        // stored in the field.
                        XTypedServices.SetList<ALT_CUSTOMER_ORDER_ID>(this.ALT_CUSTOMER_ORDER_IDField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// XTypedWrapper für lokales Element.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='ORDER_DATE']
        /// </summary>
        public ORDER_DATE ORDER_DATE {
            get {
                // The name passed here must match the entry in contentModel and the dictionary
                // exactly. XName.Get compares both the local name and the namespace URI, so a
                // changed spelling or namespace addresses a different element.
                XElement xe = GetElement(XName.Get("ORDER_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ORDER_DATE)(xe));
            }
            set {
                SetElement(XName.Get("ORDER_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// XTypedWrapper für lokales Element.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='DELIVERY_DATE']
        /// </summary>
        public DELIVERY_DATE DELIVERY_DATE {
            get {
                XElement xe = GetElement(XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((DELIVERY_DATE)(xe));
            }
            set {
                SetElement(XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// XTypedWrapper für lokales Element.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='ORDER_PARTIES']
        /// </summary>
        public ORDER_PARTIES ORDER_PARTIES {
            get {
                XElement xe = GetElement(XName.Get("ORDER_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((ORDER_PARTIES)(xe));
            }
            set {
                SetElement(XName.Get("ORDER_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// XTypedWrapper für lokales Element.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='PRICE_CURRENCY']
        /// </summary>
        public PRICE_CURRENCY PRICE_CURRENCY {
            get {
                XElement xe = GetElement(XName.Get("PRICE_CURRENCY", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PRICE_CURRENCY)(xe));
            }
            set {
                SetElement(XName.Get("PRICE_CURRENCY", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// XTypedWrapper für lokales Element.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='PAYMENT']
        /// </summary>
        public PAYMENT PAYMENT {
            get {
                XElement xe = GetElement(XName.Get("PAYMENT", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PAYMENT)(xe));
            }
            set {
                SetElement(XName.Get("PAYMENT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// XTypedWrapper für lokales Element.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='TERMS_AND_CONDITIONS']
        /// </summary>
        public TERMS_AND_CONDITIONS TERMS_AND_CONDITIONS {
            get {
                XElement xe = GetElement(XName.Get("TERMS_AND_CONDITIONS", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((TERMS_AND_CONDITIONS)(xe));
            }
            set {
                SetElement(XName.Get("TERMS_AND_CONDITIONS", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// XTypedWrapper für lokales Element.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='PARTIAL_SHIPMENT_ALLOWED']
        /// </summary>
        public PARTIAL_SHIPMENT_ALLOWED PARTIAL_SHIPMENT_ALLOWED {
            get {
                XElement xe = GetElement(XName.Get("PARTIAL_SHIPMENT_ALLOWED", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((PARTIAL_SHIPMENT_ALLOWED)(xe));
            }
            set {
                SetElement(XName.Get("PARTIAL_SHIPMENT_ALLOWED", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// XTypedWrapper für lokales Element.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='TRANSPORT']
        /// </summary>
        public TRANSPORT TRANSPORT {
            get {
                XElement xe = GetElement(XName.Get("TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0"));
                return ((TRANSPORT)(xe));
            }
            set {
                SetElement(XName.Get("TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0"), value);
            }
        }
        
        /// <summary>
        /// XTypedWrapper für Liste lokaler Elemente.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='INTERNATIONAL_RESTRICTIONS']
        /// </summary>
        public System.Collections.Generic.IList<INTERNATIONAL_RESTRICTIONS> INTERNATIONAL_RESTRICTIONS {
            get {
                if ((this.INTERNATIONAL_RESTRICTIONSField == null)) {
                    // XTypedList takes the type manager instead of a schema datatype, because its
                    // entries are typed element wrappers rather than simple string values.
                    this.INTERNATIONAL_RESTRICTIONSField = new XTypedList<INTERNATIONAL_RESTRICTIONS>(this, LinqToXsdTypeManager.Instance, XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return this.INTERNATIONAL_RESTRICTIONSField;
            }
            set {
                if ((value == null)) {
                    // As with the other lists, null only drops the cached wrapper, and the next
                    // read rebuilds it bound to this element.
                    this.INTERNATIONAL_RESTRICTIONSField = null;
                }
                else {
                    if ((this.INTERNATIONAL_RESTRICTIONSField == null)) {
                        // First non-null assignment builds the typed list from this element, the
                        // type manager, the supplied items and the element name.
                        this.INTERNATIONAL_RESTRICTIONSField = XTypedList<INTERNATIONAL_RESTRICTIONS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else {
                        // The existing wrapper stays in the field and SetList receives the new
                        // items, so earlier references to the list remain the cached instance.
                        XTypedServices.SetList<INTERNATIONAL_RESTRICTIONS>(this.INTERNATIONAL_RESTRICTIONSField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// XTypedWrapper für Liste lokaler Elemente.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='REMARK']
        /// </summary>
        public System.Collections.Generic.IList<REMARK> REMARK {
            get {
                if ((this.REMARKField == null)) {
                    // REMARK follows the same lazy pattern as the list above: the first read
                    // creates and caches a typed list bound to this element and the REMARK name.
                    this.REMARKField = new XTypedList<REMARK>(this, LinqToXsdTypeManager.Instance, XName.Get("REMARK", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return this.REMARKField;
            }
            set {
                if ((value == null)) {
                    this.REMARKField = null;
                }
                else {
                    if ((this.REMARKField == null)) {
                        this.REMARKField = XTypedList<REMARK>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("REMARK", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else {
                        // When a REMARK wrapper already exists, it is reused and given the new
                        // items rather than replaced.
                        XTypedServices.SetList<REMARK>(this.REMARKField, value);
                    }
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // Returns the static dictionary itself, so every instance exposes one shared
                // mapping. A change made through this member would be seen by all ORDER_INFO
                // objects.
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Qualified name of the ORDER_INFO element itself. XName.Get atomizes names, so
                // each call yields the same XName object as any other lookup of this name and
                // namespace.
                return XName.Get("ORDER_INFO", "http://www.opentrans.org/XMLSchema/1.0");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Reports that this wrapper represents a schema element rather than a named schema
                // type.
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                // Same singleton that the conversion operator and the typed lists are given, so
                // all typed lookups for this class go through one type manager.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Speichern Sie den Inhalt dieser Instanz als XML-Schema-konformes XML-Dokument mit der angegebenen Kodierung in der angegebenen MemoryStream.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes Untyped, the element underlying this wrapper, into the caller's MemoryStream
            // using the caller's encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Laden Sie \u0027ORDER_INFO\u0027 vom angegebenen Dateinamen oder von der angegebenen URI.
        /// </summary>
        public static ORDER_INFO Load(string xmlFile) {
            // Loads from a file name or URI. The generic argument makes the result come back
            // already typed as ORDER_INFO.
            return XTypedServices.Load<ORDER_INFO>(xmlFile);
        }
        
        /// <summary>
        /// Laden Sie \u0027ORDER_INFO\u0027 von der angegebenen XDocument.
        /// </summary>
        public static ORDER_INFO Load(XDocument xmlFile) {
            // Same as the string overload, but starts from an XDocument that is already loaded.
            return XTypedServices.Load<ORDER_INFO>(xmlFile);
        }
        
        /// <summary>
        /// Erstellen Sie eine ORDER_INFO-Instanz aus dem angegebenen XML-String.
        /// </summary>
        public static ORDER_INFO Parse(string xml) {
            // Builds an ORDER_INFO from XML text in memory rather than from a file.
            return XTypedServices.Parse<ORDER_INFO>(xml);
        }
        
        public override XTypedElement Clone() {
            // The signature returns XTypedElement, but the generic argument makes the copy an
            // ORDER_INFO. Callers cast the result back to use the typed properties.
            return XTypedServices.CloneXTypedElement<ORDER_INFO>(this);
        }
        
        private static void BuildElementDictionary() {
            // Maps each child name to its wrapper type. Dictionary.Add throws ArgumentException on
            // a duplicate key, and inside the static constructor that would surface as a
            // TypeInitializationException on the first use of ORDER_INFO.
            ORDER_INFO.localElementDictionary.Add(XName.Get("ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_ID));
            ORDER_INFO.localElementDictionary.Add(XName.Get("ALT_CUSTOMER_ORDER_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ALT_CUSTOMER_ORDER_ID));
            ORDER_INFO.localElementDictionary.Add(XName.Get("ORDER_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_DATE));
            ORDER_INFO.localElementDictionary.Add(XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(DELIVERY_DATE));
            ORDER_INFO.localElementDictionary.Add(XName.Get("ORDER_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_PARTIES));
            ORDER_INFO.localElementDictionary.Add(XName.Get("PRICE_CURRENCY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PRICE_CURRENCY));
            ORDER_INFO.localElementDictionary.Add(XName.Get("PAYMENT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PAYMENT));
            ORDER_INFO.localElementDictionary.Add(XName.Get("TERMS_AND_CONDITIONS", "http://www.opentrans.org/XMLSchema/1.0"), typeof(TERMS_AND_CONDITIONS));
            ORDER_INFO.localElementDictionary.Add(XName.Get("PARTIAL_SHIPMENT_ALLOWED", "http://www.opentrans.org/XMLSchema/1.0"), typeof(PARTIAL_SHIPMENT_ALLOWED));
            ORDER_INFO.localElementDictionary.Add(XName.Get("TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(TRANSPORT));
            ORDER_INFO.localElementDictionary.Add(XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.opentrans.org/XMLSchema/1.0"), typeof(INTERNATIONAL_RESTRICTIONS));
            ORDER_INFO.localElementDictionary.Add(XName.Get("REMARK", "http://www.opentrans.org/XMLSchema/1.0"), typeof(REMARK));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Returns the shared static model, so every instance reports the same content model
            // object.
            return contentModel;
        }
    }
}
#pragma warning restore 1591
