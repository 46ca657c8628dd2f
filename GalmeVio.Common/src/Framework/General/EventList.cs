using System;
using System.Collections;
using System.Collections.Generic;

namespace Framework.General
{
    /// <summary>
    /// Handler signature shared by the add, remove and change events of the list.
    /// </summary>
    public delegate void NdEventListItemDelegate<T>(T pItem);

    /// <summary>
    /// Eventfähige Liste
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface NiEventList<T> : IEnumerable<T>
    {
        /// <summary>
        /// Event bei hinzufügen
        /// </summary>
        event NdEventListItemDelegate<T> ItemAddedEvent;

        /// <summary>
        /// Event bei entfernen
        /// </summary>
        event NdEventListItemDelegate<T> ItemRemovedEvent;

        /// <summary>
        /// Event bei ändern
        /// </summary>
        event NdEventListItemDelegate<T> ItemChangedEvent;

        /// <summary>
        /// Item hinzufuegen
        /// </summary>
        void Add(T pItem);

        /// <summary>
        /// item entfernen
        /// </summary>
        void Remove(T pItem);

        /// <summary>
        /// Liste leeren
        /// </summary>
        void Clear();

        /// <summary>
        /// Anzahl der Items
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Prüft ob das Item in der Liste enthalten ist
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        bool Contains(T pItem);

        /// <summary>
        /// Item an Stelle i
        /// </summary>
        /// <param name="pIndex"></param>
        /// <returns></returns>
        T this[int pIndex] { get; set; }

        /// <summary>
        /// Liste als Array zurückgeben
        /// </summary>
        /// <returns></returns>
        T[] ToArray();
    }
}
