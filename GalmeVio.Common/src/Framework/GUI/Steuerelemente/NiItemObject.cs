using System;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Repräsentiert die Container von Menüs.
    /// </summary>
    public interface NiItemObject : NiSteuerelement
    {
        /// <summary>
        /// Der Name des Items.
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Initialisiert ein neues Item und gibt das neue Item zurück.
        /// </summary>
        /// <param name="name">Name des neuen Items</param>
        NiItemObject New(string name);
        /// <summary>
        /// tritt ein, wenn sich eine Eigenschaft geändert hat
        /// </summary>
        event EventHandler DataChanged;
    }
}
