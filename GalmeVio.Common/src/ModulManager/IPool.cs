using System.Collections.Generic;

namespace ModulManager
{
    /// <summary>
    /// Delegate für das ItemAddedEvent und ItemRemovedEvent
    /// </summary>
    public delegate void ItemEventHandler<T>(IPool<T> pool, T item);

    /// <summary>
    /// Interface für die Erzeugung einer Pool
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IPool<T> : IEnumerable<T>
    {
        /// <summary>
        /// Event für das Hinzufügen eines Elementes
        /// </summary>
        event ItemEventHandler<T> ItemAddedEvent;

        /// <summary>
        /// Event für das Entfernen eines Elementes
        /// </summary>
        event ItemEventHandler<T> ItemRemovedEvent;

        /// <summary>
        /// Element hinzufügen
        /// </summary>
        /// <param name="item"></param>
        void Add(T item);

        /// <summary>
        /// Element entfernen
        /// </summary>
        /// <param name="item"></param>
        void Remove(T item);

        /// <summary>
        /// Liste leeren
        /// </summary>
        void Clear();

        /// <summary>
        /// Element enthalten
        /// </summary>
        /// <param name="item">Element, auf das übprüft werden soll</param>
        /// <returns>Ja / Nein</returns>
        bool Contains(T item);

        /// <summary>
        /// Rückgabe als Array
        /// </summary>
        /// <returns></returns>
        T[] ToArray();

        /// <summary>
        /// Element an Index x
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        T this [int index]
        {
            get;
        }
    }
}
