/*
 * Declares the main menu contract: a Vorgang entry is added together with its UserControl view but
 * removed by the Vorgang alone, and three separate page controls are set on their own.
 */
using System.Windows.Forms;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Repräsentiert das Hauptmenü.
    /// </summary>
    public interface NiMenue
    {
        void AddVorgang(NiVorgang pVorgang, UserControl pView);
        void RemoveVorgang(NiVorgang pVorgang);
        void SetAppSeite(Control pStartseite);
        void SetAutomatisierung(Control pAutomatisierung);
        void SetKonfiguration(Control pKonfiguration);
        void SelectAppSeite();
    }
}
