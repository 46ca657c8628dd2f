/*
 * Typed wrappers for two xmldsig key-value complex types: DSA parameters held as seven
 * base64-encoded child elements, and RSA held as a modulus and exponent pair. Each property finds
 * its child element by qualified name in the xmldsig namespace and decodes that element's text as
 * xs:base64Binary. Setters pass the bytes to SetElementWithValidation along with the CryptoBinary
 * validator. In each class, static initialization fills a shared name-to-type dictionary and
 * builds a sequence content model. The IXMetaData members expose these to the library, which
 * learns from them the allowed children, their CLR types and their order. Conversion from XElement
 * and cloning both go through XTypedServices, using the bmecat type manager.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
namespace www.w3.org.Item2000.Item09.xmldsig {
    /// <summary>
    ///  
    ///       DSA keys and signatures value type.
    ///     
    /// </summary>
    public class DSAKeyValueType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Shared by every instance and filled once by the static constructor. It maps each child
        /// element name to byte[], so the library knows how to type each child. Dictionary.Add
        /// throws on a duplicate key, so every name may be added only once.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
        /// <summary>
        /// Sequence of the seven children in the fixed order P, Q, G, Y, J, Seed, PgenCounter. It
        /// is built by a field initializer, so it already exists when the static constructor body
        /// runs. Reordering these entries changes the child order the schema model describes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("P", "http://www.w3.org/2000/09/xmldsig#")), new NamedContentModelEntity(XName.Get("Q", "http://www.w3.org/2000/09/xmldsig#")), new NamedContentModelEntity(XName.Get("G", "http://www.w3.org/2000/09/xmldsig#")), new NamedContentModelEntity(XName.Get("Y", "http://www.w3.org/2000/09/xmldsig#")), new NamedContentModelEntity(XName.Get("J", "http://www.w3.org/2000/09/xmldsig#")), new NamedContentModelEntity(XName.Get("Seed", "http://www.w3.org/2000/09/xmldsig#")), new NamedContentModelEntity(XName.Get("PgenCounter", "http://www.w3.org/2000/09/xmldsig#")));
        
        public DSAKeyValueType() : 
                base() {
        }
        
        /// <summary>
        /// The getter looks up the P child and decodes its text as base64Binary into a byte array.
        /// The setter checks the value against CryptoBinary's validator before writing the element.
        /// The six byte properties below follow the same pattern and differ only in element name.
        /// </summary>
        public byte[] P {
            get {
                XElement e = GetElement(XName.Get("P", "http://www.w3.org/2000/09/xmldsig#"));
                // The built-in Base64Binary datatype drives the decoding. For example, element
                // text "AQAB" decodes to the three bytes 0x01, 0x00, 0x01.
                return XTypedServices.ParseValue<byte[]>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                // Validation runs on the way in, before the element is written. The XName decides
                // which child is replaced or created.
                base.SetElementWithValidation(XName.Get("P", "http://www.w3.org/2000/09/xmldsig#"), value, "P", CryptoBinary.TypeDefinition);
            }
        }
        
        public byte[] Q {
            get {
                XElement e = GetElement(XName.Get("Q", "http://www.w3.org/2000/09/xmldsig#"));
                return XTypedServices.ParseValue<byte[]>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                base.SetElementWithValidation(XName.Get("Q", "http://www.w3.org/2000/09/xmldsig#"), value, "Q", CryptoBinary.TypeDefinition);
            }
        }
        
        public byte[] G {
            get {
                XElement e = GetElement(XName.Get("G", "http://www.w3.org/2000/09/xmldsig#"));
                return XTypedServices.ParseValue<byte[]>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                base.SetElementWithValidation(XName.Get("G", "http://www.w3.org/2000/09/xmldsig#"), value, "G", CryptoBinary.TypeDefinition);
            }
        }
        
        public byte[] Y {
            get {
                XElement e = GetElement(XName.Get("Y", "http://www.w3.org/2000/09/xmldsig#"));
                return XTypedServices.ParseValue<byte[]>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                base.SetElementWithValidation(XName.Get("Y", "http://www.w3.org/2000/09/xmldsig#"), value, "Y", CryptoBinary.TypeDefinition);
            }
        }
        
        public byte[] J {
            get {
                XElement e = GetElement(XName.Get("J", "http://www.w3.org/2000/09/xmldsig#"));
                return XTypedServices.ParseValue<byte[]>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                base.SetElementWithValidation(XName.Get("J", "http://www.w3.org/2000/09/xmldsig#"), value, "J", CryptoBinary.TypeDefinition);
            }
        }
        
        public byte[] Seed {
            get {
                XElement e = GetElement(XName.Get("Seed", "http://www.w3.org/2000/09/xmldsig#"));
                return XTypedServices.ParseValue<byte[]>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                base.SetElementWithValidation(XName.Get("Seed", "http://www.w3.org/2000/09/xmldsig#"), value, "Seed", CryptoBinary.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Last element in the sequence, so it is expected after Seed.
        /// </summary>
        public byte[] PgenCounter {
            get {
                XElement e = GetElement(XName.Get("PgenCounter", "http://www.w3.org/2000/09/xmldsig#"));
                return XTypedServices.ParseValue<byte[]>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                base.SetElementWithValidation(XName.Get("PgenCounter", "http://www.w3.org/2000/09/xmldsig#"), value, "PgenCounter", CryptoBinary.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Returns the static dictionary, which all instances share. Lookups therefore see the
        /// entries added by BuildElementDictionary.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("DSAKeyValueType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        /// <summary>
        /// Fragment marks this as a schema type rather than a global element. Signature, by
        /// contrast, reports Element.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        /// <summary>
        /// The same bmecat manager instance is used by the explicit conversion below, so both
        /// routes resolve types the same way.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Wraps an existing XElement as a DSAKeyValueType, resolving the type through the bmecat
        /// type manager.
        /// </summary>
        public static explicit operator www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType(XElement xe) {
            return XTypedServices.ToXTypedElement<www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Delegates cloning to the library's generic routine for typed elements.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Runs once, before the type is first used. Static field initializers have already run by
        /// then, so the dictionary exists when it is filled.
        /// </summary>
        static DSAKeyValueType() {
            www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType.BuildElementDictionary();
        }
        
        /// <summary>
        /// Adds seven entries, one per child, all typed byte[]. The names must match those in the
        /// content model above. Because the static constructor is the only caller, each name is
        /// added once; a second call would throw ArgumentException.
        /// </summary>
        private static void BuildElementDictionary() {
            www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType.localElementDictionary.Add(XName.Get("P", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
            www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType.localElementDictionary.Add(XName.Get("Q", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
            www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType.localElementDictionary.Add(XName.Get("G", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
            www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType.localElementDictionary.Add(XName.Get("Y", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
            www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType.localElementDictionary.Add(XName.Get("J", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
            www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType.localElementDictionary.Add(XName.Get("Seed", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
            www.w3.org.Item2000.Item09.xmldsig.DSAKeyValueType.localElementDictionary.Add(XName.Get("PgenCounter", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
        }
        
        /// <summary>
        /// Uses a fixed sequence, like RSAKeyValueType.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    ///  
    ///       Key value for RSA signatures.
    ///     
    /// </summary>
    public class RSAKeyValueType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Filled once by the static constructor with Modulus and Exponent, both typed byte[].
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
        
        /// <summary>
        /// Left null by its declaration and assigned only in the static constructor, after the
        /// dictionary is filled. Any read through GetContentModel happens after type
        /// initialization, so it always sees the sequence.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        public RSAKeyValueType() : 
                base() {
        }
        
        /// <summary>
        /// The getter decodes the Modulus child's base64 text into bytes. The setter checks the
        /// value against CryptoBinary's validator before storing it.
        /// </summary>
        public byte[] Modulus {
            get {
                XElement e = GetElement(XName.Get("Modulus", "http://www.w3.org/2000/09/xmldsig#"));
                return XTypedServices.ParseValue<byte[]>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                base.SetElementWithValidation(XName.Get("Modulus", "http://www.w3.org/2000/09/xmldsig#"), value, "Modulus", CryptoBinary.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Same pattern as Modulus. Exponent is second in the content model sequence, so it is
        /// expected after Modulus.
        /// </summary>
        public byte[] Exponent {
            get {
                XElement e = GetElement(XName.Get("Exponent", "http://www.w3.org/2000/09/xmldsig#"));
                return XTypedServices.ParseValue<byte[]>(e, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Base64Binary).Datatype);
            }
            set {
                base.SetElementWithValidation(XName.Get("Exponent", "http://www.w3.org/2000/09/xmldsig#"), value, "Exponent", CryptoBinary.TypeDefinition);
            }
        }
        
        /// <summary>
        /// Returns the shared dictionary of the two child names and their byte[] type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("RSAKeyValueType", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Fragment;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Wraps an XElement as an RSAKeyValueType through the same bmecat type manager the
        /// TypeManager property returns.
        /// </summary>
        public static explicit operator www.w3.org.Item2000.Item09.xmldsig.RSAKeyValueType(XElement xe) {
            return XTypedServices.ToXTypedElement<www.w3.org.Item2000.Item09.xmldsig.RSAKeyValueType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Builds the dictionary first, then the two-entry sequence of Modulus followed by
        /// Exponent. Both steps run once, before any instance or static member is used.
        /// </summary>
        static RSAKeyValueType() {
            www.w3.org.Item2000.Item09.xmldsig.RSAKeyValueType.BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {new NamedContentModelEntity(XName.Get("Modulus", "http://www.w3.org/2000/09/xmldsig#")), new NamedContentModelEntity(XName.Get("Exponent", "http://www.w3.org/2000/09/xmldsig#"))});
        }
        
        /// <summary>
        /// Runs only from the static constructor, so each name is added once. A second call would
        /// throw ArgumentException on the duplicate key.
        /// </summary>
        private static void BuildElementDictionary() {
            www.w3.org.Item2000.Item09.xmldsig.RSAKeyValueType.localElementDictionary.Add(XName.Get("Modulus", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
            www.w3.org.Item2000.Item09.xmldsig.RSAKeyValueType.localElementDictionary.Add(XName.Get("Exponent", "http://www.w3.org/2000/09/xmldsig#"), typeof(byte[]));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
