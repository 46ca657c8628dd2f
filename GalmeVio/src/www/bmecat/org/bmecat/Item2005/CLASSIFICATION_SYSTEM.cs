/*
 * Gives typed access to a BMEcat 2005 classification system element with fourteen possible
 * children. The static constructor lists these children once in a sequence content model and once
 * in a name-to-type dictionary. Single-child properties read through GetElement plus the matching
 * type's explicit conversion, and write through SetElement. The two repeatable children, full
 * names and descriptions, use lazily created XTypedList views held in instance fields. The
 * CLASSIFICATION_GROUPS child is exposed as the CLASSIFICATION_GROUPS wrapper type, so a parsed
 * system reaches its groups through that object's list. Loading, parsing, saving and cloning all
 * delegate to XTypedServices with this concrete type.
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
    /// Typed wrapper for the CLASSIFICATION_SYSTEM element. Like CLASSIFICATION_GROUPS, it builds
    /// a sequence content model of its own, which GetContentModel returns.
    /// </summary>
    public class CLASSIFICATION_SYSTEM :  XTypedElement, IXMetaData
    {
        // Private members
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CLASSIFICATION_SYSTEM_FULLNAME> CLASSIFICATION_SYSTEM_FULLNAMEField;
        /// <summary>
        /// Uses the same lazy pattern as the full-name field, here for the repeatable description
        /// children.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CLASSIFICATION_SYSTEM_DESCR> CLASSIFICATION_SYSTEM_DESCRField;
        /// <summary>
        /// Ends up holding fourteen entries, one per child element, all added by
        /// BuildElementDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        /// <summary>
        /// Because it is readonly, it can be assigned only in the static constructor, and every
        /// instance shares the same model object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly ContentModelEntity contentModel;
        static CLASSIFICATION_SYSTEM()
        {
            // Created before BuildElementDictionary runs, because that method adds entries to it
            // and would fail on a null field.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            // Fourteen entries, in the same order as the properties and the dictionary. Each XName
            // here must equal the key registered for its type.
            contentModel = new SequenceContentModelEntity(
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_FULLNAME", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_VERSION_DETAILS", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_VERSION", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_DESCR", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_PARTY_IDREF", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_LEVELS", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAMES", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_TYPE", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("UNITS", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("FT_GROUPS", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES", "http://www.bmecat.org/bmecat/2005")),
                new NamedContentModelEntity(XName.Get("CLASSIFICATION_GROUPS", "http://www.bmecat.org/bmecat/2005")));
        }
        public CLASSIFICATION_SYSTEM() : 
                base()
        {
        }
        #region Public properties
        public CLASSIFICATION_SYSTEM_NAME CLASSIFICATION_SYSTEM_NAME
        {
            get
            {
                // GetElement finds the child by qualified name. Its result goes straight into
                // CLASSIFICATION_SYSTEM_NAME's explicit conversion, with no null check in this
                // getter.
                XElement xe = this.GetElement(XName.Get("CLASSIFICATION_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"));
                return ((CLASSIFICATION_SYSTEM_NAME)(xe));
            }
            set
            {
                // Writes value as the child with this name through the base class SetElement.
                this.SetElement(XName.Get("CLASSIFICATION_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public IList<CLASSIFICATION_SYSTEM_FULLNAME> CLASSIFICATION_SYSTEM_FULLNAME
        {
            get
            {
                // Created on the first read, so when no full-name children exist the caller gets
                // an empty list rather than null.
                if ((this.CLASSIFICATION_SYSTEM_FULLNAMEField == null))
                {
                    this.CLASSIFICATION_SYSTEM_FULLNAMEField = new XTypedList<CLASSIFICATION_SYSTEM_FULLNAME>(this, LinqToXsdTypeManager.Instance, XName.Get("CLASSIFICATION_SYSTEM_FULLNAME", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_SYSTEM_FULLNAMEField;
            }
            set
            {
                // Null clears only the cached view. A later get creates a new view over the same
                // child name.
                if ((value == null))
                {
                    this.CLASSIFICATION_SYSTEM_FULLNAMEField = null;
                }
                else
                {
                    // With no cached view, Initialize seeds a new one from value. Otherwise
                    // SetList replaces the items of the existing view in place.
                    if ((this.CLASSIFICATION_SYSTEM_FULLNAMEField == null))
                    {
                        this.CLASSIFICATION_SYSTEM_FULLNAMEField = XTypedList<CLASSIFICATION_SYSTEM_FULLNAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CLASSIFICATION_SYSTEM_FULLNAME", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.CLASSIFICATION_SYSTEM_FULLNAMEField, value);
                    }
                }
            }
        }
        public CLASSIFICATION_SYSTEM_VERSION_DETAILS CLASSIFICATION_SYSTEM_VERSION_DETAILS
        {
            get
            {
                // Version details are read with the same GetElement-then-cast pattern, again
                // without a null check.
                XElement xe = this.GetElement(XName.Get("CLASSIFICATION_SYSTEM_VERSION_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                return ((CLASSIFICATION_SYSTEM_VERSION_DETAILS)(xe));
            }
            set
            {
                // Writes value as the version details child through SetElement.
                this.SetElement(XName.Get("CLASSIFICATION_SYSTEM_VERSION_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public CLASSIFICATION_SYSTEM_VERSION CLASSIFICATION_SYSTEM_VERSION
        {
            get
            {
                // The version child is converted from whatever GetElement returns for this name.
                XElement xe = this.GetElement(XName.Get("CLASSIFICATION_SYSTEM_VERSION", "http://www.bmecat.org/bmecat/2005"));
                return ((CLASSIFICATION_SYSTEM_VERSION)(xe));
            }
            set
            {
                this.SetElement(XName.Get("CLASSIFICATION_SYSTEM_VERSION", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public IList<CLASSIFICATION_SYSTEM_DESCR> CLASSIFICATION_SYSTEM_DESCR
        {
            get
            {
                if ((this.CLASSIFICATION_SYSTEM_DESCRField == null))
                {
                    // Same lazy creation as the full-name list, so a missing description yields an
                    // empty list.
                    this.CLASSIFICATION_SYSTEM_DESCRField = new XTypedList<CLASSIFICATION_SYSTEM_DESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("CLASSIFICATION_SYSTEM_DESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                return this.CLASSIFICATION_SYSTEM_DESCRField;
            }
            set
            {
                if ((value == null))
                {
                    // Drops only the cached description view; the next get creates a new one.
                    this.CLASSIFICATION_SYSTEM_DESCRField = null;
                }
                else
                {
                    if ((this.CLASSIFICATION_SYSTEM_DESCRField == null))
                    {
                        // Seeds a new description view from value, or replaces the items of the
                        // existing view.
                        this.CLASSIFICATION_SYSTEM_DESCRField = XTypedList<CLASSIFICATION_SYSTEM_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CLASSIFICATION_SYSTEM_DESCR", "http://www.bmecat.org/bmecat/2005"));
                    }
                    else
                    {
                        XTypedServices.SetList(this.CLASSIFICATION_SYSTEM_DESCRField, value);
                    }
                }
            }
        }
        public CLASSIFICATION_SYSTEM_PARTY_IDREF CLASSIFICATION_SYSTEM_PARTY_IDREF
        {
            get
            {
                // The party reference child goes through the same unchecked conversion as the
                // name.
                XElement xe = this.GetElement(XName.Get("CLASSIFICATION_SYSTEM_PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"));
                return ((CLASSIFICATION_SYSTEM_PARTY_IDREF)(xe));
            }
            set
            {
                this.SetElement(XName.Get("CLASSIFICATION_SYSTEM_PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public CLASSIFICATION_SYSTEM_LEVELS CLASSIFICATION_SYSTEM_LEVELS
        {
            get
            {
                XElement xe = this.GetElement(XName.Get("CLASSIFICATION_SYSTEM_LEVELS", "http://www.bmecat.org/bmecat/2005"));
                // When the child is absent, this getter returns null itself without calling the
                // conversion. The other single-child getters here pass GetElement's result through
                // unchecked.
                if ((xe == null))
                {
                    return null;
                }
                return ((CLASSIFICATION_SYSTEM_LEVELS)(xe));
            }
            set
            {
                // Writes value as the levels child through SetElement.
                this.SetElement(XName.Get("CLASSIFICATION_SYSTEM_LEVELS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public CLASSIFICATION_SYSTEM_LEVEL_NAMES CLASSIFICATION_SYSTEM_LEVEL_NAMES
        {
            get
            {
                XElement xe = this.GetElement(XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAMES", "http://www.bmecat.org/bmecat/2005"));
                // The level-names child is read by the same lookup-and-cast pattern.
                return ((CLASSIFICATION_SYSTEM_LEVEL_NAMES)(xe));
            }
            set
            {
                this.SetElement(XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAMES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public CLASSIFICATION_SYSTEM_TYPE CLASSIFICATION_SYSTEM_TYPE
        {
            get
            {
                // The system type child is read by name and cast to its wrapper type.
                XElement xe = this.GetElement(XName.Get("CLASSIFICATION_SYSTEM_TYPE", "http://www.bmecat.org/bmecat/2005"));
                return ((CLASSIFICATION_SYSTEM_TYPE)(xe));
            }
            set
            {
                this.SetElement(XName.Get("CLASSIFICATION_SYSTEM_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public ALLOWED_VALUES ALLOWED_VALUES
        {
            get
            {
                // The allowed-values child is looked up by its qualified name and converted.
                XElement xe = this.GetElement(XName.Get("ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005"));
                return ((ALLOWED_VALUES)(xe));
            }
            set
            {
                this.SetElement(XName.Get("ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public UNITS UNITS
        {
            get
            {
                // The units child is read with the same unchecked pattern.
                XElement xe = this.GetElement(XName.Get("UNITS", "http://www.bmecat.org/bmecat/2005"));
                return ((UNITS)(xe));
            }
            set
            {
                this.SetElement(XName.Get("UNITS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public FT_GROUPS FT_GROUPS
        {
            get
            {
                // The feature-template groups child is cast from the element found under this
                // name.
                XElement xe = this.GetElement(XName.Get("FT_GROUPS", "http://www.bmecat.org/bmecat/2005"));
                return ((FT_GROUPS)(xe));
            }
            set
            {
                this.SetElement(XName.Get("FT_GROUPS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES
        {
            get
            {
                // The feature templates child is read by name and cast to its wrapper type.
                XElement xe = this.GetElement(XName.Get("CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES", "http://www.bmecat.org/bmecat/2005"));
                return ((CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES)(xe));
            }
            set
            {
                this.SetElement(XName.Get("CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        public CLASSIFICATION_GROUPS CLASSIFICATION_GROUPS
        {
            get
            {
                XElement xe = this.GetElement(XName.Get("CLASSIFICATION_GROUPS", "http://www.bmecat.org/bmecat/2005"));
                // Converts through the CLASSIFICATION_GROUPS explicit operator. The resulting
                // object's list property then exposes the individual groups.
                return ((CLASSIFICATION_GROUPS)(xe));
            }
            set
            {
                // Writes value as the classification groups child through SetElement.
                this.SetElement(XName.Get("CLASSIFICATION_GROUPS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
        #endregion
        #region Untyped data access
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                // Returns the shared static map itself rather than a copy, so any change made
                // through it affects every instance.
                return localElementDictionary;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // This is the element's own qualified name; child names are kept only in the
                // dictionary and the content model.
                return XName.Get("CLASSIFICATION_SYSTEM", "http://www.bmecat.org/bmecat/2005");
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
                // This is the same manager instance that the lists, the conversion and the loaders
                // use.
                return LinqToXsdTypeManager.Instance;
            }
        }
        /// <summary>
        /// The sequence content model built in the static constructor is returned for every
        /// instance.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
        #endregion
        #region Untyped data access
        /// <summary>Saves instance with <see cref="Encoding"/> specified - to control encoding used.</summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            // Sends the underlying XElement to XTypedServices with the caller's stream and
            // encoding.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        /// <summary>Explicit conversion from XElement to CLASSIFICATION_SYSTEM.</summary>
        public static explicit operator CLASSIFICATION_SYSTEM(XElement xe)
        {
            // Wraps an existing XElement as this type through the shared type manager instance.
            return XTypedServices.ToXTypedElement<CLASSIFICATION_SYSTEM>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>Method which allows loading from file.</summary>
        public new static CLASSIFICATION_SYSTEM Load(string xmlFile)
        {
            // The new modifier hides an inherited static Load(string), so this overload returns
            // CLASSIFICATION_SYSTEM.
            return XTypedServices.Load<CLASSIFICATION_SYSTEM>(xmlFile);
        }
        public static CLASSIFICATION_SYSTEM Load(XDocument xmlFile)
        {
            // Takes an already loaded XDocument instead of a file path.
            return XTypedServices.Load<CLASSIFICATION_SYSTEM>(xmlFile);
        }
        /// <summary>Method which allows parsing from xml string.</summary>
        public static CLASSIFICATION_SYSTEM Parse(string xml)
        {
            return XTypedServices.Parse<CLASSIFICATION_SYSTEM>(xml);
        }
        public override XTypedElement Clone()
        {
            // Passes the concrete type to XTypedServices, so the result can be cast back to
            // CLASSIFICATION_SYSTEM.
            return XTypedServices.CloneXTypedElement<CLASSIFICATION_SYSTEM>(this);
        }
        private static void BuildElementDictionary()
        {
            // Each Add needs a distinct name, because a repeated key throws ArgumentException.
            // Since this runs from the static constructor, such a throw would leave the whole type
            // unusable.
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_NAME));
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_FULLNAME", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_FULLNAME));
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_VERSION_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_VERSION_DETAILS));
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_VERSION", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_VERSION));
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_DESCR));
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_PARTY_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_PARTY_IDREF));
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_LEVELS", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_LEVELS));
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_LEVEL_NAMES", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_LEVEL_NAMES));
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_TYPE));
            localElementDictionary.Add(XName.Get("ALLOWED_VALUES", "http://www.bmecat.org/bmecat/2005"), typeof(ALLOWED_VALUES));
            localElementDictionary.Add(XName.Get("UNITS", "http://www.bmecat.org/bmecat/2005"), typeof(UNITS));
            localElementDictionary.Add(XName.Get("FT_GROUPS", "http://www.bmecat.org/bmecat/2005"), typeof(FT_GROUPS));
            localElementDictionary.Add(XName.Get("CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES));
            // This is the fourteenth registration, matching the fourteenth and last entry of the
            // content model.
            localElementDictionary.Add(XName.Get("CLASSIFICATION_GROUPS", "http://www.bmecat.org/bmecat/2005"), typeof(CLASSIFICATION_GROUPS));
        }
        #endregion
    }
    #pragma warning restore 1591
}
