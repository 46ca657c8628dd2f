/*
 * A NiDateiAnfrage subtype whose only own member is Verzeichnis; NiOrdnerLoeschenAnfrage has the
 * same single member.
 */
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiOrdnerErstellenAnfrage : NiDateiAnfrage
    {
        #region Properties
        /// <summary>
        /// Das zu erstellende Verzeichnis
        /// </summary>
        string Verzeichnis { get; set; }
        #endregion
    }
}
