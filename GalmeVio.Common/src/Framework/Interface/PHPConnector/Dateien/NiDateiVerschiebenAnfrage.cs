/*
 * Same shape as NiDateiKopierenAnfrage: a settable QuellPfad and ZielPfad on a NiDateiAnfrage.
 */
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiDateiVerschiebenAnfrage : NiDateiAnfrage
    {
        string QuellPfad { get; set; }
        string ZielPfad { get; set; }
    }
}
