using System;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Repräsentiert ein Menüleisten-Interface welches von einem GalmeVio Hauptmenü implementiert wird.
    /// </summary>
    public interface NiToolbar : NiSteuerelement
    {
        /// <summary>
        /// Gibt an ob der Icon anzeigetext im Toolbar angezeigt werden soll sofern ein Icon existiert
        /// </summary>
        bool ShowOnlyIconWhenTextExists { get; set; }
        /// <summary>
        /// Fügt ein neues Item zur Toolbar hinzu.
        /// </summary>
        /// <param name="item">Das hinzuzufügende Item</param>
        void AddItem(NiItemObject item);
        /// <summary>
        /// Entfernt ein Item aus der Toolbar.
        /// </summary>
        /// <param name="item">Das zu entfernende Item</param>
        void RemoveItem(NiItemObject item);
        /// <summary>
        /// Entfernt ein Item aus der Toolbar.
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
    }
}
