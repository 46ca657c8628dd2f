using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Collections.Generic;

namespace www.bmecat.org.bmecat.Item2005 {
/// <summary>
/// Describes the structure of an XML element.
/// </summary>
/// <remarks>
/// Represents elements declared in the XML schema "http://www.bmecat.org/bmecat/2005".
/// </remarks>
public class FEATURE : XTypedElement, IXMetaData {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XTypedList<www.bmecat.org.bmecat.Item2005.FNAME> FNAMEField;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XTypedList<www.bmecat.org.bmecat.Item2005.FVALUE> FVALUEField;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XSimpleList<www.bmecat.org.bmecat.Item2005.VALUE_IDREF> VALUE_IDREFField;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XTypedList<www.bmecat.org.bmecat.Item2005.FDESCR> FDESCRField;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XTypedList<www.bmecat.org.bmecat.Item2005.FVALUE_DETAILS> FVALUE_DETAILSField;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Dictionary<XName, Type> localElementDictionary;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static ContentModelEntity contentModel = new SequenceContentModelEntity(new NamedContentModelEntity(XName.Get("FNAME", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FTEMPLATE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FVALUE", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("VARIANTS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FUNIT", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FORDER", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FDESCR", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FVALUE_DETAILS", "http://www.bmecat.org/bmecat/2005")), new NamedContentModelEntity(XName.Get("FVALUE_TYPE", "http://www.bmecat.org/bmecat/2005")));

    /// <summary>
    /// Explicitly converts an XML element to a XTypedElement instance.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FEATURE.
    /// </remarks>
    public static explicit operator FEATURE(XElement xe) {
        // The typed instance comes from the shared LinqToXsdTypeManager, so the same conversion is
        // used for this element as for the rest of the catalogue types.
        return XTypedServices.ToXTypedElement<FEATURE>(xe, LinqToXsdTypeManager.Instance);
    }
    
    /// <summary>
    /// The static constructor fills localElementDictionary before any instance exists, so
    /// IXMetaData.LocalElementsDictionary never returns an empty or null map to the type manager.
    /// </summary>
    static FEATURE() {
        localElementDictionary = new Dictionary<XName, Type>();
        BuildElementDictionary();
    }
    
