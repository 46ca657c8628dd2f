/*
 * Wraps a PARAMETER element of the BMEcat 2005 namespace with two single children,
 * PARAMETER_SYMBOLREF and PARAMETER_VALUE. Each child is read by qualified name and cast to its
 * typed wrapper, or written through SetElement. The static constructor fills a two-entry
 * name-to-type map, then builds a sequence content model with PARAMETER_SYMBOLREF ahead of
 * PARAMETER_VALUE. Both reach the LinqToXsd type manager through the IXMetaData members. Load,
 * Parse and the explicit cast create instances, while Save and Clone act on one.
 */
using System;
using System.Text;
using System.Xml.Schema;
using System.Xml.Linq;

using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

using Xml.Schema.Linq;

namespace www.bmecat.org.bmecat.Item2005
{
	public class PARAMETER : XTypedElement, IXMetaData
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ContentModelEntity contentModel;
		
		public static explicit operator PARAMETER(XElement xe) 
		{
			return XTypedServices.ToXTypedElement<PARAMETER>(xe, LinqToXsdTypeManager.Instance); 
		}
		
		public PARAMETER() 
		{
		}
		
		/// <summary>
		/// Runs once before first use. The dictionary must be filled only once because
		/// Dictionary.Add throws on a repeated key.
		/// </summary>
		static PARAMETER()
		{
		   BuildElementDictionary();
		   // The order of this array is the sequence order handed to the type manager:
		   // PARAMETER_SYMBOLREF first, then PARAMETER_VALUE.
		   contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
					new NamedContentModelEntity(XName.Get("PARAMETER_SYMBOLREF", "http://www.bmecat.org/bmecat/2005")), 
					new NamedContentModelEntity(XName.Get("PARAMETER_VALUE", "http://www.bmecat.org/bmecat/2005"))});
		}
		
		public PARAMETER_SYMBOLREF PARAMETER_SYMBOLREF 
		{
			get
			{
				// Looks up the child by its name in the BMEcat 2005 namespace and casts it to the
				// wrapper type.
				XElement item = GetElement(XName.Get("PARAMETER_SYMBOLREF", "http://www.bmecat.org/bmecat/2005"));
				return (PARAMETER_SYMBOLREF)item;
			}
			set
			{
				SetElement(XName.Get("PARAMETER_SYMBOLREF", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public PARAMETER_VALUE PARAMETER_VALUE 
		{
			get
			{
				XElement item = GetElement(XName.Get("PARAMETER_VALUE", "http://www.bmecat.org/bmecat/2005"));
				return (PARAMETER_VALUE)item;
			}
			set
			{
				SetElement(XName.Get("PARAMETER_VALUE", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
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
				return XName.Get("PARAMETER", "http://www.bmecat.org/bmecat/2005");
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
		
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		/// <summary>
		/// Loads from the path or URI in the string, whereas Parse reads XML text.
		/// </summary>
		public static PARAMETER Load(string xmlFile)
		{ 
			return XTypedServices.Load<PARAMETER>(xmlFile); 
		} 
		
		public static PARAMETER Load(XDocument xmlFile)
		{ 
			return XTypedServices.Load<PARAMETER>(xmlFile); 
		} 
		
		public static PARAMETER Parse(string xml)
		{ 
			return XTypedServices.Parse<PARAMETER>(xml); 
		}
				
		public override XTypedElement Clone() 
		{ 
			return XTypedServices.CloneXTypedElement<PARAMETER>(this); 
		}
		
		private static void BuildElementDictionary()
		{
			localElementDictionary.Add(XName.Get("PARAMETER_SYMBOLREF", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_SYMBOLREF));
			localElementDictionary.Add(XName.Get("PARAMETER_VALUE", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_VALUE));
		}
		
		/// <summary>
		/// Returns the shared sequence model built in the static constructor, not a new one per
		/// call.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return contentModel;
		}
	}
}
