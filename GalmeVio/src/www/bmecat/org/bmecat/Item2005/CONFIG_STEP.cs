/*
 * Wraps one CONFIG_STEP XML element in a typed object, mapping each schema child to a property
 * that reads or writes the XElement tree held by the XTypedElement base. Single-valued children go
 * through GetElement and SetElement on every access, while the three repeating children are
 * exposed through lazily created XTypedList views cached in instance fields. Static state is built
 * once per process: the sequence content model and the name-to-type dictionary, which the library
 * reads back through the IXMetaData members to order children and to choose the typed wrapper for
 * each child name. Instances come from the constructor, the explicit XElement cast, Load or Parse,
 * and leave through Save or Clone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using www.bmecat.org.bmecat.Item2005;
using System.Collections;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.Web.Configuration;
using System.IO;
using System.Windows;
using System.Xml.Linq;
using Renci.SshNet;
using Renci.SshNet.Common;
using BytesRoad.Net.Ftp;
using HtmlAgilityPack;
using System.Diagnostics;

namespace www.bmecat.org.bmecat.Item2005
{
    /// <summary>
    /// Single-valued properties keep no state of their own: each get and set goes to the children
    /// of the wrapped XElement, so a change made through Untyped is seen by the next property read.
    /// </summary>
    public class CONFIG_STEP : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
    {

        /// <summary>
        /// Cached list view over the STEP_HEADER children; null until the getter first runs, and
        /// null again after the setter receives null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<STEP_HEADER> STEP_HEADERField;

        /// <summary>
        /// Cached list view over the STEP_DESCR_SHORT children, managed the same way as
        /// STEP_HEADERField.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<STEP_DESCR_SHORT> STEP_DESCR_SHORTField;

        /// <summary>
        /// Cached list view over the STEP_DESCR_LONG children, managed the same way as
        /// STEP_HEADERField.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<STEP_DESCR_LONG> STEP_DESCR_LONGField;

        /// <summary>
        /// Shared by every instance and filled once by the static constructor; the IXMetaData
        /// property hands out this same object, so an entry added or removed anywhere changes the
        /// mapping for all CONFIG_STEP objects.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        /// <summary>
        /// Lists the twelve child names in schema order, from STEP_ID to MAX_OCCURANCE. As a static
        /// field initializer it is built before the static constructor body runs, and its names
        /// match the dictionary entries one for one, so a child added to one list belongs in the
        /// other as well.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STEP_ID", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STEP_HEADER", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STEP_DESCR_SHORT", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STEP_DESCR_LONG", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STEP_ORDER", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("STEP_INTERACTION_TYPE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CONFIG_FEATURE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("CONFIG_PARTS", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MIN_OCCURANCE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("MAX_OCCURANCE", "http://www.bmecat.org/bmecat/2005")));

        /// <summary>
        /// Wraps an existing XElement, so callers can write (CONFIG_STEP)someElement; the type
        /// manager singleton is passed so child lookups resolve to the generated classes.
        /// </summary>
        public static explicit operator CONFIG_STEP(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONFIG_STEP>(xe, LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Runs once, before the first instance is made or any static member is used. The
        /// dictionary must be assigned before BuildElementDictionary runs, because its Add calls
        /// would otherwise hit a null reference and leave the type unusable behind a
        /// TypeInitializationException.
        /// </summary>
        static CONFIG_STEP()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }

        public CONFIG_STEP()
        {
        }

        public STEP_ID STEP_ID
        {
            get
            {
                // GetElement looks up the child with this qualified name on the wrapped element,
                // and the result goes straight to the explicit cast with no null check, unlike the
                // STEP_ORDER getter.
                System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("STEP_ID", "http://www.bmecat.org/bmecat/2005"));
                return (STEP_ID)element;
            }
            set
            {
                // The name here must match the getter's exactly, local part and namespace, or get
                // and set would address different child elements.
                this.SetElement(System.Xml.Linq.XName.Get("STEP_ID", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// Repeating child: the getter returns a list bound to this element, so Add, Remove and
        /// indexer writes change the STEP_HEADER children in the XML itself.
        /// </summary>
        public System.Collections.Generic.IList<STEP_HEADER> STEP_HEADER
        {
            get
            {

                // Created on the first read and reused afterwards, so two reads return the same
                // list object.
                if ((this.STEP_HEADERField == null))
                {
                    this.STEP_HEADERField = new Xml.Schema.Linq.XTypedList<STEP_HEADER>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("STEP_HEADER", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.STEP_HEADERField;
            }
            set
            {
                // Assigning null only drops the cached list object; the next get builds a fresh
                // one over the STEP_HEADER children the element still has.
                if ((value == null))
                {
                    this.STEP_HEADERField = null;
                }
                else
                {
                    if ((this.STEP_HEADERField == null))
                    {
                        // With no cached list yet, Initialize builds one bound to this element and
                        // fills it from value.
                        this.STEP_HEADERField = Xml.Schema.Linq.XTypedList<STEP_HEADER>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("STEP_HEADER", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        // With a cached list, SetList replaces its contents with the items of
                        // value while keeping the same list object.
                        Xml.Schema.Linq.XTypedServices.SetList(this.STEP_HEADERField, value);
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy, cached list pattern as STEP_HEADER, bound to the STEP_DESCR_SHORT children.
        /// </summary>
        public System.Collections.Generic.IList<STEP_DESCR_SHORT> STEP_DESCR_SHORT
        {
            get
            {
                if ((this.STEP_DESCR_SHORTField == null))
                {
                    this.STEP_DESCR_SHORTField = new Xml.Schema.Linq.XTypedList<STEP_DESCR_SHORT>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("STEP_DESCR_SHORT", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.STEP_DESCR_SHORTField;
            }
            set
            {
                if ((value == null))
                {
                    this.STEP_DESCR_SHORTField = null;
                }
                else
                {
                    if ((this.STEP_DESCR_SHORTField == null))
                    {
                        this.STEP_DESCR_SHORTField = Xml.Schema.Linq.XTypedList<STEP_DESCR_SHORT>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("STEP_DESCR_SHORT", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        Xml.Schema.Linq.XTypedServices.SetList(this.STEP_DESCR_SHORTField, value);
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy, cached list pattern as STEP_HEADER, bound to the STEP_DESCR_LONG children.
        /// </summary>
        public System.Collections.Generic.IList<STEP_DESCR_LONG> STEP_DESCR_LONG
        {
            get
            {
                if ((this.STEP_DESCR_LONGField == null))
                {
                    this.STEP_DESCR_LONGField = new Xml.Schema.Linq.XTypedList<STEP_DESCR_LONG>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("STEP_DESCR_LONG", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.STEP_DESCR_LONGField;
            }
            set
            {
                if ((value == null))
                {
                    this.STEP_DESCR_LONGField = null;
                }
                else
                {
                    if ((this.STEP_DESCR_LONGField == null))
                    {
                        this.STEP_DESCR_LONGField = Xml.Schema.Linq.XTypedList<STEP_DESCR_LONG>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("STEP_DESCR_LONG", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        Xml.Schema.Linq.XTypedServices.SetList(this.STEP_DESCR_LONGField, value);
                    }
                }
            }
        }

        /// <summary>
        /// STEP_ORDER is the only single-valued child whose getter checks for a missing element
        /// itself.
        /// </summary>
        public STEP_ORDER STEP_ORDER
        {
            get
            {
                System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("STEP_ORDER", "http://www.bmecat.org/bmecat/2005"));
                // An absent STEP_ORDER child yields null here instead of being handed to the cast.
                if ((element == null))
                {
                    return null;
                }
                return (STEP_ORDER)element;
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("STEP_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public STEP_INTERACTION_TYPE STEP_INTERACTION_TYPE
        {
            get
            {
                System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("STEP_INTERACTION_TYPE", "http://www.bmecat.org/bmecat/2005"));
                return (STEP_INTERACTION_TYPE)element;
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("STEP_INTERACTION_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public CONFIG_CODE CONFIG_CODE
        {
            get
            {
                System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"));
                return (CONFIG_CODE)element;
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public PRODUCT_PRICE_DETAILS PRODUCT_PRICE_DETAILS
        {
            get
            {
                System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                return (PRODUCT_PRICE_DETAILS)element;
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public CONFIG_FEATURE CONFIG_FEATURE
        {
            get
            {
                System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("CONFIG_FEATURE", "http://www.bmecat.org/bmecat/2005"));
                return (CONFIG_FEATURE)element;
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("CONFIG_FEATURE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public CONFIG_PARTS CONFIG_PARTS
        {
            get
            {
                System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("CONFIG_PARTS", "http://www.bmecat.org/bmecat/2005"));
                return (CONFIG_PARTS)element;
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("CONFIG_PARTS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public MIN_OCCURANCE MIN_OCCURANCE
        {
            get
            {
                System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("MIN_OCCURANCE", "http://www.bmecat.org/bmecat/2005"));
                return (MIN_OCCURANCE)element;
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("MIN_OCCURANCE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        public MAX_OCCURANCE MAX_OCCURANCE
        {
            get
            {
                System.Xml.Linq.XElement element = GetElement(System.Xml.Linq.XName.Get("MAX_OCCURANCE", "http://www.bmecat.org/bmecat/2005"));
                return (MAX_OCCURANCE)element;
            }
            set
            {
                this.SetElement(System.Xml.Linq.XName.Get("MAX_OCCURANCE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }

        /// <summary>
        /// Gives the library the static name-to-type map, so each child element read from XML is
        /// wrapped in its generated class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        /// <summary>
        /// Qualified name of the element itself, in the same namespace as all of its children.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("CONFIG_STEP", "http://www.bmecat.org/bmecat/2005");
            }
        }

        /// <summary>
        /// Reports that this type comes from a schema element declaration.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// The same shared type manager that the cast and the list constructors pass along.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Writes the wrapped element itself, not a copy, into the caller's stream using pEncoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }

        /// <summary>
        /// Treats the string as a file path or URI to read from; XML text held in a string goes to
        /// Parse instead.
        /// </summary>
        public static CONFIG_STEP Load(string xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CONFIG_STEP>(xmlFile);
        }

        /// <summary>
        /// Builds the typed wrapper from an XDocument that is already in memory.
        /// </summary>
        public static CONFIG_STEP Load(System.Xml.Linq.XDocument xmlFile)
        {
            return Xml.Schema.Linq.XTypedServices.Load<CONFIG_STEP>(xmlFile);
        }

        /// <summary>
        /// Parses XML markup held in the string itself.
        /// </summary>
        public static CONFIG_STEP Parse(string xml)
        {
            return Xml.Schema.Linq.XTypedServices.Parse<CONFIG_STEP>(xml);
        }

        /// <summary>
        /// Copies the underlying XML, so edits to the clone leave this element untouched.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }

        /// <summary>
        /// Each of the twelve child names is added once; Dictionary.Add throws on a repeated key,
        /// so a duplicated entry here would make the static constructor fail on first use of the
        /// class.
        /// </summary>
        private static void BuildElementDictionary()
        {
            // Keys are XName values, so a lookup matches both local name and namespace; a STEP_ID
            // element in another namespace finds no entry.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STEP_ID", "http://www.bmecat.org/bmecat/2005"), typeof(STEP_ID));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STEP_HEADER", "http://www.bmecat.org/bmecat/2005"), typeof(STEP_HEADER));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STEP_DESCR_SHORT", "http://www.bmecat.org/bmecat/2005"), typeof(STEP_DESCR_SHORT));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STEP_DESCR_LONG", "http://www.bmecat.org/bmecat/2005"), typeof(STEP_DESCR_LONG));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STEP_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(STEP_ORDER));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("STEP_INTERACTION_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(STEP_INTERACTION_TYPE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_CODE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_PRICE_DETAILS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_FEATURE", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_FEATURE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CONFIG_PARTS", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_PARTS));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MIN_OCCURANCE", "http://www.bmecat.org/bmecat/2005"), typeof(MIN_OCCURANCE));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("MAX_OCCURANCE", "http://www.bmecat.org/bmecat/2005"), typeof(MAX_OCCURANCE));
        }

        /// <summary>
        /// The sequence content model places children in schema order, whatever the order of the
        /// SetElement calls that create them.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
