/*
 * Maps the BMEcat 2005 CONTACT_DETAILS element onto a typed LinqToXsd wrapper, so callers read and
 * write its children as properties instead of walking the XML tree. The static constructor runs
 * once and fills two shared tables: a name-to-type dictionary of the eleven child elements, and a
 * sequence content model that lists them in schema order. The IXMetaData members hand both tables
 * to the LinqToXsd runtime. The three single children (CONTACT_ID, URL, EMAILS) go straight
 * through GetElement and SetElement, while the eight repeating children are exposed through
 * XTypedList wrappers that are created lazily and cached in instance fields. Static Load and Parse
 * build an instance from a path string, an XDocument or XML text, and Save and Clone work on the
 * underlying untyped element.
 */
namespace www.bmecat.org.bmecat.Item2005
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;

    /// <summary>
    /// Instances share one static dictionary and one content model; each instance holds only its
    /// cached list wrappers, while the element data itself lives in the untyped XElement behind the
    /// object.
    /// </summary>
    public class CONTACT_DETAILS : XTypedElement, IXMetaData
    {
        
        /// <summary>
        /// Cached wrapper over the CONTACT_NAME children; it is null until the property getter
        /// first runs, and again after the setter receives null. The other seven XTypedList fields
        /// below follow the same lifecycle for their own element names.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CONTACT_NAME> CONTACT_NAMEField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<FIRST_NAME> FIRST_NAMEField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TITLE> TITLEField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<ACADEMIC_TITLE> ACADEMIC_TITLEField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CONTACT_ROLE> CONTACT_ROLEField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CONTACT_DESCR> CONTACT_DESCRField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PHONE> PHONEField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<FAX> FAXField;
        
        /// <summary>
        /// Maps each qualified child name to its typed class, so the runtime knows which class to
        /// wrap each child in. BuildElementDictionary fills it once, and
        /// IXMetaData.LocalElementsDictionary returns it. All instances share it, so it must not be
        /// altered for a single object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        
        /// <summary>
        /// Ordered sequence of the eleven child names, built in the static constructor and returned
        /// by GetContentModel; it records the schema's child order for the runtime.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Wraps an existing XElement as a CONTACT_DETAILS through the shared type manager; the
        /// single-child getters below use the matching casts on their child types in the same way.
        /// </summary>
        public static explicit operator CONTACT_DETAILS(XElement xe)
        {
            return XTypedServices.ToXTypedElement<CONTACT_DETAILS>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Runs once, before first use, and fills the dictionary before the content model.
        /// Dictionary.Add throws on a duplicate key, so each name may appear only once in
        /// BuildElementDictionary. Any child added to the content model also needs an entry there,
        /// so that both tables stay in step.
        /// </summary>
        static CONTACT_DETAILS()
        {
            CONTACT_DETAILS.BuildElementDictionary();
            // Names run in schema order, with CONTACT_ID first and EMAILS last; a new child
            // belongs at its schema position in this list, not at the end.
            CONTACT_DETAILS.contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("CONTACT_ID", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("CONTACT_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FIRST_NAME", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("TITLE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("ACADEMIC_TITLE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("CONTACT_ROLE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("CONTACT_DESCR", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("FAX", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("URL", "http://www.bmecat.org/bmecat/2005")),
                        new NamedContentModelEntity(XName.Get("EMAILS", "http://www.bmecat.org/bmecat/2005"))});
        }
        
        public CONTACT_DETAILS()
        {
        }
        
        /// <summary>
        /// Single child: the getter looks up the CONTACT_ID child by its qualified name and casts
        /// it to the typed wrapper; the setter hands the value to SetElement under the same name.
        /// </summary>
        public CONTACT_ID CONTACT_ID
        {
            get
            {
                XElement element = this.GetElement(XName.Get("CONTACT_ID", "http://www.bmecat.org/bmecat/2005"));
                return ((CONTACT_ID)(element));
            }
            set
            {
                this.SetElement(XName.Get("CONTACT_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Repeating child exposed as an IList that is bound to this element and the CONTACT_NAME
        /// name.
        /// </summary>
        public IList<CONTACT_NAME> CONTACT_NAME
        {
            get
            {
                // Because of the lazy creation, an instance with no CONTACT_NAME children still
                // returns an empty list, never null.
                if ((this.CONTACT_NAMEField == null))
                {
                    this.CONTACT_NAMEField = new XTypedList<CONTACT_NAME>(this, LinqToXsdTypeManager.Instance, XName.Get("CONTACT_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CONTACT_NAMEField;
            }
            // Three cases: null clears only the cached wrapper, so the next get builds a new one;
            // with no cache yet, Initialize builds a wrapper bound to this element and fills it
            // from value; with a cache, SetList refills the existing wrapper from value.
            set
            {
                if ((value == null))
                {
                    this.CONTACT_NAMEField = null;
                }
                else
                {
                    if ((this.CONTACT_NAMEField == null))
                    {
                        this.CONTACT_NAMEField = XTypedList<CONTACT_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CONTACT_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<CONTACT_NAME>(this.CONTACT_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern as CONTACT_NAME, bound to the FIRST_NAME children.
        /// </summary>
        public IList<FIRST_NAME> FIRST_NAME
        {
            get
            {
                if ((this.FIRST_NAMEField == null))
                {
                    this.FIRST_NAMEField = new XTypedList<FIRST_NAME>(this, LinqToXsdTypeManager.Instance, XName.Get("FIRST_NAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FIRST_NAMEField;
            }
            set
            {
                if ((value == null))
                {
                    this.FIRST_NAMEField = null;
                }
                else
                {
                    if ((this.FIRST_NAMEField == null))
                    {
                        this.FIRST_NAMEField = XTypedList<FIRST_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FIRST_NAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<FIRST_NAME>(this.FIRST_NAMEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern, bound to the TITLE children; setting null again drops only the
        /// cached wrapper.
        /// </summary>
        public IList<TITLE> TITLE
        {
            get
            {
                if ((this.TITLEField == null))
                {
                    this.TITLEField = new XTypedList<TITLE>(this, LinqToXsdTypeManager.Instance, XName.Get("TITLE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.TITLEField;
            }
            set
            {
                if ((value == null))
                {
                    this.TITLEField = null;
                }
                else
                {
                    if ((this.TITLEField == null))
                    {
                        this.TITLEField = XTypedList<TITLE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("TITLE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<TITLE>(this.TITLEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern, bound to the ACADEMIC_TITLE children.
        /// </summary>
        public IList<ACADEMIC_TITLE> ACADEMIC_TITLE
        {
            get
            {
                if ((this.ACADEMIC_TITLEField == null))
                {
                    this.ACADEMIC_TITLEField = new XTypedList<ACADEMIC_TITLE>(this, LinqToXsdTypeManager.Instance, XName.Get("ACADEMIC_TITLE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.ACADEMIC_TITLEField;
            }
            set
            {
                if ((value == null))
                {
                    this.ACADEMIC_TITLEField = null;
                }
                else
                {
                    if ((this.ACADEMIC_TITLEField == null))
                    {
                        this.ACADEMIC_TITLEField = XTypedList<ACADEMIC_TITLE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("ACADEMIC_TITLE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<ACADEMIC_TITLE>(this.ACADEMIC_TITLEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern, bound to the CONTACT_ROLE children; each item is a CONTACT_ROLE
        /// wrapper carrying its own type attribute.
        /// </summary>
        public IList<CONTACT_ROLE> CONTACT_ROLE
        {
            get
            {
                if ((this.CONTACT_ROLEField == null))
                {
                    this.CONTACT_ROLEField = new XTypedList<CONTACT_ROLE>(this, LinqToXsdTypeManager.Instance, XName.Get("CONTACT_ROLE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CONTACT_ROLEField;
            }
            set
            {
                if ((value == null))
                {
                    this.CONTACT_ROLEField = null;
                }
                else
                {
                    if ((this.CONTACT_ROLEField == null))
                    {
                        this.CONTACT_ROLEField = XTypedList<CONTACT_ROLE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CONTACT_ROLE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<CONTACT_ROLE>(this.CONTACT_ROLEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern, bound to the CONTACT_DESCR children.
        /// </summary>
        public IList<CONTACT_DESCR> CONTACT_DESCR
        {
            get
            {
                if ((this.CONTACT_DESCRField == null))
                {
                    this.CONTACT_DESCRField = new XTypedList<CONTACT_DESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("CONTACT_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CONTACT_DESCRField;
            }
            set
            {
                if ((value == null))
                {
                    this.CONTACT_DESCRField = null;
                }
                else
                {
                    if ((this.CONTACT_DESCRField == null))
                    {
                        this.CONTACT_DESCRField = XTypedList<CONTACT_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CONTACT_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<CONTACT_DESCR>(this.CONTACT_DESCRField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern, bound to the PHONE children.
        /// </summary>
        public IList<PHONE> PHONE
        {
            get
            {
                if ((this.PHONEField == null))
                {
                    this.PHONEField = new XTypedList<PHONE>(this, LinqToXsdTypeManager.Instance, XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.PHONEField;
            }
            set
            {
                if ((value == null))
                {
                    this.PHONEField = null;
                }
                else
                {
                    if ((this.PHONEField == null))
                    {
                        this.PHONEField = XTypedList<PHONE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<PHONE>(this.PHONEField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy list pattern, bound to the FAX children, which is the last repeating child in
        /// the content model.
        /// </summary>
        public IList<FAX> FAX
        {
            get
            {
                if ((this.FAXField == null))
                {
                    this.FAXField = new XTypedList<FAX>(this, LinqToXsdTypeManager.Instance, XName.Get("FAX", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.FAXField;
            }
            set
            {
                if ((value == null))
                {
                    this.FAXField = null;
                }
                else
                {
                    if ((this.FAXField == null))
                    {
                        this.FAXField = XTypedList<FAX>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FAX", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList<FAX>(this.FAXField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Single child like CONTACT_ID: it is read through the URL cast and written through
        /// SetElement.
        /// </summary>
        public URL URL
        {
            get
            {
                XElement element = this.GetElement(XName.Get("URL", "http://www.bmecat.org/bmecat/2005"));
                return ((URL)(element));
            }
            set
            {
                this.SetElement(XName.Get("URL", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Single child, the last entry in the content model: it is read through the EMAILS cast
        /// and written through SetElement.
        /// </summary>
        public EMAILS EMAILS
        {
            get
            {
                XElement element = this.GetElement(XName.Get("EMAILS", "http://www.bmecat.org/bmecat/2005"));
                return ((EMAILS)(element));
            }
            set
            {
                this.SetElement(XName.Get("EMAILS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        
        /// <summary>
        /// Returns the shared static dictionary itself, so every instance reports the same eleven
        /// entries.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return CONTACT_DETAILS.localElementDictionary;
            }
        }
        
        /// <summary>
        /// Qualified name that the runtime associates with this class, in the same namespace as all
        /// of its children.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("CONTACT_DETAILS", "http://www.bmecat.org/bmecat/2005");
            }
        }
        
        /// <summary>
        /// Marks the class as generated from a global element rather than from a named type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Every member of this class resolves types through this one shared manager instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Serializes the underlying untyped element, so children set through the properties are
        /// included, into the caller's stream in the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Reads XML from the given path string and returns it wrapped as CONTACT_DETAILS.
        /// </summary>
        public static CONTACT_DETAILS Load(string xmlFile)
        {
            return XTypedServices.Load<CONTACT_DETAILS>(xmlFile);
        }
        
        /// <summary>
        /// Wraps the content of an XDocument that is already loaded, without reading from disk.
        /// </summary>
        public static CONTACT_DETAILS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CONTACT_DETAILS>(xmlFile);
        }
        
        /// <summary>
        /// Parses XML text held in memory.
        /// </summary>
        public static CONTACT_DETAILS Parse(string xml)
        {
            return XTypedServices.Parse<CONTACT_DETAILS>(xml);
        }
        
        /// <summary>
        /// Copy made through XTypedServices and returned as the base type; callers cast back to
        /// CONTACT_DETAILS.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<CONTACT_DETAILS>(this);
        }
        
        /// <summary>
        /// Called only from the static constructor; a second call would throw, because every key
        /// would already exist.
        /// </summary>
        private static void BuildElementDictionary()
        {
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("CONTACT_ID", "http://www.bmecat.org/bmecat/2005"), typeof(CONTACT_ID));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("CONTACT_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(CONTACT_NAME));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("FIRST_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(FIRST_NAME));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("TITLE", "http://www.bmecat.org/bmecat/2005"), typeof(TITLE));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("ACADEMIC_TITLE", "http://www.bmecat.org/bmecat/2005"), typeof(ACADEMIC_TITLE));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("CONTACT_ROLE", "http://www.bmecat.org/bmecat/2005"), typeof(CONTACT_ROLE));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("CONTACT_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(CONTACT_DESCR));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("PHONE", "http://www.bmecat.org/bmecat/2005"), typeof(PHONE));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("FAX", "http://www.bmecat.org/bmecat/2005"), typeof(FAX));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("URL", "http://www.bmecat.org/bmecat/2005"), typeof(URL));
            CONTACT_DETAILS.localElementDictionary.Add(XName.Get("EMAILS", "http://www.bmecat.org/bmecat/2005"), typeof(EMAILS));
        }
        
        /// <summary>
        /// Returns the sequence built in the static constructor itself, not a fresh copy.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
