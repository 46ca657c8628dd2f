using System;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Listeneintrag für einen Auftrag in der Detailauswahl der Auftragsübersicht.
    /// </summary>
    public class NcDetailElementToBestellung
    {
        public NiToBestellung To { get; set; }

        public NcDetailElementToBestellung(NiToBestellung pTo)
        {
            To = pTo;
        }

        public override string ToString()
        {
            // Ohne Auftrag (Standardelement) nur "Auftrag: ".
            return String.Format("Auftrag: {0}", To != null ? To.AuftragsNr : String.Empty);
        }
    }
}
