/*
 * Result contract that adds one read-only string, Inhalt, to the shared NiErgebnis members.
 */
using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.DateiAuslesen;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien.DateiAuslesen
{
    public interface NiDateiAuslesenErgebnis : NiErgebnis
    {
        String Inhalt { get; }
    }
}
