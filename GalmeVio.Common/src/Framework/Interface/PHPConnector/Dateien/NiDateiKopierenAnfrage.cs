/*
 * A file request carrying a settable source path and target path.
 */
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiDateiKopierenAnfrage : NiDateiAnfrage
    {
        string QuellPfad { get; set; }
        string ZielPfad { get; set; }
    }
}
