/*
 * Wraps a BMEcat 2005 PARAMETER_BASICS element as a typed object with three repeating child lists:
 * PARAMETER_NAME, PARAMETER_DESCR and PARAMETER_UNIT. Each list property lazily builds an
 * XTypedList bound to this element and one child name, so reads and edits go straight to the
 * underlying XElement. Two static tables are shared by all instances and handed to the LINQ to XSD
 * runtime through IXMetaData: a child-name-to-type map, and a sequence content model that fixes
 * the child order. Instances come from Load, Parse, the explicit XElement cast or the constructor,
 * and go back to XML through Save or Untyped.
 */
namespace www.bmecat.org.bmecat.Item2005 {
  
  
  public class PARAMETER_BASICS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Xml.Schema.Linq.XTypedList<PARAMETER_NAME> PARAMETER_NAMEField;
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Xml.Schema.Linq.XTypedList<PARAMETER_DESCR> PARAMETER_DESCRField;
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Xml.Schema.Linq.XTypedList<PARAMETER_UNIT> PARAMETER_UNITField;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Xml.Schema.Linq.ContentModelEntity contentModel;
    
    /// <summary>
    /// Wraps an existing XElement through the type manager and does not parse text, so the element
    /// keeps its place in its tree.
    /// </summary>
    public static explicit operator PARAMETER_BASICS(System.Xml.Linq.XElement xe) {
      return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PARAMETER_BASICS>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// The dictionary must exist before BuildElementDictionary runs, because that method only calls
    /// Add on it.
    /// </summary>
    static PARAMETER_BASICS() {
      localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
      BuildElementDictionary();
      // The entries are listed in schema order (name, description, unit), so new children are
      // placed in that order under the element.
      contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                  new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_NAME", "http://www.bmecat.org/bmecat/2005")), 
                  new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_DESCR", "http://www.bmecat.org/bmecat/2005")), 
                  new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_UNIT", "http://www.bmecat.org/bmecat/2005"))});
    }
    
    public PARAMETER_BASICS() {
    }
    
    public System.Collections.Generic.IList<PARAMETER_NAME> PARAMETER_NAME {
      get {
        // The first read creates the wrapper and caches it, and later reads return the same list
        // object, so changes made through it persist.
        if ((this.PARAMETER_NAMEField == null)) {
          this.PARAMETER_NAMEField = new Xml.Schema.Linq.XTypedList<PARAMETER_NAME>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PARAMETER_NAME", "http://www.bmecat.org/bmecat/2005"));
        }
        return this.PARAMETER_NAMEField;
      }
      set {
        // Null only drops the cached wrapper. The next read builds a fresh list over whatever
        // PARAMETER_NAME children the element still has.
        if ((value == null)) {
          this.PARAMETER_NAMEField = null;
        }
        else if ((this.PARAMETER_NAMEField == null)) {
          // With no cached wrapper, Initialize builds one and fills it from the given items.
          this.PARAMETER_NAMEField = Xml.Schema.Linq.XTypedList<PARAMETER_NAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PARAMETER_NAME", "http://www.bmecat.org/bmecat/2005"));
        }
        else {
          // With a wrapper already cached, SetList replaces its contents, so earlier references to
          // the list see the new items.
          Xml.Schema.Linq.XTypedServices.SetList<PARAMETER_NAME>(this.PARAMETER_NAMEField, value);
        }
      }
    }
    
    public System.Collections.Generic.IList<PARAMETER_DESCR> PARAMETER_DESCR {
      get {
        if ((this.PARAMETER_DESCRField == null)) {
          this.PARAMETER_DESCRField = new Xml.Schema.Linq.XTypedList<PARAMETER_DESCR>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PARAMETER_DESCR", "http://www.bmecat.org/bmecat/2005"));
        }
        return this.PARAMETER_DESCRField;
      }
      set {
        if ((value == null)) {
          this.PARAMETER_DESCRField = null;
        }
        else if ((this.PARAMETER_DESCRField == null)) {
          this.PARAMETER_DESCRField = Xml.Schema.Linq.XTypedList<PARAMETER_DESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PARAMETER_DESCR", "http://www.bmecat.org/bmecat/2005"));
        }
        else {
          Xml.Schema.Linq.XTypedServices.SetList<PARAMETER_DESCR>(this.PARAMETER_DESCRField, value);
        }
      }
    }
    
    public System.Collections.Generic.IList<PARAMETER_UNIT> PARAMETER_UNIT {
      get {
        if ((this.PARAMETER_UNITField == null)) {
          this.PARAMETER_UNITField = new Xml.Schema.Linq.XTypedList<PARAMETER_UNIT>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PARAMETER_UNIT", "http://www.bmecat.org/bmecat/2005"));
        }
        return this.PARAMETER_UNITField;
      }
      set {
        if ((value == null)) {
          this.PARAMETER_UNITField = null;
        }
        else if ((this.PARAMETER_UNITField == null)) {
          this.PARAMETER_UNITField = Xml.Schema.Linq.XTypedList<PARAMETER_UNIT>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PARAMETER_UNIT", "http://www.bmecat.org/bmecat/2005"));
        }
        else {
          Xml.Schema.Linq.XTypedServices.SetList<PARAMETER_UNIT>(this.PARAMETER_UNITField, value);
        }
      }
    }
    
    /// <summary>
    /// Explicit interface member, so it can only be reached through an IXMetaData reference. It
    /// returns the shared static map, not a copy.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
      get {
        return localElementDictionary;
      }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
      get {
        return System.Xml.Linq.XName.Get("PARAMETER_BASICS", "http://www.bmecat.org/bmecat/2005");
      }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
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
    /// Writes only this element's XElement (Untyped) into the caller's stream using the given
    /// encoding. The stream is not opened or disposed here.
    /// </summary>
    public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
    }

    public static PARAMETER_BASICS Load(string xmlFile) {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_BASICS>(xmlFile);
    }
    
    public static PARAMETER_BASICS Load(System.Xml.Linq.XDocument xmlFile) {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_BASICS>(xmlFile);
    }
    
    public static PARAMETER_BASICS Parse(string xml) {
      return Xml.Schema.Linq.XTypedServices.Parse<PARAMETER_BASICS>(xml);
    }

    /// <summary>
    /// Gives back a separate typed copy, so edits to the clone do not reach this instance's XML.
    /// </summary>
    public override Xml.Schema.Linq.XTypedElement Clone() {
      return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Called only from the static constructor. Dictionary.Add throws on a duplicate key, so each
    /// name must appear once. For example, a child named PARAMETER_UNIT in the bmecat 2005
    /// namespace maps to typeof(PARAMETER_UNIT).
    /// </summary>
    private static void BuildElementDictionary() {
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_NAME", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_NAME));
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_DESCR", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_DESCR));
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_UNIT", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_UNIT));
    }
    
    Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
      return contentModel;
    }
  }
}
