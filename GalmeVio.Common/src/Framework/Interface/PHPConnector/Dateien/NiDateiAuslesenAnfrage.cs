using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    /// <summary>
    /// Request that returns the contents of a file.
    /// </summary>
    public interface NiDateiAuslesenAnfrage : NiDateiAnfrage
    {
        #region Properties
        /// <summary>
        /// Der Pfad der Datei die ausgelesen werden soll
        /// </summary>
        string Pfad { get; set; }
        #endregion
    }
}
