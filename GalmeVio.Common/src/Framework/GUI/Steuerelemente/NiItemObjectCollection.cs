using System;
using System.Collections.Generic;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Ordered collection of menu item objects with change events. Items can be reached by position
    /// or by name, so names should be unique within one collection.
    /// </summary>
    public interface NiItemObjectCollection : IEnumerable<NiItemObject>
    {
        /// <summary>
        /// Raised after Add or AddRange puts an item into the collection.
        /// </summary>
        event EventHandler ItemAddedEvent;
        /// <summary>
        /// Raised by Remove and RemoveAt; Clear raises CollectionClearedEvent instead.
        /// </summary>
        event EventHandler ItemRemovedEvent;
        /// <summary>
        /// Raised when an item at an index is replaced through the int indexer setter.
        /// </summary>
        event EventHandler ItemChangedEvent;
        /// <summary>
        /// Raised once by Clear, not once for each removed item.
        /// </summary>
        event EventHandler CollectionClearedEvent;

        /// <summary>
        /// Gibt das letzte verwendete Element zurück.
        /// </summary>
        NiItemObject LastUsedItem { get; }
        /// <summary>
        /// Gibt das CollectionItem am angegeben Index zurück.
        /// </summary>
        /// <param name="index">Der Index des CollectionItems.</param>
        /// <returns>Das CollectionItem am angegebenen Index.</returns>
        NiItemObject this[int index] { get; set; }
        /// <summary>
        /// Gibt ein CollectionItem zurück, dessen Name übereinstimmt.
        /// </summary>
        /// <param name="name">Der Name des zu suchenden CollectionItems.</param>
        NiItemObject this[string name] { get; }
        /// <summary>
        /// Anzahl der NiItemObject
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Fügt ein CollectionItem hinzu.
        /// </summary>
        /// <param name="item">Das hinzuzufügende CollectionItem.</param>
        void Add(NiItemObject item);
        /// <summary>
        /// Entfernt ein CollectionItem aus der Auflistung.
        /// </summary>
        /// <param name="item">Das zu entfernende CollectionItem.</param>
        void Remove(NiItemObject item);
        /// <summary>
        /// Entfernt ein CollectionItem aus der Auflistung.
        /// </summary>
        /// <param name="index">Der Index des zu entfernenden CollectionItems.</param>
        void RemoveAt(int index);
        /// <summary>
        /// Prüft, ob ein CollectionItem in der Auflistung enthalten ist.
        /// </summary>
        /// <param name="item">Das zu prüfende CollectionItem.</param>
        /// <returns>True falls das zu prüfende CollectionItem in der Auflistung enthalten ist. False falls nicht.</returns>
        bool Contains(NiItemObject item);
        /// <summary>
        /// Entfernt alle CollectionItems aus der Auflistung.
        /// </summary>
        void Clear();
        /// <summary>
        /// Erstellt ein Array, dessen Elemente die der Auflistung entsprechen. 
        /// </summary>
        /// <returns>Array der Items in der Auflistung.</returns>
        NiItemObject[] ToArray();

        #region IEnumerable<CollectionItem> Member

        /// <summary>
        /// Appends the items in the order they are enumerated.
        /// </summary>
        void AddRange(IEnumerable<NiItemObject> collection);
        /// <summary>
        /// Returns the first position of the item; like List&lt;T&gt;, -1 means not found.
        /// </summary>
        int IndexOf(NiItemObject item);
        /// <summary>
        /// Starts searching at index, so earlier occurrences are skipped.
        /// </summary>
        int IndexOf(NiItemObject item, int index);
        /// <summary>
        /// Searches only count items starting at index; index plus count must stay inside the
        /// collection.
        /// </summary>
        int IndexOf(NiItemObject item, int index, int count); 

        #endregion
    }
}
