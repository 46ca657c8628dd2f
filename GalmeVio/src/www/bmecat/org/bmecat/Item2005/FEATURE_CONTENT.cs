/*
 * Gives typed read and write access to a FEATURE_CONTENT element in the BMEcat 2005 namespace by
 * wrapping an XElement. Most single-child properties look up one child by its qualified name and
 * convert it to the matching wrapper class. FT_SYMBOL, FT_NOTE and FT_REMARK expose repeated
 * children through lists that are created lazily and bound to this element. Writes go through the
 * base class, which uses the static sequence content model to keep children in schema order. The
 * static name-to-type dictionary tells the type manager which wrapper class belongs to each child
 * name, and static helpers load, parse, save and clone whole instances.
 */
using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Collections.Generic;

namespace www.bmecat.org.bmecat.Item2005
{
    public class FEATURE_CONTENT : XTypedElement, IXMetaData
    {
        /// <summary>
        /// Wraps an existing XElement as this type through the shared type manager, so an element
        /// tree read elsewhere can be used through the typed properties below.
        /// </summary>
        public static explicit operator FEATURE_CONTENT(XElement xe)
        {
            return XTypedServices.ToXTypedElement<FEATURE_CONTENT>(xe, LinqToXsdTypeManager.Instance);
        }
		
				
        public FEATURE_CONTENT()
        {
        }
		
		
					
		/// <summary>
		/// Cached list wrapper for the FT_SYMBOL children; it stays null until the property is
		/// first read or assigned, and the debugger hides it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<FT_SYMBOL> FT_SYMBOLField;

		
				
		/// <summary>
		/// Cached wrapper for the FT_NOTE children, created on first use like the FT_SYMBOL one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<FT_NOTE> FT_NOTEField;

		
				
		/// <summary>
		/// Cached wrapper for the FT_REMARK children, created on first use like the FT_SYMBOL one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<FT_REMARK> FT_REMARKField;

		
		
