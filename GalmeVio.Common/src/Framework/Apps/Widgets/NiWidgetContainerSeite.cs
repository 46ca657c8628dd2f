/*
 * Page of a widget container: it has an ID, a position and a name, exposes its WPF UserControl,
 * derives the next widget size and location from a given value, and handles widget state changes
 * plus app creation and deletion.
 */
using System.Windows.Controls;
using GalmeVio.Framework.Apps.AppManager;

namespace GalmeVio.Framework.Apps.Widgets
{
  /// <summary>
  /// NiWidgetContainerSeite
  /// </summary>
  public interface NiWidgetContainerSeite
  {
    #region Properties

    int WidgetContainerSeitenID { get; }
    int Position { get; }
    string Name { get; }

    NiWidgetContainer WidgetContainer { get; }
    UserControl WidgetContainerSeiteUserControl { get; }
    #endregion

    #region Methoden

    /// <summary>
    /// Ermittelt die Grösse des nächsten Widgets
    /// </summary>
    int NextWidgetSize(int pSize);
    int NextWidgetLocation(int pLocation);

    bool VerschiebenErlaubt(UserControl pUserControl);

    void WidgetZustandGeandert(NiWidget pWidget);
    void AppLoeschen(NiApp pApp);
    void AppErstellen(string pTyp);
    #endregion
  }
}
