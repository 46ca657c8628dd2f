namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    ///Synonymic designation of a classification group.
    ///</summary>
    public class CLASSIFICATION_GROUP_SYNONYMS : XTypedElement, IXMetaData
    {
        
        /// <summary>
        /// Created on first access and bound to this element, so list edits change the underlying
        /// XML directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<SYNONYM> SYNONYMField;
        
        /// <summary>
        /// Shared by all instances; maps each child element name to the class used to wrap it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        /// <summary>
        /// Shared sequence model that fixes the order of child elements when the tree is built or
        /// changed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        ///Explicit conversion from XElement to CLASSIFICATION_GROUP_SYNONYMS.
        ///</summary>
        /// <exception cref="System.NullReferenceException">If the XElement passed in is null</exception>
        /// <exception cref="System.FormatException">If the XElement passed in does not represent a valid instance of CLASSIFICATION_GROUP_SYNONYMS</exception>
        public static explicit operator CLASSIFICATION_GROUP_SYNONYMS(XElement xe) {
            // Wraps the element through the shared type manager; SYNONYM children are wrapped only
            // when the list is read.
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUP_SYNONYMS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must exist before BuildElementDictionary fills it, or the Add call would
        /// hit a null field.
        /// </summary>
        static CLASSIFICATION_GROUP_SYNONYMS() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // The content model is a sequence of SYNONYM elements only; child elements with any
            // other name are not part of it.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        /// <summary>
        ///Default constructor of CLASSIFICATION_GROUP_SYNONYMS.
        ///</summary>
        public CLASSIFICATION_GROUP_SYNONYMS() {
        }
        
        /// <summary>
        /// Never returns null: reading the property creates an empty bound list if none exists yet.
        /// </summary>
        public IList<SYNONYM> SYNONYM {
            get {
                if ((this.SYNONYMField == null)) {
                    this.SYNONYMField = new XTypedList<SYNONYM>(this, LinqToXsdTypeManager.Instance, XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.SYNONYMField;
            }
            set {
                // Setting null only drops the cached wrapper; the next read builds a fresh list
                // over the SYNONYM children still in the element.
                if ((value == null)) {
                    this.SYNONYMField = null;
                }
                else {
                    if ((this.SYNONYMField == null)) {
                        // With no list yet, a new list bound to this element is built from the
                        // given values.
                        this.SYNONYMField = XTypedList<SYNONYM>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else {
                        // With an existing list, its items are replaced by the given values
                        // instead of binding a second list to the same element.
                        XTypedServices.SetList<SYNONYM>(this.SYNONYMField, value);
                    }
                }
            }
        }
        
        #region IXMetaData Members
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                // Returns the shared static dictionary; adding to it would affect every instance.
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Name and namespace must match the schema exactly for load and conversion to
                // accept the element.
                return XName.Get("CLASSIFICATION_GROUP_SYNONYMS", "http://www.bmecat.org/bmecat/2005");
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
        
        #region Methods
        /// <summary>
        ///Serializes this CLASSIFICATION_GROUP_SYNONYMS to a stream.
        ///</summary>
        /// <param name="pMemoryStream">The stream to serialize this CLASSIFICATION_GROUP_SYNONYMS to.</param>
        /// <param name="pEncoding">has to be specified in case stream is not utf-8/utf-16/utf-32 encoded</param>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding) {
            // The encoding must match the stream whenever it is not UTF-8, UTF-16 or UTF-32.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_SYNONYMS from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The name of the file to load this CLASSIFICATION_GROUP_SYNONYMS from.</param>
        public static CLASSIFICATION_GROUP_SYNONYMS Load(string xmlFile) {
            // The file's root element must be this synonyms element.
            return XTypedServices.Load<CLASSIFICATION_GROUP_SYNONYMS>(xmlFile);
        }
        
        /// <summary>
        ///Loads an instance of CLASSIFICATION_GROUP_SYNONYMS from the specified XML file.
        ///</summary>
        /// <param name="xmlFile">The XML file to load this CLASSIFICATION_GROUP_SYNONYMS from.</param>
        public static CLASSIFICATION_GROUP_SYNONYMS Load(XDocument xmlFile) {
            return XTypedServices.Load<CLASSIFICATION_GROUP_SYNONYMS>(xmlFile);
        }
        
        /// <summary>
        ///Parses a string of xml to produce a new CLASSIFICATION_GROUP_SYNONYMS object..
        ///</summary>
        /// <param name="xml">The xml to parse.</param>
        /// <returns>The parsed CLASSIFICATION_GROUP_SYNONYMS.</returns>
        public static CLASSIFICATION_GROUP_SYNONYMS Parse(string xml) {
            // Expects one complete XML element, including its SYNONYM children.
            return XTypedServices.Parse<CLASSIFICATION_GROUP_SYNONYMS>(xml);
        }
        
        /// <summary>
        ///Performs a deep clone of this CLASSIFICATION_GROUP_SYNONYMS.
        ///</summary>
        /// <returns>The clone.</returns>
        public override XTypedElement Clone() {
            // The clone copies the element tree along with all SYNONYM children.
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion
        
        /// <summary>
        /// Runs once from the static constructor; a second run would throw, because Add rejects a
        /// duplicate key.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"), typeof(SYNONYM));
        }
        
        #region IXMetaData Members
        ContentModelEntity IXMetaData.GetContentModel() {
            // Returns the sequence model built in the static constructor, not the default one.
            return contentModel;
        }
        #endregion
    }
}
