using System;
using System.Linq;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace www.w3.org.Item2000.Item09.xmldsig
{
    #region XRootNamespace
    /// <summary>
    /// This class serves as the root class or object for xml document instance.
    /// There is one public constructor per global element type.
    /// </summary>
   public class XRootNamespace {

       #region Private State
              
       /// <summary>
       /// Hidden from the debugger so the variable view shows the typed root properties instead of
       /// the raw document.
       /// </summary>
       [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
       private XDocument doc;

       /// <summary>
       /// Holds the typed wrapper of doc.Root; the Load and Parse methods set it from the document,
       /// the public constructors from the object passed in.
       /// </summary>
       [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
       private XTypedElement rootObject;
       #endregion
     
       #region Public Root Properties

       // create properties for all possible root elements.
       // only one of these would be non-null.
        
       public www.w3.org.Item2000.Item09.xmldsig.Signature Signature { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.Signature; } }
        
       /// <summary>
       /// Each root property is an "as" cast of the same cached object, so at most one of them is
       /// non-null and the rest return null, never throw.
       /// </summary>
       public www.w3.org.Item2000.Item09.xmldsig.SignatureValue SignatureValue { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.SignatureValue; } }
        
       /// <summary>
       /// Returns null when the document root is any other element type.
       /// </summary>
       public www.w3.org.Item2000.Item09.xmldsig.SignedInfo SignedInfo { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.SignedInfo; } }
        
       /// <summary>
       /// Same rule as above: a wrong root type yields null, so callers must test for null before
       /// use.
       /// </summary>
       public www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethod CanonicalizationMethod { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethod; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.SignatureMethod SignatureMethod { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.SignatureMethod; } }
        
       /// <summary>
       /// Returns null unless the loaded root mapped to a Reference wrapper.
       /// </summary>
       public www.w3.org.Item2000.Item09.xmldsig.Reference Reference { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.Reference; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.Transforms Transforms { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.Transforms; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.Transform Transform { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.Transform; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.DigestMethod DigestMethod { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.DigestMethod; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.DigestValue DigestValue { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.DigestValue; } }
        
       /// <summary>
       /// Returns null unless the root is a KeyInfo element.
       /// </summary>
       public www.w3.org.Item2000.Item09.xmldsig.KeyInfo KeyInfo { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.KeyInfo; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.KeyName KeyName { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.KeyName; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.MgmtData MgmtData { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.MgmtData; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.KeyValue KeyValue { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.KeyValue; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.RetrievalMethod RetrievalMethod { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.RetrievalMethod; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.X509Data X509Data { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.X509Data; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.PGPData PGPData { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.PGPData; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.SPKIData SPKIData { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.SPKIData; } }
        
       /// <summary>
       /// The property is named Object and so hides nothing from System.Object; it still needs the
       /// full namespace to reach the typed class.
       /// </summary>
       public www.w3.org.Item2000.Item09.xmldsig.Object Object { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.Object; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.Manifest Manifest { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.Manifest; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.SignatureProperties SignatureProperties { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.SignatureProperties; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.SignatureProperty SignatureProperty { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.SignatureProperty; } }
        
       public www.w3.org.Item2000.Item09.xmldsig.DSAKeyValue DSAKeyValue { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.DSAKeyValue; } }
        
       /// <summary>
       /// To add a root type, add a matching property here and a matching constructor below; Load
       /// and Parse need no change because they only cast.
       /// </summary>
       public www.w3.org.Item2000.Item09.xmldsig.RSAKeyValue RSAKeyValue { get { return rootObject as www.w3.org.Item2000.Item09.xmldsig.RSAKeyValue; } }
               #endregion
       #region Constructor(s)

       // private default constructor, used by Load and Parse.
       private XRootNamespace()
       {
        
       }

       /// <summary>
       /// Create the xml document instance based on given element's type.
       /// </summary>
       /// <param name="root">Element's object which serves as the root of the xml document.</param>
        
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.Signature root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Each typed constructor wraps root.Untyped in a new document, so a null root fails at this
       /// line before rootObject is set.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.SignatureValue root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same pattern as the other constructors: document and cached root always point at the same
       /// element.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.SignedInfo root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Builds the document from the element held by root, so later edits through either view act
       /// on one tree.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.CanonicalizationMethod root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload; only the parameter type differs.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.SignatureMethod root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.Reference root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.Transforms root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.Transform root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.DigestMethod root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.DigestValue root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.KeyInfo root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.KeyName root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.MgmtData root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.KeyValue root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.RetrievalMethod root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.X509Data root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.PGPData root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.SPKIData root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.Object root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.Manifest root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.SignatureProperties root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.SignatureProperty root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.DSAKeyValue root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
       /// <summary>
       /// Same construction as the Signature overload.
       /// </summary>
       public XRootNamespace(www.w3.org.Item2000.Item09.xmldsig.RSAKeyValue root)
       {
        // Create XDocument which serves as default xml document instance with the specified root element.
           doc = new XDocument(root.Untyped);

        // Cache the specified object as root object. This is useful to provide easy access to child object by simply traversing c# 3.0 object model.
        rootObject = root;
       }
        
        
       #endregion

       #region public XDocument XDocument
        /// <summary>
        /// Return XDocument which represents the xml document instance.
        /// </summary>
        public XDocument XDocument
        {
            get
            {
                // Returns the live document, not a copy; changes made here show up in the typed
                // root object too.
                return doc;
            }
        }
        #endregion



       #region public static XRootNamespace Load(...)
       /// <summary>
       /// Load an xml document from the specified uri as XDocument
       /// </summary>
       /// <param name="xmlFile">A string that contains a URI that references a 
       /// file that contains XML to load into a new XDocument.</param>
       public static XRootNamespace Load(string xmlFile)
       {
        // Create an empty document.
        XRootNamespace tXRootNamespace = new XRootNamespace();

        // Load the underlying XDocument.
        tXRootNamespace.doc = XDocument.Load(xmlFile);

        // Map the root element to its typed object.
        XTypedElement tRootObject = XTypedServices.ToXTypedElement(tXRootNamespace.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);

        // If no valid root element is found raise exception.
		    if (tRootObject == null)
		    {
                    // Mapping goes through the bmecat type manager, so a root element that manager
                    // does not know ends up here even if it is valid XML.
                    throw new LinqToXsdException("Invalid root element in xml document.");
		    }
		    else
		    {
		     // Cache the typed root object.
		     tXRootNamespace.rootObject = tRootObject;
		    }

        // Return the xml document instance.
        return tXRootNamespace;
       }

       /// <summary>
       /// Load an xml document from the specified uri as XDocument
       /// </summary>
       /// <param name="xmlFile">A string that contains a URI that references a 
       /// file that contains XML to load into a new XDocument.</param>
       /// <param name="options">A LoadOptions that specifies any loading 
       /// you want to do.</param>
       public static XRootNamespace Load(string xmlFile, LoadOptions options)
       {
        // Create an empty document.
        XRootNamespace tXRootNamespace = new XRootNamespace();

        // Load the underlying XDocument.
        tXRootNamespace.doc = XDocument.Load(xmlFile,options);

        // Map the root element to its typed object.
        XTypedElement tRootObject = XTypedServices.ToXTypedElement(tXRootNamespace.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);

        // If no valid root element is found raise exception.
		if (tRootObject == null)
		{
                // Same check as the plain Load; parse errors from XDocument.Load surface before
                // this point as their own exceptions.
                throw new LinqToXsdException("Invalid root element in xml document.");
		}
		else
		{
		     // Cache the typed root object.
		     tXRootNamespace.rootObject = tRootObject;
		}

        // Return the xml document instance.
        return tXRootNamespace;
       }

       /// <summary>
       /// Creates a new XDocument instance by using the specified TextReader.
       /// </summary>
       /// <param name="textReader">The TextReader that is read for the XML content 
       /// that makes up the XDocument.</param>
       public static XRootNamespace Load(System.IO.TextReader textReader)
       {
        // Create an empty document.
        XRootNamespace tXRootNamespace = new XRootNamespace();

        // Load the underlying XDocument.
        tXRootNamespace.doc = XDocument.Load(textReader);

        // Map the root element to its typed object.
        XTypedElement tRootObject = XTypedServices.ToXTypedElement(tXRootNamespace.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);

        // If no valid root element is found raise exception.
		if (tRootObject == null)
		{
                // Same root check; the reader is consumed by XDocument.Load and is not closed
                // here.
                throw new LinqToXsdException("Invalid root element in xml document.");
		}
		else
		{
		     // Cache the typed root object.
		     tXRootNamespace.rootObject = tRootObject;
		}

        // Return the xml document instance.
        return tXRootNamespace;
       }

       /// <summary>
       /// Creates a new XDocument instance by using the specified TextReader.
       /// </summary>
       /// <param name="textReader">The TextReader that is read for the XML content 
       /// that makes up the XDocument.</param>
       /// <param name="options">A LoadOptions that specifies any loading 
       /// you want to do.</param>
       public static XRootNamespace Load(System.IO.TextReader textReader, LoadOptions options)
       {
        // Create an empty document.
        XRootNamespace tXRootNamespace = new XRootNamespace();

        // Load the underlying XDocument.
        tXRootNamespace.doc = XDocument.Load(textReader,options);

        // Map the root element to its typed object.
        XTypedElement tRootObject = XTypedServices.ToXTypedElement(tXRootNamespace.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);

        // If no valid root element is found raise exception.
		if (tRootObject == null)
		{
                // Same root check as the other Load overloads.
                throw new LinqToXsdException("Invalid root element in xml document.");
		}
		else
		{
		     // Cache the typed root object.
		     tXRootNamespace.rootObject = tRootObject;
		}

        // Return the xml document instance.
        return tXRootNamespace;
       }

       /// <summary>
       /// Create a new XDocument instance by using the specified XmlReader.
       /// </summary>
       /// <param name="xmlReader">The XmlReader that is read for the XML content 
       /// that makes up the XDocument.</param>
       public static XRootNamespace Load(System.Xml.XmlReader xmlReader)
       {
        // Create an empty document.
        XRootNamespace tXRootNamespace = new XRootNamespace();

        // Load the underlying XDocument.
        tXRootNamespace.doc = XDocument.Load(xmlReader);

        // Map the root element to its typed object.
        XTypedElement tRootObject = XTypedServices.ToXTypedElement(tXRootNamespace.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);

        // If no valid root element is found raise exception.
		if (tRootObject == null)
		{
                // Same root check; the XmlReader's own settings govern what XDocument.Load
                // accepts.
                throw new LinqToXsdException("Invalid root element in xml document.");
		}
		else
		{
		     // Cache the typed root object.
		     tXRootNamespace.rootObject = tRootObject;
		}

        // Return the xml document instance.
        return tXRootNamespace;
       }
       #endregion

       #region public static XRootNamespace Parse(string text)

       /// <summary>
       /// Create an XDocument from a string containing XML.
       /// </summary>
       public static XRootNamespace Parse(string text)
       {
        // Create an empty document.
        XRootNamespace tXRootNamespace = new XRootNamespace();

        // Load the underlying XDocument.
        tXRootNamespace.doc = XDocument.Parse(text);

        // Map the root element to its typed object.
        XTypedElement tRootObject = XTypedServices.ToXTypedElement(tXRootNamespace.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);

        // If no valid root element is found raise exception.
		if (tRootObject == null)
		{
                // Same root check; malformed text throws from XDocument.Parse before this is
                // reached.
                throw new LinqToXsdException("Invalid root element in xml document.");
		}
		else
		{
		     // Cache the typed root object.
		     tXRootNamespace.rootObject = tRootObject;
		}

        // Return the xml document instance.
        return tXRootNamespace;
       }
       #endregion

       #region public static XRootNamespace Parse(string text, LoadOptions options)
       /// <summary>
       /// Create an XDocument from a string containing XML.
       /// </summary>
       /// <param name="text">A String containing XML.</param>
       /// <param name="options">A LoadOptions that specifies any loading 
       /// options you want to do.</param>
       public static XRootNamespace Parse(string text, LoadOptions options)
       {
        // Create an empty document.
        XRootNamespace tXRootNamespace = new XRootNamespace();

        // Load the underlying XDocument.
        tXRootNamespace.doc = XDocument.Parse(text, options);

        // Map the root element to its typed object.
        XTypedElement tRootObject = XTypedServices.ToXTypedElement(tXRootNamespace.doc.Root, www.bmecat.org.bmecat.Item2005.LinqToXsdTypeManager.Instance);

        // If no valid root element is found raise exception.
		if (tRootObject == null)
		{
                // Same root check as Parse(string).
                throw new LinqToXsdException("Invalid root element in xml document.");
		}
		else
		{
		     // Cache the typed root object.
		     tXRootNamespace.rootObject = tRootObject;
		}

        // Return the xml document instance.
        return tXRootNamespace;
       }
       #endregion

       #region void Save(...)

       #region public virtual void Save(string fileName)
       /// <summary>
       /// Output this XDocument to the specified file.
       /// </summary>
       /// <param name="fileName">
       /// A string that contains the name of the file.
       /// </param>
       public virtual void Save(string fileName)
       {
       // doc is null only on an instance that no constructor or loader filled; every public path
       // sets it.
       doc.Save(fileName);
       }

       #endregion
       #region public virtual void Save(TextWriter textWriter)
       /// <summary>
       /// Output this XDocument to the specified TextWriter.
       /// </summary>
       /// <param name="textWriter">
       /// The TextWriter to output the XML to.
       /// </param>
       public virtual void Save(System.IO.TextWriter textWriter)
       {
       // Writes the whole document, including anything added through the typed root object.
       doc.Save(textWriter);
       }

       #endregion
       #region	public virtual void Save(XmlWriter writer)
       /// <summary>
       /// Serialize this XDocument to the specified XmlWriter.
       /// </summary>
       /// <param name="writer">
       /// The XmlWriter to output the XML to.
       /// </param>
       public virtual void Save(System.Xml.XmlWriter writer)
       {
       // The writer is not flushed or closed here; that stays with the caller.
       doc.Save(writer);
       }
       #endregion
       #region	public virtual void Save(TextWriter textWriter, SaveOptions options)
       /// <summary>
       /// Output this XDocument to the specified TextWriter.
       /// </summary>
       /// <param name="textWriter">
       /// The TextWriter to output the XML to.
       /// </param>
       /// <param name="options">
       /// A SaveOptions that specifies any saving options you want to do.  If 
       /// SaveOptions.DisableFormatting is not specified, then white space 
       /// nodes will not be added to the XML element hierarchy in 
       /// this document.
       /// </param>
       public virtual void Save(System.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options)
       {
       // Same as Save(TextWriter) but with the given formatting options.
       doc.Save(textWriter, options);
       }
       #endregion
       #region public virtual void Save(string fileName, SaveOptions options)
       /// <summary>
       /// Output this XDocument to the specified file.
       /// </summary>
       /// <param name="fileName">
       /// A string that contains the name of the file.
       /// </param>
       /// <param name="options">
       /// A SaveOptions that specifies any saving options you want to do.  If 
       /// SaveOptions.DisableFormatting is not specified, then white space 
       /// nodes will not be added to the XML element hierarchy in 
       /// this document.
       /// </param>
       public virtual void Save(string fileName, System.Xml.Linq.SaveOptions options)
       {
       // Same as Save(string) but with the given formatting options.
       doc.Save(fileName, options);
       }
       #endregion

       #endregion
   }
   #endregion
}
