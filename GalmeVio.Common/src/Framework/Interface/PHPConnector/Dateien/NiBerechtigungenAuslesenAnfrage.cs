/*
 * A NiDateiAnfrage subtype adding only a settable Pfad, like NiDateiAuslesenAnfrage and
 * NiDateiLoeschenAnfrage.
 */
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiBerechtigungenAuslesenAnfrage : NiDateiAnfrage
    {
        #region Properties
        string Pfad { get; set; }
        #endregion
    }
}
