/*
 * Declares a wizard that reports its state count, computes an overall settings status and returns
 * its own result enum from ShowDialog.
 */
using System.Windows.Forms;
using GalmeVio.Filter;

namespace GalmeVio.Framework.GUI.WizardNeu
{
    public enum NeWizardErgebnis
    {
        Erfolgreich = 10,
        Fehlgeschlagen = 20
    }

    public interface NiWizard
    {
        int AnzahlWizardZustaende { get; }

        bool StatusWirdErmittelt { get; }

        NeEinstellungenStatus GesamtStatusErmitteln();

        NeWizardErgebnis ShowDialog();
    }
}
