/*
 * Window for adding a new Vorgang: hands the model to the base view and sets the title, a hidden
 * menu, a help ID and a height of 500.
 */
using GalmeVio.Framework.GUI.Wizard;
using System.Windows;
using GalmeVio.Framework.GUI;


namespace GalmeVio.Framework.Filter.Vorgaenge.Wizard
{
    internal class NcFilterVorgaengeWizardView : NcWizardView
    {
        #region Konstruktoren

        internal NcFilterVorgaengeWizardView(NcFilterVorgaengeWizardModel pModel) : base(pModel)
        {
            this.Titel = "Neuen Vorgang hinzufügen";
            this.MenueAnzeigen = false;
            this.HelpID = "t_1625";
            this.Height = 500;
        }

        #endregion
    }

}
