using System.Collections.Generic;

namespace GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog
{
    /// <summary>
    /// Ergebnis eines frei gestaltbaren Dialogs
    /// </summary>
    public interface NiDialogResult
    {
        /// <summary>
        /// Kennung der geklickten Schaltfläche
        /// </summary>
        string ButtonClickedId { get; set; }

        /// <summary>
        /// Ergebnis der geklickten Schaltfläche
        /// </summary>
        CustomDialogResult ButtonClicked { get; set; }

        /// <summary>
        /// Dialog wurde ohne Auswahl geschlossen
        /// </summary>
        bool OhneAuswahlGeschlossen { get; set; }

        /// <summary>
        /// Gewählte Optionen
        /// </summary>
        Dictionary<string, bool> Optionen { get; set; }
    }
}
