#pragma warning disable 1591

namespace www.w3.org.Item2000.Item09.xmldsig
{
	
	/// <summary>
	/// Typed wrapper for the xmldsig RetrievalMethod element; it adds the element name and
	/// load/save entry points on top of RetrievalMethodType, which holds the Transforms child and
	/// the URI and Type values.
	/// </summary>
	public class RetrievalMethod : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
	{
		
		/// <summary>
		/// The single store for this element's data; every forwarding property dereferences it, so
		/// both constructors set it through SetInnerType before any accessor can run.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private RetrievalMethodType ContentField;
		
		/// <summary>
		/// Lets a plain XElement be cast to this wrapper; the library builds the wrapper and its
		/// RetrievalMethodType content around that element, using the shared type manager to map
		/// it.
		/// </summary>
		public static explicit operator RetrievalMethod(System.Xml.Linq.XElement xe)
		{
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<RetrievalMethod, RetrievalMethodType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>
		/// Starts with a fresh, empty content instance, so the property setters can be used at once
		/// to build a new element.
		/// </summary>
		public RetrievalMethod()
		{
			SetInnerType(new RetrievalMethodType());
		}
		
		/// <summary>
		/// Adopts caller-supplied content; if that content's element already sits in another tree,
		/// SetInnerType works on a copy, so later edits here do not reach the caller's tree.
		/// </summary>
		public RetrievalMethod(RetrievalMethodType content)
		{
			SetInnerType(content);
		}
		
		public override System.Xml.Linq.XElement Untyped
		{
			get
			{
				return base.Untyped;
			}
			// Replacing the underlying element has to update both the wrapper and its content, or
			// the two would point at different XElements.
			set
			{
				base.Untyped = value;
				// Without this line the forwarding properties would keep reading and writing the
				// old element held by the content, while Save would write the new one.
				ContentField.Untyped = value;
			}
		}
		
		/// <summary>
		/// Returns the live content instance, not a copy; changes made through it show up in this
		/// wrapper and in anything saved from it.
		/// </summary>
		public RetrievalMethodType Content
		{
			get
			{
				return ContentField;
			}
		}
		
		/// <summary>
		/// Forwards to the content's Transforms child; the wrapper keeps no value of its own, so
		/// reads always reflect the content's current element.
		/// </summary>
		public Transforms Transforms
		{
			get
			{
				return this.ContentField.Transforms;
			}
			set
			{
				this.ContentField.Transforms = value;
			}
		}
		
		/// <summary>
		/// Forwards the URI value to the content, which does the conversion between the XML value
		/// and System.Uri.
		/// </summary>
		public System.Uri URI
		{
			get
			{
				return this.ContentField.URI;
			}
			set
			{
				this.ContentField.URI = value;
			}
		}
		
		/// <summary>
		/// Like URI, this is a System.Uri read from and written to the content; in this wrapper its
		/// name has nothing to do with System.Type.
		/// </summary>
		public System.Uri Type
		{
			get
			{
				return this.ContentField.Type;
			}
			set
			{
				this.ContentField.Type = value;
			}
		}
		/// <summary>
		/// The wrapper adds no child elements of its own, so the map of child names to CLR types
		/// comes from the content's own metadata.
		/// </summary>
		System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
		{
			get
			{
				return ((Xml.Schema.Linq.IXMetaData)(this.Content)).LocalElementsDictionary;
			}
		}
		
		/// <summary>
		/// Gives the library the inner typed content, the same instance the public Content property
		/// returns.
		/// </summary>
		Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content
		{
			get
			{
				return Content;
			}
		}
		
		/// <summary>
		/// The qualified name this wrapper stands for: local name RetrievalMethod in the xmldsig
		/// namespace; SetName uses it to name the underlying element.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				return System.Xml.Linq.XName.Get("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#");
			}
		}
		
