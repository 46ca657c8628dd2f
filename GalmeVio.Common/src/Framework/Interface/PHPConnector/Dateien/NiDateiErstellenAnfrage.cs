/*
 * A file request carrying Pfad and Inhalt, with InhaltIstBase64 marking how Inhalt is encoded.
 */
namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiDateiErstellenAnfrage : MySQL.NiDateiAnfrage, NiAnfrage
    {
        string Pfad { get; set; }
        string Inhalt { get; set; }

        bool InhaltIstBase64 { get; set; }
    }
}
