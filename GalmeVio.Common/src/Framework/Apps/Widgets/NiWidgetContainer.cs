using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Apps.AppManager;

namespace GalmeVio.Framework.Apps.Widgets
{
  /// <summary>
  /// NiWidgetContainer
  /// Ein Widgetcontainer stellt die Möglichkeit bereit, Widgets in einem Bereich der Oberfläche unterzubringen
  /// </summary>
  public interface NiWidgetContainer
  {
    #region Properties

    /// <summary>
    /// Identifies the container; pages refer back to it through WidgetContainer.
    /// </summary>
    int WidgetContainerID { get; }
    string Modul { get; set; }
    NiVorgang Vorgang { get; set; }
    /// <summary>
    /// Windows Forms control that hosts the WPF container.
    /// </summary>
    System.Windows.Forms.Control ParentControl { get; }
    #endregion
  }
}
