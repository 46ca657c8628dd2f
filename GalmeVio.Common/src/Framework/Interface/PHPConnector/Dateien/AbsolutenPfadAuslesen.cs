/*
 * Declares two contracts: a request with settable source and target directory strings, and a
 * result exposing one read-only absolute path string on top of NiErgebnis.
 */
using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.AbsolutenPfadAuslesen;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    /// <summary>
    /// Naming NiAnfrage again changes nothing, because NiDateiAnfrage already derives from it.
    /// </summary>
    public interface NiOrdnerVerschiebenAnfrage : NiDateiAnfrage, NiAnfrage
    {
        String QuellVerzeichnis { get; set; }
        String ZielVerzeichnis { get; set; }
    }
}

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien.AbsolutenPfadAuslesen
{
    public interface NiAbsolutenPfadAuslesenErgebnis : NiErgebnis
    {
        String AbsoluterPfad { get; }
    }
}
