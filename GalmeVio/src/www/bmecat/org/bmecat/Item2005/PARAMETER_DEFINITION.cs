/*
 * Wraps the PARAMETER_DEFINITION element, which holds up to seven single-valued children: symbol,
 * basics, a FREF reference, origin, default value, meaning and order. Each property finds its
 * child by qualified name with GetElement and casts it to the matching typed class. Setting a
 * child goes through SetElement, which uses the static sequence model to keep the children in
 * schema order. The name-to-type map and the content model are static and shared by all instances.
 */
namespace www.bmecat.org.bmecat.Item2005 {
  
  
  public class PARAMETER_DEFINITION : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Xml.Schema.Linq.ContentModelEntity contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_SYMBOL", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_BASICS", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FREF", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_ORIGIN", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_DEFAULT_VALUE", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_MEANING", "http://www.bmecat.org/bmecat/2005")), new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_ORDER", "http://www.bmecat.org/bmecat/2005")));
    
    /// <summary>
    /// Typed view over an existing XElement, wrapped without copying the text.
    /// </summary>
    public static explicit operator PARAMETER_DEFINITION(System.Xml.Linq.XElement xe) {
      return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PARAMETER_DEFINITION>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// Only the name-to-type map is built here; the sequence model is a static field.
    /// </summary>
    static PARAMETER_DEFINITION() {
      localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
      BuildElementDictionary();
    }
    
    public PARAMETER_DEFINITION() {
    }
    
    public PARAMETER_SYMBOL PARAMETER_SYMBOL {
      get {
        // GetElement looks up the first child with this exact name in the bmecat 2005 namespace,
        // so an element in another namespace is not found.
        System.Xml.Linq.XElement pElement = this.GetElement(System.Xml.Linq.XName.Get("PARAMETER_SYMBOL", "http://www.bmecat.org/bmecat/2005"));
        return ((PARAMETER_SYMBOL)(pElement));
      }
      set {
        // Goes through SetElement with the qualified name, so the child is placed according to the
        // sequence model and not simply appended.
        this.SetElement(System.Xml.Linq.XName.Get("PARAMETER_SYMBOL", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    
    public PARAMETER_BASICS PARAMETER_BASICS {
      get {
        System.Xml.Linq.XElement pElement = this.GetElement(System.Xml.Linq.XName.Get("PARAMETER_BASICS", "http://www.bmecat.org/bmecat/2005"));
        // This nested PARAMETER_BASICS object gives access to the name, description and unit
        // lists.
        return ((PARAMETER_BASICS)(pElement));
      }
      set {
        this.SetElement(System.Xml.Linq.XName.Get("PARAMETER_BASICS", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    
    /// <summary>
    /// The property shares its name with its type, FREF, so inside this class "FREF" can mean
    /// either one.
    /// </summary>
    public FREF FREF {
      get {
        System.Xml.Linq.XElement pElement = this.GetElement(System.Xml.Linq.XName.Get("FREF", "http://www.bmecat.org/bmecat/2005"));
        return ((FREF)(pElement));
      }
      set {
        this.SetElement(System.Xml.Linq.XName.Get("FREF", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    
    public PARAMETER_ORIGIN PARAMETER_ORIGIN {
      get {
        System.Xml.Linq.XElement pElement = this.GetElement(System.Xml.Linq.XName.Get("PARAMETER_ORIGIN", "http://www.bmecat.org/bmecat/2005"));
        return ((PARAMETER_ORIGIN)(pElement));
      }
      set {
        this.SetElement(System.Xml.Linq.XName.Get("PARAMETER_ORIGIN", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    
    public PARAMETER_DEFAULT_VALUE PARAMETER_DEFAULT_VALUE {
      get {
        System.Xml.Linq.XElement pElement = this.GetElement(System.Xml.Linq.XName.Get("PARAMETER_DEFAULT_VALUE", "http://www.bmecat.org/bmecat/2005"));
        // Returns the typed wrapper, and its TypedValue gives the stored text.
        return ((PARAMETER_DEFAULT_VALUE)(pElement));
      }
      set {
        this.SetElement(System.Xml.Linq.XName.Get("PARAMETER_DEFAULT_VALUE", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    
    public PARAMETER_MEANING PARAMETER_MEANING {
      get {
        System.Xml.Linq.XElement pElement = this.GetElement(System.Xml.Linq.XName.Get("PARAMETER_MEANING", "http://www.bmecat.org/bmecat/2005"));
        return ((PARAMETER_MEANING)(pElement));
      }
      set {
        this.SetElement(System.Xml.Linq.XName.Get("PARAMETER_MEANING", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    
    public PARAMETER_ORDER PARAMETER_ORDER {
      get {
        System.Xml.Linq.XElement pElement = this.GetElement(System.Xml.Linq.XName.Get("PARAMETER_ORDER", "http://www.bmecat.org/bmecat/2005"));
        // Unlike the other getters, this one tests for a missing child itself and returns null
        // before casting.
        if ((pElement == null)) {
          return null;
        }
        return ((PARAMETER_ORDER)(pElement));
      }
      set {
        this.SetElement(System.Xml.Linq.XName.Get("PARAMETER_ORDER", "http://www.bmecat.org/bmecat/2005"), value);
      }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
      get {
        return localElementDictionary;
      }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
      get {
        return System.Xml.Linq.XName.Get("PARAMETER_DEFINITION", "http://www.bmecat.org/bmecat/2005");
      }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
      // Marks this type as coming from an element declaration.
      get {
        return Xml.Schema.Linq.SchemaOrigin.Element;
      }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
      get {
        return LinqToXsdTypeManager.Instance;
      }
    }

    /// <summary>
    /// Saves just this element, with its children, into the given MemoryStream using the given
    /// encoding.
    /// </summary>
    public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
    }

    /// <summary>
    /// Typed load of a whole document whose root must match this element. Loading an XDocument that
    /// is already in memory uses the overload below.
    /// </summary>
    public static PARAMETER_DEFINITION Load(string xmlFile) {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_DEFINITION>(xmlFile);
    }
    
    public static PARAMETER_DEFINITION Load(System.Xml.Linq.XDocument xmlFile) {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_DEFINITION>(xmlFile);
    }
    
    /// <summary>
    /// Parses XML text whose root is a PARAMETER_DEFINITION element.
    /// </summary>
    public static PARAMETER_DEFINITION Parse(string xml) {
      return Xml.Schema.Linq.XTypedServices.Parse<PARAMETER_DEFINITION>(xml);
    }

    public override Xml.Schema.Linq.XTypedElement Clone() {
      return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Must run once, after the dictionary is created. A repeated key would make Dictionary.Add
    /// throw during type initialization, and the type would then be unusable.
    /// </summary>
    private static void BuildElementDictionary() {
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_SYMBOL", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_SYMBOL));
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_BASICS", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_BASICS));
      localElementDictionary.Add(System.Xml.Linq.XName.Get("FREF", "http://www.bmecat.org/bmecat/2005"), typeof(FREF));
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_ORIGIN", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_ORIGIN));
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_DEFAULT_VALUE", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_DEFAULT_VALUE));
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_MEANING", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_MEANING));
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_ORDER", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_ORDER));
    }
    
    /// <summary>
    /// The sequence content model is returned, so these children are placed in schema order
    /// when they are set.
    /// </summary>
    Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
      return contentModel;
    }
  }
}
