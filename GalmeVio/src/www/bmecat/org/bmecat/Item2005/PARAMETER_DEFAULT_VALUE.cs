/*
 * Wraps the PARAMETER_DEFAULT_VALUE element, whose content is a single text value and not child
 * elements. TypedValue reads that text as a plain xs:string. It writes through
 * SetValueWithValidation against a nested string type with minimum- and maximum-length facets, so
 * only writes are checked. GetContentModel returns the default model, because this element has no
 * child sequence.
 */
namespace www.bmecat.org.bmecat.Item2005 {
  
  
  public class PARAMETER_DEFAULT_VALUE : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
    
    public static explicit operator PARAMETER_DEFAULT_VALUE(System.Xml.Linq.XElement xe) {
      return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PARAMETER_DEFAULT_VALUE>(xe, LinqToXsdTypeManager.Instance);
    }
    
    public PARAMETER_DEFAULT_VALUE() {
    }
    
    /// <summary>
    /// Reads and writes are not symmetric: the getter parses the text with the built-in string
    /// datatype and applies no length facets, while the setter checks the value against
    /// PARAMETER_DEFAULT_VALUE1LocalType before storing it.
    /// </summary>
    public string TypedValue {
      get {
        System.Xml.Linq.XElement pElem = this.Untyped;
        return Xml.Schema.Linq.XTypedServices.ParseValue<string>(pElem, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
      }
      set {
        // The property name is passed along so the validation step can report which member
        // received the value.
        this.SetValueWithValidation(value, "TypedValue", PARAMETER_DEFAULT_VALUE1LocalType.TypeDefinition);
      }
    }
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
      get {
        return System.Xml.Linq.XName.Get("PARAMETER_DEFAULT_VALUE", "http://www.bmecat.org/bmecat/2005");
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

    public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
      Xml.Schema.Linq.XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
    }

    public static PARAMETER_DEFAULT_VALUE Load(string xmlFile) {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_DEFAULT_VALUE>(xmlFile);
    }
    
    public static PARAMETER_DEFAULT_VALUE Load(System.Xml.Linq.XDocument xmlFile) {
      return Xml.Schema.Linq.XTypedServices.Load<PARAMETER_DEFAULT_VALUE>(xmlFile);
    }
    
    public static PARAMETER_DEFAULT_VALUE Parse(string xml) {
      return Xml.Schema.Linq.XTypedServices.Parse<PARAMETER_DEFAULT_VALUE>(xml);
    }

    public override Xml.Schema.Linq.XTypedElement Clone() {
      return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
    }
    
    /// <summary>
    /// No child elements are modelled here, so the library's default model is returned and no
    /// ordering is enforced.
    /// </summary>
    Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
      return Xml.Schema.Linq.ContentModelEntity.Default;
    }
    
    /// <summary>
    /// Private holder for the restricted string type used by the TypedValue setter. Its private
    /// constructor stops instances from being created.
    /// </summary>
    private sealed class PARAMETER_DEFAULT_VALUE1LocalType {
      
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.MinLength | Xml.Schema.Linq.RestrictionFlags.MaxLength, null, 0, 0, null, null, 0xfa, null, null, 1, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));

      private PARAMETER_DEFAULT_VALUE1LocalType() {
      }
    }
  }
}
