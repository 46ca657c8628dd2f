using GalmeVio.Filter;
using GalmeVio.Framework.GUI.Wizard;

namespace GalmeVio.Framework.Filter.ItemGroup.Wizard
{
    /// <summary>
    /// Die Controller-Klasse für das FilterItemGroup Wizard <see cref="NcWizardModel"/> bzw.
    /// <see cref="NcWizardView"/>.
    /// </summary>
    public class NcFilterItemGroupWizardController : NcWizardController
    {
        internal NcFilterItemGroupWizardController(
            NiFilterItemGroup pModel)
        {
            // The view is built from the same model instance, so both share state.
            mModel = new NcFilterItemGroupWizardModel(pModel);
            mView = new NcFilterItemGroupWizardView(mModel as NcFilterItemGroupWizardModel);

            // Wires view buttons to the model; must come after both fields are set.
            Initialisieren();
        }
    }
}
