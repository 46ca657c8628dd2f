/*
 * A NiDateiAnfrage subtype carrying QuellPfad and ZielPfad plus integer AufloesungBreite and
 * AufloesungHoehe values, all settable.
 */
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiBildAnpassenAnfrage : NiDateiAnfrage
    {
        #region Properties
        string QuellPfad { get; set; }
        string ZielPfad { get; set; }
        int AufloesungBreite { get; set; }
        int AufloesungHoehe { get; set; }
        #endregion
    }
}
