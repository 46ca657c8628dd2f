/*
 * A NiDateiAnfrage subtype with Verzeichnis as its only own settable member.
 */
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiOrdnerLoeschenAnfrage : NiDateiAnfrage
    {
        #region Properties
        string Verzeichnis { get; set; }
        #endregion
    }
}
