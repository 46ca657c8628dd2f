using GalmeVio.Framework.Apps.Widgets;

namespace GalmeVio.Framework.Apps
{
  /// <summary>
  /// Zustand in welchem sich die App befinden kann
  /// </summary>
  public enum NeAppSichtbarkeit
  {
    /// <summary>
    /// App ist nicht sichtbar (App in Funktion, ist aber im Design nicht sichtbar)
    /// </summary>
    NichtSichtbar = 10,
    /// <summary>
    /// App im Design sichtbar
    /// </summary>
    Sichtbar = 20,
    /// <summary>
    /// Anwender kann die App nicht neu erstellen (z.B. Selektionsfolgen.AkuelleFolge)
    /// </summary>
    NichtErstellbar = 30
  }

  /// <summary>
  /// NiApp
  /// </summary>
  public interface NiApp
  {
    #region Properties
    /// <summary>
    /// Identifies the app; passed to NdAppErstellen when the app is created.
    /// </summary>
    int ID { get; }
    NiWidget Widget { get; }

    /// <summary>
    /// Bezeichnung der App (Titel)
    /// </summary>
    string Bezeichnung { get; set; }
    /// <summary>
    /// Type key that matches NiAppTyp.Typ and is used by NiAppManager.AppErstellen.
    /// </summary>
    string Typ { get; }
    #endregion

    #region Methoden

    /// <summary>
    /// Initialisiert die App (Daten für die Anzeige des Widgets laden)
    /// </summary>
    void Initialisieren();

    #endregion
  }
}
