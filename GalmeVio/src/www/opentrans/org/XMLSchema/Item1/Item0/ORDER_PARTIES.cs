/*
 * Wraps an ORDER_PARTIES element in a typed view whose four properties read and write the
 * BUYER_PARTY, SUPPLIER_PARTY, INVOICE_PARTY and SHIPMENT_PARTIES children of the underlying XML
 * element. A static constructor builds the name-to-type dictionary and the sequence content model
 * once, and the IXMetaData members pass both to the Xml.Schema.Linq runtime. Loading, parsing,
 * saving, cloning and the explicit XElement conversion all delegate to XTypedServices with the
 * bmecat type manager, as ORDER_ITEM does.
 */
using System;
using System.Collections.Generic;
using Xml.Schema.Linq;
namespace www.opentrans.org.XMLSchema.Item1.Item0
{
    /// <summary>
    /// Has no list properties, so unlike ORDER_ITEM it keeps no per-instance fields; its data lives
    /// in the wrapped element and its metadata in the shared statics.
    /// </summary>
    public class ORDER_PARTIES : XTypedElement, IXMetaData
    {

		/// <summary>
		/// Shared by every instance and filled once, with four entries, by BuildElementDictionary.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		static Dictionary<System.Xml.Linq.XName, Type> localElementDictionary;

		/// <summary>
		/// Sequence of the four child names in schema order, built once and returned unchanged by
		/// GetContentModel.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		static ContentModelEntity contentModel;

		public static explicit operator ORDER_PARTIES(System.Xml.Linq.XElement xe)
		{
			// Uses the same bmecat type manager instance that IXMetaData.TypeManager returns
			// further down.
			return XTypedServices.ToXTypedElement<ORDER_PARTIES>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}

		static ORDER_PARTIES()
		{
				// Created before BuildElementDictionary is called, since that method adds to this
				// field directly.
				localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, Type>();
				BuildElementDictionary();
				// BUYER_PARTY comes first and SHIPMENT_PARTIES last; a new child has to be placed
				// both here and in BuildElementDictionary.
				contentModel = new SequenceContentModelEntity(
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("BUYER_PARTY", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("SUPPLIER_PARTY", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("INVOICE_PARTY", "http://www.opentrans.org/XMLSchema/1.0")),
						new NamedContentModelEntity(System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"))
				);
		}
		
		/// BUYER_PARTY wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.BUYER_PARTY BUYER_PARTY
		{
			get
			{
				// Looks the child up by local name and opentrans namespace together, so a
				// BUYER_PARTY child in any other namespace is not matched.
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("BUYER_PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.BUYER_PARTY)value;
			}
			set
			{
				// Writes the child into the wrapped element itself, so later reads, Save and Clone
				// all see the change.
				SetElement(System.Xml.Linq.XName.Get("BUYER_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// SUPPLIER_PARTY wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_PARTY SUPPLIER_PARTY
		{
			get
			{
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("SUPPLIER_PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_PARTY)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("SUPPLIER_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// INVOICE_PARTY wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_PARTY INVOICE_PARTY
		{
			get
			{
				// Same single-child lookup as BUYER_PARTY, keyed by the INVOICE_PARTY name.
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("INVOICE_PARTY", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_PARTY)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("INVOICE_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}
		
		/// SHIPMENT_PARTIES wrapper class
		public global::www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES SHIPMENT_PARTIES
		{
			get
			{
				// SHIPMENT_PARTIES is also a child of ORDER_ITEM, and both classes map it to the
				// same wrapper type.
				System.Xml.Linq.XElement value = GetElement(System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"));
				return (global::www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES)value;
			}
			set
			{
				SetElement(System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"), value);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		Dictionary<System.Xml.Linq.XName, Type> IXMetaData.LocalElementsDictionary
		{
			// Exposes the shared static dictionary by reference rather than a copy.
			get { return localElementDictionary; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Xml.Linq.XName IXMetaData.SchemaName
		{
			// Identifies this wrapper by the ORDER_PARTIES name in the opentrans namespace.
			get { return System.Xml.Linq.XName.Get("ORDER_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"); }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin
		{
			get { return SchemaOrigin.Element; }
		}
		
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
			// Writes only the wrapped element, taken from Untyped, into the caller's stream using
			// the given encoding.
			XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}

		/// <summary>
		/// Load an ORDER_PARTIES instance from the file specified
		/// </summary>
		/// <param name="xmlFile">the file holding the ORDER_PARTIES instance</param>
		/// <returns>the ORDER_PARTIES hierarchy</returns>
		public static new ORDER_PARTIES Load(string xmlFile)
		{
			// Returns the loaded element already typed as ORDER_PARTIES.
			return XTypedServices.Load<ORDER_PARTIES>(xmlFile);
		}
		/// <summary>
		/// Load an ORDER_PARTIES instance from the XDocument specified
		/// </summary>
		/// <param name="xmlFile">the System.Xml.Linq.XDocument holding the ORDER_PARTIES instance</param>
		/// <returns>the ORDER_PARTIES hierarchy</returns>
		public static new ORDER_PARTIES Load(System.Xml.Linq.XDocument xmlFile)
		{
			// Overload for a document already held in memory instead of a file path.
			return XTypedServices.Load<ORDER_PARTIES>(xmlFile);
		}

		/// <summary>
		/// Parse a string of xml resulting in an ORDER_PARTIES instance
		/// </summary>
		/// <param name="xml">the xml string</param>
		/// <returns>the ORDER_PARTIES hierarchy</returns>
		public static new ORDER_PARTIES Parse(string xml)
		{
			// Takes XML text, not a path, so malformed text makes this call throw.
			return XTypedServices.Parse<ORDER_PARTIES>(xml);
		}
		
		/// <summary>
		/// Copy the underlying element give back a new XTypedElement
		/// </summary>
		/// <returns></returns>
		public override XTypedElement Clone()
		{
			// The generic argument types the copy as ORDER_PARTIES, although the declared return
			// type is XTypedElement.
			return XTypedServices.CloneXTypedElement<ORDER_PARTIES>(this);
		}

		private static void BuildElementDictionary()
		{
			// Dictionary.Add would throw on a second entry for the same name, which would make the
			// static constructor fail.
			localElementDictionary.Add(System.Xml.Linq.XName.Get("BUYER_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.BUYER_PARTY));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("SUPPLIER_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.SUPPLIER_PARTY));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("INVOICE_PARTY", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.INVOICE_PARTY));
			localElementDictionary.Add(System.Xml.Linq.XName.Get("SHIPMENT_PARTIES", "http://www.opentrans.org/XMLSchema/1.0"), typeof(global::www.opentrans.org.XMLSchema.Item1.Item0.SHIPMENT_PARTIES));
		}

		/// <summary>
		/// Returns the one shared content model object built in the static constructor.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel()
		{
				return contentModel;
		}
    }
}
