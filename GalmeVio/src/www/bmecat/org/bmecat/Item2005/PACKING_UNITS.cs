/*
 * Wraps a PACKING_UNITS element of the BMEcat 2005 namespace, whose only content is a run of
 * PACKING_UNIT children exposed as one list property. The list is created lazily and bound to this
 * element, so reading and editing it go through the underlying XML. The static constructor builds
 * a one-entry name-to-type map and a one-item sequence content model. Both reach the LinqToXsd
 * type manager through the IXMetaData members. Load, Parse and the explicit cast create instances,
 * while Save and Clone act on one.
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
	public class PACKING_UNITS : XTypedElement, IXMetaData
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
		
		/// <summary>
		/// Assigned in the static constructor after the dictionary is filled, not in this
		/// declaration.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ContentModelEntity contentModel;
		
		public static explicit operator PACKING_UNITS(XElement xe) 
		{
			return XTypedServices.ToXTypedElement<PACKING_UNITS>(xe, LinqToXsdTypeManager.Instance); 
		}
		
		public PACKING_UNITS() 
		{
		}
		
		/// <summary>
		/// Runs once before first use, so the single Add in BuildElementDictionary cannot meet a
		/// duplicate key.
		/// </summary>
		static PACKING_UNITS()
		{
		   BuildElementDictionary();
		   contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
					new NamedContentModelEntity(XName.Get("PACKING_UNIT", "http://www.bmecat.org/bmecat/2005"))});
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<PACKING_UNIT> PACKING_UNITField;
		/// <summary>
		/// Returns the same cached list on every read until the setter clears it.
		/// </summary>
		public System.Collections.Generic.IList<PACKING_UNIT> PACKING_UNIT
		{
			get
			{
				if ((PACKING_UNITField == null))
				{
					PACKING_UNITField = new XTypedList<PACKING_UNIT>(this, LinqToXsdTypeManager.Instance, XName.Get("PACKING_UNIT", "http://www.bmecat.org/bmecat/2005"));
				}
				return PACKING_UNITField;
			}
			set
			{
				// Null discards only the cached wrapper. The next get rebuilds one for the same
				// child name.
				if ((value == null))
				{
					PACKING_UNITField = null;
					return;
				}
				if ((PACKING_UNITField == null))
				{
					// Initialize fills a new list from the caller's items. If a list already
					// exists, SetList replaces its contents instead.
					PACKING_UNITField = XTypedList<PACKING_UNIT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PACKING_UNIT", "http://www.bmecat.org/bmecat/2005"));
					return;
				}
				XTypedServices.SetList(PACKING_UNITField, value);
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
				return XName.Get("PACKING_UNITS", "http://www.bmecat.org/bmecat/2005");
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
		
		public static PACKING_UNITS Load(string xmlFile)
		{ 
			return XTypedServices.Load<PACKING_UNITS>(xmlFile); 
		} 
		
		public static PACKING_UNITS Load(XDocument xmlFile)
		{ 
			return XTypedServices.Load<PACKING_UNITS>(xmlFile); 
		} 
		
		public static PACKING_UNITS Parse(string xml)
		{ 
			return XTypedServices.Parse<PACKING_UNITS>(xml); 
		}
				
		public override XTypedElement Clone() 
		{ 
			return XTypedServices.CloneXTypedElement<PACKING_UNITS>(this); 
		}
		
		private static void BuildElementDictionary()
		{
			localElementDictionary.Add(XName.Get("PACKING_UNIT", "http://www.bmecat.org/bmecat/2005"), typeof(PACKING_UNIT));
		}
		
		ContentModelEntity IXMetaData.GetContentModel()
		{
			return contentModel;
		}
	}
}
