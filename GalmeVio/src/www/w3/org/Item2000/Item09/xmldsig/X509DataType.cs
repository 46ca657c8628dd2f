using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Xml.Schema.Linq;
using www.bmecat.org.bmecat.Item2005;

namespace www.w3.org.Item2000.Item09.xmldsig {
	/// <summary>
	///The 'X509Data' element (from .NET namespace 'http://www.w3.org/2000/09/xmldsig#') is represented by the .NET type 'www.w3.org.Item2000.Item09.xmldsig.X509DataType' which derives from the .NET type 'XTypedElement' (namespace:'Xml.Schema.Linq').  This class has the following content model:<para />All of the following can occur zero or more times<para/>
	///(X509IssuerSerial|X509SKI|X509SubjectName|X509Certificate|X509CRL|##other).</summary>
	public class X509DataType : XTypedElement, IXMetaData {


		#region Ctor
		/// <summary>Parameterless constructor.
		///</summary>
		/// <returns>Does not specifically return anything.</returns>
		public X509DataType() {

		}
		#endregion
		#region Members and Methods
		/// <summary>Gets or sets the XTypedList&lt;www.w3.org.Item2000.Item09.xmldsig.X509IssuerSerialType&gt; property.
		///</summary>
		/// <value>Optional. Of Type 'X509IssuerSerialType' (Namespace:'http://www.w3.org/2000/09/xmldsig#')</value>
		/// <returns>Does not specifically return anything.</returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XTypedList<X509IssuerSerialType> X509IssuerSerialField;
		/// <summary>
		/// Each getter creates its list on first access and binds it to this element under one
		/// element name, so adding to the returned list writes child elements into the XML tree.
		/// Reads always return a list, never null, even when the element has no such children.
		/// </summary>
		public IList<X509IssuerSerialType> X509IssuerSerial {
			get {
				if (((X509IssuerSerialField == null))) {
					X509IssuerSerialField = new XTypedList<X509IssuerSerialType>(this, LinqToXsdTypeManager.Instance, XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"));
				}
				return X509IssuerSerialField;
			}
			set {
				// Assigning null only drops the cached wrapper, and the next get builds a fresh
				// one over the same tree. Whether existing X509IssuerSerial children are removed
				// is left to the library.
				if (((value == null))) {
					X509IssuerSerialField = null;
				}
				else {
					// The first non-null assignment goes through Initialize, which builds the list
					// from the given items. Later assignments go through SetList and reuse the
					// existing wrapper, so a list obtained earlier stays bound to this element.
					if (((X509IssuerSerialField == null))) {
						X509IssuerSerialField = XTypedList<X509IssuerSerialType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"));
					}
					else {
						XTypedServices.SetList(this.X509IssuerSerialField, value);
					}
				}
			}
		}

		/// <summary>Gets or sets the XSimpleList&lt;System.Byte[]&gt; property.
		///</summary>
		/// <value>Optional. Of Type 'base64Binary' (XmlSchema Namespace)</value>
		/// <returns>Does not specifically return anything.</returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XSimpleList<byte[]> X509SKIField;
		public IList<byte[]> X509SKI {
			get {
				if (((X509SKIField == null))) {
					// Items are converted with the built-in base64Binary datatype. On write each
					// byte array becomes base64 text, and on read the element text is parsed back,
					// so text that is not valid base64 fails when it is read.
					X509SKIField = new XSimpleList<byte[]>(this, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary)).Datatype), XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"));
				}
				return X509SKIField;
			}
			set {
				if (((value == null))) {
					X509SKIField = null;
				}
				else {
					if (((X509SKIField == null))) {
						X509SKIField = XSimpleList<byte[]>.Initialize(this, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary)).Datatype), value, XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"));
					}
					else {
						XTypedServices.SetList(this.X509SKIField, value);
					}
				}
			}
		}

		/// <summary>Gets or sets the XSimpleList&lt;System.String&gt; property.
		///</summary>
		/// <value>Optional. Of Type 'string' (XmlSchema Namespace)</value>
		/// <returns>Does not specifically return anything.</returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XSimpleList<string> X509SubjectNameField;
		public IList<string> X509SubjectName {
			get {
				if (((X509SubjectNameField == null))) {
					// Subject names use the plain xs:string datatype. No distinguished-name syntax
					// is checked here, so any text is accepted and returned as written.
					X509SubjectNameField = new XSimpleList<string>(this, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)).Datatype), XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"));
				}
				return X509SubjectNameField;
			}
			set {
				if (((value == null))) {
					X509SubjectNameField = null;
				}
				else {
					if (((X509SubjectNameField == null))) {
						X509SubjectNameField = XSimpleList<string>.Initialize(this, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)).Datatype), value, XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"));
					}
					else {
						XTypedServices.SetList(this.X509SubjectNameField, value);
					}
				}
			}
		}

		/// <summary>Gets or sets the XSimpleList&lt;System.Byte[]&gt; property.
		///</summary>
		/// <value>Optional. Of Type 'base64Binary' (XmlSchema Namespace)</value>
		/// <returns>Does not specifically return anything.</returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XSimpleList<byte[]> X509CertificateField;
		public IList<byte[]> X509Certificate {
			get {
				if (((X509CertificateField == null))) {
					// Each item is one base64-encoded certificate, with one X509Certificate
					// element per list entry. Several certificates give sibling elements in list
					// order.
					X509CertificateField = new XSimpleList<byte[]>(this, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary)).Datatype), XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"));
				}
				return X509CertificateField;
			}
			set {
				if (((value == null))) {
					X509CertificateField = null;
				}
				else {
					if (((X509CertificateField == null))) {
						X509CertificateField = XSimpleList<byte[]>.Initialize(this, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary)).Datatype), value, XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"));
					}
					else {
						XTypedServices.SetList(this.X509CertificateField, value);
					}
				}
			}
		}

		/// <summary>Gets or sets the XSimpleList&lt;System.Byte[]&gt; property.
		///</summary>
		/// <value>Optional. Of Type 'base64Binary' (XmlSchema Namespace)</value>
		/// <returns>Does not specifically return anything.</returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XSimpleList<byte[]> X509CRLField;
		public IList<byte[]> X509CRL {
			get {
				if (((X509CRLField == null))) {
					// Revocation lists follow the same pattern as certificates: one base64Binary
					// X509CRL element per list entry.
					X509CRLField = new XSimpleList<byte[]>(this, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary)).Datatype), XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"));
				}
				return X509CRLField;
			}
			set {
				if (((value == null))) {
					X509CRLField = null;
				}
				else {
					if (((X509CRLField == null))) {
						X509CRLField = XSimpleList<byte[]>.Initialize(this, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Base64Binary)).Datatype), value, XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"));
					}
					else {
						XTypedServices.SetList(this.X509CRLField, value);
					}
				}
			}
		}

		/// <summary>Gets or sets the IEnumerable&lt;System.Xml.Linq.XElement&gt; property.
		///</summary>
		/// <value>The '##other' wildcard. This wildcard can contain any attribute/element in the target namespace or in any other namespace.</value>
		/// <returns>Does not specifically return anything.</returns>
		public IEnumerable<XElement> Any {
			// This property is read-only. It yields the elements matched by the default wildcard,
			// which are the ##other content, and has no setter, so such elements must be added
			// through the underlying XElement.
			get {
				return base.GetWildCards(WildCard.DefaultWildCard);
			}
		}
		
		/// <summary>For internal use only. Implementing the IXMetaData interface on this class allows Linq to Xsd members to access element/attribute ordering/meta-data.
		///</summary>
		/// <returns>For internal use only.</returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
			get {
				return localElementDictionary;
			}
		}
		
		/// <summary>For internal use only. Implementing the IXMetaData interface on this class allows Linq to Xsd members to access element/attribute ordering/meta-data.
		///</summary>
		/// <returns>For internal use only.</returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XName IXMetaData.SchemaName {
			get {
				return XName.Get("X509DataType", "http://www.w3.org/2000/09/xmldsig#");
			}
		}
		
		/// <summary>For internal use only. Implementing the IXMetaData interface on this class allows Linq to Xsd members to access element/attribute ordering/meta-data.
		///</summary>
		/// <returns>For internal use only.</returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SchemaOrigin IXMetaData.TypeOrigin {
			get {
				return SchemaOrigin.Fragment;
			}
		}
		
		/// <summary>For internal use only. Implementing the IXMetaData interface on this class allows Linq to Xsd members to access element/attribute ordering/meta-data.
		///</summary>
		/// <returns>For internal use only.</returns>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ILinqToXsdTypeManager IXMetaData.TypeManager {
			get {
				return LinqToXsdTypeManager.Instance;
			}
		}
		
		/// <summary>Casts an XElement to 'X509DataType'. This API supports the LINQ to XML infrastructure and is not intended to be used directly from your code.
		///</summary>
		/// <param name="xe">The XElement instance to cast.</param>
		/// <returns>An instance of XTypedElement from which typed properties/methods that reflect the schema can be accessed as members.</returns>
		public static explicit operator X509DataType(XElement xe) {
			return XTypedServices.ToXTypedElement<X509DataType>(xe, LinqToXsdTypeManager.Instance);
		}
		
		/// <summary>For internal use only. Implementing the IXMetaData interface on this class allows Linq to Xsd members to access element/attribute ordering/meta-data.
		///</summary>
		/// <returns>For internal use only.</returns>
		public override XTypedElement Clone() {
			return XTypedServices.CloneXTypedElement(this);
		}
		
		/// <summary>For internal use only. Implementing the IXMetaData interface on this class allows Linq to Xsd members to access element/attribute ordering/meta-data.
		///</summary>
		/// <returns>For internal use only.</returns>
		private static void BuildElementDictionary() {
			// The keys must match the names used by the properties and the state machine, because
			// the library uses this map to pick the CLR type when materialising children.
			// Dictionary.Add throws on a duplicate key, so each name may appear only once.
			localElementDictionary.Add(XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"), typeof(X509IssuerSerialType));
			// Three names map to byte[] and one maps to string. The map records only the CLR type,
			// and the schema datatype comes from the property that reads the element.
			localElementDictionary.Add(XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
			localElementDictionary.Add(XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"), typeof(string));
			localElementDictionary.Add(XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
			localElementDictionary.Add(XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
		}
		/// <summary>
		/// The state machine exposed here is what the library uses to check child order, in place
		/// of a content-model object.
		/// </summary>
		FSM IXMetaData.GetValidationStates() {
			return validationStates;
		}
		
		private static void InitFSM() {
			Dictionary<int, Transitions> states = new Dictionary<int, Transitions>();
			// State 1 is the start state. From it, each permitted child leads to its own state:
			// X509IssuerSerial to 2, X509SKI to 4, X509SubjectName to 6, X509Certificate to 8,
			// X509CRL to 10, and a wildcard element to 12.
			states.Add(1, new Transitions(new SingleTransition[] {new SingleTransition(XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"), 2), new SingleTransition(XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"), 4), new SingleTransition(XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"), 6), new SingleTransition(XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"), 8), new SingleTransition(XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"), 10), new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 12)}));
			// States 2 through 12 carry the same transitions as state 1. After any child, any
			// child may follow, which models an unordered choice repeated zero or more times. For
			// example, the sequence Certificate, SKI, Certificate goes through states 8, 4, 8.
			states.Add(2, new Transitions(new SingleTransition[] {new SingleTransition(XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"), 2), new SingleTransition(XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"), 4), new SingleTransition(XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"), 6), new SingleTransition(XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"), 8), new SingleTransition(XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"), 10), new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 12)}));
			states.Add(4, new Transitions(new SingleTransition[] {new SingleTransition(XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"), 2), new SingleTransition(XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"), 4), new SingleTransition(XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"), 6), new SingleTransition(XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"), 8), new SingleTransition(XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"), 10), new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 12)}));
			states.Add(6, new Transitions(new SingleTransition[] {new SingleTransition(XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"), 2), new SingleTransition(XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"), 4), new SingleTransition(XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"), 6), new SingleTransition(XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"), 8), new SingleTransition(XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"), 10), new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 12)}));
			states.Add(8, new Transitions(new SingleTransition[] {new SingleTransition(XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"), 2), new SingleTransition(XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"), 4), new SingleTransition(XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"), 6), new SingleTransition(XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"), 8), new SingleTransition(XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"), 10), new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 12)}));
			states.Add(10, new Transitions(new SingleTransition[] {new SingleTransition(XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"), 2), new SingleTransition(XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"), 4), new SingleTransition(XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"), 6), new SingleTransition(XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"), 8), new SingleTransition(XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"), 10), new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 12)}));
			// The wildcard is "##other" relative to the xmldsig namespace, so a child element in
			// that namespace with an unlisted name has no transition here.
			states.Add(12, new Transitions(new SingleTransition[] {new SingleTransition(XName.Get("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#"), 2), new SingleTransition(XName.Get("X509SKI", "http://www.w3.org/2000/09/xmldsig#"), 4), new SingleTransition(XName.Get("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#"), 6), new SingleTransition(XName.Get("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"), 8), new SingleTransition(XName.Get("X509CRL", "http://www.w3.org/2000/09/xmldsig#"), 10), new SingleTransition(new WildCard("##other", "http://www.w3.org/2000/09/xmldsig#"), 12)}));
			// Every state except 1 is accepting. A run that has read at least one child ends in an
			// accepting state, while an empty X509Data ends in state 1, which is not in the
			// accepting set.
			validationStates = new FSM(1, new Set<int>(new int[] {2, 4, 6, 8, 10, 12}), states);
		}
		#endregion
		#region Fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Dictionary<XName, Type> localElementDictionary;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static FSM validationStates;
		
		/// <summary>Static constructor.</summary>
		/// <returns />
		static X509DataType() {
			// The dictionary must exist before BuildElementDictionary adds to it. Both run once in
			// the static constructor, before any instance or static member is used.
			localElementDictionary = new Dictionary<XName, Type>();
			BuildElementDictionary();
			// InitFSM does not read the dictionary, so the two calls could run in either order.
			// Both must finish before IXMetaData is queried.
			InitFSM();
		}
		#endregion
	}
}
