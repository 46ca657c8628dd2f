namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Hält als Control eine Auflistung der Tabs
    /// </summary>
    public interface NiTabControl : NiDesignControl
    {
        #region Properties

        /// <summary>
        /// Gibt den Tab anhand des Names zurück
        /// </summary>
        /// <param name="pName">Der Key des Tabs</param>
        NiTab this[string pName] { get; }
        /// <summary>
        /// Gibt die Anzahl der Tabs zurück
        /// </summary>
        int Count { get; }
        /// <summary>
        /// Der aktuell selektierte Tab
        /// </summary>
        NiTab SelectedItem { get; set; } 
        #endregion

        #region Functions
        /// <summary>
        /// Fügt einen neuen Tab hinzu
        /// </summary>
        /// <param name="pName">Der Key des Tabs</param>
        /// <param name="pText">Die anzuzeigende Bezeichnung</param>
        /// <returns></returns>
        NiTab AddTab(string pName, string pText);
        /// <summary>
        /// Entfernen den Tab
        /// </summary>
        /// <param name="pName">Der Key</param>
        void RemoveTab(string pName);
        /// <summary>
        /// Prüft, ob ein Tab mit dem übergebenen Key vorhanden ist
        /// </summary>
        /// <param name="pName">Der Key des Tabs</param>
        /// <returns></returns>
        bool ContainsTab(string pName);
        #endregion

    }
}
