using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Framework.General.Exceptions;
using System.Windows;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.Vorgaenge.Wizard
{
    /// <summary>
    /// Wizardcontroller für das Hinzufügen eines Vorgangs
    /// </summary>
    public class NcFilterVorgaengeWizardController : NcWizardController
    {
        #region Konstruktoren

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcFilterVorgaengeWizardController.
        /// </summary>
        internal NcFilterVorgaengeWizardController()
        {
            //Neues Model erstellen
            mModel = new NcFilterVorgaengeWizardModel();
            // The model is built first because the view takes it in its constructor; the cast
            // through object is only to match the view's parameter type.
            mView = new NcFilterVorgaengeWizardView((object)mModel as NcFilterVorgaengeWizardModel);
            Initialisieren();
        }

        #endregion
    }

}
