using System;
using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Filter.Export;

namespace GalmeVio.Framework.Filter.Export.Wizard
{
  /// <summary>
  /// Controller Klasse für das Bearbeiten der Einstellungen
  /// die der Export-Filter für den Wizardmode zur Verfügung stellt
  /// </summary>
  public class NcExportFilterWizardController : NcWizardController
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pModel">
    /// Das Model des Export-Filters
    /// </param>
    internal NcExportFilterWizardController(NcExportFilterModel pModel)
    {
      // Any exception during construction is passed on to the caller.
      try
      {
        //WizardModel erzeugen
        mModel = new NcExportFilterWizardModel(pModel);

        //WizardView initialisieren
        mView = new NcExportFilterWizardView((mModel as NcExportFilterWizardModel));

        // Initialisieren runs only after both model and view exist.
        Initialisieren();
      }
      catch (Exception)
      {
        throw;
      }
    }
  }
}
