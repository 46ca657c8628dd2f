/*
 * Wraps an XML element of the BMEcat 2005 typeTIME_SPAN type and exposes each child element as a
 * typed property that reads and writes the underlying XElement through GetElement and SetElement.
 * The static constructor fills a shared name-to-type dictionary and a sequence content model once,
 * and the IXMetaData members pass both to the LinqToXsd type manager. SUB_TIME_SPANS is the only
 * repeating child: it is exposed as a list cached on the instance, while the other five children
 * are single elements.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Xml.Schema;
namespace www.bmecat.org.bmecat.Item2005 {
    public class typeTIME_SPAN : XTypedElement, IXMetaData {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<SUB_TIME_SPANS> SUB_TIME_SPANSField;
        /// <summary>
        /// Shared by all instances; maps each child element name to the class that wraps it, and is
        /// filled once by BuildElementDictionary.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, System.Type>
            localElementDictionary = new System.Collections.Generic.Dictionary<XName, System.Type>();
        /// <summary>
        /// Set in the static constructor; lists the six children in sequence order, from TIME_BASE
        /// to SUB_TIME_SPANS.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Converts a plain XElement into this type through the shared type manager.
        /// </summary>
        public static explicit operator typeTIME_SPAN(XElement xe) {
            return xe.ToXTypedElement<typeTIME_SPAN>(LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// Runs once, before first use of the type, so every instance sees the same filled
        /// dictionary and content model; the dictionary is filled before the model is built.
        /// </summary>
        static typeTIME_SPAN() {
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                new NamedContentModelEntity(XName.Get("TIME_BASE", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("TIME_VALUE_DURATION", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("TIME_VALUE_INTERVAL", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("TIME_VALUE_START", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("TIME_VALUE_END", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("SUB_TIME_SPANS", "http://www.bmecat.org/bmecat/2005"))});
        }
        public typeTIME_SPAN() : base() {}

        public TIME_BASE TIME_BASE {
            get {
                // Looks the child up by its namespaced name; the other single-element properties
                // below follow the same get and set pattern, each with its own name.
                XElement e = GetElement(XName.Get("TIME_BASE", "http://www.bmecat.org/bmecat/2005"));
                return ((TIME_BASE)(e));
            }
            set { SetElement(XName.Get("TIME_BASE", "http://www.bmecat.org/bmecat/2005"), value); }
        }
        public TIME_VALUE_DURATION TIME_VALUE_DURATION {
            get {
                XElement e = GetElement(XName.Get("TIME_VALUE_DURATION", "http://www.bmecat.org/bmecat/2005"));
                return ((TIME_VALUE_DURATION)(e));
            }
            set { SetElement(XName.Get("TIME_VALUE_DURATION", "http://www.bmecat.org/bmecat/2005"), value); }
        }
        public TIME_VALUE_INTERVAL TIME_VALUE_INTERVAL {
            get {
                XElement e = GetElement(XName.Get("TIME_VALUE_INTERVAL", "http://www.bmecat.org/bmecat/2005"));
                return ((TIME_VALUE_INTERVAL)(e));
            }
            set { SetElement(XName.Get("TIME_VALUE_INTERVAL", "http://www.bmecat.org/bmecat/2005"), value); }
        }
        public TIME_VALUE_START TIME_VALUE_START {
            get {
                XElement e = GetElement(XName.Get("TIME_VALUE_START", "http://www.bmecat.org/bmecat/2005"));
                return ((TIME_VALUE_START)(e));
            }
            set { SetElement(XName.Get("TIME_VALUE_START", "http://www.bmecat.org/bmecat/2005"), value); }
        }
        public TIME_VALUE_END TIME_VALUE_END {
            get {
                XElement e = GetElement(XName.Get("TIME_VALUE_END", "http://www.bmecat.org/bmecat/2005"));
                return ((TIME_VALUE_END)(e));
            }
            set { SetElement(XName.Get("TIME_VALUE_END", "http://www.bmecat.org/bmecat/2005"), value); }
        }
        public IList<SUB_TIME_SPANS> SUB_TIME_SPANS {
            get {
                // The list is created on first read and then reused, so repeated reads return the
                // same object bound to this element.
                if ((SUB_TIME_SPANSField == null)) {
                    SUB_TIME_SPANSField = new XTypedList<SUB_TIME_SPANS>(this, LinqToXsdTypeManager.Instance, XName.Get("SUB_TIME_SPANS", "http://www.bmecat.org/bmecat/2005"));
                }
                return SUB_TIME_SPANSField;
            }
            set {
                // Assigning null only drops the cached list; the next read creates a new list for
                // this element.
                if ((value == null)) {
                    SUB_TIME_SPANSField = null;
                }
                else {
                    if ((SUB_TIME_SPANSField == null)) {
                        // With no cached list yet, Initialize builds one for this element from the
                        // given items; when a list already exists, SetList replaces its contents
                        // instead.
                        SUB_TIME_SPANSField = XTypedList<SUB_TIME_SPANS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("SUB_TIME_SPANS", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        XTypedServices.SetList(SUB_TIME_SPANSField, value);
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            // Returns the one static dictionary, so every instance reports the same mapping.
            get { return localElementDictionary; }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            // Reports the schema type name, typeTIME_SPAN, in the BMEcat 2005 namespace.
            get { return XName.Get("typeTIME_SPAN", "http://www.bmecat.org/bmecat/2005"); }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get { return SchemaOrigin.Fragment; }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get { return LinqToXsdTypeManager.Instance; }
        }
        public override XTypedElement Clone() {
            // The generic helper returns a typeTIME_SPAN, so callers get this class back without
            // casting.
            return this.CloneXTypedElement<typeTIME_SPAN>();
        }
        private static void BuildElementDictionary() {
            // Dictionary.Add throws on a repeated name, so listing a child twice would make the
            // static constructor, and with it the type, fail to initialise.
            localElementDictionary.Add(XName.Get("TIME_BASE", "http://www.bmecat.org/bmecat/2005"), typeof(TIME_BASE));
            localElementDictionary.Add(XName.Get("TIME_VALUE_DURATION", "http://www.bmecat.org/bmecat/2005"), typeof(TIME_VALUE_DURATION));
            localElementDictionary.Add(XName.Get("TIME_VALUE_INTERVAL", "http://www.bmecat.org/bmecat/2005"), typeof(TIME_VALUE_INTERVAL));
            localElementDictionary.Add(XName.Get("TIME_VALUE_START", "http://www.bmecat.org/bmecat/2005"), typeof(TIME_VALUE_START));
            localElementDictionary.Add(XName.Get("TIME_VALUE_END", "http://www.bmecat.org/bmecat/2005"), typeof(TIME_VALUE_END));
            localElementDictionary.Add(XName.Get("SUB_TIME_SPANS", "http://www.bmecat.org/bmecat/2005"), typeof(SUB_TIME_SPANS));
        }
        ContentModelEntity IXMetaData.GetContentModel() {
            // Returns the cached sequence model built in the static constructor.
            return contentModel;
        }
    }
}
