/*
 * Wraps an XML element of the BMEcat 2005 typeVERSION type with five single child elements,
 * VERSION, VERSION_DATE, REVISION, REVISION_DATE and ORIGINAL_DATE, each read and written as a
 * typed property. A static constructor fills a shared name-to-type dictionary and a sequence
 * content model once, and the IXMetaData members return them to the LinqToXsd type manager. Unlike
 * the time-span type, it has no repeating child and holds no per-instance state of its own.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Xml.Schema;
namespace www.bmecat.org.bmecat.Item2005 {
    public class typeVERSION : XTypedElement, IXMetaData {
        /// <summary>
        /// Static and shared by every instance; maps each of the five child names to its wrapper
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, System.Type>
            localElementDictionary = new System.Collections.Generic.Dictionary<XName, System.Type>();
        /// <summary>
        /// Built once in the static constructor from the five child names, in schema order.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Turns a plain XElement into a typeVERSION through the shared type manager.
        /// </summary>
        public static explicit operator typeVERSION(XElement xe) {
            return xe.ToXTypedElement<typeVERSION>(LinqToXsdTypeManager.Instance);
        }
        static typeVERSION() {
            // Fills the dictionary first; its Add calls throw if a name repeats, which would make
            // the type fail to initialise.
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                new NamedContentModelEntity(XName.Get("VERSION", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("VERSION_DATE", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("REVISION", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("REVISION_DATE", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("ORIGINAL_DATE", "http://www.bmecat.org/bmecat/2005"))});
        }
        public typeVERSION() : base() {}

        public VERSION VERSION {
            get {
                // GetElement finds the child by its namespaced name and the cast wraps it as
                // VERSION; the setter passes the value to SetElement under the same name.
                XElement e = GetElement(XName.Get("VERSION", "http://www.bmecat.org/bmecat/2005"));
                return ((VERSION)(e));
            }
            set { SetElement(XName.Get("VERSION", "http://www.bmecat.org/bmecat/2005"), value); }
        }
        public VERSION_DATE VERSION_DATE {
            get {
                // Same pattern as VERSION; the revision and date properties below differ only in
                // name and type.
                XElement e = GetElement(XName.Get("VERSION_DATE", "http://www.bmecat.org/bmecat/2005"));
                return ((VERSION_DATE)(e));
            }
            set { SetElement(XName.Get("VERSION_DATE", "http://www.bmecat.org/bmecat/2005"), value); }
        }
        public REVISION REVISION {
            get {
                XElement e = GetElement(XName.Get("REVISION", "http://www.bmecat.org/bmecat/2005"));
                return ((REVISION)(e));
            }
            set { SetElement(XName.Get("REVISION", "http://www.bmecat.org/bmecat/2005"), value); }
        }
        public REVISION_DATE REVISION_DATE {
            get {
                XElement e = GetElement(XName.Get("REVISION_DATE", "http://www.bmecat.org/bmecat/2005"));
                return ((REVISION_DATE)(e));
            }
            set { SetElement(XName.Get("REVISION_DATE", "http://www.bmecat.org/bmecat/2005"), value); }
        }
        public ORIGINAL_DATE ORIGINAL_DATE {
            get {
                XElement e = GetElement(XName.Get("ORIGINAL_DATE", "http://www.bmecat.org/bmecat/2005"));
                return ((ORIGINAL_DATE)(e));
            }
            set { SetElement(XName.Get("ORIGINAL_DATE", "http://www.bmecat.org/bmecat/2005"), value); }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            // Returns the one static dictionary shared by all instances.
            get { return localElementDictionary; }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            // Reports the schema type name, typeVERSION, in the BMEcat 2005 namespace.
            get { return XName.Get("typeVERSION", "http://www.bmecat.org/bmecat/2005"); }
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
            // Typed clone, so callers get a typeVERSION back without casting.
            return this.CloneXTypedElement<typeVERSION>();
        }
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("VERSION", "http://www.bmecat.org/bmecat/2005"), typeof(VERSION));
            localElementDictionary.Add(XName.Get("VERSION_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(VERSION_DATE));
            localElementDictionary.Add(XName.Get("REVISION", "http://www.bmecat.org/bmecat/2005"), typeof(REVISION));
            localElementDictionary.Add(XName.Get("REVISION_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(REVISION_DATE));
            localElementDictionary.Add(XName.Get("ORIGINAL_DATE", "http://www.bmecat.org/bmecat/2005"), typeof(ORIGINAL_DATE));
        }
        ContentModelEntity IXMetaData.GetContentModel() {
            // Returns the sequence model built in the static constructor.
            return contentModel;
        }
    }
}
