using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Status bar that holds items, for example progress bars or separators.
    /// </summary>
    public interface NiStatusleiste : NiSteuerelement
    {            
        /// <summary>
        /// Fügt ein neues Item zur Statusleiste hinzu.
        /// </summary>
        /// <param name="item">Das hinzuzufügende Item</param>
        void AddItem(NiItemObject item);
        /// <summary>
        /// Entfernt ein Item aus der Statusleiste.
        /// </summary>
        /// <param name="item">Das zu entfernende Item</param>
        void RemoveItem(NiItemObject item);
        /// <summary>
        /// Entfernt ein Item aus der Statusleiste.
        /// </summary>
        /// <param name="index">The index of the element</param>
        void RemoveItem(int index);
        /// <summary>
        /// Gibt ein Item in der Modulleiste zurück.
        /// </summary>
        /// <param name="index">Der Index des Items das zurückgegeben werden soll.</param>
        /// <returns>Rückgabe des Items</returns>
        NiItemObject GetItem(int index);
        /// <summary>
        /// Gibt ein Item in der Modulleiste zurück.
        /// </summary>
        /// <param name="name">Der Name des Items das zurückgegeben werden soll.</param>
        /// <returns>Rückgabe des Items</returns>
        NiItemObject GetItem(string name);
        /// <summary>
        /// Gibt alle Items in der Modulleiste zurück.
        /// </summary>
        /// <returns>Rückgabe der Items</returns>
        NiItemObject[] GetItems();

        /// <summary>
        /// When true, the status bar hides itself without needing an explicit Hide call.
        /// </summary>
        bool AutoHide { get; set; }
    }
}
