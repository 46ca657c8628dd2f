/*
 * Maps one namespaced BMEcat 2005 XML element per class onto a typed .NET object, using the
 * Xml.Schema.Linq base class XTypedElement and the IXMetaData interface. Each class reads its
 * value from the XML element it wraps (Untyped) and parses it as a built-in schema type. A new
 * value is checked against the class's own dt* type definition before it is stored. PARTY_ID and
 * PARTY_IDREF differ: each keeps an inner typePARTY_ID object on the same XElement, and most
 * members pass through to it. Every class reports its schema name, origin and the shared
 * LinqToXsdTypeManager.Instance so the library can map XML back to these types.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Xml.Schema;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Xml;
using System.IO;


namespace www.bmecat.org.bmecat.Item2005
  {
  /// <summary>
  /// Wrapper for the ORIGINAL_DATE element, whose value is a string. Reads and writes go straight
  /// through the wrapped element, and no other object holds its state.
  /// </summary>
  public class ORIGINAL_DATE : XTypedElement, IXMetaData 
    {
    /// <summary>
    /// Casts an existing XElement to this type through the shared type manager, so the element is
    /// wrapped rather than built from scratch.
    /// </summary>
    public static explicit operator ORIGINAL_DATE(XElement xe)  
      {
      return XTypedServices.ToXTypedElement<ORIGINAL_DATE>(xe, LinqToXsdTypeManager.Instance);
      }

    public ORIGINAL_DATE() 
      {
      }

    /// <summary>
    /// Assigns through TypedValue, so the text gets the same dtDATETIME check as any later
    /// assignment, and a value that fails it fails the construction too.
    /// </summary>
    public ORIGINAL_DATE(string content)  
      {
      this.TypedValue = content;
      }


    /// <summary>
    /// The qualified name (local name plus the BMEcat 2005 namespace) that the type manager uses to
    /// match XML elements to this class. It is hidden from the debugger view.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName
      {
      get
        {
        return XName.Get("ORIGINAL_DATE", "http://www.bmecat.org/bmecat/2005");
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
    /// The getter parses the element text as a plain xs:string, so reading applies no dtDATETIME
    /// check. Only assignment through the setter does.
    /// </summary>
    public string TypedValue 
      {
      get
        {
        XElement xe = Untyped;
        return XTypedServices.ParseValue<string>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
        }
      set
        {
        // The value is checked against dtDATETIME.TypeDefinition before it is written into the
        // element. The property name is passed for the library's reporting.
        this.SetValueWithValidation(value, "TypedValue", dtDATETIME.TypeDefinition);
        }
      }

    /// <summary>
    /// Writes only this element's XML into the caller's stream in the given encoding. The stream is
    /// left open for the caller.
    /// </summary>
    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
      {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
      }

    /// <summary>
    /// Reads the XML at the given path and returns it as this type. The root element has to be
    /// ORIGINAL_DATE for the typed result to fit.
    /// </summary>
    public static ORIGINAL_DATE Load(string xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<ORIGINAL_DATE>(xmlFile);
      }

    public static ORIGINAL_DATE Load(XDocument xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<ORIGINAL_DATE>(xmlFile);
      }

    /// <summary>
    /// Builds the typed element from an XML string rather than from a file or an existing
    /// XDocument.
    /// </summary>
    public static ORIGINAL_DATE Parse(string xml)
      {
      return Xml.Schema.Linq.XTypedServices.Parse<ORIGINAL_DATE>(xml);
      }

    /// <summary>
    /// Copies through the library's generic clone, so the copy has its own element and changing it
    /// leaves this instance alone.
    /// </summary>
    public override XTypedElement Clone()
      {
      return XTypedServices.CloneXTypedElement(this);
      }
    /// <summary>
    /// The default content model: the element holds only a simple value and has no child elements
    /// to order or validate.
    /// </summary>
    ContentModelEntity IXMetaData.GetContentModel() 
      {
      return ContentModelEntity.Default;
      }
    }
  }
namespace www.bmecat.org.bmecat.Item2005
  {
  /// <summary>
  /// Wrapper for the PACKING_UNIT_CODE element. It works like ORIGINAL_DATE but validates against
  /// dtPUNIT.
  /// </summary>
  public class PACKING_UNIT_CODE : XTypedElement, IXMetaData 
    {
    public static explicit operator PACKING_UNIT_CODE(XElement xe)  
      {
      return XTypedServices.ToXTypedElement<PACKING_UNIT_CODE>(xe, LinqToXsdTypeManager.Instance);
      }

    public PACKING_UNIT_CODE() 
      {
      }

    /// <summary>
    /// The code passes through the TypedValue setter, so an invalid code is caught by the dtPUNIT
    /// check at construction.
    /// </summary>
    public PACKING_UNIT_CODE(string content)  
      {
      this.TypedValue = content;
      }


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName
      {
      get
        {
        return XName.Get("PACKING_UNIT_CODE", "http://www.bmecat.org/bmecat/2005");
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

    public string TypedValue 
      {
      get
        {
        XElement xe = Untyped;
        // Reads the stored text as xs:string. A code that came in through Load or Parse is
        // returned as it stands, without the dtPUNIT check.
        return XTypedServices.ParseValue<string>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
        }
      set
        {
        // Only this path applies dtPUNIT.TypeDefinition, so assigning is where the value's rules
        // are enforced.
        this.SetValueWithValidation(value, "TypedValue", dtPUNIT.TypeDefinition);
        }
      }

    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
      {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
      }

    /// <summary>
    /// Loads from a file path, in contrast to the XDocument overload below, which takes an already
    /// parsed document.
    /// </summary>
    public static PACKING_UNIT_CODE Load(string xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PACKING_UNIT_CODE>(xmlFile);
      }

    public static PACKING_UNIT_CODE Load(XDocument xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PACKING_UNIT_CODE>(xmlFile);
      }

    public static PACKING_UNIT_CODE Parse(string xml)
      {
      return Xml.Schema.Linq.XTypedServices.Parse<PACKING_UNIT_CODE>(xml);
      }

    public override XTypedElement Clone()
      {
      return XTypedServices.CloneXTypedElement(this);
      }
    ContentModelEntity IXMetaData.GetContentModel() 
      {
      return ContentModelEntity.Default;
      }
    }
  }
namespace www.bmecat.org.bmecat.Item2005
  {
  /// <summary>
  /// Wrapper for PARAMETER_ORDER, whose value is a whole number exposed as decimal.
  /// </summary>
  public class PARAMETER_ORDER : XTypedElement, IXMetaData 
    {
    public static explicit operator PARAMETER_ORDER(XElement xe)  
      {
      return XTypedServices.ToXTypedElement<PARAMETER_ORDER>(xe, LinqToXsdTypeManager.Instance);
      }

    public PARAMETER_ORDER() 
      {
      }

    /// <summary>
    /// Takes a decimal because the CLR value type for xs:integer is decimal. A fraction such as 2.5
    /// is left for the dtINTEGER check in the setter to handle.
    /// </summary>
    public PARAMETER_ORDER(decimal content)  
      {
      this.TypedValue = content;
      }


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName
      {
      get
        {
        return XName.Get("PARAMETER_ORDER", "http://www.bmecat.org/bmecat/2005");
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

    public decimal TypedValue 
      {
      get
        {
        XElement xe = Untyped;
        // Parses the element text as xs:integer into a decimal. For example, the text "3" is
        // returned as 3m.
        return XTypedServices.ParseValue<decimal>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
        }
      set
        {
        // The value is checked against dtINTEGER.TypeDefinition before it is stored. The getter's
        // xs:integer parse is a separate step.
        this.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
        }
      }

    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
      {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
      }

    public static PARAMETER_ORDER Load(string xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_ORDER>(xmlFile);
      }

    public static PARAMETER_ORDER Load(XDocument xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_ORDER>(xmlFile);
      }

    public static PARAMETER_ORDER Parse(string xml)
      {
      return Xml.Schema.Linq.XTypedServices.Parse<PARAMETER_ORDER>(xml);
      }

    /// <summary>
    /// The copy is independent of this instance, so the two can go into different documents.
    /// </summary>
    public override XTypedElement Clone()
      {
      return XTypedServices.CloneXTypedElement(this);
      }
    ContentModelEntity IXMetaData.GetContentModel() 
      {
      return ContentModelEntity.Default;
      }
    }
  }
namespace www.bmecat.org.bmecat.Item2005
  {
  /// <summary>
  /// Wrapper for the PARTY_ID element that delegates to an inner typePARTY_ID object. The wrapper
  /// and the inner object share one XElement, so a change made through either is seen by both.
  /// </summary>
  public class PARTY_ID : XTypedElement, IXMetaData 
    {
    /// <summary>
    /// Uses the two-type overload so the library builds both the wrapper and its inner typePARTY_ID
    /// around the element.
    /// </summary>
    public static explicit operator PARTY_ID(XElement xe)  
      {
      return XTypedServices.ToXTypedElement<PARTY_ID, typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
      }

    /// <summary>
    /// Sets up the inner content first. Members such as Untyped, TypedValue and type use
    /// ContentField without checking it, so it has to exist before any of them is called.
    /// </summary>
    public PARTY_ID() 
      {
      SetInnerType(new typePARTY_ID());
      }

    /// <summary>
    /// Takes ownership of the given content through SetInnerType. That content may be cloned first,
    /// so later changes to the caller's object may not reach this wrapper.
    /// </summary>
    public PARTY_ID(typePARTY_ID content) 
      {
      SetInnerType(content);
      }


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName
      {
      get
        {
        return XName.Get("PARTY_ID", "http://www.bmecat.org/bmecat/2005");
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
    /// The inner typed object that holds the element's value and its type attribute. It is set only
    /// by SetInnerType.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private typePARTY_ID ContentField;

    /// <summary>
    /// Overridden so that rebinding the wrapper to another XElement also rebinds the inner content.
    /// Without the second assignment, the wrapper and the content would point at different
    /// elements.
    /// </summary>
    public override XElement Untyped 
      {
      get
        {
        return base.Untyped;
        }
      set
        {
        base.Untyped = value;
        // Keeps ContentField on the same XElement as the base, which the delegating properties
        // below rely on.
        ContentField.Untyped = value;
        }
      }

    public typePARTY_ID Content
      {
      get
        {
        return ContentField;
        }
      }

    /// <summary>
    /// Value access passes straight to the inner type, so any parsing and validation are the inner
    /// type's own.
    /// </summary>
    public string TypedValue 
      {
      get
        {
        return ContentField.TypedValue;
        }
      set
        {
        ContentField.TypedValue = value;
        }
      }

    /// <summary>
    /// The element's type attribute, read and written through the inner content object.
    /// </summary>
    public string type 
      {
      get
        {
        return ContentField.type;
        }
      set
        {
        ContentField.type = value;
        }
      }

    /// <summary>
    /// Gives the library the child-element map of the inner type, since the wrapper declares no
    /// elements of its own.
    /// </summary>
    Dictionary<XName, Type> IXMetaData.LocalElementsDictionary 
      {
      get
        {
        IXMetaData icontent = this.Content;
        return icontent.LocalElementsDictionary;
        }
      }

    /// <summary>
    /// Shows the library the inner typed object as the real content behind this element.
    /// </summary>
    XTypedElement IXMetaData.Content
      {
      get
        {
        return this.Content;
        }
      }

    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
      {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
      }

    /// <summary>
    /// Loading uses the two-type overload as well, so the document's root is wrapped as PARTY_ID
    /// around a typePARTY_ID.
    /// </summary>
    public static PARTY_ID Load(string xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PARTY_ID, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
      }

    public static PARTY_ID Load(XDocument xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PARTY_ID, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
      }

    public static PARTY_ID Parse(string xml)
      {
      return Xml.Schema.Linq.XTypedServices.Parse<PARTY_ID, typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
      }

    /// <summary>
    /// Clones only the inner content and wraps the copy in a new PARTY_ID. The constructor then
    /// runs SetInnerType again, which sets the element name.
    /// </summary>
    public override XTypedElement Clone()
      {
      return new PARTY_ID((typePARTY_ID)Content.Clone());
      }
    /// <summary>
    /// GetCloneIfRooted keeps content that is already attached to another tree from being taken out
    /// of it. SetName then gives the content's element this wrapper's schema name. These two steps
    /// must run in this order, because the name is set on the object that was actually stored.
    /// </summary>
    private void SetInnerType(typePARTY_ID ContentField) 
      {
      this.ContentField = (typePARTY_ID)Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField);
      Xml.Schema.Linq.XTypedServices.SetName(this, (XTypedElement)this.ContentField);
      }
    ContentModelEntity IXMetaData.GetContentModel() 
      {
      return ContentModelEntity.Default;
      }
    }
  }
namespace www.bmecat.org.bmecat.Item2005
  {
  /// <summary>
  /// Wrapper for the PARTY_IDREF element. It has the same inner typePARTY_ID delegation as
  /// PARTY_ID, under a different element name.
  /// </summary>
  public class PARTY_IDREF : XTypedElement, IXMetaData 
    {
    public static explicit operator PARTY_IDREF(XElement xe)  
      {
      return XTypedServices.ToXTypedElement<PARTY_IDREF, typePARTY_ID>(xe, LinqToXsdTypeManager.Instance);
      }

    /// <summary>
    /// Creates the inner content before anything else. The Untyped setter and the pass-through
    /// properties would fail with ContentField still null.
    /// </summary>
    public PARTY_IDREF() 
      {
      SetInnerType(new typePARTY_ID());
      }

    public PARTY_IDREF(typePARTY_ID content) 
      {
      SetInnerType(content);
      }


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName
      {
      get
        {
        return XName.Get("PARTY_IDREF", "http://www.bmecat.org/bmecat/2005");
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

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private typePARTY_ID ContentField;

    /// <summary>
    /// Rebinding updates both the base element and the inner content, so the two stay on one
    /// XElement.
    /// </summary>
    public override XElement Untyped 
      {
      get
        {
        return base.Untyped;
        }
      set
        {
        base.Untyped = value;
        ContentField.Untyped = value;
        }
      }

    public typePARTY_ID Content
      {
      get
        {
        return ContentField;
        }
      }

    /// <summary>
    /// Reads and writes go through the shared typePARTY_ID, so PARTY_ID and PARTY_IDREF handle
    /// values the same way.
    /// </summary>
    public string TypedValue 
      {
      get
        {
        return ContentField.TypedValue;
        }
      set
        {
        ContentField.TypedValue = value;
        }
      }

    public string type 
      {
      get
        {
        return ContentField.type;
        }
      set
        {
        ContentField.type = value;
        }
      }

    Dictionary<XName, Type> IXMetaData.LocalElementsDictionary 
      {
      get
        {
        IXMetaData icontent = this.Content;
        return icontent.LocalElementsDictionary;
        }
      }

    XTypedElement IXMetaData.Content
      {
      get
        {
        return this.Content;
        }
      }

    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
      {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
      }

    /// <summary>
    /// The root element is wrapped as PARTY_IDREF around a typePARTY_ID.
    /// </summary>
    public static PARTY_IDREF Load(string xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PARTY_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
      }

    public static PARTY_IDREF Load(XDocument xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PARTY_IDREF, typePARTY_ID>(xmlFile, LinqToXsdTypeManager.Instance);
      }

    public static PARTY_IDREF Parse(string xml)
      {
      return Xml.Schema.Linq.XTypedServices.Parse<PARTY_IDREF, typePARTY_ID>(xml, LinqToXsdTypeManager.Instance);
      }

    /// <summary>
    /// A deep copy of the content, wrapped anew, so the copy carries the PARTY_IDREF name and not
    /// the inner type's.
    /// </summary>
    public override XTypedElement Clone()
      {
      return new PARTY_IDREF((typePARTY_ID)Content.Clone());
      }
    /// <summary>
    /// Stores the content (a clone if it is already rooted), then names its element PARTY_IDREF.
    /// </summary>
    private void SetInnerType(typePARTY_ID ContentField) 
      {
      this.ContentField = (typePARTY_ID)Xml.Schema.Linq.XTypedServices.GetCloneIfRooted(ContentField);
      Xml.Schema.Linq.XTypedServices.SetName(this, (XTypedElement)this.ContentField);
      }
    ContentModelEntity IXMetaData.GetContentModel() 
      {
      return ContentModelEntity.Default;
      }
    }
  }
namespace www.bmecat.org.bmecat.Item2005
  {
  /// <summary>
  /// Wrapper for PREDEFINED_CONFIG_ORDER. It handles whole numbers the same way as PARAMETER_ORDER.
  /// </summary>
  public class PREDEFINED_CONFIG_ORDER : XTypedElement, IXMetaData 
    {
    public static explicit operator PREDEFINED_CONFIG_ORDER(XElement xe)  
      {
      return XTypedServices.ToXTypedElement<PREDEFINED_CONFIG_ORDER>(xe, LinqToXsdTypeManager.Instance);
      }

    public PREDEFINED_CONFIG_ORDER() 
      {
      }

    public PREDEFINED_CONFIG_ORDER(decimal content)  
      {
      this.TypedValue = content;
      }


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName
      {
      get
        {
        return XName.Get("PREDEFINED_CONFIG_ORDER", "http://www.bmecat.org/bmecat/2005");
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

    public decimal TypedValue 
      {
      get
        {
        XElement xe = Untyped;
        // The text is parsed as xs:integer into a decimal. For example, "10" becomes 10m. Text
        // with a fraction does not fit this type.
        return XTypedServices.ParseValue<decimal>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
        }
      set
        {
        // Validation against dtINTEGER happens only on assignment, including the decimal
        // constructor.
        this.SetValueWithValidation(value, "TypedValue", dtINTEGER.TypeDefinition);
        }
      }

    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
      {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
      }

    public static PREDEFINED_CONFIG_ORDER Load(string xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG_ORDER>(xmlFile);
      }

    public static PREDEFINED_CONFIG_ORDER Load(XDocument xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PREDEFINED_CONFIG_ORDER>(xmlFile);
      }

    public static PREDEFINED_CONFIG_ORDER Parse(string xml)
      {
      return Xml.Schema.Linq.XTypedServices.Parse<PREDEFINED_CONFIG_ORDER>(xml);
      }

    public override XTypedElement Clone()
      {
      return XTypedServices.CloneXTypedElement(this);
      }
    ContentModelEntity IXMetaData.GetContentModel() 
      {
      return ContentModelEntity.Default;
      }
    }
  }
namespace www.bmecat.org.bmecat.Item2005
  {
  /// <summary>
  /// Wrapper for PRICE_AMOUNT, a decimal amount that allows fractions, unlike the two whole-number
  /// order elements.
  /// </summary>
  public class PRICE_AMOUNT : XTypedElement, IXMetaData 
    {
    public static explicit operator PRICE_AMOUNT(XElement xe)  
      {
      return XTypedServices.ToXTypedElement<PRICE_AMOUNT>(xe, LinqToXsdTypeManager.Instance);
      }

    public PRICE_AMOUNT() 
      {
      }

    public PRICE_AMOUNT(decimal content)  
      {
      this.TypedValue = content;
      }


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName
      {
      get
        {
        return XName.Get("PRICE_AMOUNT", "http://www.bmecat.org/bmecat/2005");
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

    public decimal TypedValue 
      {
      get
        {
        XElement xe = Untyped;
        // Parsed as xs:decimal, so text such as "12.50" comes back as 12.50m, fraction included.
        return XTypedServices.ParseValue<decimal>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
        }
      set
        {
        // Assignments are checked against dtNUMBER.TypeDefinition before they are stored.
        this.SetValueWithValidation(value, "TypedValue", dtNUMBER.TypeDefinition);
        }
      }

    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
      {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
      }

    public static PRICE_AMOUNT Load(string xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PRICE_AMOUNT>(xmlFile);
      }

    public static PRICE_AMOUNT Load(XDocument xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PRICE_AMOUNT>(xmlFile);
      }

    public static PRICE_AMOUNT Parse(string xml)
      {
      return Xml.Schema.Linq.XTypedServices.Parse<PRICE_AMOUNT>(xml);
      }

    public override XTypedElement Clone()
      {
      return XTypedServices.CloneXTypedElement(this);
      }
    ContentModelEntity IXMetaData.GetContentModel() 
      {
      return ContentModelEntity.Default;
      }
    }
  }
namespace www.bmecat.org.bmecat.Item2005
  {
  /// <summary>
  /// Wrapper for PRICE_CURRENCY, a string value checked against dtCURRENCIES on assignment.
  /// </summary>
  public class PRICE_CURRENCY : XTypedElement, IXMetaData 
    {
    public static explicit operator PRICE_CURRENCY(XElement xe)  
      {
      return XTypedServices.ToXTypedElement<PRICE_CURRENCY>(xe, LinqToXsdTypeManager.Instance);
      }

    public PRICE_CURRENCY() 
      {
      }

    public PRICE_CURRENCY(string content)  
      {
      // The constructor passes through the validated setter, so an unlisted currency string is
      // caught at construction.
      this.TypedValue = content;
      }


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName
      {
      get
        {
        return XName.Get("PRICE_CURRENCY", "http://www.bmecat.org/bmecat/2005");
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

    public string TypedValue 
      {
      get
        {
        XElement xe = Untyped;
        // Returns the raw text as xs:string, so a value loaded from a document is not checked
        // against dtCURRENCIES here.
        return XTypedServices.ParseValue<string>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
        }
      set
        {
        // The only place where dtCURRENCIES.TypeDefinition is applied to this element's value.
        this.SetValueWithValidation(value, "TypedValue", dtCURRENCIES.TypeDefinition);
        }
      }

    public void Save(MemoryStream pMemoryStream, Encoding pEncoding)
      {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, Untyped, pEncoding);
      }

    public static PRICE_CURRENCY Load(string xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PRICE_CURRENCY>(xmlFile);
      }

    public static PRICE_CURRENCY Load(XDocument xmlFile)
      {
      return Xml.Schema.Linq.XTypedServices.Load<PRICE_CURRENCY>(xmlFile);
      }

    public static PRICE_CURRENCY Parse(string xml)
      {
      return Xml.Schema.Linq.XTypedServices.Parse<PRICE_CURRENCY>(xml);
      }

    /// <summary>
    /// The clone has its own element, so changing its currency leaves the original unchanged.
    /// </summary>
    public override XTypedElement Clone()
      {
      return XTypedServices.CloneXTypedElement(this);
      }
    ContentModelEntity IXMetaData.GetContentModel() 
      {
      return ContentModelEntity.Default;
      }
    }
  }
