// Stand-in for the LINQ to XSD runtime (Xml.Schema.Linq): loading, parsing, saving, typing and cloning of
// elements, and value parsing/formatting through the XmlSchemaDatatype of the schema type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    /// <summary>
    /// Loads, parses and types elements by wrapping an XElement through Typisieren, which reuses a
    /// typed view already annotated on the element, and checks the root name only when loading or
    /// parsing, and only for element types. Values are read and written through the
    /// XmlSchemaDatatype, and lists are joined with spaces. The generic overloads that take a type
    /// manager ignore it, along with any second type argument. Cloning copies the element into a
    /// new instance of the same class.
    /// </summary>
    public static class XTypedServices
    {
        public static T Load<T>(string xmlFile) where T : XTypedElement { return Wurzel<T>(XElement.Load(xmlFile)); }

        public static T Load<T>(XDocument xmlFile) where T : XTypedElement { return Wurzel<T>(xmlFile.Root); }

        public static W Load<W, T>(string xmlFile, ILinqToXsdTypeManager typeManager) where W : XTypedElement where T : XTypedElement
        {
            return Wurzel<W>(XElement.Load(xmlFile));
        }

        public static W Load<W, T>(XDocument xmlFile, ILinqToXsdTypeManager typeManager) where W : XTypedElement where T : XTypedElement
        {
            return Wurzel<W>(xmlFile.Root);
        }

        public static T Parse<T>(string xml) where T : XTypedElement { return Wurzel<T>(XElement.Parse(xml)); }

        public static W Parse<W, T>(string xml, ILinqToXsdTypeManager typeManager) where W : XTypedElement where T : XTypedElement
        {
            return Wurzel<W>(XElement.Parse(xml));
        }

        public static void Save(Stream stream, XElement element, Encoding encoding)
        {
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = encoding, Indent = true }))
                element.Save(w);
        }

        public static T ToXTypedElement<T>(this XElement xe, ILinqToXsdTypeManager typeManager) where T : XTypedElement
        {
            return (T)Typisieren(typeof(T), xe, false);
        }

        public static W ToXTypedElement<W, T>(XElement xe, ILinqToXsdTypeManager typeManager) where W : XTypedElement where T : XTypedElement
        {
            return (W)Typisieren(typeof(W), xe, false);
        }

        /// <summary>Types an element by its name through the global elements of the type manager; null if it is not one.</summary>
        public static XTypedElement ToXTypedElement(XElement xe, ILinqToXsdTypeManager typeManager)
        {
            Type typ;
            return xe != null && typeManager.GlobalElementDictionary.TryGetValue(xe.Name, out typ) ? Typisieren(typ, xe, false) : null;
        }

        public static T CloneXTypedElement<T>(this T source) where T : XTypedElement
        {
            T kopie = (T)Activator.CreateInstance(source.GetType(), true);
            kopie.Untyped = new XElement(source.Untyped);
            return kopie;
        }

        /// <summary>Content that already sits in a tree is copied, so that wrapping it does not move it.</summary>
        public static T GetCloneIfRooted<T>(T innerType) where T : XTypedElement
        {
            return Verankert(innerType.Untyped) ? (T)innerType.Clone() : innerType;
        }

        /// <summary>The element wrapper takes over the element of its content type, under its own element name.</summary>
        public static void SetName(XTypedElement root, XTypedElement type)
        {
            XElement e = type.Untyped;
            e.Name = ((IXMetaData)root).SchemaName;
            root.Untyped = e;
        }

        public static void SetList<T>(IList<T> list, IEnumerable<T> value)
        {
            T[] neu = value.ToArray();
            list.Clear();
            foreach (T item in neu) list.Add(item);
        }

        public static T ParseValue<T>(this XElement element, XmlSchemaDatatype datatype) { return Lesen<T>(element.Value, datatype); }

        public static T ParseValue<T>(this XAttribute attribute, XmlSchemaDatatype datatype)
        {
            return attribute == null ? default(T) : Lesen<T>(attribute.Value, datatype);
        }

        public static T ParseValue<T>(this XAttribute attribute, XmlSchemaDatatype datatype, T defaultValue)
        {
            return attribute == null ? defaultValue : Lesen<T>(attribute.Value, datatype);
        }

        /// <summary>Throws LinqToXsdException when the value breaks the type or one of its facets.</summary>
        public static void CheckFacets(object value, SimpleTypeValidator typeDef, string propertyName)
        {
            string fehler = typeDef.Pruefen(value);
            if (fehler != null) throw new LinqToXsdException(propertyName, "'" + value + "' " + fehler);
        }

        internal static T Lesen<T>(string text, XmlSchemaDatatype datatype)
        {
            object wert = datatype.ParseValue(text, new NameTable(), null);
            return wert is T ? (T)wert : (T)datatype.ChangeType(wert, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
        }

        /// <summary>Lexical form of a value for the datatype; lists are written space separated.</summary>
        internal static string Formatieren(object value, XmlSchemaDatatype datatype)
        {
            if (value == null) return "";
            if (value is string) return (string)value;
            if (value is IEnumerable && !(value is byte[]))
                return string.Join(" ", ((IEnumerable)value).Cast<object>().Select(o => Formatieren(o, datatype)));
            return (string)datatype.ChangeType(value, typeof(string));
        }

        internal static XTypedElement Typisieren(Type typ, XElement xe, bool wurzel)
        {
            if (xe == null) return null;
            XTypedElement t = xe.Annotations<XTypedElement>().FirstOrDefault(a => typ.IsInstanceOfType(a) && a.element == xe);
            if (t != null) return t;
            t = (XTypedElement)Activator.CreateInstance(typ, true);
            IXMetaData meta = t;
            if (wurzel && meta.TypeOrigin == SchemaOrigin.Element && meta.SchemaName != xe.Name)
                throw new LinqToXsdException("The element " + xe.Name + " is not a " + meta.SchemaName);
            t.Untyped = xe;
            return t;
        }

        internal static bool Verankert(XElement e) { return e.Parent != null || e.Document != null; }

        static T Wurzel<T>(XElement xe) where T : XTypedElement { return (T)Typisieren(typeof(T), xe, true); }
    }
}