    /// <summary>
    /// Initializes a new instance of the FEATURE class.
    /// </summary>
    public FEATURE() {
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}FNAME.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FNAME.
    /// </remarks>
    public IList<www.bmecat.org.bmecat.Item2005.FNAME> FNAME {
        get {
            // The list is created lazily on first read, so a read never returns null, even when
            // the element has no FNAME children.
            if ((FNAMEField == null)) {
                FNAMEField = new XTypedList<www.bmecat.org.bmecat.Item2005.FNAME>(this, LinqToXsdTypeManager.Instance, XName.Get("FNAME", "http://www.bmecat.org/bmecat/2005"));
            }
            return FNAMEField;
        }
        set {
            // Setting null only drops the cached wrapper. The next read builds a new list over the
            // FNAME children still in the tree.
            if ((value == null)) {
                FNAMEField = null;
            }
            else {
                // With no cached list, Initialize builds one over this element from the given
                // items. Otherwise SetList replaces the contents of the existing list, so
                // references already handed out stay bound to this element.
                if ((FNAMEField == null)) {
                    FNAMEField = XTypedList<www.bmecat.org.bmecat.Item2005.FNAME>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FNAME", "http://www.bmecat.org/bmecat/2005"));
                }
                else {
                    XTypedServices.SetList(FNAMEField, value);
                }
            }
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}FT_IDREF.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FT_IDREF.
    /// </remarks>
    public www.bmecat.org.bmecat.Item2005.FT_IDREF FT_IDREF {
        get {
            // GetElement looks up the child by its namespaced XName, so an FT_IDREF in another
            // namespace, or in none, is not found.
            XElement element = GetElement(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"));
            return ((www.bmecat.org.bmecat.Item2005.FT_IDREF)(element));
        }
        set {
            // SetElement is keyed by the same namespaced name as the getter, so a value written
            // here is the one read back.
            SetElement(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}FTEMPLATE.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FTEMPLATE.
    /// </remarks>
    public www.bmecat.org.bmecat.Item2005.FTEMPLATE FTEMPLATE {
        get {
            XElement element = GetElement(XName.Get("FTEMPLATE", "http://www.bmecat.org/bmecat/2005"));
            return ((www.bmecat.org.bmecat.Item2005.FTEMPLATE)(element));
        }
        set {
            SetElement(XName.Get("FTEMPLATE", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}FVALUE.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FVALUE.
    /// </remarks>
    public IList<www.bmecat.org.bmecat.Item2005.FVALUE> FVALUE {
        get {
            // Same lazy pattern as FNAME: a read always yields a live list over the FVALUE
            // children, which is empty when there are none.
            if ((FVALUEField == null)) {
                FVALUEField = new XTypedList<www.bmecat.org.bmecat.Item2005.FVALUE>(this, LinqToXsdTypeManager.Instance, XName.Get("FVALUE", "http://www.bmecat.org/bmecat/2005"));
            }
            return FVALUEField;
        }
        set {
            // Null only clears the cached wrapper. The next read builds a new list over whatever
            // FVALUE children are still in the tree.
            if ((value == null)) {
                FVALUEField = null;
            }
            else {
                if ((FVALUEField == null)) {
                    FVALUEField = XTypedList<www.bmecat.org.bmecat.Item2005.FVALUE>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FVALUE", "http://www.bmecat.org/bmecat/2005"));
                }
                else {
                    XTypedServices.SetList(FVALUEField, value);
                }
            }
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}VALUE_IDREF.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}VALUE_IDREF.
    /// </remarks>
    public IList<www.bmecat.org.bmecat.Item2005.VALUE_IDREF> VALUE_IDREF {
        get {
            // VALUE_IDREF entries are simple string values, so this list uses the built-in
            // xs:string datatype instead of the type manager used by the typed lists.
            if ((VALUE_IDREFField == null)) {
                VALUE_IDREFField = new XSimpleList<www.bmecat.org.bmecat.Item2005.VALUE_IDREF>(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"));
            }
            return VALUE_IDREFField;
        }
        set {
            if ((value == null)) {
                VALUE_IDREFField = null;
            }
            else {
                // Initialize and SetList here take the same xs:string datatype as the getter, so
                // values written either way go through one conversion.
                if ((VALUE_IDREFField == null)) {
                    VALUE_IDREFField = XSimpleList<www.bmecat.org.bmecat.Item2005.VALUE_IDREF>.Initialize(this, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, value, XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"));
                }
                else {
                    XTypedServices.SetList(VALUE_IDREFField, value);
                }
            }
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}VARIANTS.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}VARIANTS.
    /// </remarks>
    public www.bmecat.org.bmecat.Item2005.VARIANTS VARIANTS {
        get {
            XElement element = GetElement(XName.Get("VARIANTS", "http://www.bmecat.org/bmecat/2005"));
            return ((www.bmecat.org.bmecat.Item2005.VARIANTS)(element));
        }
        set {
            SetElement(XName.Get("VARIANTS", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}FUNIT.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FUNIT.
    /// </remarks>
    public www.bmecat.org.bmecat.Item2005.FUNIT FUNIT {
        get {
            XElement element = GetElement(XName.Get("FUNIT", "http://www.bmecat.org/bmecat/2005"));
            return ((www.bmecat.org.bmecat.Item2005.FUNIT)(element));
        }
        set {
            SetElement(XName.Get("FUNIT", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}FORDER.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FORDER.
    /// </remarks>
    public www.bmecat.org.bmecat.Item2005.FORDER FORDER {
        get {
            XElement element = GetElement(XName.Get("FORDER", "http://www.bmecat.org/bmecat/2005"));
            // FORDER is the only single child here with an explicit null check: when the element
            // is absent, the getter returns null without calling the conversion.
            if ((element == null)) {
                return null;
            }
            return ((www.bmecat.org.bmecat.Item2005.FORDER)(element));
        }
        set {
            SetElement(XName.Get("FORDER", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}FDESCR.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FDESCR.
    /// </remarks>
    public IList<www.bmecat.org.bmecat.Item2005.FDESCR> FDESCR {
        get {
            // Created lazily like the other lists, so a read never returns null.
            if ((FDESCRField == null)) {
                FDESCRField = new XTypedList<www.bmecat.org.bmecat.Item2005.FDESCR>(this, LinqToXsdTypeManager.Instance, XName.Get("FDESCR", "http://www.bmecat.org/bmecat/2005"));
            }
            return FDESCRField;
        }
        set {
            if ((value == null)) {
                FDESCRField = null;
            }
            else {
                if ((FDESCRField == null)) {
                    FDESCRField = XTypedList<www.bmecat.org.bmecat.Item2005.FDESCR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FDESCR", "http://www.bmecat.org/bmecat/2005"));
                }
                else {
                    XTypedServices.SetList(FDESCRField, value);
                }
            }
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}FVALUE_DETAILS.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FVALUE_DETAILS.
    /// </remarks>
    public IList<www.bmecat.org.bmecat.Item2005.FVALUE_DETAILS> FVALUE_DETAILS {
        get {
            // Created lazily like the other lists, so a read never returns null.
            if ((FVALUE_DETAILSField == null)) {
                FVALUE_DETAILSField = new XTypedList<www.bmecat.org.bmecat.Item2005.FVALUE_DETAILS>(this, LinqToXsdTypeManager.Instance, XName.Get("FVALUE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
            }
            return FVALUE_DETAILSField;
        }
        set {
            if ((value == null)) {
                FVALUE_DETAILSField = null;
            }
            else {
                if ((FVALUE_DETAILSField == null)) {
                    FVALUE_DETAILSField = XTypedList<www.bmecat.org.bmecat.Item2005.FVALUE_DETAILS>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FVALUE_DETAILS", "http://www.bmecat.org/bmecat/2005"));
                }
                else {
                    XTypedServices.SetList(FVALUE_DETAILSField, value);
                }
            }
        }
    }
    
    /// <summary>
    /// Represents the XML element
    /// {http://www.bmecat.org/bmecat/2005}FVALUE_TYPE.
    /// </summary>
    /// <remarks>
    /// In the XML schema "http://www.bmecat.org/bmecat/2005", describes the structure of the element {http://www.bmecat.org/bmecat/2005}FVALUE_TYPE.
    /// </remarks>
    public www.bmecat.org.bmecat.Item2005.FVALUE_TYPE FVALUE_TYPE {
        get {
            XElement element = GetElement(XName.Get("FVALUE_TYPE", "http://www.bmecat.org/bmecat/2005"));
            return ((www.bmecat.org.bmecat.Item2005.FVALUE_TYPE)(element));
        }
        set {
            SetElement(XName.Get("FVALUE_TYPE", "http://www.bmecat.org/bmecat/2005"), value);
        }
    }
    
    /// <summary>
    /// All instances share one static map, so it is filled once in the static constructor and never
    /// changed afterwards.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
        get {
            return localElementDictionary;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    XName IXMetaData.SchemaName {
        get {
            // The schema name is the namespaced FEATURE element. It must match the name used for
            // the children and in the lookup map, or typed lookup does not line up.
            return XName.Get("FEATURE", "http://www.bmecat.org/bmecat/2005");
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    SchemaOrigin IXMetaData.TypeOrigin {
        get {
            // Reported as an element origin because FEATURE is declared as an element in the
            // schema.
            return SchemaOrigin.Element;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ILinqToXsdTypeManager IXMetaData.TypeManager {
        get {
            return LinqToXsdTypeManager.Instance;
        }
    }
    
    /// <summary>
    /// Saves the XML tree to the passed in stream using a particular encoding.
    /// </summary>
    public void Save(System.IO.MemoryStream pMemoryStream, System.Text.Encoding pEncoding) {
        // Writes the untyped tree, so the output holds whatever the XML currently contains,
        // including changes made through the list properties.
        XTypedServices.Save(pMemoryStream, this.Untyped, pEncoding);
    }
    
    /// <summary>
    /// Loads XML data from document at specified URI into this typed XML tree.
    /// </summary>
    public static www.bmecat.org.bmecat.Item2005.FEATURE Load(string xmlFile) {
        // Loads from the given path and returns the root as a FEATURE.
        return XTypedServices.Load<FEATURE>(xmlFile);
    }
    
    /// <summary>
    /// Loads XML data from the XDocument passed into this typed XML tree.
    /// </summary>
    public static www.bmecat.org.bmecat.Item2005.FEATURE Load(XDocument xmlFile) {
        return XTypedServices.Load<FEATURE>(xmlFile);
    }
    
    /// <summary>
    /// Deserializes an instance of typed XML tree from given XML data.
    /// </summary>
    public static www.bmecat.org.bmecat.Item2005.FEATURE Parse(string xml) {
        // Builds a FEATURE from an XML string.
        return XTypedServices.Parse<FEATURE>(xml);
    }
    
    /// <summary>
    /// Deep clones an instance of the XML tree.
    /// </summary>
    public override XTypedElement Clone() {
        // Deep clone of the tree, so changes to the copy do not reach this instance and the
        // reverse holds too.
        return XTypedServices.CloneXTypedElement<FEATURE>(this);
    }
    
    /// <summary>
    /// Maps each child element name to its wrapper type. Dictionary.Add throws on a duplicate key,
    /// so adding the same XName twice makes the static constructor fail and the FEATURE type
    /// unusable.
    /// </summary>
    private static void BuildElementDictionary() {
        localElementDictionary.Add(XName.Get("FNAME", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FNAME));
        localElementDictionary.Add(XName.Get("FT_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FT_IDREF));
        localElementDictionary.Add(XName.Get("FTEMPLATE", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FTEMPLATE));
        localElementDictionary.Add(XName.Get("FVALUE", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FVALUE));
        localElementDictionary.Add(XName.Get("VALUE_IDREF", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VALUE_IDREF));
        localElementDictionary.Add(XName.Get("VARIANTS", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.VARIANTS));
        localElementDictionary.Add(XName.Get("FUNIT", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FUNIT));
        localElementDictionary.Add(XName.Get("FORDER", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FORDER));
        localElementDictionary.Add(XName.Get("FDESCR", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FDESCR));
        localElementDictionary.Add(XName.Get("FVALUE_DETAILS", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FVALUE_DETAILS));
        localElementDictionary.Add(XName.Get("FVALUE_TYPE", "http://www.bmecat.org/bmecat/2005"), typeof(www.bmecat.org.bmecat.Item2005.FVALUE_TYPE));
    }
    
    ContentModelEntity IXMetaData.GetContentModel() {
        // The sequence content model is returned, so children are placed in schema order.
        return contentModel;
    }
}
}
