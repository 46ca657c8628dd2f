/*
 * Pairs a checksum request, a file request carrying one settable Pfad string, with a result that
 * returns Pruefsumme as a read-only string.
 */
using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.PruefsummeAuslesen;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    public interface NiPruefsummeAuslesenAnfrage : NiDateiAnfrage, NiAnfrage
    {
        String Pfad { get; set; }
    }
}

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien.PruefsummeAuslesen
{
    public interface NiPruefsummeAuslesenErgebnis : NiErgebnis
    {
        String Pruefsumme { get; }
    }
}
