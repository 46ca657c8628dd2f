using System;
using System.Collections.Generic;
using Xml.Schema.Linq;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    /// <summary>
    /// Each instance stays bound to one underlying element, reachable through Untyped, while the
    /// static dictionary and content model below are shared by all instances.
    /// </summary>
    public class ORDER_ITEM : XTypedElement, IXMetaData
    {

		// XTypedList backing store for any element child
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		XTypedList<global::www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS> INTERNATIONAL_RESTRICTIONSField;
		
		// XTypedList backing store for any element child
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		XTypedList<global::www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS> SPECIAL_TREATMENT_CLASSField;
		
		// XTypedList backing store for any element child
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		XTypedList<global::www.opentrans.org.XMLSchema.Item1.Item0.REMARK> REMARKField;

		/// <summary>
		/// Maps each allowed child's qualified name to the wrapper type for that child; it is
		/// filled only by BuildElementDictionary from the static constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		static Dictionary<System.Xml.Linq.XName, Type> localElementDictionary;

		/// <summary>
		/// Ordered sequence of the child names, returned as the same object to every caller of
		/// GetContentModel.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		static ContentModelEntity contentModel;

		/// <summary>
		/// Lets callers write (ORDER_ITEM)someXElement to obtain the typed wrapper for an existing
		/// element.
		/// </summary>
		public static explicit operator ORDER_ITEM(System.Xml.Linq.XElement xe)
		{
			// Uses the same bmecat LinqToXsdTypeManager instance that IXMetaData.TypeManager
			// reports and that every XTypedList below receives.
			return XTypedServices.ToXTypedElement<ORDER_ITEM>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}

		/// <summary>
		/// Runs once before the type is first used, so every instance sees the dictionary and
		/// content model it builds.
		/// </summary>
		static ORDER_ITEM()
		{
				// Must be assigned before BuildElementDictionary runs, because that method calls
				// Add on this field and would throw NullReferenceException if it were still null.
				localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, Type>();
				// Dictionary.Add throws on a repeated key, so listing a name twice there would
				// make this constructor fail and leave the whole type unusable with a
				// TypeInitializationException.
				BuildElementDictionary();
				// Entries follow schema order from LINE_ITEM_ID to REMARK, fifteen names matching
				// the fifteen dictionary keys; a new child has to be added both here and in
				// BuildElementDictionary, at its schema position.
				contentModel = new SequenceContentModelEntity(
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_ID", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("QUANTITY", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("ARTICLE_PRICE", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("SOURCING_INFO", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("ACCOUNTING_INFO", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("PARTIAL_SHIPMENT_ALLOWED", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("REMARK", "http://www.opentrans.org/XMLSchema/1.0"))
				);
		}
		
		/// LINE_ITEM_ID wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.LINE_ITEM_ID LINE_ITEM_ID
		{
			get
			{
				// Names match on local name and namespace together, so a LINE_ITEM_ID child
				// written without the opentrans namespace is not found by this lookup.
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"));
				// The explicit conversion declared on the LINE_ITEM_ID type turns the raw element,
				// which is null when the child is absent, into its typed wrapper.
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.LINE_ITEM_ID)value;
			}
			set
			{
				// SetElement writes into the wrapped element itself, so the change shows at once
				// through Untyped and in anything saved or cloned afterwards.
				SetElement(System.Xml.Linq.XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// ARTICLE_ID wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_ID ARTICLE_ID
		{
			get
			{
				// Same lookup as LINE_ITEM_ID: one child found by qualified name, converted
				// through the ARTICLE_ID type's explicit operator.
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("ARTICLE_ID", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_ID)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("ARTICLE_ID", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// QUANTITY wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY QUANTITY
		{
			get
			{
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("QUANTITY", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("QUANTITY", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// ORDER_UNIT wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.ORDER_UNIT ORDER_UNIT
		{
			get
			{
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.ORDER_UNIT)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// ARTICLE_PRICE wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE ARTICLE_PRICE
		{
			get
			{
				// ARTICLE_PRICE is handled as a single child, so only one such element is read or
				// written through this property.
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("ARTICLE_PRICE", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("ARTICLE_PRICE", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// DELIVERY_DATE wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_DATE DELIVERY_DATE
		{
			get
			{
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_DATE)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// SOURCING_INFO wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.SOURCING_INFO SOURCING_INFO
		{
			get
			{
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("SOURCING_INFO", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.SOURCING_INFO)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("SOURCING_INFO", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// SHIPMENT_PARTIES wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES SHIPMENT_PARTIES
		{
			get
			{
				// SHIPMENT_PARTIES also appears as a child of ORDER_PARTIES, and both classes map
				// the name to the same SHIPMENT_PARTIES wrapper type.
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// ACCOUNTING_INFO wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNTING_INFO ACCOUNTING_INFO
		{
			get
			{
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("ACCOUNTING_INFO", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNTING_INFO)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("ACCOUNTING_INFO", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// PARTIAL_SHIPMENT_ALLOWED wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT_ALLOWED PARTIAL_SHIPMENT_ALLOWED
		{
			get
			{
				// Same single-child lookup as the properties above, keyed by the
				// PARTIAL_SHIPMENT_ALLOWED name in the opentrans namespace.
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("PARTIAL_SHIPMENT_ALLOWED", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT_ALLOWED)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("PARTIAL_SHIPMENT_ALLOWED", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// TRANSPORT wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT TRANSPORT
		{
			get
			{
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// INTERNATIONAL_RESTRICTIONS wrapper class
		public System.Collections.Generic.IList<global::www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS> INTERNATIONAL_RESTRICTIONS
		{
			get
			{
				// Built on the first read and then cached, the wrapper is bound to this element
				// and the INTERNATIONAL_RESTRICTIONS name rather than holding detached items.
				if (INTERNATIONAL_RESTRICTIONSField == null)
						INTERNATIONAL_RESTRICTIONSField = new XTypedList<global::www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS>(
							this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, 
							System.Xml.Linq.XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.opentrans.org/XMLSchema/1.0"));
				// Never returns null, because a missing wrapper is created just above before the
				// field is returned.
				return INTERNATIONAL_RESTRICTIONSField;
			}
			set 
			{
				// Assigning null only drops the cached wrapper; this code removes no child
				// elements, and the next read builds a fresh wrapper over whatever children
				// remain.
				if (value == null)
				{
						INTERNATIONAL_RESTRICTIONSField = null;
						return;
				}
				
				// With no cached wrapper, Initialize builds one around this element from the given
				// items; with one already cached, SetList puts the items of value into that
				// existing wrapper.
				if (INTERNATIONAL_RESTRICTIONSField == null)
						INTERNATIONAL_RESTRICTIONSField = XTypedList<global::www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS>.Initialize(
							this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.opentrans.org/XMLSchema/1.0"));
				else
						XTypedServices.SetList<global::www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS>(INTERNATIONAL_RESTRICTIONSField, value);
			}
		}
		
		/// SPECIAL_TREATMENT_CLASS wrapper class
		public System.Collections.Generic.IList<global::www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS> SPECIAL_TREATMENT_CLASS
		{
			get
			{
				// Same create-on-first-read pattern as INTERNATIONAL_RESTRICTIONS, with its own
				// field so the two lists never share a wrapper.
				if (SPECIAL_TREATMENT_CLASSField == null)
						SPECIAL_TREATMENT_CLASSField = new XTypedList<global::www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS>(
							this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, 
							System.Xml.Linq.XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.opentrans.org/XMLSchema/1.0"));
				return SPECIAL_TREATMENT_CLASSField;
			}
			set 
			{
				// As with INTERNATIONAL_RESTRICTIONS, null clears only the cached field and leaves
				// the XML tree as it is.
				if (value == null)
				{
						SPECIAL_TREATMENT_CLASSField = null;
						return;
				}
				
				if (SPECIAL_TREATMENT_CLASSField == null)
						SPECIAL_TREATMENT_CLASSField = XTypedList<global::www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS>.Initialize(
							this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.opentrans.org/XMLSchema/1.0"));
				else
						XTypedServices.SetList<global::www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS>(SPECIAL_TREATMENT_CLASSField, value);
			}
		}
		
		/// MIME_INFO wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.MIME_INFO MIME_INFO
		{
			get
			{
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.MIME_INFO)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// REMARK wrapper class
		public System.Collections.Generic.IList<global::www.opentrans.org.XMLSchema.Item1.Item0.REMARK> REMARK
		{
			get
			{
				// REMARK is the last name in the content model; its wrapper is created and cached
				// on first read like the other two lists.
				if (REMARKField == null)
						REMARKField = new XTypedList<global::www.opentrans.org.XMLSchema.Item1.Item0.REMARK>(
							this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, 
							System.Xml.Linq.XName.Get("REMARK", "http://www.opentrans.org/XMLSchema/1.0"));
				return REMARKField;
			}
			set 
			{
				if (value == null)
				{
						REMARKField = null;
						return;
				}
				
				// Chooses between building a new wrapper and refilling the cached one, as in the
				// two list setters above.
				if (REMARKField == null)
						REMARKField = XTypedList<global::www.opentrans.org.XMLSchema.Item1.Item0.REMARK>.Initialize(
							this, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("REMARK", "http://www.opentrans.org/XMLSchema/1.0"));
				else
						XTypedServices.SetList<global::www.opentrans.org.XMLSchema.Item1.Item0.REMARK>(REMARKField, value);
			}
		}

		/// <summary>
		/// Returns the shared static dictionary by reference, so any change made through it would
		/// affect every ORDER_ITEM.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		Dictionary<System.Xml.Linq.XName, Type> IXMetaData.LocalElementsDictionary
		{
			get { return localElementDictionary; }
		}

		/// <summary>
		/// A fresh XName.Get call still compares equal to earlier results for the same name and
		/// namespace, because XName instances are atomized.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Xml.Linq.XName IXMetaData.SchemaName
		{
			get { return System.Xml.Linq.XName.Get("ORDER_ITEM", "http://www.opentrans.org/XMLSchema/1.0"); }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		
		/// <summary>
		/// Returns the same bmecat manager instance used by the explicit conversion and by every
		/// list wrapper in this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager
		{
			get { return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;}
		}

		/// <summary>
		/// Saves the System.Xml.Linq.XDocument to a memory stream using the the specified encoding
		/// </summary>
		/// <param name="pMemoryStream">The memory stream to save the System.Xml.Linq.XDocument into</param>
		/// <param name="pEncoding">The encoding to be used for the memory stream</param>
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
		{
			// Writes Untyped, the element this object wraps, into the caller's memory stream with
			// the given encoding.
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}

		/// <summary>
		/// Load an ORDER_ITEM instance from the file specified
		/// </summary>
		/// <param name="xmlFile">the file holding the ORDER_ITEM instance</param>
		/// <returns>the ORDER_ITEM hierarchy</returns>
		public static new ORDER_ITEM Load(string xmlFile)
		{
			// Returns the result already typed as ORDER_ITEM, so callers need no cast.
			return XTypedServices.Load<ORDER_ITEM>(xmlFile);
		}
		/// <summary>
		/// Load an ORDER_ITEM instance from the XDocument specified
		/// </summary>
		/// <param name="xmlFile">the System.Xml.Linq.XDocument holding the ORDER_ITEM instance</param>
		/// <returns>the ORDER_ITEM hierarchy</returns>
		public static new ORDER_ITEM Load(System.Xml.Linq.XDocument xmlFile)
		{
			// Overload for a document already held in memory; no file path is involved.
			return XTypedServices.Load<ORDER_ITEM>(xmlFile);
		}

		/// <summary>
		/// Parse a string of xml resulting in an ORDER_ITEM instance
		/// </summary>
		/// <param name="xml">the xml string</param>
		/// <returns>the ORDER_ITEM hierarchy</returns>
		public static new ORDER_ITEM Parse(string xml)
		{
			// Takes the XML text itself, not a path, so malformed text makes this call throw
			// instead of returning an instance.
			return XTypedServices.Parse<ORDER_ITEM>(xml);
		}
		
		/// <summary>
		/// Copy the underlying element give back a new XTypedElement
		/// </summary>
		/// <returns></returns>
		public override XTypedElement Clone()
		{
			// The generic argument types the copy as ORDER_ITEM, although the declared return type
			// is the base XTypedElement.
			return XTypedServices.CloneXTypedElement<ORDER_ITEM>(this);
		}

		/// <summary>
		/// Called only from the static constructor, after that constructor has created the
		/// dictionary this method fills.
		/// </summary>
		private static void BuildElementDictionary()
		{
			// Each key is a qualified name and each value the wrapper type for that child; for
			// example, a REMARK child in the opentrans namespace maps to the REMARK type.
			localElementDictionary.Add(System.Xml.Linq.XName.Get("LINE_ITEM_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.LINE_ITEM_ID));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_ID", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_ID));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("QUANTITY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.QUANTITY));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("ORDER_UNIT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.ORDER_UNIT));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("ARTICLE_PRICE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.ARTICLE_PRICE));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("DELIVERY_DATE", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.DELIVERY_DATE));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("SOURCING_INFO", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.SOURCING_INFO));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("ACCOUNTING_INFO", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.ACCOUNTING_INFO));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("PARTIAL_SHIPMENT_ALLOWED", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.PARTIAL_SHIPMENT_ALLOWED));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("TRANSPORT", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.TRANSPORT));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("INTERNATIONAL_RESTRICTIONS", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.INTERNATIONAL_RESTRICTIONS));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("SPECIAL_TREATMENT_CLASS", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.SPECIAL_TREATMENT_CLASS));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("MIME_INFO", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.MIME_INFO));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("REMARK", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.REMARK));
		}

		/// <summary>
		/// Hands back the single content model built in the static constructor, whose order matches
		/// the order of the properties above.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel()
		{
				return contentModel;
		}
    }
}
