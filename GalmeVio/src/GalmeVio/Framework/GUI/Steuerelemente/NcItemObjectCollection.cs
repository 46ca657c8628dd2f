using System;
using System.Collections.Generic;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Öffentliche Klasse welche die Elemente für die Hauptmenüleiste enthält
    /// </summary>
    public class NcItemObjectCollection : NiItemObjectCollection, IEnumerable<NiItemObject>
    {
        private List<NiItemObject> _items = new List<NiItemObject>();
        /// <summary>
        /// Only Add, Remove and RemoveAt set this. Clear, AddRange and the index setter leave it
        /// unchanged, so after Clear it can still point at an item no longer in the list.
        /// </summary>
        private NiItemObject _lastUsedItem = null;

        /// <summary>
        /// Wird aufgerufen wenn ein Item der Collection hinzugefügt wird.
        /// </summary>
        public event EventHandler ItemAddedEvent;
        /// <summary>
        /// Wird aufgerufen wenn ein Item aus der Collection entfernt wird.
        /// </summary>
        public event EventHandler ItemRemovedEvent;
        /// <summary>
        /// Wird aufgerufen wenn ein Item in der Collection geändert wird.
        /// </summary>
        public event EventHandler ItemChangedEvent;
        /// <summary>
        /// Wird aufgerufen wenn die Collection gelöscht wird.
        /// </summary>
        public event EventHandler CollectionClearedEvent;

        /// <summary>
        /// Zeigt das zuletzt verwendete Item der Collection an, 
        /// wenn keins vorhanden ist wird NULL zurückgeliefert.
        /// </summary>
        public NiItemObject LastUsedItem
        {
            get
            {
                return this._lastUsedItem;
            }
        }
        /// <summary>
        /// Item an der index-Position
        /// </summary>
        public NiItemObject this[int index]
        {
            get
            {
                return this._items[index] as NiItemObject;
            }
            set
            {
                // Replacing an entry raises ItemChangedEvent rather than the added or removed
                // events, and leaves LastUsedItem as it was.
                this._items[index] = value;
                if (this.ItemChangedEvent != null)
                    this.ItemChangedEvent(this, new EventArgs());
            }
        }
        /// <summary>
        /// Item mit dem Namen 'name' aus der Collection.
        /// Dies ist die Suchmethode für Items der Collection!
        /// </summary>
        public NiItemObject this[string name]
        {
            get
            {
                NiItemObject item;
                for (int index = 0; index < this._items.Count; index++)
                {
                    item = this._items[index] as NiItemObject;
                    // This is a case-insensitive linear search. When names are duplicated, the
                    // lowest index wins.
                    if (item.Name.ToLower() == name.ToLower())
                    {
                        return item;
                    }
                }
                // Unlike NcItem.FindSubItemByName, a missing name throws here instead of returning
                // null, so callers that may miss must handle the exception.
                throw new KeyNotFoundException();
            }
        }

        /// <summary>
        /// Item 'item' zur Collection hinzufügen
        /// </summary>
        public void Add(NiItemObject item)
        {
            // LastUsedItem is set before the event because the EventArgs carry nothing.
            // ItemAddedEvent handlers read the new item from LastUsedItem.
            this._lastUsedItem = item;
            this._items.Add(item);
            if (this.ItemAddedEvent != null)
                this.ItemAddedEvent(this, new EventArgs());
        }
        /// <summary>
        /// Item 'item' aus der Collection entfernen
        /// </summary>
        public void Remove(NiItemObject item)
        {
            // List.Remove returns false for an absent item, but LastUsedItem is set and
            // ItemRemovedEvent is raised either way.
            this._lastUsedItem = item;
            this._items.Remove(item);
            if (this.ItemRemovedEvent != null)
                this.ItemRemovedEvent(this, new EventArgs());
        }
        /// <summary>
        /// Item mit dem Index 'index' aus der Collection entfernen
        /// </summary>
        public void RemoveAt(int index)
        {
            // The item is read before removal, so an index out of range throws before either the
            // list or LastUsedItem changes.
            this._lastUsedItem = this[index];
            this._items.RemoveAt(index);
            if (this.ItemRemovedEvent != null)
                this.ItemRemovedEvent(this, new EventArgs());
        }

        /// <summary>
        /// Zeigt an ob das Item in der Collection enthalten ist.
        /// </summary>
        public bool Contains(NiItemObject item)
        {
            return this._items.Contains(item);
        }
        /// <summary>
        /// Collection löschen
        /// </summary>
        public void Clear()
        {
            this._items.Clear();
            if (this.CollectionClearedEvent != null)
                this.CollectionClearedEvent(this, new EventArgs());
        }
        /// <summary>
        /// Konvertiert die Collection in ein Array vom Typ <c>GalmeVio.Framework.GUI.Steuerelemente.NiItemObject</c>
		/// </summary>
		/// <returns>Einen <c>GalmeVio.Framework.GUI.Steuerelemente.NiItemObject[]</c> welches die Collection darstellt.</returns>
		public NiItemObject[] ToArray()
        {
            return this._items.ToArray();
        }

        public void AddRange(IEnumerable<NiItemObject> collection)
        {
            // A single ItemAddedEvent covers the whole range, including an empty one. LastUsedItem
            // is not updated.
            this._items.AddRange(collection);
            if (this.ItemAddedEvent != null)
                this.ItemAddedEvent(this, new EventArgs());
        }

        public int IndexOf(NiItemObject item)
        {
            // Returns -1 when the item is not in the collection.
            return this._items.IndexOf(item);
        }

        public int IndexOf(NiItemObject item, int index)
        {
            return this._items.IndexOf(item, index);
        }

        public int IndexOf(NiItemObject item, int index, int count)
        {
            return this._items.IndexOf(item, index, count);
        }

        public int Count
        {
            get { return this._items.Count; }
        }

        #region IEnumerable<NiItemObject> Member

        public IEnumerator<NiItemObject> GetEnumerator()
        {
            // This is the list's own enumerator, so adding or removing items during a foreach
            // throws InvalidOperationException.
            return this._items.GetEnumerator();
        }

        #endregion

        #region IEnumerable Member

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this._items.GetEnumerator();
        }

        #endregion
    }
}
