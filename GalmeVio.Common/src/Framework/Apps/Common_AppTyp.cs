using System.Drawing;

namespace GalmeVio.Framework.Apps
{
  /// <summary>
  /// Factory that creates an app with a given ID on a container page.
  /// </summary>
  public delegate NiApp NdAppErstellen(int pID, Widgets.NiWidgetContainerSeite pWidgetContainerSeite);

  /// <summary>
  /// NiAppTyp
  /// Beschreibung einer App
  /// </summary>
  public interface NiAppTyp
  {
    #region Properties

    string Typ { get; }
    /// <summary>
    /// NichtErstellbar marks types that the user cannot add again.
    /// </summary>
    NeAppSichtbarkeit AppSichtbarkeit { get; }

    /// <summary>
    /// Beschreibung der Funktion der App
    /// </summary>
    string Beschreibung { get; }

    /// <summary>
    /// Bezeichnung der App
    /// </summary>
    string Bezeichnung { get; }

    /// <summary>
    /// Bild für die App
    /// </summary>
    Bitmap Bild { get; }

    /// <summary>
    /// Factory used to create instances of this app type.
    /// </summary>
    NdAppErstellen AppErstellen { get; }
    #endregion
  }
}
