using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Interface;

namespace GalmeVio.Framework.Interface.Wizard
{
    /// <summary>
    /// Controller für den InterfaceItemGroupWizardController
    /// </summary>
    public class NcInterfaceItemGroupWizardController : NcWizardController
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcInterfaceItemGroupWizardController"/>-Klasse.
        /// </summary>
        /// <param name="pModel">Die InterfaceItemGroup.</param>
        internal NcInterfaceItemGroupWizardController(NiInterfaceItemGroup pModel)
        {
            // The model must exist first because the view constructor takes it. Initialisieren
            // runs only after both are set.
            this.mModel = new NcInterfaceItemGroupWizardModel(pModel);
            this.mView = new NcInterfaceItemGroupWizardView((NcInterfaceItemGroupWizardModel)this.mModel);
            this.Initialisieren();
        }
    }
}
