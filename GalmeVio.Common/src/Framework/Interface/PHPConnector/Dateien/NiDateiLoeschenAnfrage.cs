using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    /// <summary>
    /// Request that deletes one file.
    /// </summary>
    public interface NiDateiLoeschenAnfrage : NiDateiAnfrage
    {
        /// <summary>
        /// Der Pfad der Datei die gelöscht werden soll
        /// </summary>
        string Pfad { get; set; }
    }
}
