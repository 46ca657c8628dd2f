namespace GalmeVio.Framework.General.Kommunikation
{
  using System;
  using GalmeVio.Framework.General;
  using GalmeVio.Framework.General.Kommunikation;
  using GalmeVio.Framework.Uebersetzungen;

  /// <summary>
  /// Gibt einen Dateiliste wider, welche sich im Download-Bereich des FTP's befinden
  /// </summary>
  public class NcFTPDatei : NiFTPDatei
  {
    #region properties

    /// <summary>
    /// Gets or sets Dateiname
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets Änderungsdatum
    /// </summary>
    public DateTime GeaendertAmDatum { get; set; }

    #endregion
  }
}
