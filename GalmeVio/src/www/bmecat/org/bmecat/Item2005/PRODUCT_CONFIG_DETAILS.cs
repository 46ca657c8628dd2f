/*
 * Represents a product's configuration details as a typed wrapper over an XElement with four child
 * kinds: a repeatable CONFIG_STEP list plus single PREDEFINED_CONFIGS, CONFIG_RULES and
 * CONFIG_FORMULAS children. A static constructor fills a shared name-to-type map and a sequence
 * content model once, and the library reads both through the IXMetaData members when it wraps
 * children. Property accessors read and write child elements directly on the underlying tree, and
 * the list property caches a wrapper bound to this element.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Collections;
using System.Diagnostics;
using System.Collections.Generic;

namespace www.bmecat.org.bmecat.Item2005 {
    public class PRODUCT_CONFIG_DETAILS : XTypedElement, IXMetaData {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CONFIG_STEP> CONFIG_STEPField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator PRODUCT_CONFIG_DETAILS(XElement xe) {
            return XTypedServices.ToXTypedElement<PRODUCT_CONFIG_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static PRODUCT_CONFIG_DETAILS() {
            // Runs once before the type is first used; a second call to BuildElementDictionary
            // would throw, because Dictionary.Add rejects duplicate keys.
            PRODUCT_CONFIG_DETAILS.BuildElementDictionary();
            // The sequence order, steps then predefined configs, rules and formulas, is the child
            // order the content model describes.
            PRODUCT_CONFIG_DETAILS.contentModel = new SequenceContentModelEntity(
                    new NamedContentModelEntity(XName.Get("CONFIG_STEP", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("PREDEFINED_CONFIGS", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("CONFIG_RULES", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("CONFIG_FORMULAS", "http://www.bmecat.org/bmecat/2005")));
        }
        
        public PRODUCT_CONFIG_DETAILS() {
        }
        
        public IList<CONFIG_STEP> CONFIG_STEP {
            get {
                // Builds the wrapper lazily, so an element with no steps still yields an empty
                // list bound to this element rather than null.
                if ((this.CONFIG_STEPField == null)) {
                    this.CONFIG_STEPField = new XTypedList<CONFIG_STEP>(this, LinqToXsdTypeManager.Instance, XName.Get("CONFIG_STEP", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CONFIG_STEPField;
            }
            set {
                if ((value == null)) {
                    // Only drops the cached wrapper; the next get builds a fresh one over whatever
                    // CONFIG_STEP children are then in the tree.
                    this.CONFIG_STEPField = null;
                }
                else {
                    if ((this.CONFIG_STEPField == null)) {
                        this.CONFIG_STEPField = XTypedList<CONFIG_STEP>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CONFIG_STEP", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // SetList replaces the contents of the cached wrapper in place, so a list
                        // reference obtained earlier from the getter reflects the new items.
                        XTypedServices.SetList(this.CONFIG_STEPField, value);
                    }
                }
            }
        }
        
        public PREDEFINED_CONFIGS PREDEFINED_CONFIGS {
            get {
                // Finds the child by its namespaced name and casts it through the
                // PREDEFINED_CONFIGS explicit conversion; CONFIG_RULES and CONFIG_FORMULAS below
                // follow the same pattern.
                XElement temp = base.GetElement(XName.Get("PREDEFINED_CONFIGS", "http://www.bmecat.org/bmecat/2005"));
                return ((PREDEFINED_CONFIGS)(temp));
            }
            set {
                base.SetElement(XName.Get("PREDEFINED_CONFIGS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public CONFIG_RULES CONFIG_RULES {
            get {
                XElement temp = base.GetElement(XName.Get("CONFIG_RULES", "http://www.bmecat.org/bmecat/2005"));
                return ((CONFIG_RULES)(temp));
            }
            set {
                base.SetElement(XName.Get("CONFIG_RULES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public CONFIG_FORMULAS CONFIG_FORMULAS {
            get {
                XElement temp = base.GetElement(XName.Get("CONFIG_FORMULAS", "http://www.bmecat.org/bmecat/2005"));
                return ((CONFIG_FORMULAS)(temp));
            }
            set {
                base.SetElement(XName.Get("CONFIG_FORMULAS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary{
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName{
            get {
                return XName.Get("PRODUCT_CONFIG_DETAILS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin{
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager{
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding) {
            XTypedServices.Save(pMemoryStream, base.Untyped, pEncoding);
        }
        
        public static PRODUCT_CONFIG_DETAILS Load(string xmlFile) {
            return XTypedServices.Load<PRODUCT_CONFIG_DETAILS>(xmlFile);
        }
        
        public static PRODUCT_CONFIG_DETAILS Load(XDocument xmlFile) {
            return XTypedServices.Load<PRODUCT_CONFIG_DETAILS>(xmlFile);
        }
        
        public static PRODUCT_CONFIG_DETAILS Parse(string xml) {
            return XTypedServices.Parse<PRODUCT_CONFIG_DETAILS>(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<PRODUCT_CONFIG_DETAILS>(this);
        }

        /// <summary>
        /// Registers the four child names with their wrapper types, all in the BMEcat 2005
        /// namespace, so a same-named child in another namespace has no entry.
        /// </summary>
        private static void BuildElementDictionary() {
            PRODUCT_CONFIG_DETAILS.localElementDictionary.Add(XName.Get("CONFIG_STEP", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_STEP));
            PRODUCT_CONFIG_DETAILS.localElementDictionary.Add(XName.Get("PREDEFINED_CONFIGS", "http://www.bmecat.org/bmecat/2005"), typeof(PREDEFINED_CONFIGS));
            PRODUCT_CONFIG_DETAILS.localElementDictionary.Add(XName.Get("CONFIG_RULES", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_RULES));
            PRODUCT_CONFIG_DETAILS.localElementDictionary.Add(XName.Get("CONFIG_FORMULAS", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_FORMULAS));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return PRODUCT_CONFIG_DETAILS.contentModel;
        }
    }
}
