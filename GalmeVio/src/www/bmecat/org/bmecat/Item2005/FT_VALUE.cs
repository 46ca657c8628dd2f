/*
 * Wraps an FT_VALUE XML element from the 2005 namespace and exposes eight child elements as typed
 * properties. Each property reads or writes one child by its namespace-qualified name through the
 * base GetElement and SetElement calls. The static dictionary and content model are built once per
 * process and shared by all instances. The type manager reaches them through the IXMetaData
 * members: the dictionary decides which typed class wraps each child, and the content model gives
 * the expected sequence. Load, Parse, Save and the explicit cast all go through XTypedServices
 * with the single LinqToXsdTypeManager.Instance.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    
    /// <summary>
    /// Typed wrapper for the FT_VALUE element, exposing each known child as a single optional typed
    /// property.
    /// </summary>
    public class FT_VALUE : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Shared by every FT_VALUE instance and filled only by BuildElementDictionary. Keys are
        /// namespace-qualified, so a VALUE_TEXT child in another namespace finds no entry here.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, System.Type> localElementDictionary;
        /// <summary>
        /// Set by a field initializer, which C# runs before the static constructor body. The model
        /// is therefore ready before the dictionary is built. It lists the eight child names in
        /// sequence order, starting with VALUE_IDREF and ending with DEFAULT_FLAG.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("VALUE_SIMPLE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("VALUE_TEXT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("VALUE_RANGE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("CONFIG_INFO", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("VALUE_ORDER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("DEFAULT_FLAG", "http://www.bmecat.org/bmecat/2005")));
        
        /// <summary>
        /// Turns an existing XElement, for example one taken from a loaded catalog tree, into this
        /// typed wrapper. It uses the same shared type manager as the rest of the class.
        /// </summary>
        public static explicit operator FT_VALUE(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FT_VALUE>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static FT_VALUE()
        {
            // The dictionary must be created before BuildElementDictionary adds to it, otherwise
            // the static constructor fails.
            localElementDictionary = new System.Collections.Generic.Dictionary<XName, System.Type>();
            BuildElementDictionary();
        }
        
        public FT_VALUE()
        {
        }
        
        /// <summary>
        /// Gives access to the VALUE_IDREF child as a single element rather than a list. The name
        /// passed to GetElement and SetElement must match the dictionary key and the content model
        /// entry.
        /// </summary>
        public VALUE_IDREF VALUE_IDREF
        {
            get
            {
                // Returns the first matching child converted to its typed class; the cast runs
                // even when the child is absent.
                XElement value = base.GetElement(XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((VALUE_IDREF)(value));
            }
            set
            {
                // Passing a value sets or replaces this single child element under the given name.
                this.SetElement(XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Follows the same get and set pattern as VALUE_IDREF; only the child name and the target
        /// class differ.
        /// </summary>
        public VALUE_SIMPLE VALUE_SIMPLE
        {
            get
            {
                XElement value = base.GetElement(XName.Get("VALUE_SIMPLE", "http://www.bmecat.org/bmecat/2005"));
                return ((VALUE_SIMPLE)(value));
            }
            set
            {
                this.SetElement(XName.Get("VALUE_SIMPLE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Follows the same single-child pattern, keyed on the qualified VALUE_TEXT name.
        /// </summary>
        public VALUE_TEXT VALUE_TEXT
        {
            get
            {
                XElement value = base.GetElement(XName.Get("VALUE_TEXT", "http://www.bmecat.org/bmecat/2005"));
                return ((VALUE_TEXT)(value));
            }
            set
            {
                this.SetElement(XName.Get("VALUE_TEXT", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Follows the same single-child pattern, keyed on the qualified VALUE_RANGE name.
        /// </summary>
        public VALUE_RANGE VALUE_RANGE
        {
            get
            {
                XElement value = base.GetElement(XName.Get("VALUE_RANGE", "http://www.bmecat.org/bmecat/2005"));
                return ((VALUE_RANGE)(value));
            }
            set
            {
                this.SetElement(XName.Get("VALUE_RANGE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public MIME_INFO MIME_INFO
        {
            get
            {
                XElement value = base.GetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((MIME_INFO)(value));
            }
            set
            {
                this.SetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Follows the same single-child pattern, keyed on the qualified CONFIG_INFO name.
        /// </summary>
        public CONFIG_INFO CONFIG_INFO
        {
            get
            {
                XElement value = base.GetElement(XName.Get("CONFIG_INFO", "http://www.bmecat.org/bmecat/2005"));
                return ((CONFIG_INFO)(value));
            }
            set
            {
                this.SetElement(XName.Get("CONFIG_INFO", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public VALUE_ORDER VALUE_ORDER
        {
            get
            {
                XElement value = base.GetElement(XName.Get("VALUE_ORDER", "http://www.bmecat.org/bmecat/2005"));
                // Unlike the other properties, this getter checks explicitly for an absent child
                // and returns null before casting.
                if ((value == null))
                {
                    return null;
                }
                return ((VALUE_ORDER)(value));
            }
            set
            {
                // As in the other setters, SetElement receives the typed value together with the
                // qualified name. The content model then decides where the child sits among its
                // siblings.
                this.SetElement(XName.Get("VALUE_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        public DEFAULT_FLAG DEFAULT_FLAG
        {
            get
            {
                XElement value = base.GetElement(XName.Get("DEFAULT_FLAG", "http://www.bmecat.org/bmecat/2005"));
                return ((DEFAULT_FLAG)(value));
            }
            set
            {
                this.SetElement(XName.Get("DEFAULT_FLAG", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Returns the shared static dictionary itself rather than a copy. Any change made through
        /// this reference therefore affects every FT_VALUE instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Identifies this class to the type manager as the FT_VALUE element in the 2005 namespace.
        /// The namespace string must match the one used in every child name.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("FT_VALUE", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Reports that this class stands for an element declaration in the schema.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Every instance hands back the same LinqToXsdTypeManager.Instance that the cast operator
        /// and the Load and Parse calls use.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Writes the underlying element, including any child values, into the caller's stream with
        /// the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // The cast to XTypedElement reaches the Untyped XElement that holds the actual XML.
            // That element, not the typed wrapper, is what gets written to the stream.
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
        }
        
        /// <summary>
        /// Reads the XML from a file path and converts its root element to FT_VALUE.
        /// </summary>
        public static FT_VALUE Load(string xmlFile)
        {
            return XTypedServices.Load<FT_VALUE>(xmlFile);
        }
        
        public static FT_VALUE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_VALUE>(xmlFile);
        }
        
        /// <summary>
        /// Takes XML text rather than a path; otherwise it follows the same typed conversion as
        /// Load.
        /// </summary>
        public static FT_VALUE Parse(string xml)
        {
            return XTypedServices.Parse<FT_VALUE>(xml);
        }
        
        public override XTypedElement Clone()
        {
            // Returns a typed copy of this element together with its children.
            return XTypedServices.CloneXTypedElement<FT_VALUE>(this);
        }
        
        /// <summary>
        /// Registers each child name with its typed class so children load as typed wrappers; every
        /// name appears once, because a duplicate key throws in the static constructor.
        /// </summary>
        private static void BuildElementDictionary()
        {
            // The order of these Add calls does not affect lookups by name; child order is fixed
            // by the content model instead. Each call needs a matching property and class,
            // otherwise children with that name are not wrapped as their typed class.
            localElementDictionary.Add(XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(VALUE_IDREF));
            localElementDictionary.Add(XName.Get("VALUE_SIMPLE", "http://www.bmecat.org/bmecat/2005"), typeof(VALUE_SIMPLE));
            localElementDictionary.Add(XName.Get("VALUE_TEXT", "http://www.bmecat.org/bmecat/2005"), typeof(VALUE_TEXT));
            localElementDictionary.Add(XName.Get("VALUE_RANGE", "http://www.bmecat.org/bmecat/2005"), typeof(VALUE_RANGE));
            localElementDictionary.Add(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
            localElementDictionary.Add(XName.Get("CONFIG_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_INFO));
            localElementDictionary.Add(XName.Get("VALUE_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(VALUE_ORDER));
            localElementDictionary.Add(XName.Get("DEFAULT_FLAG", "http://www.bmecat.org/bmecat/2005"), typeof(DEFAULT_FLAG));
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // The sequence model of the listed children is returned, so they are placed in schema
            // order.
            return contentModel;
        }
    }
}
