/*
 * Wraps the PARAMETER_DEFINITIONS element, a container whose only child kind is
 * PARAMETER_DEFINITION, repeated. The PARAMETER_DEFINITION property exposes these children as a
 * lazily created, cached XTypedList that edits the XML directly. The static constructor builds the
 * one-entry name-to-type map and a one-item sequence model, and the runtime reads both through
 * IXMetaData. Load, Parse or the XElement cast produce instances, and Save writes them back out.
 */
namespace www.bmecat.org.bmecat.Item2005 {
  
  
  public class PARAMETER_DEFINITIONS : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Xml.Schema.Linq.XTypedList<PARAMETER_DEFINITION> PARAMETER_DEFINITIONField;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static Xml.Schema.Linq.ContentModelEntity contentModel;
    
    public static explicit operator PARAMETER_DEFINITIONS(System.Xml.Linq.XElement xe) {
      return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PARAMETER_DEFINITIONS>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// Order matters here: the dictionary is created, then filled, then the content model is built.
    /// </summary>
    static PARAMETER_DEFINITIONS() {
      localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
      BuildElementDictionary();
      // The sequence has one named entry, so every child this class manages is a
      // PARAMETER_DEFINITION.
      contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                  new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("PARAMETER_DEFINITION", "http://www.bmecat.org/bmecat/2005"))});
    }
    
    public PARAMETER_DEFINITIONS() {
    }
    
    public System.Collections.Generic.IList<PARAMETER_DEFINITION> PARAMETER_DEFINITION {
      get {
        if ((this.PARAMETER_DEFINITIONField == null)) {
          // The first read binds a new list to this element and the child name. Later reads reuse
          // it, so items added to it become child elements.
          this.PARAMETER_DEFINITIONField = new Xml.Schema.Linq.XTypedList<PARAMETER_DEFINITION>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PARAMETER_DEFINITION", "http://www.bmecat.org/bmecat/2005"));
        }
        return this.PARAMETER_DEFINITIONField;
      }
      set {
        // Setting null discards the cached wrapper only, and the next read rebuilds it from the
        // element's current children.
        if ((value == null)) {
          this.PARAMETER_DEFINITIONField = null;
        }
        else if ((this.PARAMETER_DEFINITIONField == null)) {
          // When no wrapper is cached, Initialize creates one seeded with the given items.
          this.PARAMETER_DEFINITIONField = Xml.Schema.Linq.XTypedList<PARAMETER_DEFINITION>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PARAMETER_DEFINITION", "http://www.bmecat.org/bmecat/2005"));
        }
        else {
          // When a wrapper is already cached, its items are replaced in place, so holders of the
          // old list reference see the new contents.
          Xml.Schema.Linq.XTypedServices.SetList<PARAMETER_DEFINITION>(this.PARAMETER_DEFINITIONField, value);
        }
      }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
      get {
        // Shared static map. It has one entry, PARAMETER_DEFINITION mapped to
        // typeof(PARAMETER_DEFINITION).
        return localElementDictionary;
      }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
      get {
        return System.Xml.Linq.XName.Get("PARAMETER_DEFINITIONS", "http://www.bmecat.org/bmecat/2005");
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
    /// Serializes only Untyped, this element's XElement, into the caller's stream with the chosen
    /// encoding.
    /// </summary>
    public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
    }

    public static PARAMETER_DEFINITIONS Load(string xmlFile) {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_DEFINITIONS>(xmlFile);
    }
    
    public static PARAMETER_DEFINITIONS Load(System.Xml.Linq.XDocument xmlFile) {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_DEFINITIONS>(xmlFile);
    }
    
    public static PARAMETER_DEFINITIONS Parse(string xml) {
      return Xml.Schema.Linq.XTypedServices.Parse<PARAMETER_DEFINITIONS>(xml);
    }

    /// <summary>
    /// Returns a separate typed copy, so changing its list does not affect this instance.
    /// </summary>
    public override Xml.Schema.Linq.XTypedElement Clone() {
      return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// Runs once from the static constructor. A second Add of the same name would throw.
    /// </summary>
    private static void BuildElementDictionary() {
      localElementDictionary.Add(System.Xml.Linq.XName.Get("PARAMETER_DEFINITION", "http://www.bmecat.org/bmecat/2005"), typeof(PARAMETER_DEFINITION));
    }
    
    Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
      return contentModel;
    }
  }
}
