/*
 * Maps an XML element named ORDER_SUMMARY in the opentrans 1.0 namespace onto a typed wrapper with
 * two child properties, TOTAL_ITEM_NUM and TOTAL_AMOUNT. The static constructor fills a
 * name-to-type dictionary and a sequence content model once, and both instances expose them
 * through IXMetaData. The property getters and setters read and write child XElements by qualified
 * name through the base XTypedElement. The static Load, Parse and cast entry points, and Save,
 * hand the work to XTypedServices, using the bmecat LinqToXsdTypeManager instance to resolve
 * types.
 */
using System;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Diagnostics;
using Xml.Schema.Linq;


namespace www.opentrans.org.XMLSchema.Item1.Item0 {
    public class ORDER_SUMMARY : XTypedElement, IXMetaData {
        /// <summary>
        /// Static lookup from each child element's qualified name to the wrapper type it is cast
        /// to, shared by all instances and returned through IXMetaData.LocalElementsDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

        /// <summary>
        /// Ordered child layout, TOTAL_ITEM_NUM then TOTAL_AMOUNT, returned from GetContentModel
        /// for the typed-element services to consult.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Wraps an existing XElement as ORDER_SUMMARY by going through the bmecat type manager, so
        /// child casts resolve against the same type registry.
        /// </summary>
        public static explicit operator ORDER_SUMMARY(XElement xe) {
            return XTypedServices.ToXTypedElement<ORDER_SUMMARY>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// The dictionary must be created before BuildElementDictionary runs, because that method
        /// calls Add on it and would otherwise dereference null.
        /// </summary>
        static ORDER_SUMMARY() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // The sequence order here fixes the expected order of the two children.
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("TOTAL_ITEM_NUM", "http://www.opentrans.org/XMLSchema/1.0")), 
                new NamedContentModelEntity(XName.Get("TOTAL_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0")));
        }

        public ORDER_SUMMARY() {}

        public TOTAL_ITEM_NUM TOTAL_ITEM_NUM {
            get {
                XElement xe = GetElement(XName.Get("TOTAL_ITEM_NUM", "http://www.opentrans.org/XMLSchema/1.0"));
                return (TOTAL_ITEM_NUM) xe;
            }
            set {
                SetElement(XName.Get("TOTAL_ITEM_NUM", "http://www.opentrans.org/XMLSchema/1.0"), value);
                
            }
        }

        public TOTAL_AMOUNT TOTAL_AMOUNT {
            get {
                XElement xe = GetElement(XName.Get("TOTAL_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"));
                // TOTAL_AMOUNT may be absent, so a missing child yields null rather than a cast of
                // a null element.
                if (xe == null) {
                    return null;
                }
                else {
                    return (TOTAL_AMOUNT) xe;
                }
                
            }
            set {
                SetElement(XName.Get("TOTAL_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"), value);
                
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
                return XName.Get("ORDER_SUMMARY", "http://www.opentrans.org/XMLSchema/1.0");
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
        /// Serialises the underlying untyped XElement into the caller's stream with the given
        /// encoding; the stream position and disposal remain the caller's job.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) { XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding); }

        /// <summary>
        /// Loads from a file path and returns the root as a typed ORDER_SUMMARY.
        /// </summary>
        public static ORDER_SUMMARY Load(string xmlFile) {
            return XTypedServices.Load<ORDER_SUMMARY>(xmlFile);
        }

        public static ORDER_SUMMARY Load(XDocument xmlFile) {
            return XTypedServices.Load<ORDER_SUMMARY>(xmlFile);
        }

        public static ORDER_SUMMARY Parse(string xml) {
            return XTypedServices.Parse<ORDER_SUMMARY>(xml);
        }

        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }

        private static void BuildElementDictionary() {
            // Dictionary.Add throws on a repeated key, so each child name may appear only once;
            // running once in the static constructor keeps that true.
            localElementDictionary.Add(XName.Get("TOTAL_ITEM_NUM", "http://www.opentrans.org/XMLSchema/1.0"), typeof(TOTAL_ITEM_NUM));
            localElementDictionary.Add(XName.Get("TOTAL_AMOUNT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(TOTAL_AMOUNT));
        }

        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }

}
