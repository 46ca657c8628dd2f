/*
 * Result contract that adds one read-only Berechtigungen value to NiErgebnis, held as a plain
 * string rather than a number or flags.
 */
using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.BerechtigungenAuslesen;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien.BerechtigungenAuslesen
{
    public interface NiBerechtigungenAuslesenErgebnis : NiErgebnis
    {
        String Berechtigungen { get; }
    }
}
