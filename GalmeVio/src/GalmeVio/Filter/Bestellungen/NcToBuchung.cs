/*
 * Describes a booking for filtering. It holds date, name, company, order number, gross amount,
 * difference to the order, purpose text, transaction ID, the nested order and a key object that
 * the constructor creates. The labelled fields use numbers 0 to 7 in the order they appear.
 */
using System;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Bestellungen {
    public class NcToBuchung : NcTo, NiToBuchung {
        #region Properties

        [NaFeldInformation("Datum.", 0)]
        public DateTime Datum { get; set; }

        [NaFeldInformation("Name", 1)]
        public string Name { get; set; }

        [NaFeldInformation("Firma", 2)]
        public string Firma { get; set; }

        [NaFeldInformation("Auftrags-Nr.", 3)]
        public string AuftragsNr { get; set; }

        /// <summary>
        /// Labelled simply "Betrag", but the property holds the gross amount as a double.
        /// </summary>
        [NaFeldInformation("Betrag", 4)]
        public double Bruttobetrag { get; set; }

        /// <summary>
        /// Holds the gross difference between the booking and its order. This class only stores the
        /// value and does not work it out from Bruttobetrag and Auftrag.
        /// </summary>
        [NaFeldInformation("Differenz", 5)]
        public double BruttoAuftragsDifferenz { get; set; }

        [NaFeldInformation("Verwendungszweck", 6)]
        public string Verwendungszweck { get; set; }

        /// <summary>
        /// The related order is attached as a nested object with a two-space label. It stays null
        /// until assigned.
        /// </summary>
        [NaInnerToInformation("  ")]
        public NiToBestellung Auftrag { get; set; }

        [NaFeldInformation("Transaktions-ID", 7)]
        public string TransaktionsID { get; set; }

        public NiTkBuchung Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToBuchung() { Tk = new NcTkBuchung(); }

        #endregion
    }
}
