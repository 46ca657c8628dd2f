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
	///The 'X509IssuerSerial' element (from .NET namespace 'http://www.w3.org/2000/09/xmldsig#') is represented by the .NET type 'www.w3.org.Item2000.Item09.xmldsig.X509IssuerSerialType' which derives from the .NET type 'XTypedElement' (namespace:'Xml.Schema.Linq').  This class has the following content model:<para />Exactly one occurrence of the following is required<para/>
	///(X509IssuerName, X509SerialNumber).</summary>
	public class X509IssuerSerialType : XTypedElement, IXMetaData {


		#region Ctor
		/// <summary>Parameterless constructor.
		///</summary>
		/// <returns>Does not specifically return anything.</returns>
		public X509IssuerSerialType() {

		}
		#endregion
		#region Members and Methods
		/// <summary>Gets or sets the String property.
		///</summary>
		/// <value>Required. Of Type 'string' (XmlSchema Namespace)</value>
		/// <returns>Does not specifically return anything.</returns>
		public string X509IssuerName {
			get {
				XElement tempElement = GetElement(XName.Get("X509IssuerName", "http://www.w3.org/2000/09/xmldsig#"));
				// If the X509IssuerName child is absent, GetElement returns no element, and what
				// ParseValue then returns is decided by the library. The schema marks this child
				// as required.
				return XTypedServices.ParseValue<string>(tempElement, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)).Datatype));
			}
			set {
				// SetElement writes the value through the xs:string datatype. It replaces an
				// existing X509IssuerName child or adds one, and the content model below decides
				// where the child goes.
				base.SetElement(XName.Get("X509IssuerName", "http://www.w3.org/2000/09/xmldsig#"), ((object)(value)), ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)).Datatype));
			}
		}
		
		/// <summary>Gets or sets the Decimal property.
		///</summary>
		/// <value>Required. Of Type 'integer' (XmlSchema Namespace)</value>
		/// <returns>Does not specifically return anything.</returns>
		public decimal X509SerialNumber {
			get {
				XElement tempElement = GetElement(XName.Get("X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#"));
				// The schema type is xs:integer but the CLR type is decimal, so serial numbers
				// larger than decimal's range of about 7.9e28 cannot be represented. Values must
				// be whole numbers for the integer datatype.
				return XTypedServices.ParseValue<decimal>(tempElement, ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer)).Datatype));
			}
			set {
				// A serial number with a fractional part, such as 12.5, does not fit the integer
				// datatype that it is written through.
				base.SetElement(XName.Get("X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#"), ((object)(value)), ((XmlSchemaDatatype)(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer)).Datatype));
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
				return XName.Get("X509IssuerSerialType", "http://www.w3.org/2000/09/xmldsig#");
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
		
		/// <summary>Casts an XElement to 'X509IssuerSerialType'. This API supports the LINQ to XML infrastructure and is not intended to be used directly from your code.
		///</summary>
		/// <param name="xe">The XElement instance to cast.</param>
		/// <returns>An instance of XTypedElement from which typed properties/methods that reflect the schema can be accessed as members.</returns>
		public static explicit operator X509IssuerSerialType(XElement xe) {
			return XTypedServices.ToXTypedElement<X509IssuerSerialType>(xe, LinqToXsdTypeManager.Instance);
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
			// The names listed here must match those in the properties and in the sequence content
			// model below.
			localElementDictionary.Add(XName.Get("X509IssuerName", "http://www.w3.org/2000/09/xmldsig#"), typeof(string));
			localElementDictionary.Add(XName.Get("X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#"), typeof(decimal));
		}
		/// <summary>
		/// A content model is used here instead of a state machine, because this type is a fixed
		/// sequence rather than a repeated choice.
		/// </summary>
		ContentModelEntity IXMetaData.GetContentModel() {
			return contentModel;
		}
		#endregion
		#region Fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static Dictionary<XName, Type> localElementDictionary;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ContentModelEntity contentModel;
		
		/// <summary>Static constructor.</summary>
		/// <returns />
		static X509IssuerSerialType() {
			localElementDictionary = new Dictionary<XName, Type>();
			BuildElementDictionary();
			// The content model is a sequence, so X509IssuerName must come before
			// X509SerialNumber. SetElement uses this order to place children, so a serial number
			// set first still ends up after the issuer name.
			contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {new NamedContentModelEntity(XName.Get("X509IssuerName", "http://www.w3.org/2000/09/xmldsig#")), new NamedContentModelEntity(XName.Get("X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#"))});
		}
		#endregion
	}
}