		public FT_DATATYPE FT_DATATYPE
		{
			get
			{
				// GetElement finds the child by its namespace-qualified name, so the local name
				// and the BMEcat 2005 namespace must both match exactly.
				XElement e = GetElement(XName.Get("FT_DATATYPE", "http://www.bmecat.org/bmecat/2005"));
				return ((FT_DATATYPE)(e));
			}
			set
			{
				// The wrapper goes to the base class, which inserts or replaces the child at its
				// place in the sequence declared in contentModel.
				SetElement(XName.Get("FT_DATATYPE", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public FT_FACETS FT_FACETS
		{
			get
			{
				XElement e = GetElement(XName.Get("FT_FACETS", "http://www.bmecat.org/bmecat/2005"));
				return ((FT_FACETS)(e));
			}
			set
			{
				SetElement(XName.Get("FT_FACETS", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public FT_VALUES FT_VALUES
		{
			get
			{
				XElement e = GetElement(XName.Get("FT_VALUES", "http://www.bmecat.org/bmecat/2005"));
				return ((FT_VALUES)(e));
			}
			set
			{
				SetElement(XName.Get("FT_VALUES", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public FT_VALENCY FT_VALENCY
		{
			get
			{
				XElement e = GetElement(XName.Get("FT_VALENCY", "http://www.bmecat.org/bmecat/2005"));
				return ((FT_VALENCY)(e));
			}
			set
			{
				SetElement(XName.Get("FT_VALENCY", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public FT_UNIT_IDREF FT_UNIT_IDREF
		{
			get
			{
				XElement e = GetElement(XName.Get("FT_UNIT_IDREF", "http://www.bmecat.org/bmecat/2005"));
				return ((FT_UNIT_IDREF)(e));
			}
			set
			{
				SetElement(XName.Get("FT_UNIT_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public FT_UNIT FT_UNIT
		{
			get
			{
				XElement e = GetElement(XName.Get("FT_UNIT", "http://www.bmecat.org/bmecat/2005"));
				return ((FT_UNIT)(e));
			}
			set
			{
				SetElement(XName.Get("FT_UNIT", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public FT_MANDATORY FT_MANDATORY
		{
			get
			{
				XElement e = GetElement(XName.Get("FT_MANDATORY", "http://www.bmecat.org/bmecat/2005"));
				return ((FT_MANDATORY)(e));
			}
			set
			{
				SetElement(XName.Get("FT_MANDATORY", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public FT_ORDER FT_ORDER
		{
			get
			{
				XElement e = GetElement(XName.Get("FT_ORDER", "http://www.bmecat.org/bmecat/2005"));
				// Unlike the other single-child getters, this one returns null for a missing
				// FT_ORDER child before any conversion is tried.
				if ((e == null))
				{
					return null;
				}
				return ((FT_ORDER)(e));
			}
			set
			{
				SetElement(XName.Get("FT_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public IList<FT_SYMBOL> FT_SYMBOL
		{
			get
			{
				// The list is built on the first read and bound to this element and the FT_SYMBOL
				// name, so later reads return the same object.
				if ((FT_SYMBOLField == null))
				{
					FT_SYMBOLField = new XTypedList<FT_SYMBOL>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_SYMBOL", "http://www.bmecat.org/bmecat/2005"));
				}
				return FT_SYMBOLField;
			}
			set
			{
				// Assigning null only drops the cached wrapper, and the next read builds a new
				// one.
				if ((value == null))
				{
					FT_SYMBOLField = null;
				}
				else
				{
					// With no cached wrapper, Initialize creates one filled from the given values.
					// Otherwise SetList is applied to the existing wrapper, so the same list
					// object is kept.
					if ((FT_SYMBOLField == null))
					{
						FT_SYMBOLField = XTypedList<FT_SYMBOL>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_SYMBOL", "http://www.bmecat.org/bmecat/2005"));
					}
					else
					{
						XTypedServices.SetList<FT_SYMBOL>(FT_SYMBOLField, value);
					}
				}
			}
		}
		
		public FT_SYNONYMS FT_SYNONYMS
		{
			get
			{
				XElement e = GetElement(XName.Get("FT_SYNONYMS", "http://www.bmecat.org/bmecat/2005"));
				return ((FT_SYNONYMS)(e));
			}
			set
			{
				SetElement(XName.Get("FT_SYNONYMS", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public MIME_INFO MIME_INFO
		{
			get
			{
				XElement e = GetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"));
				return ((MIME_INFO)(e));
			}
			set
			{
				SetElement(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public FT_SOURCE FT_SOURCE
		{
			get
			{
				XElement e = GetElement(XName.Get("FT_SOURCE", "http://www.bmecat.org/bmecat/2005"));
				return ((FT_SOURCE)(e));
			}
			set
			{
				SetElement(XName.Get("FT_SOURCE", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public IList<FT_NOTE> FT_NOTE
		{
			get
			{
				// Lazy binding, as for FT_SYMBOL, here for the FT_NOTE children.
				if ((FT_NOTEField == null))
				{
					FT_NOTEField = new XTypedList<FT_NOTE>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_NOTE", "http://www.bmecat.org/bmecat/2005"));
				}
				return FT_NOTEField;
			}
			set
			{
				// The null, initialize and replace cases are the same as in the FT_SYMBOL setter.
				if ((value == null))
				{
					FT_NOTEField = null;
				}
				else
				{
					if ((FT_NOTEField == null))
					{
						FT_NOTEField = XTypedList<FT_NOTE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_NOTE", "http://www.bmecat.org/bmecat/2005"));
					}
					else
					{
						XTypedServices.SetList<FT_NOTE>(FT_NOTEField, value);
					}
				}
			}
		}
		
		public IList<FT_REMARK> FT_REMARK
		{
			get
			{
				// Lazy binding, as for FT_SYMBOL, here for the FT_REMARK children.
				if ((FT_REMARKField == null))
				{
					FT_REMARKField = new XTypedList<FT_REMARK>(this, LinqToXsdTypeManager.Instance, XName.Get("FT_REMARK", "http://www.bmecat.org/bmecat/2005"));
				}
				return FT_REMARKField;
			}
			set
			{
				// The null, initialize and replace cases are the same as in the FT_SYMBOL setter.
				if ((value == null))
				{
					FT_REMARKField = null;
				}
				else
				{
					if ((FT_REMARKField == null))
					{
						FT_REMARKField = XTypedList<FT_REMARK>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FT_REMARK", "http://www.bmecat.org/bmecat/2005"));
					}
					else
					{
						XTypedServices.SetList<FT_REMARK>(FT_REMARKField, value);
					}
				}
			}
		}

        #region IXMetaData Members
        /// <summary>
        /// Exposes the static map that BuildElementDictionary fills, so the type manager can pick
        /// the wrapper class for each child element name.
        /// </summary>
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
                // The qualified name this wrapper stands for; it has to equal the element's name
                // in the BMEcat 2005 namespace.
                return XName.Get("FEATURE_CONTENT", "http://www.bmecat.org/bmecat/2005");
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

        /// <summary>
        /// The sequence content model is used, so new children are placed in schema order when
        /// elements are set.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
        #endregion

        /// <summary>
        /// Writes the wrapped untyped element into the caller's stream with the given encoding.
        /// </summary>
        public void Save(System.IO.MemoryStream pMemoryStream,System.Text.Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, this.Untyped,pEncoding);
        }
        /// <summary>
        /// Reads the document at the given location and returns its root as this type.
        /// </summary>
        public static FEATURE_CONTENT Load(string xmlFile)
        {
            return XTypedServices.Load<FEATURE_CONTENT >(xmlFile);
        }

        public static FEATURE_CONTENT Load(XDocument xmlFile)
        {
            return XTypedServices.Load<FEATURE_CONTENT>(xmlFile);
        }

        /// <summary>
        /// Takes the XML text itself rather than a location.
        /// </summary>
        public static FEATURE_CONTENT Parse(string xml)
        {
            return XTypedServices.Parse<FEATURE_CONTENT>(xml);
        }

        /// <summary>
        /// Cloning is left to XTypedServices, and the result comes back as the base type, so
        /// callers cast it to FEATURE_CONTENT.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }

		/// <summary>
		/// Pairs each child name with its wrapper type. Dictionary.Add throws on a repeated key, so
		/// each name may appear only once and this may run only once.
		/// </summary>
		private static void BuildElementDictionary()
		{
			localElementDictionary.Add(XName.Get("FT_DATATYPE", "http://www.bmecat.org/bmecat/2005"), typeof(FT_DATATYPE));
			localElementDictionary.Add(XName.Get("FT_FACETS", "http://www.bmecat.org/bmecat/2005"), typeof(FT_FACETS));
			localElementDictionary.Add(XName.Get("FT_VALUES", "http://www.bmecat.org/bmecat/2005"), typeof(FT_VALUES));
			localElementDictionary.Add(XName.Get("FT_VALENCY", "http://www.bmecat.org/bmecat/2005"), typeof(FT_VALENCY));
			localElementDictionary.Add(XName.Get("FT_UNIT_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(FT_UNIT_IDREF));
			localElementDictionary.Add(XName.Get("FT_UNIT", "http://www.bmecat.org/bmecat/2005"), typeof(FT_UNIT));
			localElementDictionary.Add(XName.Get("FT_MANDATORY", "http://www.bmecat.org/bmecat/2005"), typeof(FT_MANDATORY));
			localElementDictionary.Add(XName.Get("FT_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(FT_ORDER));
			localElementDictionary.Add(XName.Get("FT_SYMBOL", "http://www.bmecat.org/bmecat/2005"), typeof(FT_SYMBOL));
			localElementDictionary.Add(XName.Get("FT_SYNONYMS", "http://www.bmecat.org/bmecat/2005"), typeof(FT_SYNONYMS));
			localElementDictionary.Add(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005"), typeof(MIME_INFO));
			localElementDictionary.Add(XName.Get("FT_SOURCE", "http://www.bmecat.org/bmecat/2005"), typeof(FT_SOURCE));
			localElementDictionary.Add(XName.Get("FT_NOTE", "http://www.bmecat.org/bmecat/2005"), typeof(FT_NOTE));
			localElementDictionary.Add(XName.Get("FT_REMARK", "http://www.bmecat.org/bmecat/2005"), typeof(FT_REMARK));
		}

		/// <summary>
		/// Shared by every instance and filled once by the static constructor.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
        /// <summary>
        /// Lists the fourteen children in schema order, from FT_DATATYPE to FT_REMARK. Writes place
        /// children by this order, so reordering it changes where new children land.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("FT_DATATYPE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_FACETS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_VALUES", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_VALENCY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_UNIT_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_UNIT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_MANDATORY", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_ORDER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_SYMBOL", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_SYNONYMS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("MIME_INFO", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_SOURCE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_NOTE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_REMARK", "http://www.bmecat.org/bmecat/2005")));

        /// <summary>
        /// Static field initializers run before this body, so localElementDictionary already exists
        /// when BuildElementDictionary fills it.
        /// </summary>
        static FEATURE_CONTENT()
        {
			BuildElementDictionary();
        }
    }
}
