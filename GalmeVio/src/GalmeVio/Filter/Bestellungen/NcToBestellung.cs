/*
 * Holds one order's header fields, its nested customer, address, shipping and payment objects, and
 * lists of positions, fees and credits, and works out totals from them. The net and gross getters
 * return a value given to their setter if there is one. Otherwise they sum price times quantity
 * over Positionen, add fees, subtract credits, and add shipping and payment fees whose Tk flags
 * equal NeToMemberStatus.Gesetzt. MwStGesamt subtracts one total from the other, and GesamtGewicht
 * follows the same assigned-or-summed pattern for weight.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Filter.Bestellungen
{
    public class NcToBestellung : NcTo, NiToBestellung
    {
        #region Attrbitue
        #region Felder

        [NaFeldInformation("Auftrags-Nr.", 0000)]
        public String AuftragsNr { get; set; }

        [NaFeldInformation("Auftragsart", 0000)]
        public String AuftragsArt { get; set; }

        [NaFeldInformation("Bestell-Nr. extern", 0000)]
        public String BestellNrExtern { get; set; }

        [NaFeldInformation("Kommentar", 0001)]
        public String Kommentar { get; set; }

        [NaFeldInformation("Status", 0002)]
        public String Status { get; set; }

        [NaFeldInformation("Bestelldatum", 0003)]
        public DateTime BestellDatum { get; set; }

        [NaFeldInformation("Lieferdatum")]
        public DateTime LieferDatum { get; set; }

        [NaInnerToInformation(" ")]
        public NiToKunde Kunde { get; set; }

        [NaInnerToInformation("Lieferadresse")]
        public NiToAdresse Lieferadresse { get; set; }

        [NaInnerToInformation("Rechnungsadresse")]
        public NiToAdresse Rechnungsadresse { get; set; }

        /// <summary>
        /// Each position adds Nettopreis, Bruttopreis and Gewicht times Menge to the matching
        /// total. A null list makes those getters throw NexException, while an empty list leaves
        /// only fees, credits and shipping or payment fees in the totals.
        /// </summary>
        public List<NiToBestellPosition> Positionen { get; set; }

        [NaInnerToInformation("Versand")]
        public NiToVersandInformation VersandInformation { get; set; }

        [NaInnerToInformation("Bezahlung")]
        public NiToZahlungsInformation ZahlungsInformation { get; set; }
        
        /// <summary>
        /// When null it is skipped; otherwise each fee's GebuehrNetto or GebuehrBrutto is added.
        /// </summary>
        public List<NiToGebuehr> Gebuehren { get; set; }

        /// <summary>
        /// Each credit's net or gross amount is subtracted, so credits can bring a total below
        /// zero.
        /// </summary>
        public List<NiToGutschrift> Gutschriften { get; set; }

        [NaFeldInformation("Verkäufer", 0001)]
        public String Verkaeufer { get; set; }

        #region Freifelder

        [NaFeldInformation("Freifeld 1", 0001)]
        public String Freifeld1 { get; set; }

        [NaFeldInformation("Freifeld 2", 0001)]
        public String Freifeld2 { get; set; }

        [NaFeldInformation("Freifeld 3", 0001)]
        public String Freifeld3 { get; set; }

        [NaFeldInformation("Freifeld 4", 0001)]
        public String Freifeld4 { get; set; }

        [NaFeldInformation("Freifeld 5", 0001)]
        public String Freifeld5 { get; set; }

        [NaFeldInformation("Freifeld 6", 0001)]
        public String Freifeld6 { get; set; }

        [NaFeldInformation("Freifeld 7", 0001)]
        public String Freifeld7 { get; set; }

        [NaFeldInformation("Freifeld 8", 0001)]
        public String Freifeld8 { get; set; }

        [NaFeldInformation("Freifeld 9", 0001)]
        public String Freifeld9 { get; set; }

        [NaFeldInformation("Freifeld 10", 0001)]
        public String Freifeld10 { get; set; }

        [NaFeldInformation("Freifeld 11", 0001)]
        public String Freifeld11 { get; set; }

        [NaFeldInformation("Freifeld 12", 0001)]
        public String Freifeld12 { get; set; }

        [NaFeldInformation("Freifeld 13", 0001)]
        public String Freifeld13 { get; set; }

        [NaFeldInformation("Freifeld 14", 0001)]
        public String Freifeld14 { get; set; }

        [NaFeldInformation("Freifeld 15", 0001)]
        public String Freifeld15 { get; set; }

        [NaFeldInformation("Freifeld 16", 0001)]
        public String Freifeld16 { get; set; }

        [NaFeldInformation("Freifeld 17", 0001)]
        public String Freifeld17 { get; set; }

        [NaFeldInformation("Freifeld 18", 0001)]
        public String Freifeld18 { get; set; }

        [NaFeldInformation("Freifeld 19", 0001)]
        public String Freifeld19 { get; set; }

        [NaFeldInformation("Freifeld 20", 0001)]
        public String Freifeld20 { get; set; }

        #endregion

        #endregion
        #endregion

        #region Konstruktoren

        public NcToBestellung()
            : base()
        {
            // The total getters read Tk without a null check, so it must exist from construction
            // on.
            Tk = new NcTkBestellung();
        }

        #endregion
        
        /// <summary>
        /// Its VersandInformation and ZahlungsInformation flags decide whether shipping and payment
        /// fees count. If Tk is null, the net and gross getters throw NullReferenceException
        /// whenever they compute a value.
        /// </summary>
        public NiTkBestellung Tk { get; set; }

        /// <summary>
        /// A null backing value makes the property compute its result on every read. A computed
        /// result is never stored here, so each read sums the lists again.
        /// </summary>
        private Double? mBestellwertBrutto = null;
        private Double? mBestellwertNetto = null;
        private Double? mGesamtGewicht = null;

        [NaFeldInformation("Bestellwert-Netto", 0004)]
        public double BestellwertNetto
        {
            get 
            {
                // A value given to the setter wins even if positions or fees change later. The
                // setter takes a plain double, so this property cannot be switched back to
                // computing.
                if (mBestellwertNetto.HasValue == true) return mBestellwertNetto.Value;

                if (Positionen == null) throw
                    new NexException("Der Auftrag enthält keine Auftragspositionen.");

                // Example: positions 10.00 × 3 and 5.50 × 2 give 41.00. A fee of 2.00 and a credit
                // of 1.00 make 42.00, and a flagged net shipping fee of 4.95 brings it to 46.95.
                Double wert = 0;

                foreach (NiToBestellPosition position in Positionen)
                {
                    wert += position.Nettopreis * position.Menge;
                }

                if (Gebuehren != null)
                {
                    foreach (NiToGebuehr gebuehr in Gebuehren)
                    {
                        wert += gebuehr.GebuehrNetto;
                    }
                }

                if (Gutschriften != null)
                {
                    foreach (NiToGutschrift gutschrift in Gutschriften)
                    {
                        wert -= gutschrift.GutschriftNetto;
                    }
                }

                // Three conditions must all hold: the order's shipping member is flagged Gesetzt,
                // the object exists, and its net fee is flagged. The null test comes before the
                // inner Tk access, so a flagged but missing object is skipped rather than
                // throwing.
                if (this.Tk.VersandInformation == NeToMemberStatus.Gesetzt &&
                    this.VersandInformation != null &&
                    this.VersandInformation.Tk.VersandgebuehrenNetto == NeToMemberStatus.Gesetzt)
                {
                    wert += VersandInformation.VersandgebuehrenNetto;
                }

                if (this.Tk.ZahlungsInformation == NeToMemberStatus.Gesetzt &&
                    this.ZahlungsInformation != null &&
                    this.ZahlungsInformation.Tk.ZahlungsgebuehrenNetto == NeToMemberStatus.Gesetzt)
                {
                    wert += ZahlungsInformation.ZahlungsgebuehrenNetto;
                }

                // Math.Round with no MidpointRounding argument sends an exact half-cent to the
                // even cent. GesamtGewicht instead rounds halves away from zero.
                return Math.Round(wert, 2);
            }

            set 
            { 
                mBestellwertNetto = value; 
            }
        }

        [NaFeldInformation("Bestellwert-Brutto", 0005)]
        public double BestellwertBrutto
        {
            get 
            {
                if (mBestellwertBrutto.HasValue == true) return mBestellwertBrutto.Value;

                if (Positionen == null) throw
                    new NexException("Der Auftrag enthält keine Auftragspositionen.");

                Double wert = 0;

                foreach (NiToBestellPosition position in Positionen)
                {
                    wert += position.Bruttopreis * position.Menge;
                }

                if (Gebuehren != null)
                {
                    foreach (NiToGebuehr gebuehr in Gebuehren)
                    {
                        wert += gebuehr.GebuehrBrutto;
                    }
                }

                if (Gutschriften != null)
                {
                    foreach (NiToGutschrift gutschrift in Gutschriften)
                    {
                        wert -= gutschrift.GutschriftBrutto;
                    }
                }

                // A flagged gross shipping fee is taken as it is. Only if it is not flagged, but
                // both the net fee and Steuersatz are, is a gross amount derived.
                if (this.Tk.VersandInformation == NeToMemberStatus.Gesetzt &&
                    this.VersandInformation != null &&
                    this.VersandInformation.Tk.VersandgebuehrenBrutto == NeToMemberStatus.Gesetzt)
                {
                    wert += VersandInformation.VersandgebuehrenBrutto;
                }
                else if (this.Tk.VersandInformation == NeToMemberStatus.Gesetzt &&
                         this.VersandInformation != null &&
                         this.VersandInformation.Tk.VersandgebuehrenNetto == NeToMemberStatus.Gesetzt &&
                         this.VersandInformation.Tk.Steuersatz == NeToMemberStatus.Gesetzt)
                {
                    Double brutto = 0;
                    Double mwst = 0;
                    Double netto = 0;

                    // The helper receives the shipping object and null and fills brutto, mwst and
                    // netto by ref. Only brutto is added, and it stays 0 if the helper does not
                    // write it.
                    NcWaehrungsHelper.BruttoNettoWerteBerechnen(this.VersandInformation, null, ref brutto, ref mwst, ref netto);
                    wert += brutto;
                }

                // The payment fee follows the same two-step choice: a flagged gross fee first,
                // otherwise a gross amount derived from the net fee and tax rate.
                if (this.Tk.ZahlungsInformation == NeToMemberStatus.Gesetzt &&
                    this.ZahlungsInformation != null &&
                    this.ZahlungsInformation.Tk.ZahlungsgebuehrenBrutto == NeToMemberStatus.Gesetzt)
                {
                    wert += ZahlungsInformation.ZahlungsgebuehrenBrutto;
                }
                else if (this.Tk.ZahlungsInformation == NeToMemberStatus.Gesetzt &&
                         this.ZahlungsInformation != null &&
                         this.ZahlungsInformation.Tk.ZahlungsgebuehrenNetto == NeToMemberStatus.Gesetzt &&
                         this.ZahlungsInformation.Tk.Steuersatz == NeToMemberStatus.Gesetzt)
                {
                    Double brutto = 0;
                    Double mwst = 0;
                    Double netto = 0;

                    NcWaehrungsHelper.BruttoNettoWerteBerechnen(this.ZahlungsInformation, null, ref brutto, ref mwst, ref netto);
                    wert += brutto;
                }

                return Math.Round(wert, 2);
            }

            set 
            { 
                mBestellwertBrutto = value; 
            }
        }

        [NaFeldInformation("MwSt-Gesamt", 0006)]
        public double MwStGesamt
        {
            // Each read runs both getters again, so it throws NexException when Positionen is null
            // and neither total was assigned. Example: 54.99 gross minus 46.21 net gives 8.78.
            get { return Math.Round(this.BestellwertBrutto - this.BestellwertNetto, 2); }
        }

        [NaFeldInformation("Gesamtgewicht", 0007)]
        public double GesamtGewicht
        {
            get 
            {
                // An assigned weight wins; otherwise Gewicht × Menge is summed over positions
                // only, and fees and shipping add no weight.
                if (mGesamtGewicht != null) return mGesamtGewicht.Value;

                if (Positionen == null) throw
                    new NexException("Der Auftrag enthält keine Auftragspositionen.");

                Double wert = 0;

                foreach (NiToBestellPosition position in Positionen)
                {
                    wert += position.Gewicht * position.Menge;
                }
                // Halves round away from zero: Gewicht 0.125 with Menge 3 sums to 0.375 and
                // returns 0.38.
                return Math.Round(wert, 2, MidpointRounding.AwayFromZero);
            }
            set { mGesamtGewicht = value; }
        }

        public List<NiToBestellung> ZugehoerigeAuftraege { get; set; }
    }
}
