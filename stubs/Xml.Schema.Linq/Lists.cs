// Stand-in for the LINQ to XSD runtime (Xml.Schema.Linq): typed and simple lists. A list holds no items
// of its own: it is a live view of the container's child elements of one name and stays in step with them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    public abstract class XList<T> : IList<T>
    {
        protected readonly XTypedElement container;
        protected readonly XName itemXName;

        protected XList(XTypedElement container, XName itemXName)
        {
            this.container = container;
            this.itemXName = itemXName;
        }

        protected abstract T Lesen(XElement e);
        protected abstract XElement Schreiben(T item);

        List<XElement> Elemente { get { return container.Untyped.Elements(itemXName).ToList(); } }

        public int Count { get { return Elemente.Count; } }
        public bool IsReadOnly { get { return false; } }

        public T this[int index]
        {
            get { return Lesen(Elemente[index]); }
            set { Elemente[index].ReplaceWith(Schreiben(value)); }
        }

        /// <summary>After the last item, or for the first item at its place in the content model.</summary>
        public void Add(T item)
        {
            XElement letztes = Elemente.LastOrDefault();
            if (letztes != null) letztes.AddAfterSelf(Schreiben(item)); else container.KindEinfuegen(Schreiben(item));
        }

        public void Insert(int index, T item)
        {
            if (index == Count) Add(item); else Elemente[index].AddBeforeSelf(Schreiben(item));
        }

        public void RemoveAt(int index) { Elemente[index].Remove(); }

        public bool Remove(T item)
        {
            int i = IndexOf(item);
            if (i >= 0) RemoveAt(i);
            return i >= 0;
        }

        public void Clear() { Elemente.Remove(); }

        public int IndexOf(T item) { return this.ToList().FindIndex(x => EqualityComparer<T>.Default.Equals(x, item)); }

        public bool Contains(T item) { return IndexOf(item) >= 0; }

        public void CopyTo(T[] array, int arrayIndex) { foreach (T item in this) array[arrayIndex++] = item; }

        public IEnumerator<T> GetEnumerator() { return Elemente.Select(Lesen).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>The element of a typed item, copied when it already sits in a tree, under the list's item name.</summary>
        protected XElement ElementVon(XTypedElement item)
        {
            XElement e = XTypedServices.GetCloneIfRooted(item).Untyped;
            e.Name = itemXName;
            return e;
        }
    }

    public class XTypedList<T> : XList<T> where T : XTypedElement
    {
        public XTypedList(XTypedElement container, ILinqToXsdTypeManager typeManager, XName itemXName) : base(container, itemXName) { }

        public static XTypedList<T> Initialize(XTypedElement container, ILinqToXsdTypeManager typeManager, IEnumerable<T> items, XName itemXName)
        {
            XTypedList<T> liste = new XTypedList<T>(container, typeManager, itemXName);
            foreach (T item in items) liste.Add(item);
            return liste;
        }

        protected override T Lesen(XElement e) { return (T)XTypedServices.Typisieren(typeof(T), e, false); }

        protected override XElement Schreiben(T item) { return ElementVon(item); }
    }

    /// <summary>Items are the simple values of the child elements; where the item type is a generated element class, the typed elements.</summary>
    public class XSimpleList<T> : XList<T>
    {
        readonly XmlSchemaDatatype dataType;

        public XSimpleList(XTypedElement container, XmlSchemaDatatype dataType, XName itemXName) : base(container, itemXName)
        {
            this.dataType = dataType;
        }

        public static XSimpleList<T> Initialize(XTypedElement container, XmlSchemaDatatype dataType, IEnumerable<T> items, XName itemXName)
        {
            XSimpleList<T> liste = new XSimpleList<T>(container, dataType, itemXName);
            foreach (T item in items) liste.Add(item);
            return liste;
        }

        static bool Typisiert { get { return typeof(XTypedElement).IsAssignableFrom(typeof(T)); } }

        protected override T Lesen(XElement e)
        {
            return Typisiert ? (T)(object)XTypedServices.Typisieren(typeof(T), e, false) : XTypedServices.Lesen<T>(e.Value, dataType);
        }

        protected override XElement Schreiben(T item)
        {
            return Typisiert ? ElementVon((XTypedElement)(object)item) : new XElement(itemXName, XTypedServices.Formatieren(item, dataType));
        }
    }
}
