/*
 * Defines two payment-data transfer objects, a bank account and a credit card. Each holds labelled
 * fields and a key object created in its constructor. Unlike most filter objects here, these
 * attributes pass only a label and no number. Numeric fields such as BLZ, KontoNr and KartenNr are
 * longs that start at 0 until set.
 */
using System;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Bestellungen {
    public class NcToBankverbindung : NcTo, NiToBankverbindung {
        #region Properties

        [NaFeldInformation("Kontoinhaber")]
        public string Inhaber { get; set; }

        /// <summary>
        /// BLZ and KontoNr are stored as long rather than string, so leading zeros in the entered
        /// digits are not kept in the stored number.
        /// </summary>
        [NaFeldInformation("BLZ")]
        public long BLZ { get; set; }

        [NaFeldInformation("Bank")]
        public string Bank { get; set; }

        [NaFeldInformation("KontoNr")]
        public long KontoNr { get; set; }

        /// <summary>
        /// IBAN and BIC are strings, unlike BLZ and KontoNr, and this class checks no format for
        /// them.
        /// </summary>
        [NaFeldInformation("IBAN")]
        public string IBAN { get; set; }

        [NaFeldInformation("BIC")]
        public string BIC { get; set; }

        public NiTkBankverbindung Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToBankverbindung() { Tk = new NcTkBankverbindung(); }

        #endregion
    }

    
    /// <summary>
    /// Holds credit card data next to the bank account type: owner, card type as the
    /// NeKreditkartenArten enum, card number, check digit and expiry date. The constructor creates
    /// an NcTkKreditkarte as Tk.
    /// </summary>
    public class NcToKreditkarte : NcTo, NiToKreditkarte {
        #region Properties

        [NaFeldInformation("Inhaber")]
        public string Inhaber { get; set; }

        [NaFeldInformation("Kartenart")]
        public NeKreditkartenArten Kartenart { get; set; }

        /// <summary>
        /// Like the bank numbers, KartenNr is a long, so leading zeros are not kept.
        /// </summary>
        [NaFeldInformation("KartenNr")]
        public long KartenNr { get; set; }

        [NaFeldInformation("Prüfziffer")]
        public int Pruefziffer { get; set; }

        /// <summary>
        /// A DateTime that is never set keeps its default, DateTime.MinValue, so an unfilled card
        /// reports that value as its expiry date.
        /// </summary>
        [NaFeldInformation("Gültig bis")]
        public DateTime GueltigBis { get; set; }

        public NiTkKreditkarte Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToKreditkarte() { Tk = new NcTkKreditkarte(); }

        #endregion
    }
}
