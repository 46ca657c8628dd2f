using GalmeVio.Framework.GUI.Wizard;
namespace GalmeVio.Framework.Filter.Export.Wizard
{
  /// <summary>
  /// Das View das die Dialog für den kompletten ExportFilterWizard zeigen soll
  /// </summary>
  internal class NcExportFilterWizardView : NcWizardView
  {
    /// <summary>
    /// Konsturktor
    /// </summary>
    /// <param name="pModel">
    /// Das Model das mit dem View arbeiten soll
    /// </param>
    internal NcExportFilterWizardView(NcExportFilterWizardModel pModel)
      : base(pModel)
    {
      Titel = GalmeVio.Framework.Uebersetzungen.Texte.ID_61;
      // An empty HelpID means no help topic is attached.
      HelpID = "";
    }
  }
}
