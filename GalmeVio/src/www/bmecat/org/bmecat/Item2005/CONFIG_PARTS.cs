/*
 * Wraps a CONFIG_PARTS element whose PART_ALTERNATIVE children appear as a list and whose single
 * PART_SELECTION_TYPE child appears as a plain property. The list is an XTypedList bound to this
 * element and to the PART_ALTERNATIVE name. It is made lazily on first get and cached in an
 * instance field, while the single child is read from the XML on every access. The static
 * constructor builds the shared name-to-type dictionary and a two-item sequence content model. The
 * IXMetaData members then hand both to the library.
 */
namespace www.bmecat.org.bmecat.Item2005
{


	/// <summary>
	/// There are no comments for CONFIG_PARTS in the schema.
	/// </summary>
	public class CONFIG_PARTS : global::Xml.Schema.Linq.XTypedElement, global::Xml.Schema.Linq.IXMetaData
	{


		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]

		private global::Xml.Schema.Linq.XTypedList<PART_ALTERNATIVE> PART_ALTERNATIVEField;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]

		private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]

		private static global::Xml.Schema.Linq.ContentModelEntity contentModel;

		public static explicit operator CONFIG_PARTS(global::System.Xml.Linq.XElement xe)
		{
			// Converts an XElement into CONFIG_PARTS through the shared type manager.
			return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<CONFIG_PARTS>(xe, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}

		static CONFIG_PARTS()
		{
			// Must exist before BuildElementDictionary adds into it.
			localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
			BuildElementDictionary();
			// The repeating PART_ALTERNATIVE name comes before the single PART_SELECTION_TYPE
			// name.
			contentModel = new global::Xml.Schema.Linq.SequenceContentModelEntity(
									new global::Xml.Schema.Linq.ContentModelEntity[] {
									new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PART_ALTERNATIVE", "http://www.bmecat.org/bmecat/2005")),
									new global::Xml.Schema.Linq.NamedContentModelEntity(global::System.Xml.Linq.XName.Get("PART_SELECTION_TYPE", "http://www.bmecat.org/bmecat/2005"))
			});
		}

		public CONFIG_PARTS()
		{
		}

		public global::System.Collections.Generic.IList<PART_ALTERNATIVE> PART_ALTERNATIVE
		{
			get
			{
				// On the first get, a list bound to this element is created. Later gets return the
				// same cached object.
				if ((PART_ALTERNATIVEField == null))
				{
					// The list is tied to this wrapper and to the PART_ALTERNATIVE name, so it
					// works over those children of this element.
					PART_ALTERNATIVEField = new global::Xml.Schema.Linq.XTypedList<PART_ALTERNATIVE>(this, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PART_ALTERNATIVE", "http://www.bmecat.org/bmecat/2005"));
				}
				return PART_ALTERNATIVEField;
			}
			set
			{
				// A null value only clears the cached field. The next get then builds a fresh list
				// bound to this element.
				if ((value == null))
				{
					PART_ALTERNATIVEField = null;
					return;
				}
				// With no cached list yet, Initialize builds one from the given items. For
				// example, assigning two PART_ALTERNATIVE items on a new object takes this branch.
				if ((PART_ALTERNATIVEField == null))
				{
					PART_ALTERNATIVEField = global::Xml.Schema.Linq.XTypedList<PART_ALTERNATIVE>.Initialize(this, global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PART_ALTERNATIVE", "http://www.bmecat.org/bmecat/2005"));
					return;
				}
				// When a list is already cached, its contents are replaced from value through
				// SetList. A second assignment after the example above lands here.
				global::Xml.Schema.Linq.XTypedServices.SetList(PART_ALTERNATIVEField, value);
			}
		}

		public PART_SELECTION_TYPE PART_SELECTION_TYPE
		{
			get
			{
				// Read from the XML on each access, unlike the list above, which is cached.
				global::System.Xml.Linq.XElement element = base.GetElement(global::System.Xml.Linq.XName.Get("PART_SELECTION_TYPE", "http://www.bmecat.org/bmecat/2005"));
				// Typed through PART_SELECTION_TYPE's explicit operator.
				return ((PART_SELECTION_TYPE)(element));
			}
			set
			{
				// Writes the child under the name the getter reads.
				base.SetElement(global::System.Xml.Linq.XName.Get("PART_SELECTION_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
		{
			get
			{
				// Returns the static dictionary shared across instances.
				return localElementDictionary;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				// This element's own name, not a child name.
				return global::System.Xml.Linq.XName.Get("CONFIG_PARTS", "http://www.bmecat.org/bmecat/2005");
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin
		{
			get
			{
				// Element origin, as in the other classes here.
				return global::Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager
		{
			get
			{
				// The same manager the list and the cast operator use.
				return global::www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
			}
		}

		public void Save(global::System.IO.MemoryStream pMemoryStream, global::System.Text.Encoding pEncoding)
		{
			// Serializes the live tree, including the list's children, with the given encoding.
			global::Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}

		public static CONFIG_PARTS Load(string xmlFile)
		{
			// Loads from the file the string names.
			return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_PARTS>(xmlFile);
		}

		public static CONFIG_PARTS Load(global::System.Xml.Linq.XDocument xmlFile)
		{
			// Uses an in-memory document.
			return global::Xml.Schema.Linq.XTypedServices.Load<CONFIG_PARTS>(xmlFile);
		}

		public static CONFIG_PARTS Parse(string xml)
		{
			// Parses XML text.
			return global::Xml.Schema.Linq.XTypedServices.Parse<CONFIG_PARTS>(xml);
		}

		public override global::Xml.Schema.Linq.XTypedElement Clone()
		{
			// Returns a copy typed as XTypedElement, so a cast to CONFIG_PARTS is needed.
			return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CONFIG_PARTS>(this);
		}

		private static void BuildElementDictionary()
		{
			// Add throws on a duplicate name, so each child is listed once.
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PART_ALTERNATIVE", "http://www.bmecat.org/bmecat/2005"), typeof(PART_ALTERNATIVE));
			localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PART_SELECTION_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(PART_SELECTION_TYPE));
		}

		global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel()
		{
			// Gives the library the static sequence.
			return contentModel;
		}
	}
}
