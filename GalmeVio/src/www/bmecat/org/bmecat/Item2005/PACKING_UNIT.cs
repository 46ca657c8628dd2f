/*
 * Wraps one PACKING_UNIT element of the BMEcat 2005 namespace as a typed LinqToXsd object. Its
 * seven child elements are exposed as properties that read and write the underlying XElement.
 * Single children go through GetElement and SetElement by qualified name and are cast to their
 * typed wrappers. PACKING_UNIT_DESCR is exposed as a lazily created list bound to this element.
 * The static dictionary and content model are shared by all instances and reach the LinqToXsd type
 * manager through the IXMetaData members; static Load, Parse and the explicit cast create
 * instances, while Save and Clone act on one.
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
	public class PACKING_UNIT : XTypedElement, IXMetaData
	{
		/// <summary>
		/// Maps each child element name to its wrapper type. It is filled once by
		/// BuildElementDictionary from the static constructor, which runs after this field
		/// initializer, so the dictionary already exists when the Add calls happen.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
		/// <summary>
		/// Lists the seven children in sequence in this order: QUANTITY_MIN, QUANTITY_MAX,
		/// PACKING_UNIT_CODE, PACKING_UNIT_DESCR, SUPPLIER_PID, SUPPLIER_PIDREF, SUPPLIER_IDREF. It
		/// is built inline here, while PACKING_UNITS and PARAMETER assign theirs in the static
		/// constructor.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PACKING_UNIT_CODE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("PACKING_UNIT_DESCR", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005")));
		
		/// <summary>
		/// Converts an XElement into a PACKING_UNIT through the shared type manager. Each typed
		/// getter below depends on the same kind of cast defined on its child type.
		/// </summary>
		public static explicit operator PACKING_UNIT(XElement xe) 
		{
			return XTypedServices.ToXTypedElement<PACKING_UNIT>(xe, LinqToXsdTypeManager.Instance); 
		}
		
		public PACKING_UNIT() 
		{
		}
		
		/// <summary>
		/// Runs once before the type is first used. BuildElementDictionary calls Dictionary.Add,
		/// which throws on a repeated key, so it must not run a second time.
		/// </summary>
		static PACKING_UNIT()
		{
		   BuildElementDictionary();
		}
		
		/// <summary>
		/// Looks up the QUANTITY_MIN child by its name in the BMEcat 2005 namespace and casts it to
		/// the typed wrapper. The other single-child properties below follow the same pattern with
		/// their own names.
		/// </summary>
		public QUANTITY_MIN QUANTITY_MIN 
		{
			get
			{
				XElement item = GetElement(XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005"));
				return (QUANTITY_MIN)item;
			}
			set
			{
				// Writes through SetElement, which works with the content model returned by
				// GetContentModel to place the child.
				SetElement(XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public QUANTITY_MAX QUANTITY_MAX 
		{
			get
			{
				XElement item = GetElement(XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005"));
				return (QUANTITY_MAX)item;
			}
			set
			{
				SetElement(XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public PACKING_UNIT_CODE PACKING_UNIT_CODE 
		{
			get
			{
				XElement item = GetElement(XName.Get("PACKING_UNIT_CODE", "http://www.bmecat.org/bmecat/2005"));
				return (PACKING_UNIT_CODE)item;
			}
			set
			{
				SetElement(XName.Get("PACKING_UNIT_CODE", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// Holds a cached list view over the PACKING_UNIT_DESCR children, created on first access
		/// rather than at construction.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<PACKING_UNIT_DESCR> PACKING_UNIT_DESCRField;
		public System.Collections.Generic.IList<PACKING_UNIT_DESCR> PACKING_UNIT_DESCR
		{
			get
			{
				if ((PACKING_UNIT_DESCRField == null))
				{
					// The list is bound to this element and to the child name, so edits to it
					// operate on the element's children rather than on a detached collection.
					PACKING_UNIT_DESCRField = new XTypedList<PACKING_UNIT_DESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("PACKING_UNIT_DESCR", "http://www.bmecat.org/bmecat/2005"));
				}
				return PACKING_UNIT_DESCRField;
			}
			set
			{
				// A null value only drops the cached list. The getter builds a fresh one on its
				// next access.
				if ((value == null))
				{
					PACKING_UNIT_DESCRField = null;
					return;
				}
				// The first non-null assignment builds the list from the given items via
				// Initialize. Later assignments hand the items to SetList on the existing list
				// instead.
				if ((PACKING_UNIT_DESCRField == null))
				{
					PACKING_UNIT_DESCRField = XTypedList<PACKING_UNIT_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PACKING_UNIT_DESCR", "http://www.bmecat.org/bmecat/2005"));
					return;
				}
				XTypedServices.SetList(PACKING_UNIT_DESCRField, value);
			}
		}
		
		public SUPPLIER_PID SUPPLIER_PID 
		{
			get
			{
				XElement item = GetElement(XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"));
				return (SUPPLIER_PID)item;
			}
			set
			{
				SetElement(XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public SUPPLIER_PIDREF SUPPLIER_PIDREF 
		{
			get
			{
				XElement item = GetElement(XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"));
				return (SUPPLIER_PIDREF)item;
			}
			set
			{
				SetElement(XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		public SUPPLIER_IDREF SUPPLIER_IDREF 
		{
			get
			{
				XElement item = GetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"));
				return (SUPPLIER_IDREF)item;
			}
			set
			{
				SetElement(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}
		
		/// <summary>
		/// Returns the shared static map, so every instance reports the same seven name-to-type
		/// entries.
		/// </summary>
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
				return XName.Get("PACKING_UNIT", "http://www.bmecat.org/bmecat/2005");
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get
			{
				// Marks the class as generated from a schema element rather than from a named
				// type.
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
		/// Serialises the untyped XElement into the caller's stream using the given encoding.
		/// </summary>
		public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
		{
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		/// <summary>
		/// Loads from the path or URI in the string, whereas Parse reads XML text.
		/// </summary>
		public static PACKING_UNIT Load(string xmlFile)
		{ 
			return XTypedServices.Load<PACKING_UNIT>(xmlFile); 
		} 
		
		public static PACKING_UNIT Load(XDocument xmlFile)
		{ 
			return XTypedServices.Load<PACKING_UNIT>(xmlFile); 
		} 
		
		public static PACKING_UNIT Parse(string xml)
		{ 
			return XTypedServices.Parse<PACKING_UNIT>(xml); 
		}
				
		/// <summary>
		/// The clone comes back declared as XTypedElement, so callers cast it to PACKING_UNIT.
		/// </summary>
		public override XTypedElement Clone() 
		{ 
			return XTypedServices.CloneXTypedElement<PACKING_UNIT>(this); 
		}
		
		private static void BuildElementDictionary()
		{
			localElementDictionary.Add(XName.Get("QUANTITY_MIN", "http://www.bmecat.org/bmecat/2005"), typeof(QUANTITY_MIN));
			localElementDictionary.Add(XName.Get("QUANTITY_MAX", "http://www.bmecat.org/bmecat/2005"), typeof(QUANTITY_MAX));
			localElementDictionary.Add(XName.Get("PACKING_UNIT_CODE", "http://www.bmecat.org/bmecat/2005"), typeof(PACKING_UNIT_CODE));
			localElementDictionary.Add(XName.Get("PACKING_UNIT_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(PACKING_UNIT_DESCR));
			localElementDictionary.Add(XName.Get("SUPPLIER_PID", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_PID));
			localElementDictionary.Add(XName.Get("SUPPLIER_PIDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_PIDREF));
			localElementDictionary.Add(XName.Get("SUPPLIER_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(SUPPLIER_IDREF));
		}
		
		ContentModelEntity IXMetaData.GetContentModel()
		{
			// Uses a sequence content model, like PACKING_UNITS and PARAMETER, so children are placed
			// in schema order when elements are set.
			return contentModel;
		}
	}
}
