/*
 * Wraps an ORDER_ITEM_LIST element whose only child in the content model is ORDER_ITEM, and
 * exposes those children as one lazily created typed list. The static constructor fills a
 * one-entry name-to-type dictionary. The IXMetaData members supply that dictionary to the library,
 * together with the one-entry sequence model, the schema name and the type manager. Loading,
 * parsing, conversion from XElement and cloning all delegate to XTypedServices.
 */
#pragma warning disable 1591

namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Xml.Schema.Linq;
    using www.bmecat.org.bmecat.Item2005;
    
    
    /// <summary>
    /// XML-Element mit globalem Namen "ORDER_ITEM_LIST" in Schema-Namensraum "http://www.opentrans.org/XMLSchema/1.0".
    /// </summary>
    public class ORDER_ITEM_LIST : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached wrapper for the ORDER_ITEM children. It is null until the first read or a
        /// non-null assignment, and a null assignment resets it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<ORDER_ITEM> ORDER_ITEMField;
        
        /// <summary>
        /// Shared across instances. Its initializer runs before the static constructor, which then
        /// adds the single entry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        /// <summary>
        /// A sequence with ORDER_ITEM as its only entry. It must name the same element that
        /// BuildElementDictionary registers.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new ContentModelEntity [] {
                    new NamedContentModelEntity(XName.Get("ORDER_ITEM", "http://www.opentrans.org/XMLSchema/1.0"))});
        
        /// <summary>
        /// Returns the ORDER_ITEM_LIST view that ToXTypedElement produces for the given element,
        /// using the shared type manager.
        /// </summary>
        public static explicit operator ORDER_ITEM_LIST(XElement xe) {
            return XTypedServices.ToXTypedElement<ORDER_ITEM_LIST>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static ORDER_ITEM_LIST() {
            BuildElementDictionary();
        }
        
        public ORDER_ITEM_LIST() {
        }
        
        /// <summary>
        /// XTypedWrapper für Liste lokaler Elemente.
        /// 
        /// Dokumentation zu Instanz aus Schemadatei:
        /// /xs:schema/xs:element/xs:complexType/xs:sequence/xs:element[@name='ORDER_ITEM']
        /// </summary>
        public System.Collections.Generic.IList<ORDER_ITEM> ORDER_ITEM {
            get {
                if ((this.ORDER_ITEMField == null)) {
                    // The first read creates a list bound to this element and the ORDER_ITEM name.
                    // Later reads return that same cached instance.
                    this.ORDER_ITEMField = new XTypedList<ORDER_ITEM>(this, LinqToXsdTypeManager.Instance, XName.Get("ORDER_ITEM", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return this.ORDER_ITEMField;
            }
            set {
                // Null only clears the cached field and touches no child element here. The next
                // read builds a new wrapper.
                if ((value == null)) {
                    this.ORDER_ITEMField = null;
                }
                else {
                    if ((this.ORDER_ITEMField == null)) {
                        // First non-null assignment builds the typed list directly from the
                        // supplied items.
                        this.ORDER_ITEMField = XTypedList<ORDER_ITEM>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ORDER_ITEM", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else {
                        // An existing wrapper is kept and SetList receives the new items, so the
                        // field keeps pointing at the same list object.
                        XTypedServices.SetList<ORDER_ITEM>(this.ORDER_ITEMField, value);
                    }
                }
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
                // Atomized name of this element, identical on every call.
                return XName.Get("ORDER_ITEM_LIST", "http://www.opentrans.org/XMLSchema/1.0");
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
        /// Speichern Sie den Inhalt dieser Instanz als XML-Schema-konformes XML-Dokument mit der angegebenen Kodierung in der angegebenen MemoryStream.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
            // Writes the underlying untyped element into the caller's stream using the given
            // encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Laden Sie \u0027ORDER_ITEM_LIST\u0027 vom angegebenen Dateinamen oder von der angegebenen URI.
        /// </summary>
        public static ORDER_ITEM_LIST Load(string xmlFile) {
            return XTypedServices.Load<ORDER_ITEM_LIST>(xmlFile);
        }
        
        /// <summary>
        /// Laden Sie \u0027ORDER_ITEM_LIST\u0027 von der angegebenen XDocument.
        /// </summary>
        public static ORDER_ITEM_LIST Load(XDocument xmlFile) {
            return XTypedServices.Load<ORDER_ITEM_LIST>(xmlFile);
        }
        
        /// <summary>
        /// Erstellen Sie eine ORDER_ITEM_LIST-Instanz aus dem angegebenen XML-String.
        /// </summary>
        public static ORDER_ITEM_LIST Parse(string xml) {
            return XTypedServices.Parse<ORDER_ITEM_LIST>(xml);
        }
        
        public override XTypedElement Clone() {
            // The copy is typed as ORDER_ITEM_LIST but returned as XTypedElement, so callers cast
            // it back.
            return XTypedServices.CloneXTypedElement<ORDER_ITEM_LIST>(this);
        }
        
        private static void BuildElementDictionary() {
            // A single Add. Running it twice would throw on the duplicate key, and the static
            // constructor ensures it runs only once.
            ORDER_ITEM_LIST.localElementDictionary.Add(XName.Get("ORDER_ITEM", "http://www.opentrans.org/XMLSchema/1.0"), typeof(ORDER_ITEM));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Every instance returns the same shared static model.
            return contentModel;
        }
    }
}
#pragma warning restore 1591
