/*
 * A NiDateiAnfrage subtype carrying settable source and target directories, QuellVerzeichnis and
 * ZielVerzeichnis.
 */
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiOrdnerKopierenAnfrage : NiDateiAnfrage
    {
        string QuellVerzeichnis { get; set; }
        string ZielVerzeichnis { get; set; }
    }
}
