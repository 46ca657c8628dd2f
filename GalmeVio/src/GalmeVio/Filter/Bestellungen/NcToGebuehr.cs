/*
 * Carries one fee's name, label, description, gross and net amount and tax rate, plus a status
 * object built in the constructor. Order totals read GebuehrNetto and GebuehrBrutto directly;
 * neither is derived from the other here, so each must be filled for its own total.
 */
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Common.TKs;

namespace GalmeVio.Filter.Bestellungen
{
    public class NcToGebuehr : NcTo, NiToGebuehr
    {
        [NaFeldInformation(false)]
        public string Name { get; set; }
        
        [NaFeldInformation("Bezeichnung", 0000)]
        public string Bezeichnung { get; set; }

        [NaFeldInformation("Beschreibung", 0001)]
        public string Beschreibung { get; set; }

        [NaFeldInformation("Brutto-Gebühr", 0002)]
        public double GebuehrBrutto { get; set; }

        [NaFeldInformation("Netto-Gebühr", 0003)]
        public double GebuehrNetto { get; set; }

        [NaFeldInformation("Steuersatz", 0004)]
        public double Steuersatz { get; set; }

        public NiTkGebuehr Tk { get; set; }

        public NcToGebuehr()
            : base()
        {
            Tk = new NcTkGebuehr();
        }
    }
}
