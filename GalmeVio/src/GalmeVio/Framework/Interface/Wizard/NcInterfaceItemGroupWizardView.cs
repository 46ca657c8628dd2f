using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Interface;

namespace GalmeVio.Framework.Interface.Wizard
{
    /// <summary>
    /// View für den InterfaceItemGroupWizard.
    /// </summary>
    internal class NcInterfaceItemGroupWizardView : NcWizardView
    {
        #region Konstruktor

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcInterfaceItemGroupWizardView"/>-Klasse.
        /// </summary>
        internal NcInterfaceItemGroupWizardView(NcInterfaceItemGroupWizardModel pModel)
            : base(pModel)
        {
            // Window title and help topic of the item group wizard.
            this.Titel = Texte.ID_260;

            this.MenueAnzeigen = true;

            HelpID = "t_1203";
        }

        #endregion
    }
}