		/// <summary>
		/// Marks this type as generated from a top-level schema element rather than a complex type,
		/// which is how the library tells wrapper from content.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
		{
			get
			{
				return Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		/// <summary>
		/// Every wrapper in this namespace points at the same type-manager singleton, so casts,
		/// loads and parses all use one name-to-type mapping.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
		{
			get
			{
				return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
			}
		}
		
		/// <summary>
		/// Writes the underlying element to the given stream in the given encoding; the stream is
		/// written to, not rewound or closed here.
		/// </summary>
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
		{
			Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		/// <summary>
		/// Reads an XML file from the given path and returns it typed as this wrapper, with the
		/// same type manager the cast uses.
		/// </summary>
		public static RetrievalMethod Load(string xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<RetrievalMethod, RetrievalMethodType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>
		/// Same as the path overload, but takes an XDocument that has already been parsed, typing
		/// its root element.
		/// </summary>
		public static RetrievalMethod Load(System.Xml.Linq.XDocument xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<RetrievalMethod, RetrievalMethodType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>
		/// Takes XML text rather than a path; otherwise the result is built the same way as Load.
		/// </summary>
		public static RetrievalMethod Parse(string xml)
		{
			return Xml.Schema.Linq.XTypedServices.Parse<RetrievalMethod, RetrievalMethodType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>
		/// Deep-copies the content and wraps the copy in a new wrapper, so the clone and this
		/// instance never share an element.
		/// </summary>
		public override Xml.Schema.Linq.XTypedElement Clone()
		{
			return new RetrievalMethod(((RetrievalMethodType)(Content.Clone())));
		}
		
		/// <summary>
		/// Shared by both constructors; the parameter shadows the field, which is why the field is
		/// reached through this.
		/// </summary>
		private void SetInnerType(RetrievalMethodType ContentField)
		{
			// If the supplied content already belongs to a parent tree, a clone is stored instead,
			// so one XElement never ends up under two parents.
			this.ContentField = ((RetrievalMethodType)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
			// Runs after the field is set, because it needs the stored content: it names that
			// content's element with this wrapper's SchemaName and attaches it to the wrapper.
			Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
		}
		
		/// <summary>
		/// The default content model means the library adds no child ordering of its own at this
		/// level; ordering is left to the content type.
		/// </summary>
		Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
		{
			return Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
	
	/// <summary>
	/// Typed wrapper for the xmldsig X509Data element; its data lives in an X509DataType instance,
	/// and all the list properties below reach that instance.
	/// </summary>
	public class X509Data : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
	{
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private X509DataType ContentField;
		
		public static explicit operator X509Data(System.Xml.Linq.XElement xe)
		{
			// Same cast pattern as the other wrappers: the XElement is typed as X509Data with
			// X509DataType as the content.
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<X509Data, X509DataType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public X509Data()
		{
			SetInnerType(new X509DataType());
		}
		
		public X509Data(X509DataType content)
		{
			SetInnerType(content);
		}
		
		public override System.Xml.Linq.XElement Untyped
		{
			get
			{
				return base.Untyped;
			}
			set
			{
				base.Untyped = value;
				// Keeps wrapper and content on the same XElement; without it the list properties
				// would still point at the previous element.
				ContentField.Untyped = value;
			}
		}
		
		public X509DataType Content
		{
			get
			{
				return ContentField;
			}
		}
		
		/// <summary>
		/// Repeated issuer-and-serial children, each typed as X509IssuerSerialType; reads and
		/// writes go straight to the content's list.
		/// </summary>
		public System.Collections.Generic.IList<X509IssuerSerialType> X509IssuerSerial
		{
			get
			{
				return this.ContentField.X509IssuerSerial;
			}
			set
			{
				this.ContentField.X509IssuerSerial = value;
			}
		}
		
		/// <summary>
		/// Each entry is one binary value held by the content as a byte array; assigning a new list
		/// replaces the content's list as a whole.
		/// </summary>
		public System.Collections.Generic.IList<byte[]> X509SKI
		{
			get
			{
				return this.ContentField.X509SKI;
			}
			set
			{
				this.ContentField.X509SKI = value;
			}
		}
		
		/// <summary>
		/// Subject names as plain strings, kept as a list because the element may repeat.
		/// </summary>
		public System.Collections.Generic.IList<string> X509SubjectName
		{
			get
			{
				return this.ContentField.X509SubjectName;
			}
			set
			{
				this.ContentField.X509SubjectName = value;
			}
		}
		
		/// <summary>
		/// Certificates as raw bytes, one array per certificate element held in the content.
		/// </summary>
		public System.Collections.Generic.IList<byte[]> X509Certificate
		{
			get
			{
				return this.ContentField.X509Certificate;
			}
			set
			{
				this.ContentField.X509Certificate = value;
			}
		}
		
		/// <summary>
		/// Revocation lists in the same byte-array form as X509Certificate and X509SKI.
		/// </summary>
		public System.Collections.Generic.IList<byte[]> X509CRL
		{
			get
			{
				return this.ContentField.X509CRL;
			}
			set
			{
				this.ContentField.X509CRL = value;
			}
		}
		
		/// <summary>
		/// Child elements outside the named ones, as plain XElements; there is no setter, so the
		/// sequence is read-only through the wrapper.
		/// </summary>
		public System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Any
		{
			get
			{
				return ContentField.Any;
			}
		}
		System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
		{
			get
			{
				return ((Xml.Schema.Linq.IXMetaData)(this.Content)).LocalElementsDictionary;
			}
		}
		
		Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content
		{
			get
			{
				return Content;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				return System.Xml.Linq.XName.Get("X509Data", "http://www.w3.org/2000/09/xmldsig#");
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
		{
			get
			{
				return Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
		{
			get
			{
				return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
		{
			Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static X509Data Load(string xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<X509Data, X509DataType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static X509Data Load(System.Xml.Linq.XDocument xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<X509Data, X509DataType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static X509Data Parse(string xml)
		{
			return Xml.Schema.Linq.XTypedServices.Parse<X509Data, X509DataType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>
		/// Produces an X509Data over a deep copy of the content, so edits to the clone's lists
		/// leave this element unchanged.
		/// </summary>
		public override Xml.Schema.Linq.XTypedElement Clone()
		{
			return new X509Data(((X509DataType)(Content.Clone())));
		}
		
		private void SetInnerType(X509DataType ContentField)
		{
			// Clones the content if it is already rooted, then names and attaches it; calling
			// SetName first would act on the old field value.
			this.ContentField = ((X509DataType)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
			Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
		}
		
		Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
		{
			return Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
	
	/// <summary>
	/// Typed wrapper for the xmldsig PGPData element, backed by PGPDataType, with one key
	/// identifier, a list of key packets and wildcard children.
	/// </summary>
	public class PGPData : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
	{
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private PGPDataType ContentField;
		
		public static explicit operator PGPData(System.Xml.Linq.XElement xe)
		{
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PGPData, PGPDataType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public PGPData()
		{
			SetInnerType(new PGPDataType());
		}
		
		public PGPData(PGPDataType content)
		{
			SetInnerType(content);
		}
		
		public override System.Xml.Linq.XElement Untyped
		{
			get
			{
				return base.Untyped;
			}
			set
			{
				base.Untyped = value;
				// Both wrapper and content must share the new element, or PGPKeyID and
				// PGPKeyPacket would go on reading the old one.
				ContentField.Untyped = value;
			}
		}
		
		public PGPDataType Content
		{
			get
			{
				return ContentField;
			}
		}
		
		/// <summary>
		/// Unlike the list properties, this is a single byte array, so it maps to at most one value
		/// in the content.
		/// </summary>
		public byte[] PGPKeyID
		{
			get
			{
				return this.ContentField.PGPKeyID;
			}
			set
			{
				this.ContentField.PGPKeyID = value;
			}
		}
		
		/// <summary>
		/// A list of byte arrays, one per key packet, taken from and given back to the content
		/// unchanged.
		/// </summary>
		public System.Collections.Generic.IList<byte[]> PGPKeyPacket
		{
			get
			{
				return this.ContentField.PGPKeyPacket;
			}
			set
			{
				this.ContentField.PGPKeyPacket = value;
			}
		}
		
		/// <summary>
		/// Read-only sequence of extra child elements the content gathers; there is no setter on
		/// this wrapper.
		/// </summary>
		public System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Any
		{
			get
			{
				return ContentField.Any;
			}
		}
		System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
		{
			get
			{
				return ((Xml.Schema.Linq.IXMetaData)(this.Content)).LocalElementsDictionary;
			}
		}
		
		Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content
		{
			get
			{
				return Content;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				return System.Xml.Linq.XName.Get("PGPData", "http://www.w3.org/2000/09/xmldsig#");
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
		{
			get
			{
				return Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
		{
			get
			{
				return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
		{
			Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static PGPData Load(string xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<PGPData, PGPDataType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static PGPData Load(System.Xml.Linq.XDocument xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<PGPData, PGPDataType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static PGPData Parse(string xml)
		{
			return Xml.Schema.Linq.XTypedServices.Parse<PGPData, PGPDataType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public override Xml.Schema.Linq.XTypedElement Clone()
		{
			// Deep-copies the PGPDataType content before wrapping, so the clone shares no element
			// with this instance.
			return new PGPData(((PGPDataType)(Content.Clone())));
		}
		
		private void SetInnerType(PGPDataType ContentField)
		{
			// Guards against taking over content whose element already has a parent, by storing a
			// clone in that case.
			this.ContentField = ((PGPDataType)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
			Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
		}
		
		Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
		{
			return Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
	
	/// <summary>
	/// Typed wrapper for the xmldsig SPKIData element, backed by SPKIDataType, exposing
	/// S-expression values and wildcard children.
	/// </summary>
	public class SPKIData : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
	{
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private SPKIDataType ContentField;
		
		public static explicit operator SPKIData(System.Xml.Linq.XElement xe)
		{
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SPKIData, SPKIDataType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public SPKIData()
		{
			SetInnerType(new SPKIDataType());
		}
		
		public SPKIData(SPKIDataType content)
		{
			SetInnerType(content);
		}
		
		public override System.Xml.Linq.XElement Untyped
		{
			get
			{
				return base.Untyped;
			}
			set
			{
				base.Untyped = value;
				// Moves the content onto the same new element as the wrapper, so the SPKISexp
				// accessor sees the replacement.
				ContentField.Untyped = value;
			}
		}
		
		public SPKIDataType Content
		{
			get
			{
				return ContentField;
			}
		}
		
		/// <summary>
		/// Each S-expression value is held as a byte array in the content's list; assigning a list
		/// hands it to the content.
		/// </summary>
		public System.Collections.Generic.IList<byte[]> SPKISexp
		{
			get
			{
				return this.ContentField.SPKISexp;
			}
			set
			{
				this.ContentField.SPKISexp = value;
			}
		}
		
		/// <summary>
		/// Extra child elements in read-only form; no setter is offered here.
		/// </summary>
		public System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Any
		{
			get
			{
				return ContentField.Any;
			}
		}
		System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
		{
			get
			{
				return ((Xml.Schema.Linq.IXMetaData)(this.Content)).LocalElementsDictionary;
			}
		}
		
		Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content
		{
			get
			{
				return Content;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				return System.Xml.Linq.XName.Get("SPKIData", "http://www.w3.org/2000/09/xmldsig#");
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
		{
			get
			{
				return Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
		{
			get
			{
				return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
		{
			Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static SPKIData Load(string xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<SPKIData, SPKIDataType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static SPKIData Load(System.Xml.Linq.XDocument xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<SPKIData, SPKIDataType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static SPKIData Parse(string xml)
		{
			return Xml.Schema.Linq.XTypedServices.Parse<SPKIData, SPKIDataType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public override Xml.Schema.Linq.XTypedElement Clone()
		{
			// Deep copy of the SPKIDataType content, wrapped in a new SPKIData.
			return new SPKIData(((SPKIDataType)(Content.Clone())));
		}
		
		private void SetInnerType(SPKIDataType ContentField)
		{
			// Clone-if-rooted comes first so the name is set on the content the field will
			// actually keep.
			this.ContentField = ((SPKIDataType)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
			Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
		}
		
		Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
		{
			return Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
	
	/// <summary>
	/// Typed wrapper for the xmldsig Object element, backed by ObjectType; inside this namespace
	/// the unqualified name Object means this class, not System.Object.
	/// </summary>
	public class Object : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
	{
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ObjectType ContentField;
		
		/// <summary>
		/// The cast target is this xmldsig class; code in this namespace that wants System.Object
		/// must write it out in full.
		/// </summary>
		public static explicit operator Object(System.Xml.Linq.XElement xe)
		{
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<Object, ObjectType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public Object()
		{
			SetInnerType(new ObjectType());
		}
		
		public Object(ObjectType content)
		{
			SetInnerType(content);
		}
		
		public override System.Xml.Linq.XElement Untyped
		{
			get
			{
				return base.Untyped;
			}
			set
			{
				base.Untyped = value;
				// Keeps the content on the same element as the wrapper, so Id, MimeType and
				// Encoding read the replacement.
				ContentField.Untyped = value;
			}
		}
		
		public ObjectType Content
		{
			get
			{
				return ContentField;
			}
		}
		
		/// <summary>
		/// Element content of the Object as plain XElements, with no setter here; the content type
		/// decides which children count as part of it.
		/// </summary>
		public System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Any
		{
			get
			{
				return ContentField.Any;
			}
		}
		
		/// <summary>
		/// The Id value is a string passed straight to and from the content.
		/// </summary>
		public string Id
		{
			get
			{
				return this.ContentField.Id;
			}
			set
			{
				this.ContentField.Id = value;
			}
		}
		
		/// <summary>
		/// MimeType is kept as a plain string; this wrapper does not parse or check it.
		/// </summary>
		public string MimeType
		{
			get
			{
				return this.ContentField.MimeType;
			}
			set
			{
				this.ContentField.MimeType = value;
			}
		}
		
		/// <summary>
		/// Encoding is a System.Uri, not a System.Text.Encoding, so it is unrelated to the encoding
		/// parameter of Save.
		/// </summary>
		public System.Uri Encoding
		{
			get
			{
				return this.ContentField.Encoding;
			}
			set
			{
				this.ContentField.Encoding = value;
			}
		}
		System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
		{
			get
			{
				return ((Xml.Schema.Linq.IXMetaData)(this.Content)).LocalElementsDictionary;
			}
		}
		
		Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content
		{
			get
			{
				return Content;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				return System.Xml.Linq.XName.Get("Object", "http://www.w3.org/2000/09/xmldsig#");
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
		{
			get
			{
				return Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
		{
			get
			{
				return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
		{
			Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static Object Load(string xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<Object, ObjectType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static Object Load(System.Xml.Linq.XDocument xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<Object, ObjectType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static Object Parse(string xml)
		{
			return Xml.Schema.Linq.XTypedServices.Parse<Object, ObjectType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public override Xml.Schema.Linq.XTypedElement Clone()
		{
			// Wraps a deep copy of the ObjectType content, so the clone's children are separate
			// XElements.
			return new Object(((ObjectType)(Content.Clone())));
		}
		
		private void SetInnerType(ObjectType ContentField)
		{
			// Stores a clone if the given content's element already sits under a parent, then
			// attaches it under the Object name.
			this.ContentField = ((ObjectType)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
			Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
		}
		
		Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
		{
			return Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
	
	/// <summary>
	/// Typed wrapper for the xmldsig Manifest element, backed by ManifestType, holding a list of
	/// Reference entries and an optional Id.
	/// </summary>
	public class Manifest : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData
	{
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ManifestType ContentField;
		
		public static explicit operator Manifest(System.Xml.Linq.XElement xe)
		{
			return Xml.Schema.Linq.XTypedServices.ToXTypedElement<Manifest, ManifestType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public Manifest()
		{
			SetInnerType(new ManifestType());
		}
		
		public Manifest(ManifestType content)
		{
			SetInnerType(content);
		}
		
		public override System.Xml.Linq.XElement Untyped
		{
			get
			{
				return base.Untyped;
			}
			set
			{
				base.Untyped = value;
				// Without moving the content onto the new element, the Reference list and Id would
				// keep pointing at the old one.
				ContentField.Untyped = value;
			}
		}
		
		public ManifestType Content
		{
			get
			{
				return ContentField;
			}
		}
		
		/// <summary>
		/// The list of Reference children lives in the content; replacing it through the setter
		/// swaps out the content's whole list.
		/// </summary>
		public System.Collections.Generic.IList<Reference> Reference
		{
			get
			{
				return this.ContentField.Reference;
			}
			set
			{
				this.ContentField.Reference = value;
			}
		}
		
		/// <summary>
		/// Id is a plain string forwarded to the content without any check.
		/// </summary>
		public string Id
		{
			get
			{
				return this.ContentField.Id;
			}
			set
			{
				this.ContentField.Id = value;
			}
		}
		System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
		{
			get
			{
				return ((Xml.Schema.Linq.IXMetaData)(this.Content)).LocalElementsDictionary;
			}
		}
		
		Xml.Schema.Linq.XTypedElement Xml.Schema.Linq.IXMetaData.Content
		{
			get
			{
				return Content;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
		{
			get
			{
				return System.Xml.Linq.XName.Get("Manifest", "http://www.w3.org/2000/09/xmldsig#");
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
		{
			get
			{
				return Xml.Schema.Linq.SchemaOrigin.Element;
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
		{
			get
			{
				return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
			}
		}
		
		public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
		{
			Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
		}
		
		public static Manifest Load(string xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<Manifest, ManifestType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static Manifest Load(System.Xml.Linq.XDocument xmlFile)
		{
			return Xml.Schema.Linq.XTypedServices.Load<Manifest, ManifestType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public static Manifest Parse(string xml)
		{
			return Xml.Schema.Linq.XTypedServices.Parse<Manifest, ManifestType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
		}
		
		public override Xml.Schema.Linq.XTypedElement Clone()
		{
			// Deep-copies the ManifestType content, References included, and wraps the copy as a
			// new Manifest.
			return new Manifest(((ManifestType)(Content.Clone())));
		}
		
		private void SetInnerType(ManifestType ContentField)
		{
			// As in the other wrappers, rooted content is cloned before SetName attaches it under
			// the Manifest name.
			this.ContentField = ((ManifestType)(Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField)));
			Xml.Schema.Linq.XTypedServices.SetName(this, this.ContentField);
		}
		
		Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
		{
			return Xml.Schema.Linq.ContentModelEntity.Default;
		}
	}
}

#pragma warning restore 1591
