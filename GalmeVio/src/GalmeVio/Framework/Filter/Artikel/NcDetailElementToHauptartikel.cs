/*
 * Wraps a NiToArtikel and turns it into the display text of a main-article entry.
 */
using System;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.Filter.Artikel
{
    public class NcDetailElementToHauptartikel
    {
        public NiToArtikel To { get; set; }
        public NcDetailElementToHauptartikel(NiToArtikel pTo)
        {
            To = pTo;
        }

        public override string ToString()
        {
            if (To != null && !String.IsNullOrEmpty(To.ArtikelNr))
            {
                return String.Format("Hauptartikel: {0} - {1}", To.ArtikelNr, To.Bezeichnung);
            }
            // Without an ArtikelNr only Bezeichnung is shown, and a null To yields "Hauptartikel:
            // " with nothing after it.
            return String.Format("Hauptartikel: {0}", To != null ? To.Bezeichnung : String.Empty);
        }
    }
}
