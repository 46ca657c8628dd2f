/*
 * A file request for the PHP connector whose only own member is RelativerPfad.
 */
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiAbsolutenPfadAuslesenAnfrage : NiDateiAnfrage
    {
        #region Properties
        string RelativerPfad { get; set; }
        #endregion
    }
}
