/*
 * Gathers the current customer's licence data from the rights management for display. The data
 * includes the quotas, the licence type and key, an expiry date derived from the type, and one
 * order-transfer count per month for the current month and up to three earlier months. For the
 * rental licence with an order quota of 50, it also gathers one article-transfer count per
 * distinct interface pair. LizenzInfoAbrufen fills the public properties and must run before a
 * reader uses them. When no customer is delivered, only the two lists are emptied and the scalar
 * properties keep whatever an earlier call set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;

namespace GalmeVio.Framework.Dokumentation.Lizenz
{
    public class NcLizenzModel
    {
        /// <summary>
        /// Null when the rights management delivered no customer; LizenzdatenVorhanden and every
        /// later step of LizenzInfoAbrufen depend on it.
        /// </summary>
        private NcKunde mKunde;

        /// <summary>
        /// Darstellung der <see cref="NcBestelltransfer">Bestelltransfers</see>.
        /// </summary>
        public List<NcBestelltransfer> Bestelltransfers { get; private set; }

        /// <summary>
        /// Darstellung der <see cref="NcArtikeltransfer">Artikeltransfers</see>.
        /// </summary>
        public List<NcArtikeltransfer> Artikeltransfers { get; private set; }

        /// <summary>
        /// Darstellung des verbrauchten Kontingents an Bestelltransfers.
        /// </summary>
        public Int64 KontingentBestelltransfers { get; private set; }

        /// <summary>
        /// Darstellung des verbrauchten Kontingents an Artikeltransfers.
        /// </summary>
        public Int64 KontingentArtikeltransfers { get; private set; }

        /// <summary>
        /// Darstellung des Ablaufdatums der Lizenz.
        /// </summary>
        public DateTime LizenzGueltigBis { get; private set; }

        /// <summary>
        /// Darstellung des Lizenztyps.
        /// </summary>
        public GalmeVio.Common.Enumerations.NeLizenzTyp Lizenztyp { get; private set; }

        /// <summary>
        /// Darstellung des Lizenzschlüssels.
        /// </summary>
        public String Lizenzschluessel { get; private set; }

        /// <summary>
        /// Gibt an, ob der Lizenzserver Kundendaten (und damit Lizenzdaten) geliefert hat.
        /// </summary>
        public bool LizenzdatenVorhanden { get { return mKunde != null; } }
        
        /// <summary>
        /// The lists exist from construction on, so a reader can enumerate them before the first
        /// retrieval or after a retrieval without customer data.
        /// </summary>
        public NcLizenzModel()
        {
            this.Bestelltransfers = new List<NcBestelltransfer>();
            this.Artikeltransfers = new List<NcArtikeltransfer>();
        }

        /// <summary>
        /// Rebuilds all derived values from the customer currently held by the rights management;
        /// it is called again for each display, so earlier entries are cleared, not kept.
        /// </summary>
        public void LizenzInfoAbrufen()
        {
            // Lizenzinformationen vom Kunde auslesen
            mKunde = (NcKunde)NcEnvironment.Rechteverwaltung.Kunde;
            // Ohne Kundendaten vom Lizenzserver gibt es nichts aufzubereiten
            if (!LizenzdatenVorhanden)
            {
                // Only the lists are reset here; quotas, type, key and expiry keep their previous
                // values, so a reader must check LizenzdatenVorhanden first, as the view does.
                Bestelltransfers.Clear();
                Artikeltransfers.Clear();
                return;
            }
            KontingentBestelltransfers = mKunde.ErlaubteTransfermengeBestellungen;
            KontingentArtikeltransfers = mKunde.ErlaubteAnzahlArtikeltransfers;
            Lizenztyp = mKunde.LizenzTyp;
            Lizenzschluessel = mKunde.Registrierungsschluessel;

            #region Ermittlung des Lizenzablaufs nach Lizenztyp
            // A rental licence with an order quota of exactly 50 is treated as the free tier and
            // expires six months after registration (registered on the 15th of month M, valid
            // until the 15th of month M+6); a test licence uses its test period; all other
            // licences get DateTime.MaxValue, which the view reads as "no expiry".
            if (mKunde.LizenzTyp == GalmeVio.Common.Enumerations.NeLizenzTyp.Mietlizenz
                && mKunde.ErlaubteTransfermengeBestellungen == 50)
            {
                // es ist die RenviTiaPro Free Lizenz
                // tatsächlich gültig bis
                LizenzGueltigBis = mKunde.RegistrierungsDatum.AddMonths(6);
            }
            else if (mKunde.LizenzTyp == GalmeVio.Common.Enumerations.NeLizenzTyp.Testlizenz)
            {
                // es ist die Testlizenz
            LizenzGueltigBis = mKunde.Testzeitraum;
            }
            else
            {
                // beliebige andere Lizenz
                LizenzGueltigBis = DateTime.MaxValue;
            }
            #endregion

            #region Lizenzdaten aufbereiten und übergeben
            // Bestelltransfers aufbereiten
            Bestelltransfers.Clear();
            // i runs 0..3, so at most four months are listed, newest first; e.g. with registration
            // two months ago in the same year, i = 0, 1, 2 add entries and i = 3 stops the loop,
            // giving three rows.
            for (Int32 i = 0; i <= 3; i++)
            {
                // AddMonths keeps day and time of day and clamps the day to the target month's
                // length, so on the 31st the previous month's date becomes its last day.
                DateTime tmpStichtagFuerDieMaessgeblicheMonatsabrechnung = DateTime.Now.AddMonths(i * -1);

                // Months are visited backwards, so once one lies before the registration month
                // every later one does too; break ends the loop instead of skipping.
                if (tmpStichtagFuerDieMaessgeblicheMonatsabrechnung.Year < mKunde.RegistrierungsDatum.Year)
                {
                    break;
                }
                else if (tmpStichtagFuerDieMaessgeblicheMonatsabrechnung.Year == mKunde.RegistrierungsDatum.Year)
                {
                    // Same year: only the month decides; the registration month itself is still
                    // listed.
                    if (tmpStichtagFuerDieMaessgeblicheMonatsabrechnung.Month < mKunde.RegistrierungsDatum.Month)
                    {
                        break;
                    }
                }

                // The count is requested separately for each reference date; the rights management
                // decides which period the date selects.
                Int64 tmpAnzahlTransfers = NcEnvironment.Rechteverwaltung.AnzahlBestelltransfersAbrufen(tmpStichtagFuerDieMaessgeblicheMonatsabrechnung);

                NcBestelltransfer tmpBst = new NcBestelltransfer();
                tmpBst.Datum = tmpStichtagFuerDieMaessgeblicheMonatsabrechnung;
                tmpBst.TransferierteBestellungen = tmpAnzahlTransfers;

                // Entries are appended in loop order, so index 0 is always the current month; the
                // view relies on this.
                Bestelltransfers.Add(tmpBst);
            }

            // Artikeltransfers aufbereiten
            Artikeltransfers.Clear();
            // Uses the properties just set, with the same free-tier test as the expiry; for every
            // other licence the article list stays empty.
            if (Lizenztyp == GalmeVio.Common.Enumerations.NeLizenzTyp.Mietlizenz
                && KontingentBestelltransfers == 50)
            {
                // es ist eine RenviTiaPro Free Lizenz--> die Artikeltransfers dürfen ausgelesen werden
                ArtikeltransfersAuslesen(GalmeVio.Common.Enumerations.NeVorgangsArten.Artikel);
            }
            #endregion
        }

        /// <summary>
        /// Adds one entry per distinct combination of export interface name, import interface name
        /// and process kind among all processes of the given kind, fetching the count only for the
        /// first process of each combination.
        /// </summary>
        private void ArtikeltransfersAuslesen(GalmeVio.Common.Enumerations.NeVorgangsArten tmpVorgangsArt)
        {
            List<NiVorgang> tmpVorgaengeListe = NcEnvironment.Vorgaenge.VorgaengeSuchen(tmpVorgangsArt);
            // A null search result adds nothing and leaves the already-cleared list empty.
            if (tmpVorgaengeListe == null)
            {
                return;
            }

            foreach (NiVorgang tmpVorgang in tmpVorgaengeListe)
            {
                // Linear search over the entries added so far, so duplicates within this single
                // call are skipped.
                NcArtikeltransfer tmpExistierenderArtTra = Artikeltransfers.Where(t =>
                    t.Vorgang.ExportInterface.InterfaceName == tmpVorgang.ExportInterface.InterfaceName
                    && t.Vorgang.ImportInterface.InterfaceName == tmpVorgang.ImportInterface.InterfaceName
                    && t.Vorgang.VorgangsArt == tmpVorgang.VorgangsArt).FirstOrDefault();
                // zur Sicherheit: nur abbuchen, falls es den Artikeltransfer noch nicht gibt
                if (tmpExistierenderArtTra == null)
                {
                    // The count is fetched per process object; for duplicate combinations it is
                    // never requested.
                    Int64 tmpAnzahlTransfers = NcEnvironment.Rechteverwaltung.AnzahlArtikeltransfersAbrufen(tmpVorgang);

                    NcArtikeltransfer tmpArt = new NcArtikeltransfer();
                    tmpArt.Vorgang = tmpVorgang;
                    tmpArt.Artikeltransfers = tmpAnzahlTransfers;

                    Artikeltransfers.Add(tmpArt);
                }
            }
        }
    }
}
