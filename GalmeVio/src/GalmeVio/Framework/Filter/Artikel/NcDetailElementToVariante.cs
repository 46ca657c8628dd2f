/*
 * Wraps a NiToArtikel with a position number and turns both into the display text of a numbered
 * variant entry.
 */
using System;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.Filter.Artikel
{
    public class NcDetailElementToVariante    
    {
        public NiToArtikel To { get; set; }
        public Int32 PositionsNr { get; set; }
        public NcDetailElementToVariante(NiToArtikel pTo, Int32 pPositionsNr)
        {
            To = pTo;
            PositionsNr = pPositionsNr;
        }

        public override string ToString()
        {
            if (To != null && !String.IsNullOrEmpty(To.ArtikelNr))
            {
                return String.Format("{0}. Variante: {1} - {2}", PositionsNr, To.ArtikelNr, To.Bezeichnung);
            }
            // A null To or an empty ArtikelNr leaves only the number, so PositionsNr 3 gives "3.
            // Variante".
            return String.Format("{0}. Variante", PositionsNr);
        }
    }
}
