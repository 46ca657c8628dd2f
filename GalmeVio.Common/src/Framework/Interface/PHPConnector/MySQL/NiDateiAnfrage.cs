/*
 * Extends NiAnfrage with a read-only NeDateiAnfrageTyp value that tells file requests apart.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.MySQL
{
    public interface NiDateiAnfrage : NiAnfrage
    {
        NeDateiAnfrageTyp DateiAnfrageTyp { get; }
    }
}
