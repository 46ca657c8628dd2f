// Stand-in for the LINQ to XSD runtime (assembly Xml.Schema.Linq) that the generated BMEcat/openTRANS/xmldsig
// classes in GalmeVio/src/www build on. Own code written from those callers, over System.Xml.Linq:
// a typed element keeps its XElement (Untyped) and reads/writes child elements, attributes and simple values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    /// <summary>
    /// Gives a generated class a typed view over one XElement. The element is created under the
    /// schema name on first use and is bound with an annotation, so that Typisieren finds the same
    /// object again. The protected getters and setters read or replace children, attributes and the
    /// value, format through XTypedServices, and check facets first where a validator is given. New
    /// children go through KindEinfuegen, which puts each one before the first sibling that ranks
    /// later in the order from the state machine, or failing that the content model, and otherwise
    /// appends it.
    /// </summary>
    public enum SchemaOrigin { None, Element, Fragment }

    public interface ILinqToXsdConverter
    {
        XElement Untyped { get; set; }
    }

    public interface ILinqToXsdTypeManager
    {
        XmlSchemaSet Schemas { get; set; }
        Dictionary<XName, Type> GlobalTypeDictionary { get; }
        Dictionary<XName, Type> GlobalElementDictionary { get; }
        Dictionary<Type, Type> RootContentTypeMapping { get; }
    }

    public interface IXMetaData
    {
        Dictionary<XName, Type> LocalElementsDictionary { get; }
        XName SchemaName { get; }
        XTypedElement Content { get; }
        SchemaOrigin TypeOrigin { get; }
        ILinqToXsdTypeManager TypeManager { get; }
        ContentModelEntity GetContentModel();
        FSM GetValidationStates();
    }

    public class XTypedElement : IXMetaData, ILinqToXsdConverter
    {
        internal XElement element;

        public XTypedElement() { }

        /// <summary>The element behind the typed view; created with the schema name on first use.</summary>
        public virtual XElement Untyped
        {
            get
            {
                if (element == null) Binden(new XElement(((IXMetaData)this).SchemaName));
                return element;
            }
            set { Binden(value); }
        }

        /// <summary>The element remembers its typed view (annotation), so typing it again gives the same object.</summary>
        void Binden(XElement value)
        {
            element = value;
            if (value != null && !value.Annotations<XTypedElement>().Contains(this)) value.AddAnnotation(this);
        }

        public virtual XTypedElement Clone() { return XTypedServices.CloneXTypedElement(this); }

        public override string ToString() { return Untyped.ToString(); }

        protected XElement GetElement(XName name) { return Untyped.Element(name); }

        protected void SetElement(XName name, XTypedElement typedElement)
        {
            XElement alt = Untyped.Element(name);
            if (typedElement == null) { if (alt != null) alt.Remove(); return; }
            XElement neu = typedElement.Untyped;
            if (neu == alt) return;
            neu = XTypedServices.GetCloneIfRooted(typedElement).Untyped;
            neu.Name = name;
            if (alt != null) alt.ReplaceWith(neu); else KindEinfuegen(neu);
        }

        protected void SetElement(XName name, object value, XmlSchemaDatatype datatype)
        {
            XElement alt = Untyped.Element(name);
            if (value == null) { if (alt != null) alt.Remove(); return; }
            string text = XTypedServices.Formatieren(value, datatype);
            if (alt != null) alt.Value = text; else KindEinfuegen(new XElement(name, text));
        }

        protected void SetElementWithValidation(XName name, object value, string propertyName, SimpleTypeValidator typeDef)
        {
            if (value != null) XTypedServices.CheckFacets(value, typeDef, propertyName);
            SetElement(name, value, typeDef.DataType);
        }

        protected XAttribute Attribute(XName name) { return Untyped.Attribute(name); }

        protected void SetAttribute(XName name, object value, XmlSchemaDatatype datatype)
        {
            Untyped.SetAttributeValue(name, value == null ? null : XTypedServices.Formatieren(value, datatype));
        }

        protected void SetValue(object value, XmlSchemaDatatype datatype)
        {
            Untyped.Value = XTypedServices.Formatieren(value, datatype);
        }

        protected void SetValueWithValidation(object value, string propertyName, SimpleTypeValidator typeDef)
        {
            XTypedServices.CheckFacets(value, typeDef, propertyName);
            SetValue(value, typeDef.DataType);
        }

        /// <summary>Child elements the wildcard admits that are not named in the type's own element list.</summary>
        protected IEnumerable<XElement> GetWildCards(WildCard wildCard)
        {
            Dictionary<XName, Type> eigene = ((IXMetaData)this).LocalElementsDictionary;
            return Untyped.Elements().Where(e => wildCard.Passt(e.Name) && (eigene == null || !eigene.ContainsKey(e.Name)));
        }

        /// <summary>Adds a new child at the place the content model (or the state machine) gives its name.</summary>
        internal void KindEinfuegen(XElement neu)
        {
            List<XName> ordnung = Reihenfolge();
            int rang = ordnung.IndexOf(neu.Name);
            XElement danach = rang < 0 ? null : Untyped.Elements().FirstOrDefault(e => ordnung.IndexOf(e.Name) > rang);
            if (danach != null) danach.AddBeforeSelf(neu); else Untyped.Add(neu);
        }

        internal List<XName> Reihenfolge()
        {
            IXMetaData meta = this;
            List<XName> liste = new List<XName>();
            FSM fsm = meta.GetValidationStates();
            if (fsm != null) fsm.Namen(liste);
            else if (meta.GetContentModel() != null) meta.GetContentModel().Namen(liste);
            return liste;
        }

        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary { get { return null; } }
        XName IXMetaData.SchemaName { get { return XName.Get(GetType().Name); } }
        XTypedElement IXMetaData.Content { get { return null; } }
        SchemaOrigin IXMetaData.TypeOrigin { get { return SchemaOrigin.Fragment; } }
        ILinqToXsdTypeManager IXMetaData.TypeManager { get { return null; } }
        ContentModelEntity IXMetaData.GetContentModel() { return ContentModelEntity.Default; }
        FSM IXMetaData.GetValidationStates() { return null; }
    }
}
