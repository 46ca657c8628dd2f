/*
 * Wrapper for the global Signature element that delegates its content to a SignatureType instance
 * held in ContentField. Both constructors go through SetInnerType. Every data property, and the
 * element dictionary, reads and writes through that inner object, so the wrapper itself stores no
 * child values. Load, Parse and the explicit XElement cast each build a Signature around a typed
 * SignatureType through the bmecat type manager. Save writes the current XML to a memory stream.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;
namespace www.w3.org.Item2000.Item09.xmldsig {
    /// <summary>
    ///  
    ///       The root element for the signature structure.
    ///     
    /// </summary>
    public class Signature : XTypedElement, IXMetaData {
        
        /// <summary>
        /// The inner typed content. It is assigned only in SetInnerType, where it may end up as a
        /// different object than the one the caller passed in.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private www.w3.org.Item2000.Item09.xmldsig.SignatureType ContentField;
        
        public Signature() : 
                base() {
            // Starts from an empty SignatureType, so the forwarding properties have an object to
            // write to.
            this.SetInnerType(new www.w3.org.Item2000.Item09.xmldsig.SignatureType());
        }
        
        public Signature(www.w3.org.Item2000.Item09.xmldsig.SignatureType content) : 
                base() {
            this.SetInnerType(content);
        }
        
        public override XElement Untyped {
            get {
                return base.Untyped;
            }
            // The wrapper and its inner content must both point at the new XML. If only the base
            // were updated, properties read through ContentField would still see the old element.
            set {
                base.Untyped = value;
                ((XTypedElement)(this.ContentField)).Untyped = value;
            }
        }
        
        /// <summary>
        /// Exposes the inner object itself, so changes made through it also show up through the
        /// wrapper.
        /// </summary>
        public SignatureType Content {
            get {
                return this.ContentField;
            }
        }
        
        /// <summary>
        /// Like Id and the other forwarding properties, this one reads and writes straight through
        /// ContentField, with no copy or check in this class.
        /// </summary>
        public SignedInfo SignedInfo {
            get {
                return this.ContentField.SignedInfo;
            }
            set {
                this.ContentField.SignedInfo = value;
            }
        }
        
        public SignatureValue SignatureValue {
            get {
                return this.ContentField.SignatureValue;
            }
            set {
                this.ContentField.SignatureValue = value;
            }
        }
        
        public KeyInfo KeyInfo {
            get {
                return this.ContentField.KeyInfo;
            }
            set {
                this.ContentField.KeyInfo = value;
            }
        }
        
        public IList<Object> Object {
            get {
                return this.ContentField.Object;
            }
            set {
                this.ContentField.Object = value;
            }
        }
        
        public string Id {
            get {
                return this.ContentField.Id;
            }
            set {
                this.ContentField.Id = value;
            }
        }
        
        /// <summary>
        /// Element lookups use the inner type's dictionary, because the wrapper defines none of its
        /// own.
        /// </summary>
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                IXMetaData im = this.Content;
                return im.LocalElementsDictionary;
            }
        }
        
        /// <summary>
        /// Returning the inner object lets the library reach the actual content behind the wrapper.
        /// </summary>
        XTypedElement IXMetaData.Content {
            get {
                return this.Content;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Signature", "http://www.w3.org/2000/09/xmldsig#");
            }
        }
        
        /// <summary>
        /// Element, unlike the Fragment types, marks this as a global element rather than a schema
        /// type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Takes two type parameters, the wrapper and its content type, so the cast builds a
        /// Signature around a typed SignatureType.
        /// </summary>
        public static explicit operator www.w3.org.Item2000.Item09.xmldsig.Signature(XElement xe) {
            return XTypedServices.ToXTypedElement<www.w3.org.Item2000.Item09.xmldsig.Signature, www.w3.org.Item2000.Item09.xmldsig.SignatureType>(xe, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Save instance of www.w3.org.Item2000.Item09.xmldsig.Signature to a memory stream
        /// </summary>
        /// <param name="pMemoryStream">The stream that will contain the instance</param>
        /// <param name="pEncoding">The encoding that will be used</param>
        public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding)
        {
            // Writes the Untyped XML in the given encoding. That XML includes any changes made
            // through the forwarding properties, since they edit the same tree.
            XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
        }
        
        /// <summary>
        /// Load a XML file into an instance of www.w3.org.Item2000.Item09.xmldsig.Signature
        /// </summary>
        /// <param name="xmlFile">The XML file name that will be used to build the instance</param>
        /// <returns>An instance of www.w3.org.Item2000.Item09.xmldsig.Signature</returns>
        public static www.w3.org.Item2000.Item09.xmldsig.Signature Load(string xmlFile)
        {
            // Each Load overload and Parse builds both the wrapper and its SignatureType content
            // in one call, through the bmecat type manager.
            return XTypedServices.Load<www.w3.org.Item2000.Item09.xmldsig.Signature, www.w3.org.Item2000.Item09.xmldsig.SignatureType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Load XDocument object into an instance of www.w3.org.Item2000.Item09.xmldsig.Signature
        /// </summary>
        /// <param name="xmlFile">The XDocument object used to build the instance</param>
        /// <returns>An instance of www.w3.org.Item2000.Item09.xmldsig.Signature</returns>
        public static www.w3.org.Item2000.Item09.xmldsig.Signature Load(XDocument xmlFile)
        {
            return XTypedServices.Load<www.w3.org.Item2000.Item09.xmldsig.Signature, www.w3.org.Item2000.Item09.xmldsig.SignatureType>(xmlFile, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Parse XML string into an instance of www.w3.org.Item2000.Item09.xmldsig.Signature
        /// </summary>
        /// <param name="xml">The XML string used to build the instance</param>
        /// <returns>An instance of www.w3.org.Item2000.Item09.xmldsig.Signature</returns>
        public static www.w3.org.Item2000.Item09.xmldsig.Signature Parse(string xml)
        {
            return XTypedServices.Parse<www.w3.org.Item2000.Item09.xmldsig.Signature, www.w3.org.Item2000.Item09.xmldsig.SignatureType>(xml, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);
        }
        
        public override XTypedElement Clone()
        {
            // Clones the content, then wraps the clone in a new Signature. The constructor passes
            // the clone through SetInnerType, so the new wrapper is bound to the copy rather than
            // to this instance's content.
            return new Signature((SignatureType)this.Content.Clone());
        }
        
        private void SetInnerType(SignatureType ContentField) {
            // The parameter shadows the field, hence the explicit this. The field keeps whatever
            // GetCloneIfRooted returns, which need not be the argument itself.
            this.ContentField = ((SignatureType)(XTypedServices.GetCloneIfRooted(ContentField)));
            // Called after the field is assigned, so SetName receives the stored content rather
            // than the original argument.
            XTypedServices.SetName(this, this.ContentField);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Returns the default model, because the inner SignatureType supplies the actual
            // structure.
            return ContentModelEntity.Default;
        }
    }
}
