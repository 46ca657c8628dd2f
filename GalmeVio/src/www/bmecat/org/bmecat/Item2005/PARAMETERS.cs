/*
 * Wraps a BMEcat 2005 PARAMETERS element as a typed object over LINQ to XML and exposes its
 * repeated PARAMETER children as a list. Before any instance exists, the static constructor fills
 * a shared name-to-type dictionary and a one-entry sequence content model. The IXMetaData members
 * hand both to the typed-XML library so it can wrap child elements as PARAMETER objects. The list
 * view is created lazily over this element. Load, Parse, Save and Clone all go through
 * XTypedServices and work on the same underlying XElement (Untyped).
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
		
	public class PARAMETERS : XTypedElement, IXMetaData
	{
        /// <summary>
        /// Views an existing XElement as PARAMETERS through the shared type manager, so typed reads
        /// and writes act on that element.
        /// </summary>
        public static explicit operator PARAMETERS(XElement xe) 
		{
            return XTypedServices.ToXTypedElement<PARAMETERS>(xe, LinqToXsdTypeManager.Instance);
        }
	
        /// <summary>
        /// Cached list view over the PARAMETER children; it stays null until the property is first
        /// read or assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PARAMETER> PARAMETERField;
        
        
        static PARAMETERS()
        {
            // The dictionary has to exist before BuildElementDictionary adds to it, so this order
            // matters; both static fields are shared by every instance.
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(
                    new NamedContentModelEntity(XName.Get("PARAMETER", "http://www.bmecat.org/bmecat/2005")));
            
        }
		
		public PARAMETERS() 
		{
		}
		
		public IList<PARAMETER> PARAMETER 
		{
            get 
			{
				// The view is built on first read and bound to this element and the PARAMETER
				// name, so later reads return the same object.
				if (PARAMETERField == null)
				{
					PARAMETERField = new XTypedList<PARAMETER>(
						this, LinqToXsdTypeManager.Instance, 
						XName.Get("PARAMETER", "http://www.bmecat.org/bmecat/2005"));
				}
                return PARAMETERField;
            }
            set 
			{
				// Assigning null only drops the cached view; this code leaves any PARAMETER
				// children already in the element untouched, and the next read builds a fresh
				// view.
				if (value == null)
				    PARAMETERField = null;
				else
				{
				    // With no view yet, Initialize builds one filled with the given items;
				    // otherwise SetList replaces the contents of the existing view with them.
				    if (PARAMETERField == null)
				    {
				        PARAMETERField = XTypedList<PARAMETER>.Initialize(
				                this, LinqToXsdTypeManager.Instance, 
								value,
								XName.Get("PARAMETER", "http://www.bmecat.org/bmecat/2005"));
					}
					else
					    XTypedServices.SetList<PARAMETER>(PARAMETERField, value);
				}
            }
        }
        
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
                return XName.Get("PARAMETERS", "http://www.bmecat.org/bmecat/2005");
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
        /// Writes the whole underlying element, not just its children, into the caller's stream in
        /// the given encoding.
        /// </summary>
        public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
        {
            XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
        }

        /// <summary>
        /// Takes a file path or URI to read from, whereas Parse takes the XML text itself.
        /// </summary>
        public static PARAMETERS Load(string xmlFile)
        {
            return XTypedServices.Load<PARAMETERS>(xmlFile);
        }

        public static PARAMETERS Load(XDocument xmlFile)
        {
            return XTypedServices.Load<PARAMETERS>(xmlFile);
        }

        public static PARAMETERS Parse(string xml)
        {
            return XTypedServices.Parse<PARAMETERS>(xml);
        }
		
        public override XTypedElement Clone() 
        {
            return XTypedServices.CloneXTypedElement<PARAMETERS>(this);
        }

		private static void BuildElementDictionary() 
		{
			// Dictionary.Add throws on a duplicate key, so each child name can be registered only
			// once.
			localElementDictionary.Add(
			    XName.Get("PARAMETER", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER));
		}
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Dictionary<XName, Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ContentModelEntity contentModel;
        
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return contentModel;
		}
	}
}
