/*
 * Wraps the MIME_INFO element of the openTRANS 1.0 namespace, whose content is a sequence of MIME
 * child elements exposed as a typed list. A static constructor fills two shared tables once: a map
 * from the MIME element name to the MIME class, and a sequence content model with that single
 * entry. The type manager reads both through IXMetaData. The MIME property builds its list lazily
 * on first read, and on write either creates the list or refills it. Load, Parse and the XElement
 * cast produce instances, and Save and Clone work on the underlying element.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using www.bmecat.org.bmecat.Item2005;
using Xml.Schema.Linq;

namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    public class MIME_INFO : XTypedElement, IXMetaData
    {
        #region Fields (1) 

        /// <summary>
        /// Cached typed view over the MIME children; it stays null until the MIME property is first
        /// read or assigned, and is set back to null when null is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<MIME> MIMEField;

        #endregion Fields 

        public static explicit operator MIME_INFO(XElement xe)
        {
            // Wraps an existing XElement through the shared type manager, which can then use the
            // static element map to type its MIME children.
            return XTypedServices.ToXTypedElement<MIME_INFO>(xe, LinqToXsdTypeManager.Instance);
        }

        #region Constructors (1) 

        static MIME_INFO()
        {
            // The dictionary has to exist before BuildElementDictionary adds to it, so these two
            // steps must keep this order.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // Declares the children as a sequence naming only the MIME element; GetContentModel
            // returns this one shared instance for every object.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[]
            {
		            new NamedContentModelEntity(XName.Get("MIME", "http://www.opentrans.org/XMLSchema/1.0"))
                	}
            );
        }

        public MIME_INFO()
        {
        }

        #endregion Constructors 

        #region Properties (1) 

        public IList<MIME> MIME
        {
            set
            {
                // Assigning null only drops the cached list; the next read builds a new view over
                // this element.
                if ((null != value))
                {
                    if ((null == MIMEField))
                    {
                        // The first assignment creates a list bound to this element and the MIME
                        // name, seeded with the given items.
                        MIMEField = XTypedList<MIME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("MIME", "http://www.opentrans.org/XMLSchema/1.0"));
                    }
                    else
                    {
                        // Later assignments keep the existing list object and pass the new items
                        // to XTypedServices.SetList.
                        XTypedServices.SetList(MIMEField, value);
                    }
                }
                else
                {
                    MIMEField = null;
                }
            }
            get
            {
                // Lazy creation here means reading MIME never returns null, even on a newly
                // constructed instance.
                if ((null == MIMEField))
                {
                    MIMEField = new XTypedList<MIME>(this, LinqToXsdTypeManager.Instance, XName.Get("MIME", "http://www.opentrans.org/XMLSchema/1.0"));
                }
                return MIMEField;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                // Returns the static map built in the static constructor, so every instance shares
                // the same single MIME entry.
                return localElementDictionary;
            }
        }

        #endregion Properties 

        #region Explicit Interface Properties (4) 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                const string LocalName = "MIME_INFO";
                const string NamespaceName = "http://www.opentrans.org/XMLSchema/1.0";
                return XName.Get(LocalName, NamespaceName);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        #endregion Explicit Interface Properties 

        #region Methods (2) 

        // Public Methods (1) 

        public override XTypedElement Clone()
        {
            // Copies through XTypedServices and returns the copy typed as MIME_INFO.
            return XTypedServices.CloneXTypedElement<MIME_INFO>(this);
        }

        #endregion Methods 

        #region Explicit Interface Methods (2) 

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }

        #endregion Explicit Interface Methods 

        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Writes the underlying untyped element, including its MIME children, into the
            // caller's stream with the given encoding.
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        public static MIME_INFO Load(string xmlFile)
        {
            return XTypedServices.Load<MIME_INFO>(xmlFile);
        }

        public static MIME_INFO Load(XDocument xmlFile)
        {
            return XTypedServices.Load<MIME_INFO>(xmlFile);
        }

        public static MIME_INFO Parse(string xml)
        {
            return XTypedServices.Parse<MIME_INFO>(xml);
        }

        #region Private Methods (1) 

        private static void BuildElementDictionary()
        {
            // Maps the MIME element name to the MIME class so the type manager can type children
            // with that name as MIME objects.
            localElementDictionary.Add(XName.Get("MIME", "http://www.opentrans.org/XMLSchema/1.0"), typeof(MIME));
        }
        #endregion Private Methods 

        #region Private Static Field Declarations (3) 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        #endregion Private Static Field Declarations
    }
}
