/*
 * Wraps a BMEcat 2005 PART_ALTERNATIVE element as a typed object with six single child elements:
 * supplier product and supplier references, an order, a default flag, a configuration code and
 * price details. The static constructor registers the same six names in a shared name-to-type
 * dictionary and in a sequence content model listing them in that order. The library uses the
 * dictionary to wrap each child as its typed class. Each property reads or replaces one child
 * through the base class's GetElement and SetElement, keyed by the child's namespaced name. Load,
 * Parse, Save and Clone go through XTypedServices on the underlying XElement.
 */
namespace www.bmecat.org.bmecat.Item2005
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Xml.Linq;
	using Xml.Schema.Linq;
    using System.IO;
    using System.Text;
		
	public class PART_ALTERNATIVE : XTypedElement, IXMetaData
	{
        public static explicit operator PART_ALTERNATIVE(XElement xe) 
		{
            // Views an existing XElement as PART_ALTERNATIVE through the shared type manager.
            return XTypedServices.ToXTypedElement<PART_ALTERNATIVE>(xe, LinqToXsdTypeManager.Instance);
        }
		
        
        
        static PART_ALTERNATIVE()
        {
            // The dictionary is created first because BuildElementDictionary adds to it. The
            // content model then lists the six children in the sequence order this element
            // expects.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                    new NamedContentModelEntity(XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("DEFAULT_FLAG", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005")), 
                    new NamedContentModelEntity(XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005")));
            
        }
		
		public PART_ALTERNATIVE() 
		{
		}
		
		/// <summary>
		/// Looks up the SUPPLIER_PIDREF child by name and casts it to its typed class; the setter
		/// replaces that child through SetElement.
		/// </summary>
		public SUPPLIER_PIDREF SUPPLIER_PIDREF 
		{
            get 
			{
                return (SUPPLIER_PIDREF) base.GetElement(XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"));
            }
            set 
			{
                base.SetElement(XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
		
		public SUPPLIER_IDREF SUPPLIER_IDREF 
		{
            get 
			{
                return (SUPPLIER_IDREF) base.GetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
            }
            set 
			{
                base.SetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
		
		public PRODUCT_ORDER PRODUCT_ORDER 
		{
            get 
			{
                // Unlike the other getters in this class, this one checks for a missing
                // PRODUCT_ORDER child and returns null before attempting the cast.
                XElement element = base.GetElement(XName.Get("PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005"));
                if (element == null)
                {
                    return null;
                }
                return (PRODUCT_ORDER) element;
            }
            set 
			{
                base.SetElement(XName.Get("PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
		
		public DEFAULT_FLAG DEFAULT_FLAG 
		{
            get 
			{
                return (DEFAULT_FLAG) base.GetElement(XName.Get("DEFAULT_FLAG", "http://www.bmecat.org/bmecat/2005"));
            }
            set 
			{
                base.SetElement(XName.Get("DEFAULT_FLAG", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
		
		public CONFIG_CODE CONFIG_CODE 
		{
            get 
			{
                return (CONFIG_CODE) base.GetElement(XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"));
            }
            set 
			{
                base.SetElement(XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
		
		/// <summary>
		/// Price details come last in the content model sequence, after the configuration code.
		/// </summary>
		public PRODUCT_PRICE_DETAILS PRODUCT_PRICE_DETAILS 
		{
            get 
			{
                return (PRODUCT_PRICE_DETAILS) base.GetElement(XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
            }
            set 
			{
                base.SetElement(XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), value);
            }
        }
		
		/// <summary>
		/// Exposes the shared name-to-type map so the library can turn each child XElement into the
		/// matching typed class.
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
                return XName.Get("PART_ALTERNATIVE", "http://www.bmecat.org/bmecat/2005");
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
        /// Writes the whole PART_ALTERNATIVE element, including all present children, into the
        /// caller's stream in the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// Takes a file path or URI to read from, whereas Parse takes XML text.
        /// </summary>
        public static PART_ALTERNATIVE Load(string xmlFile)
        {
            return XTypedServices.Load<PART_ALTERNATIVE>(xmlFile);
        }

        public static PART_ALTERNATIVE Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PART_ALTERNATIVE>(xmlFile);
        }

        public static PART_ALTERNATIVE Parse(string xml)
        {
            return XTypedServices.Parse<PART_ALTERNATIVE>(xml);
        }
		
        /// <summary>
        /// Returns a new PART_ALTERNATIVE built from this element through XTypedServices.
        /// </summary>
        public override XTypedElement Clone() 
        {
            return XTypedServices.CloneXTypedElement<PART_ALTERNATIVE>(this);
        }

		private static void BuildElementDictionary() 
		{
			// Registers the same six names as the content model. Dictionary.Add throws on a
			// duplicate key, so each name can appear only once.
			localElementDictionary.Add(
			    XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_PIDREF));
			localElementDictionary.Add(
			    XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
			localElementDictionary.Add(
			    XName.Get("PRODUCT_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_ORDER));
			localElementDictionary.Add(
			    XName.Get("DEFAULT_FLAG", "http://www.bmecat.org/bmecat/2005"), typeof(DEFAULT_FLAG));
			localElementDictionary.Add(
			    XName.Get("CONFIG_CODE", "http://www.bmecat.org/bmecat/2005"), typeof(CONFIG_CODE));
			localElementDictionary.Add(
			    XName.Get("PRODUCT_PRICE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(PRODUCT_PRICE_DETAILS));
		}
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ContentModelEntity contentModel;
        
		/// <summary>
		/// Returns the shared six-entry sequence built in the static constructor, so every instance
		/// reports the same child order.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return contentModel;
		}
	}
}
