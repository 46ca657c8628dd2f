/*
 * Carries one credit's name, label, description, gross and net amount and tax rate, plus a status
 * object built in the constructor. Order totals subtract GutschriftNetto and GutschriftBrutto
 * directly; neither is derived from the other here, so each must be filled for its own total.
 */
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Common.TKs;

namespace GalmeVio.Filter.Bestellungen
{
    public class NcToGutschrift : NcTo, NiToGutschrift
    {

        [NaFeldInformation(false)]
        
        public string Name { get; set; }
        
        [NaFeldInformation("Bezeichnung", 0000)]
        public string Bezeichnung { get; set; }

        [NaFeldInformation("Beschreibung", 0001)]
        public string Beschreibung { get; set; }

        [NaFeldInformation("Brutto-Gutschrift", 0002)]
        public double GutschriftBrutto { get; set; }

        [NaFeldInformation("Netto-Gutschrift", 0003)]
        public double GutschriftNetto { get; set; }

        [NaFeldInformation("Steuersatz", 0004)]
        public double Steuersatz { get; set; }

        public NiTkGutschrift Tk { get; set; }

        public NcToGutschrift()
            : base()
        {
            Tk = new NcTkGutschrift();
        }
    }
}
