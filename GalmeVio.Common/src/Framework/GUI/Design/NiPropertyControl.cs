namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Hält als Control eine Auflistung der Eigenschaften
    /// </summary>
    public interface NiPropertyControl : NiDesignControl
    {
        #region Properties
        /// <summary>
        /// Gibt die Eigenschaft anhand der Bezeichnung zurück
        /// </summary>
        /// <param name="pName">Die eindeutige Bezeichnung</param>
        NiProperty this[string pName] { get; }
        #endregion


        #region Functions
        /// <summary>
        /// Fügt eine neue Eigenschaft hinzu
        /// </summary>
        /// <param name="pName">Die eindeutige Bezeichnung</param>
        /// <param name="pText">Die anzuzeigende Beschriftung</param>
        /// <returns></returns>
        NiProperty AddProperty(string pName, string pText);
        /// <summary>
        /// Entfernt eine Eigenschaft
        /// </summary>
        /// <param name="pName">Der eindeutige Name des Properties um es zu identifizieren und zu entfernen</param>
        void RemoveProperty(string pName);
        /// <summary>
        /// Prüft ob der übergeben Key bereits vorhanden ist
        /// </summary>
        /// <param name="pName">Der eindeutige Schlüssel</param>
        /// <returns></returns>
        bool ContainsProperty(string pName);
        #endregion
    }
}
