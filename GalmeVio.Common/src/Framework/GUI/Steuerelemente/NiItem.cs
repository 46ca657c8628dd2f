using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// A menu, toolbar or status bar entry with text, icon, shortcut, sub items and rights. It
    /// extends NiItemObject, so it can be stored anywhere an item object is accepted.
    /// </summary>
    public interface NiItem : NiItemObject
    {
        #region Properties
        /// <summary>
        /// Gibt die Beschriftung dieses Menüpunktes zurück.
        /// </summary>
        string Text { get; set; }
        /// <summary>
        /// Gibt die Beschreibung dieses Menüpunktes zurück.
        /// </summary>
        string Beschreibung { get; set; }
        /// <summary>
        /// Gibt den Shortcut zurück der bei diesem Item hinterlegt ist.
        /// </summary>
        Shortcut Shortcut { get; set; }
        /// <summary>
        /// Gibt das Icon des Items zurück, sofern es eins besitzt.
        /// </summary>
        Image Icon { get; set; }
        /// <summary>
        /// Gibt das Kontextmenü zurück, sofern es vorhanden ist.
        /// </summary>
        NiItemObject ContextMenue { get; set; }
        /// <summary>
        /// Gibt alle Subitems dieses Items zurück.
        /// </summary>
        List<NiItemObject> SubItems { get; }
        /// <summary>
        /// Gibt an, ob dieses Item eine Aktion ausführt.
        /// </summary>
        bool HasAction { get; }
        /// <summary>
        /// Gibt an, ob die Leave-Events für dieses Item ausgeführt werden.
        /// </summary>
        bool ExecuteLeaveEvent { get; set; }
        #endregion


        #region Functions

        /// <summary>
        /// Gibt das Item mit dem angegbenen Namen zurück. Die Instanz ist ein NiItemObject und muss ggf. vorher gecastet werden.
        /// Wird kein Item mit dem Namen gefunden wird null zurückgegeben.
        /// </summary>
        /// <param name="name">Der Name des Items</param>
        NiItemObject FindSubItemByName(string name);
        /// <summary>
        /// Löst die Veränderung und somit die Aktualisierung der GUI aus.
        /// </summary>
        void Item_Click(object sender, EventArgs e);
        /// <summary>
        /// Initialisiert ein neues Item und gibt das neue Item zurück.
        /// </summary>
        /// <param name="name">Name des neuen Items</param>
        /// <param name="text">Die anzuzeigende Beschriftung.</param>
        new NiItem New(string name, string text);
        /// <summary>
        /// Initialisiert ein neues Item und gibt das neue Item zurück.
        /// </summary>
        /// <param name="name">Name des neuen Items</param>
        /// <param name="text">Der Name des Items welches angezeigt wird.</param>
        /// <param name="beschreibung">Die anzuzeigende Beschreibung.</param>
        NiItem New(string name, string text, string beschreibung);
        /// <summary>
        /// Initialisiert ein neues Item und gibt das neue Item zurück.
        /// </summary>
        /// <param name="name">Name des neuen Items</param>
        /// <param name="shortcut">Der Shortcut des Items.</param>
        NiItem New(string name, Shortcut shortcut);
        /// <summary>
        /// Initialisiert ein neues Item und gibt das neue Item zurück.
        /// </summary>
        /// <param name="name">Name des neuen Items</param>
        /// <param name="icon">Das anzuzeigende Icon.</param>
        NiItem New(string name, Image icon);
        /// <summary>
        /// Initialisiert ein neues Item und gibt das neue Item zurück.
        /// </summary>
        /// <param name="name">Name des neuen Items</param>
        /// <param name="contextMenue">Der Kontextmenüeintrag.</param>
        NiItem New(string name, NiItem contextMenue);
        /// <summary>
        /// Initialisiert ein neues Item und gibt das neue Item zurück.
        /// </summary>
        /// <param name="name">Name des neuen Items</param>
        /// <param name="beschreibung">Die anzuzeigende Beschreibung.</param>
        /// <param name="shortcut">Der anzuzeigende Shortcut.</param>
        /// <param name="icon">Das anzuzeigende Icon.</param>
        /// <param name="contextMenue">Der Kontextmenüeintrag</param>
        NiItem New(string name, string beschreibung, Shortcut shortcut, Image icon, NiItem contextMenue);
        #endregion

        #region Mitarbeiterrechte

        /// <summary>
        /// The rights key that decides whether the current employee may use this item; RechteStatus
        /// holds the outcome.
        /// </summary>
        string RechteVerwaltung { get; set; }
        /// <summary>
        /// Read only: derived from RechteVerwaltung, not set directly by callers.
        /// </summary>
        NeRechteStatus RechteStatus { get; }

        #endregion

        #region Events
        /// <summary>
        /// tritt ein wenn der Menüeintrag angeklickt wird
        /// </summary>
        event EventHandler Click;
        /// <summary>
        /// tritt ein, wenn der Mauszeiger den Bereich des Menüeintrages verlässt
        /// </summary>
        event EventHandler ItemLeaved;
        /// <summary>
        /// tritt ein, wenn sich eine Eigenschaft geändert hat
        /// </summary>
        new event EventHandler DataChanged;
        #endregion
    }
}
