/*
 * Wraps a BMEcat 2005 FT_SYNONYMS element as a typed object whose only declared child is a
 * repeated SYNONYM element in the BMEcat 2005 namespace. The static constructor builds schema
 * metadata once per type and shares it across instances: a name-to-type map for child elements and
 * a sequence content model. The IXMetaData members hand that metadata to LinqToXsd. Each instance
 * keeps one lazily built list wrapper over its underlying XElement, so reads and edits through
 * SYNONYM act on the XML tree itself. Load, Parse and the explicit cast create instances, and Save
 * and Clone work on the same untyped element.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    
    public class FT_SYNONYMS : XTypedElement, IXMetaData
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<SYNONYM> SYNONYMField;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public static explicit operator FT_SYNONYMS(XElement xe)
        {
            // Wraps an existing XElement through the shared type manager rather than building a
            // new element.
            return XTypedServices.ToXTypedElement<FT_SYNONYMS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static FT_SYNONYMS()
        {
            // The dictionary has to exist before BuildElementDictionary adds to it; swapping these
            // two lines would throw a NullReferenceException during type initialisation.
            localElementDictionary = new System.Collections.Generic.Dictionary<XName, System.Type>();
            BuildElementDictionary();
            // Declares the content as a sequence of SYNONYM elements; GetContentModel returns this
            // one shared instance.
            contentModel = new SequenceContentModelEntity(
                        new ContentModelEntity[] {
                                new NamedContentModelEntity(XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public FT_SYNONYMS()
        {
        }
        
        public System.Collections.Generic.IList<SYNONYM> SYNONYM
        {
            get
            {
                // The wrapper is created on first access and bound to this element and the SYNONYM
                // name, so the getter returns an empty list rather than null when no child exists.
                if ((SYNONYMField == null))
                {
                    SYNONYMField = new XTypedList<SYNONYM>(this, LinqToXsdTypeManager.Instance, XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"));
                }
                return SYNONYMField;
            }
            set
            {
                // Null only discards the cached wrapper; the next get builds a fresh one.
                if ((value == null))
                {
                    SYNONYMField = null;
                }
                else
                {
                    // With no wrapper yet, Initialize builds one from the supplied items;
                    // otherwise SetList replaces the existing wrapper's contents with them.
                    if ((SYNONYMField == null))
                    {
                        SYNONYMField = XTypedList<SYNONYM>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<SYNONYM>(SYNONYMField, value);
                    }
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("FT_SYNONYMS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, ((XTypedElement)(this)).Untyped, pEncoding);
        }
        
        public static FT_SYNONYMS Load(string xmlFile)
        {
            return XTypedServices.Load<FT_SYNONYMS>(xmlFile);
        }
        
        public static FT_SYNONYMS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FT_SYNONYMS>(xmlFile);
        }
        
        public static FT_SYNONYMS Parse(string xml)
        {
            return XTypedServices.Parse<FT_SYNONYMS>(xml);
        }
        
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<FT_SYNONYMS>(this);
        }
        
        private static void BuildElementDictionary()
        {
            // Runs once, from the static constructor. Dictionary.Add rejects duplicate keys, so
            // listing the same name twice here would throw.
            localElementDictionary.Add(XName.Get("SYNONYM", "http://www.bmecat.org/bmecat/2005"), typeof(SYNONYM));
        }
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
