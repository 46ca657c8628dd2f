/*
 * Pairs a process with the number of article transfers counted for it.
 */
using System;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Dokumentation.Lizenz
{
    public class NcArtikeltransfer
    {
        public NiVorgang Vorgang { get; set; }

        public Int64 Artikeltransfers { get; set; }
    }
}
