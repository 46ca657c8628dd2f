/*
 * Wraps one BMEcat 2005 element whose only content is a repeatable CLASSIFICATION_GROUP child,
 * exposing it as a typed object backed by an XElement. The static constructor builds two shared
 * structures once: a map from child name to type, and a one-entry sequence content model. The
 * IXMetaData members hand those shared structures to the typing layer. The list property lazily
 * creates an XTypedList bound to this element, so reads and writes go through to the underlying
 * XML. Instances come from Parse, either Load overload or the explicit XElement conversion, and
 * leave through Save or Clone.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
using System.Text;
namespace www.bmecat.org.bmecat.Item2005
{
    #pragma warning disable 1591
    /// <summary>
    /// The explicit IXMetaData members below are the only place where the static dictionary and
    /// content model are exposed.
    /// </summary>
    public class CLASSIFICATION_GROUPS :  XTypedElement, IXMetaData
    {
        // Private members
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CLASSIFICATION_GROUP> CLASSIFICATION_GROUPField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        static CLASSIFICATION_GROUPS()
        {
            // This assignment must run before BuildElementDictionary, because that method calls
            // Add on this field. With the lines reversed, the static constructor would throw and
            // the type could not be used.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // A sequence with a single named entry. Its XName must be the same one registered in
            // the dictionary and used by the list property.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("CLASSIFICATION_GROUP", "http://www.bmecat.org/bmecat/2005"))});
        }
        public CLASSIFICATION_GROUPS() : 
                base()
        {
        }
        #region Public properties
        public IList<CLASSIFICATION_GROUP> CLASSIFICATION_GROUP
        {
            get
            {
                // The first access creates an empty typed view instead of returning null, so
                // callers can Add without a null check.
                if ((this.CLASSIFICATION_GROUPField == null))
                {
                    this.CLASSIFICATION_GROUPField = new XTypedList<CLASSIFICATION_GROUP>(this, LinqToXsdTypeManager.Instance, XName.Get("CLASSIFICATION_GROUP", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_GROUPField;
            }
            set
            {
                // Assigning null only drops the cached list. The next get builds a new view bound
                // to the same child name.
                if ((value == null))
                {
                    this.CLASSIFICATION_GROUPField = null;
                }
                else
                {
                    // If no list is cached, Initialize builds one seeded from value. Otherwise
                    // SetList replaces the contents of the existing list, so the field keeps the
                    // same list object.
                    if ((this.CLASSIFICATION_GROUPField == null))
                    {
                        this.CLASSIFICATION_GROUPField = XTypedList<CLASSIFICATION_GROUP>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CLASSIFICATION_GROUP", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.CLASSIFICATION_GROUPField, value);
                    }
                }
            }
        }
        #endregion
        #region Untyped data access
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // This is the qualified name of the element itself, which differs from the child
                // name registered in the dictionary.
                return XName.Get("CLASSIFICATION_GROUPS", "http://www.bmecat.org/bmecat/2005");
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
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
        #endregion
        #region Untyped data access
        /// <summary>Saves instance with <see cref="Encoding"/> specified - to control encoding used.</summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Passes the underlying XElement (Untyped) to XTypedServices together with the
            // caller's stream and encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        /// <summary>Explicit conversion from XElement to CLASSIFICATION_GROUPS.</summary>
        public static explicit operator CLASSIFICATION_GROUPS(XElement xe)
        {
            // Wraps an existing XElement as this type through the shared type manager instance.
            return XTypedServices.ToXTypedElement<CLASSIFICATION_GROUPS>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>Method which allows loading from file.</summary>
        public new static CLASSIFICATION_GROUPS Load(string xmlFile)
        {
            // The new modifier hides an inherited static Load(string), so this overload returns
            // the concrete type instead.
            return XTypedServices.Load<CLASSIFICATION_GROUPS>(xmlFile);
        }
        public static CLASSIFICATION_GROUPS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<CLASSIFICATION_GROUPS>(xmlFile);
        }
        /// <summary>Method which allows parsing from xml string.</summary>
        public static CLASSIFICATION_GROUPS Parse(string xml)
        {
            // Parses the XML text and returns it typed as CLASSIFICATION_GROUPS.
            return XTypedServices.Parse<CLASSIFICATION_GROUPS>(xml);
        }
        public override XTypedElement Clone()
        {
            // Passes the concrete type to XTypedServices, so the result can be cast back to
            // CLASSIFICATION_GROUPS.
            return XTypedServices.CloneXTypedElement<CLASSIFICATION_GROUPS>(this);
        }
        private static void BuildElementDictionary()
        {
            // Dictionary.Add throws on a duplicate key, so each child name can be registered only
            // once.
            localElementDictionary.Add(XName.Get("CLASSIFICATION_GROUP", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_GROUP));
        }
        #endregion
    }
    #pragma warning restore 1591
}
