/*
 * Describes a shipment: label, description, gross and net fee, tax rate, tracking number and
 * shipping date, plus a status object built in the constructor. The order's net total adds
 * VersandgebuehrenNetto only when this object's Tk flags it Gesetzt. The gross total prefers a
 * flagged VersandgebuehrenBrutto; otherwise, when net fee and Steuersatz are both flagged, it
 * passes this object to a helper to derive the gross amount.
 */
using System;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Common.TOs;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Bestellungen
{
    public class NcToVersandInformation : NcTo, NiToVersandInformation
    {
        #region Attrbitue
        #region Felder

        [NaFeldInformation(false)]
        public String Name { get; set; }

        [NaFeldInformation("Bezeichnung", 0000)]
        public String Bezeichnung { get; set; }

        [NaFeldInformation("Bescheibung", 0001)]
        public String Beschreibung { get; set; }

        [NaFeldInformation("Versandgebühr brutto", 0002)]
        public Double VersandgebuehrenBrutto { get; set; }

        [NaFeldInformation("Versandgebühr netto", 0003)]
        public Double VersandgebuehrenNetto { get; set; }

        [NaFeldInformation("Steuersatz", 0004)]
        public Double Steuersatz { get; set; }

        [NaFeldInformation("Tracking-Nr.", 0005)]
        public String TrackingNr { get; set; }

        [NaFeldInformation("Versanddatum", 0006)]
        public DateTime VersandDatum { get; set; }

        #endregion
        #endregion

        public NiTkVersandInformation Tk { get; set; }

        #region Konstruktoren

        public NcToVersandInformation()
            : base()
        {
            // The order getters read this Tk's flags after checking only that the shipping object
            // exists, so Tk must not be null.
            Tk = new NcTkVersandInformation();
        }
        #endregion
    }
}
