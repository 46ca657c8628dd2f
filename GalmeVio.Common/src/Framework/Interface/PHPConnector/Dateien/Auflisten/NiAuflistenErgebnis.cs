/*
 * Result contract for a listing: two separate read-only string lists, one for files (Dateien) and
 * one for folders (Ordner), on top of NiErgebnis.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.Auflisten;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien.Auflisten
{
    public interface NiAuflistenErgebnis : NiErgebnis
    {
        IList<String> Dateien { get; }
        IList<String> Ordner { get; }
    }
}
