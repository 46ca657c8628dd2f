/*
 * Typed LINQ to XSD wrappers for BMECAT 2005 XML. BMECAT wraps the root element: its properties
 * read and write the HEADER, T_NEW_CATALOG, T_UPDATE_PRODUCTS and T_UPDATE_PRICES children and the
 * version attribute directly on the underlying XElement. ACADEMIC_TITLE wraps an element that
 * carries a single string value. A static constructor fills a name-to-type map once, and the type
 * manager reads that map through IXMetaData together with the content model to connect child
 * XElements to their typed classes. Instances come from the explicit XElement cast, Load, Parse or
 * Clone, and Save writes the underlying element back out.
 */
using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.IO;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;

namespace www.bmecat.org.bmecat.Item2005
{
  /// <summary>
  /// Typed LINQ to XSD wrapper for the root BMECAT element in the 2005 namespace.
  /// </summary>
  public class BMECAT : XTypedElement, IXMetaData
  {
    /// <summary>
    /// Shared by every BMECAT instance. It stays empty until the static constructor calls
    /// BuildElementDictionary, and the same object is handed out through
    /// IXMetaData.LocalElementsDictionary for all instances.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();
    /// <summary>
    /// Describes the children as a sequence in the order HEADER, T_NEW_CATALOG, T_UPDATE_PRODUCTS,
    /// T_UPDATE_PRICES. It is created once and returned unchanged by GetContentModel for every
    /// instance.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("HEADER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("T_NEW_CATALOG", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("T_UPDATE_PRODUCTS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("T_UPDATE_PRICES", "http://www.bmecat.org/bmecat/2005")));
    /// <summary>
    /// Wraps an existing XElement so edits through the typed class change that element.
    /// </summary>
    public static explicit operator BMECAT(XElement xe) 
    {
      return XTypedServices.ToXTypedElement<BMECAT>(xe, LinqToXsdTypeManager.Instance);
    }
    /// <summary>
    /// Fills the shared child-element map once, before any instance is used.
    /// </summary>
    static BMECAT()
    {
      // A static constructor runs only once per application domain, so the Dictionary.Add calls in
      // BuildElementDictionary never run twice; a second Add with the same key would throw
      // ArgumentException.
      BuildElementDictionary();
    }
    public BMECAT() 
    {
    }
    /// <summary>
    /// Child elements are looked up by name in the 2005 namespace; a wrong namespace returns null.
    /// </summary>
    public HEADER HEADER
    {
      get
      {
        XElement lValue = GetElement(XName.Get("HEADER", "http://www.bmecat.org/bmecat/2005"));
        return (HEADER)lValue;
      }
      set 
      {
        SetElement(XName.Get("HEADER", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    public T_NEW_CATALOG T_NEW_CATALOG
    {
      get
      {
        XElement lValue = GetElement(XName.Get("T_NEW_CATALOG", "http://www.bmecat.org/bmecat/2005"));
        return (T_NEW_CATALOG)lValue;
      }
      set 
      {
        SetElement(XName.Get("T_NEW_CATALOG", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    public T_UPDATE_PRODUCTS T_UPDATE_PRODUCTS
    {
      get
      {
        XElement lValue = GetElement(XName.Get("T_UPDATE_PRODUCTS", "http://www.bmecat.org/bmecat/2005"));
        return (T_UPDATE_PRODUCTS)lValue;
      }
      set 
      {
        SetElement(XName.Get("T_UPDATE_PRODUCTS", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    public T_UPDATE_PRICES T_UPDATE_PRICES
    {
      get
      {
        XElement lValue = GetElement(XName.Get("T_UPDATE_PRICES", "http://www.bmecat.org/bmecat/2005"));
        return (T_UPDATE_PRICES)lValue;
      }
      set 
      {
        SetElement(XName.Get("T_UPDATE_PRICES", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    /// <summary>
    /// Attribute without namespace, unlike the child elements.
    /// </summary>
    public string version
    {
      get
      {
        XAttribute lValue = Attribute(XName.Get("version", ""));
        return XTypedServices.ParseValue<string>(lValue, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
      }
      set 
      {
        // Stored without a namespace, so it is read back by the getter above with the same
        // empty-namespace XName.
        SetAttribute(XName.Get("version", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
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
        return XName.Get("BMECAT", "http://www.bmecat.org/bmecat/2005");
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin
    {
      get
      {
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
    /// Writes this element's XML to the stream in the given encoding.
    /// </summary>
    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
    {
      // Untyped is the plain XElement behind this wrapper, and the property setters write into
      // that element, so values set through the typed properties appear in the saved output.
      XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
    }

    /// <summary>
    /// Laden aus Datei
    /// </summary>
    public static BMECAT Load(string xmlFile)
    {
      // Reads the XML from the file named by xmlFile and returns it as a typed BMECAT.
      return XTypedServices.Load<BMECAT>(xmlFile);
    }
    public static BMECAT Load(XDocument xmlFile)
    
    {
      return XTypedServices.Load<BMECAT>(xmlFile);
    }
    public static BMECAT Parse(string xml)
    {
      // Takes the XML text itself rather than a file name, unlike Load(string).
      return XTypedServices.Parse<BMECAT>(xml);
    }

    public override XTypedElement Clone()
    {
      return XTypedServices.CloneXTypedElement(this);
    }

    /// <summary>
    /// Must list every typed child element so the type manager can map it to its class.
    /// </summary>
    private static void BuildElementDictionary()
    {
      // Each key repeats the name and namespace used by the matching property and by contentModel,
      // so renaming or re-namespacing a child means changing all three places together.
      localElementDictionary.Add(XName.Get("HEADER", "http://www.bmecat.org/bmecat/2005"), typeof(HEADER));
      localElementDictionary.Add(XName.Get("T_NEW_CATALOG", "http://www.bmecat.org/bmecat/2005"), typeof(T_NEW_CATALOG));
      localElementDictionary.Add(XName.Get("T_UPDATE_PRODUCTS", "http://www.bmecat.org/bmecat/2005"), typeof(T_UPDATE_PRODUCTS));
      localElementDictionary.Add(XName.Get("T_UPDATE_PRICES", "http://www.bmecat.org/bmecat/2005"), typeof(T_UPDATE_PRICES));
    }
    ContentModelEntity IXMetaData.GetContentModel()
    {
      // Returns the shared static object, so any change to it would affect every BMECAT instance.
      return contentModel;
    }
  }
  /// <summary>
  /// Element holding only a string value in the 2005 namespace.
  /// </summary>
  public class ACADEMIC_TITLE : XTypedElement, IXMetaData
  {
    public static explicit operator ACADEMIC_TITLE(XElement xe) 
    {
      // The resulting wrapper reads TypedValue from the given element's own text.
      return XTypedServices.ToXTypedElement<ACADEMIC_TITLE>(xe, LinqToXsdTypeManager.Instance);
    }
    public ACADEMIC_TITLE() 
    {
    }
    /// <summary>
    /// Private nested type that only keeps the string validator.
    /// </summary>
    private class ACADEMIC_TITLE1LocalType
    {
      private ACADEMIC_TITLE1LocalType() 
      {
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static SimpleTypeValidator TypeDefinition = new AtomicSimpleTypeValidator(XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String), null );
    }
    public string TypedValue
    {
      get
      {
        XElement lValue = this.Untyped;
        // Reads the text of the element itself, since the value is the element's own content
        // rather than a child element or an attribute.
        return XTypedServices.ParseValue<string>(lValue, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
      }
      set 
      {
        // Uses dtSTRING for validation, not the nested validator above.
        SetValueWithValidation(value, "TypedValue", dtSTRING.TypeDefinition);
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName
    {
      get
      {
        return XName.Get("ACADEMIC_TITLE", "http://www.bmecat.org/bmecat/2005");
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin
    {
      get
      {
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

    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
    {
      XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
    }
    public static ACADEMIC_TITLE Load(string xmlFile)
    {
      return XTypedServices.Load<ACADEMIC_TITLE>(xmlFile);
    }
    public static ACADEMIC_TITLE Load(XDocument xmlFile)
    {
      return XTypedServices.Load<ACADEMIC_TITLE>(xmlFile);
    }
    public static ACADEMIC_TITLE Parse(string xml)
    {
      return XTypedServices.Parse<ACADEMIC_TITLE>(xml);
    }
    public override XTypedElement Clone()
    {
      return XTypedServices.CloneXTypedElement(this);
    }
    ContentModelEntity IXMetaData.GetContentModel()
    {
      // Returns the library default rather than a sequence, because this element has no child
      // elements, only a string value.
      return ContentModelEntity.Default;
    }
  }
}
