/*
 * Specialises the generic wizard form for item-group filter settings by fixing its caption text
 * and help topic when constructed.
 */
using GalmeVio.Framework.GUI.Wizard;

namespace GalmeVio.Framework.Filter.ItemGroup.Wizard
{
    class NcFilterItemGroupWizardView : NcWizardView
    {
        #region Konstruktoren
        internal NcFilterItemGroupWizardView(NcFilterItemGroupWizardModel pModel)
            : base(pModel)
        {
            Titel = "Einstellungen";
            HelpID = "t_1204";
        }
        #endregion
    }
}
