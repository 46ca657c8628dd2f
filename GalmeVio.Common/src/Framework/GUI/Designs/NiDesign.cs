using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Designs
{
    /// <summary>
    /// Der GalmeVio GUI-Design-Behälter
    /// </summary>
    public interface NiDesign
    {
        /// <summary>
        /// Initialisiert ein leeres Design für ein Modul
        /// </summary>
        /// <param name="neueDesignForm">Die neue Form</param>
        void Initialize(Control neueDesignForm);
        /// <summary>
        /// Setzt den Focus auf das gewünschte Panel
        /// </summary>
        /// <param name="Panelname">Der Objektkeyname des Panels.</param>
        bool FocusPanel(string Panelname, string Layoutabschnitt);
        /// <summary>
        /// Aktivert das gewünschte Panel in der Subform.
        /// </summary>
        /// <param name="Panelname">Der Objektkeyname des Panels.</param>
        bool AktivierePanel(string Panelname, string Layoutabschnitt);
        /// <summary>
        /// Deaktivert das gewünschte Panel in der Subform.
        /// </summary>
        /// <param name="Panelname">Der Objektkeyname des Panels.</param>
        bool DeaktivierePanel(string Panelname, string Layoutabschnitt);
        /// <summary>
        /// Setzt ein neues Layout
        /// </summary>
        /// <param name="Layout">Der neue Layout mit seiner Abschnittsstruktur als Objekt</param>
        bool SetLayout(object Layout);
        /// <summary>
        /// Aktiviert einen Layoutabschnitt.
        /// </summary>
        bool AktiviereLayoutabschnitt(string Layoutabschnitt);
        /// <summary>
        /// Deaktiviert einen Layoutabschnitt.
        /// </summary>
        bool DeaktiviereLayoutabschnitt(string Layoutabschnitt);
        /// <summary>
        /// Abfrage, ob ein Layoutabschnitt aktiviert ist. 
        /// </summary>
        bool IstLayoutabschnittAktiviert(string Layoutabschnitt);
        /// <summary>
        /// Der Konstruktor für die Instanzierungen
        /// </summary>
        /// <returns></returns>
        NiDesign New();
        /// <summary>
        /// Fügt ein neues Panel hinzu
        /// </summary>
        /// <param name="Panel">Das Panel Control</param>
        /// <param name="Panelname">Der Objektname des Controls.</param>
        /// <param name="pLayoutAbschnitt">Die Layoutabschnittsbezeichnung</param>
        [Obsolete("Eine der anderen Add-Methoden für Panels benutzen die einen Key und einen Namen besitzen")]
        bool AddPanel(UserControl Panel, string Panelname, string pLayoutAbschnitt);
        /// <summary>
        /// Fügt ein neues Panel hinzu
        /// </summary>
        /// <param name="pPanel">Das Panel Control</param>
        /// <param name="PanelKey">Der eindeutige Name bzw. Key des Controls.</param>
        /// <param name="pPanelName">Der Name der im GUI angezeigt werden soll</param>
        /// <param name="LayoutAbschnitt">Die Layoutabschnittsbezeichnung</param>
        bool AddPanel(UserControl pPanel, string PanelKey, string pPanelName, string LayoutAbschnitt);
        /// <summary>
        /// Entfernt ein Panel
        /// </summary>
        /// <param name="pPanelKey">Der eindeutige Schlüssel(alpha numerisch ohne Leerzeichen)</param>
        /// <param name="Layoutabschnitt">Der Abschnitt in dem das Panel liegt</param>
        bool DeletePanel(string pPanelKey, string Layoutabschnitt);
        /// <summary>
        /// Fügt eine neue TabGroup mit einem PropertiesTab hinzu
        /// </summary>
        /// <param name="pTabGroupKey">Der eindeutige Name bzw. Key der TabGroup</param>
        /// <param name="pTabGroupName">Der Name bzw. die Beschriftung die im GUI angezeigt wird</param>
        /// <param name="pTabKey">Der eindeutige Name bzw. Key des Tabs</param>
        /// <param name="pTabName">Der Name des Tabs der im GUI angezeigt wird</param>
        /// <param name="LayoutAbschnitt">Der Layoutabschnitt in den die TabGroup integriert werden soll</param>
        bool AddTabGroupPropertyTab(string pTabGroupKey, string pTabGroupName, string pTabKey, string pTabName, string LayoutAbschnitt);
        /// <summary>
        /// Fügt eine neue TabGroup mit einem PropertiesTab sowie einer Eigenschaft hinzu
        /// </summary>
        /// <param name="pPanel">Das Panel Control</param>
        /// <param name="pTabGroupKey">Der eindeutige Name bzw. Key der TabGroup</param>
        /// <param name="pTabGroupName">Der Name bzw. die Beschriftung die im GUI angezeigt wird</param>
        /// <param name="pTabKey">Der eindeutige Name bzw. Key des Tabs</param>
        /// <param name="pTabName">Der Name des Tabs der im GUI angezeigt wird</param>
        /// <param name="pPropertyKey">Der eindeutige Name bzw. Key der Eigenschaft</param>
        /// <param name="pPropertyName">Der Name der Eigenschaft</param>
        /// <param name="LayoutAbschnitt">Der Layoutabschnitt in den die TabGroup integriert werden soll</param>
        bool AddTabGroupPropertyTabProperty(UserControl pPanel, string pTabGroupKey, string pTabGroupName, string pTabKey, string pTabName, string pPropertyKey, string pPropertyName, string LayoutAbschnitt);
        /// <summary>
        /// Entfernt einen Tab der innerhalb der TabGroup vom Typ Properties liegt
        /// </summary>
        /// <param name="pTabGroupKey">Der eindeutige Schlüssel der TabGroup</param>
        /// <param name="pTabKey">Der eindeutige Schlüssel des Tabs</param>
        /// <param name="LayoutAbschnitt">Der LayoutAbschnitt in dem der Tab liegt</param>
        bool DeleteTabGroupPropertyTab(string pTabGroupKey, string pTabKey, string LayoutAbschnitt);
        /// <summary>
        /// Fügt einen Tab zu einer bestehenden PropertiesTabGroup hinzu
        /// </summary>
        /// <param name="pPanel">Das Panel Control</param>
        /// <param name="pTabGroupKey">Der eindeutige Name bzw. Key der TabGroup</param>
        /// <param name="pTabGroupName">Der Name bzw. die Beschriftung die im GUI angezeigt wird</param>
        /// <param name="pTabKey">Der eindeutige Name bzw. Key des Tabs</param>
        /// <param name="pTabName">Der Name des Tabs der im GUI angezeigt wird</param>
        /// <param name="pLayoutAbschnitt">Der Layoutabschnitt in den die TabGroup integriert werden soll</param>
        bool AddTabGroupTab(UserControl pPanel, string pTabGroupKey, string pTabGroupName, string pTabKey, string pTabName, string pLayoutAbschnitt);
        /// <summary>
        /// Entfernt einen Tab der innerhalb der TabGroup vom Typ PropertyTab liegt
        /// </summary>
        /// <param name="pTabGroupKey">Der eindeutige Schlüssel der TabGroup</param>
        /// <param name="pTabKey">Der eindeutige Schlüssel des einen Tabs der vom Typ Control sein muss</param>
        /// <param name="LayoutAbschnitt">Der LayoutAbschnitt in dem der Tab liegt</param>
        bool DeleteTabGroupTab(string pTabGroupKey, string pTabKey, string LayoutAbschnitt);
        /// <summary>
        /// Entfernt eine TabGroup 
        /// </summary>
        /// <param name="pTabGroupKey">Der eindeutige Schlüssel der TabGroup</param>
        /// <param name="pLayoutAbschnitt">Der Layoutabschnitt der TabGroup</param>
        /// <returns></returns>
        bool DeleteTabGroup(string pTabGroupKey, string pLayoutAbschnitt);
    }
}
