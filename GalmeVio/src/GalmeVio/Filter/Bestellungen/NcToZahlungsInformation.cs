/*
 * Describes a payment: gross and net fee, tax rate, a nested payment condition, payment date and
 * transaction ID, plus a status object built in the constructor. The order's net total adds
 * ZahlungsgebuehrenNetto only when this Tk flags it Gesetzt. The gross total prefers a flagged
 * gross fee, or else derives one from a flagged net fee and Steuersatz.
 */
using System;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Common.TOs;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Bestellungen
{
    public class NcToZahlungsInformation : NcTo, NiToZahlungsInformation
    {
        #region Attrbitue
        #region Felder

        [NaFeldInformation(false)]
        public String Name { get; set; }

        public String Bezeichnung { get; set; }

        public String Beschreibung { get; set; }

        [NaFeldInformation("Brutto-Preis")]
        public Double ZahlungsgebuehrenBrutto { get; set; }

        [NaFeldInformation("Netto-Preis")]
        public Double ZahlungsgebuehrenNetto { get; set; }

        public Double Steuersatz { get; set; }

        [NaInnerToInformation("Zahlungskondition")]
        public NiToZahlungsKondition ZahlungsKondition { get; set; }

        [NaFeldInformation("Bezahldatum")]
        public DateTime BezahlDatum { get; set; }

        [NaFeldInformation("Transaktions-ID")]
        public String TransaktionsID { get; set; }

        #endregion
        #endregion

        public NiTkZahlungsInformation Tk { get; set; }

        #region Konstruktoren

        public NcToZahlungsInformation()
            : base()
        {
            // The order getters read this Tk's flags after checking only that the payment object
            // exists, so Tk must not be null.
            Tk = new NcTkZahlungsInformation();
        }
        #endregion
    }
}
