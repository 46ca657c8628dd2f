/*
 * Contract for a wizard data view: untyped get and set of data, name and text properties, and a
 * nullable status with a method to determine it.
 */
using GalmeVio.Filter;

namespace GalmeVio.Framework.GUI.Wizard
{
    public interface NiWizardDataView
    {
        object GetDaten();
        void SetDaten(object pDaten);
        string WizardZustandName { get; }
        string Beschreibung { get; }
        string Bezeichnung { get; }
        NeEinstellungenStatus? Status { get; }
        void StatusErmitteln();
    }
}
