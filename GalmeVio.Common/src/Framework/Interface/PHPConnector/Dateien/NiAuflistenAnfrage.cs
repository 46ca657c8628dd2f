using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    /// <summary>
    /// Request that lists the contents of a directory.
    /// </summary>
    public interface NiAuflistenAnfrage : NiDateiAnfrage
    {
        #region Properties
        /// <summary>
        /// Das Verzeichniss bzw Suchmuster
        /// </summary>
        string Verzeichnis { get; set; }
        /// <summary>
        /// Gibt an ob nur die erste Verzeichnisebene ausgelesen werden soll.
        /// </summary>
        bool RekursivAuslesen { get; set; }
        #endregion
    }
}
