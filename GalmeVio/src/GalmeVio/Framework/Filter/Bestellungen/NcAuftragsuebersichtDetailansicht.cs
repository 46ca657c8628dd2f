/*
 * Shows one order in three group boxes: order data, billing address and delivery address.
 * AuftragSetzen stores the order and the Vorgang, clears every value label and, only for a
 * non-null order, calls AuftragLaden to fill them again. AuftragLaden gets both addresses from
 * NcAdressenHelper, turns each into six display lines through AdresseFormatieren, and formats
 * order number, date, shipping, payment and totals itself. Any exception while filling is logged
 * against the stored Vorgang and not rethrown.
 */
using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    public partial class NcAuftragsuebersichtDetailansicht : NcUserControl
    {
        #region Membervariablen

        /// <summary>
        /// Order currently shown; AuftragLaden reads it, so AuftragSetzen must assign it before
        /// that call.
        /// </summary>
        private NiToBestellung mAuftrag;
        /// <summary>
        /// Only used as the context for the debug log when filling fails.
        /// </summary>
        private NiVorgang mVorgang;

        #endregion

        #region Konstruktor

        public NcAuftragsuebersichtDetailansicht()
        {
            InitializeComponent();
        }

        #endregion

        #region Öffentliche Methoden

        /// <summary>
        /// Clearing comes first, so passing null leaves every value label empty and no values from
        /// the previously shown order remain.
        /// </summary>
        public void AuftragSetzen(NiToBestellung pAuftrag, NiVorgang pVorgang)
        {
            mAuftrag = pAuftrag;
            mVorgang = pVorgang;

            ControlsZuruecksetzen();
            if (pAuftrag != null)
                AuftragLaden();
        }

        #endregion

        #region Private Methoden

        /// <summary>
        /// Lädt den angegebenen Auftrag
        /// </summary>
        private void AuftragLaden()
        {
            try
            {
                string lFirma = string.Empty;
                string lName = string.Empty;
                string lStrasse = string.Empty;
                string lLandOrt = string.Empty;
                string lTelefon = string.Empty;
                string lEmail = string.Empty;

                // The two addresses are resolved separately; a null result is allowed, because
                // AdresseFormatieren then returns six empty strings.
                NiToAdresse lRechnungsadresse = NcAdressenHelper.RechnungsadresseErmitteln(mAuftrag);
                NiToAdresse lLieferadresse = NcAdressenHelper.LieferadresseErmitteln(mAuftrag);

                // The same six locals serve both addresses; this works because AdresseFormatieren
                // assigns every out parameter on each call.
                AdresseFormatieren(lRechnungsadresse, out lFirma, out lName, out lStrasse, out lLandOrt, out lTelefon, out lEmail);
                lbRAFirma.Text = lFirma;
                lbRAName.Text = lName;
                lbRAStrasse.Text = lStrasse;
                lbRALandOrt.Text = lLandOrt;
                lbRATelefon.Text = lTelefon;
                lbRAEmail.Text = lEmail;

                AdresseFormatieren(lLieferadresse, out lFirma, out lName, out lStrasse, out lLandOrt, out lTelefon, out lEmail);
                lbLAFirma.Text = lFirma;
                lbLAName.Text = lName;
                lbLAStrasse.Text = lStrasse;
                lbLALandOrt.Text = lLandOrt;
                lbLATelefon.Text = lTelefon;
                lbLAEmail.Text = lEmail;
                

                string lAuftragsNr = mAuftrag.AuftragsNr;
                // The order type is appended only when present, e.g. AuftragsNr "1001" and
                // AuftragsArt "Shop" give "1001 - Shop".
                if (!String.IsNullOrEmpty(mAuftrag.AuftragsArt))
                    lAuftragsNr = String.Format("{0} - {1}", lAuftragsNr, mAuftrag.AuftragsArt);

                lbAuftragsNr.Text = lAuftragsNr;
                // The date is written only when its status is NeToMemberStatus.Gesetzt; otherwise
                // the label keeps the empty text from the reset.
                if (mAuftrag.Tk.BestellDatum == NeToMemberStatus.Gesetzt)
                    lbAuftragsDatum.Text = mAuftrag.BestellDatum.ToShortDateString();

                lbAuftragsNrExtern.Text = mAuftrag.BestellNrExtern;

                string lVersandInformation = string.Empty;
                // The description is cut to 30 characters and the gross fee is appended with two
                // decimals. If only the fee is set, the result starts with a space, e.g. 4.9 gives
                // " 4.90 €".
                if (mAuftrag.Tk.VersandInformation == NeToMemberStatus.Gesetzt && mAuftrag.VersandInformation != null)
                {
                    if (mAuftrag.VersandInformation.Tk.Bezeichnung == NeToMemberStatus.Gesetzt && (!string.IsNullOrEmpty(mAuftrag.VersandInformation.Bezeichnung)))
                        lVersandInformation = NcTextHelper.TextlaengeBegrenzen(mAuftrag.VersandInformation.Bezeichnung, 30, true, true);
                    if (mAuftrag.VersandInformation.Tk.VersandgebuehrenBrutto == NeToMemberStatus.Gesetzt)
                        lVersandInformation = string.Format("{0} {1:0.00} €", lVersandInformation, mAuftrag.VersandInformation.VersandgebuehrenBrutto);
                }
                lbVersand.Text = lVersandInformation;

                string lZahlungsInformation = string.Empty;
                // Same rules as for shipping: the description is cut to 30 characters and the
                // gross payment fee is appended when its status is set.
                if (mAuftrag.Tk.ZahlungsInformation == NeToMemberStatus.Gesetzt && mAuftrag.ZahlungsInformation != null)
                {
                    if (mAuftrag.ZahlungsInformation.Tk.Bezeichnung == NeToMemberStatus.Gesetzt && (!string.IsNullOrEmpty(mAuftrag.ZahlungsInformation.Bezeichnung)))
                        lZahlungsInformation = NcTextHelper.TextlaengeBegrenzen(mAuftrag.ZahlungsInformation.Bezeichnung, 30, true, true);
                    if (mAuftrag.ZahlungsInformation.Tk.ZahlungsgebuehrenBrutto == NeToMemberStatus.Gesetzt)
                        lZahlungsInformation = string.Format("{0} {1:0.00} €", lZahlungsInformation, mAuftrag.ZahlungsInformation.ZahlungsgebuehrenBrutto);
                }
                lbBezahlung.Text = lZahlungsInformation;

                // Both totals are written without a status check; "0.00" rounds to two decimals
                // with the current culture's separator, e.g. 19.5 becomes "19.50 €" or "19,50 €".
                lbBruttobetrag.Text = string.Format("{0:0.00} €", mAuftrag.BestellwertBrutto);
                lbNettobetrag.Text = string.Format("{0:0.00} €", mAuftrag.BestellwertNetto);
            }
            catch (Exception lEx)
            {
                // Labels written before the failure keep their new values; the ones after it stay
                // empty from the reset.
                NcEnvironment.Log.Debug(mVorgang, lEx, false, "Fehler beim Befüllen der Auftragsübersicht: {0}", lEx.Message);
            }
        }

        /// <summary>
        /// Every out parameter starts empty, so a null address or a missing field yields an empty
        /// line. Each filled line is limited to 30 characters by NcTextHelper.TextlaengeBegrenzen.
        /// </summary>
        private void AdresseFormatieren(NiToAdresse pToAdresse, out string pFirma, out string pName, out string pStrasse, out string pLandOrt, out string pTelefon, out string pEmail)
        {
            pFirma = string.Empty;
            pName = string.Empty;
            pStrasse = string.Empty;
            pLandOrt = string.Empty;
            pTelefon = string.Empty;
            pEmail = string.Empty;

            if (pToAdresse != null)
            {
                if (!string.IsNullOrEmpty(pToAdresse.Firma))
                    pFirma = NcTextHelper.TextlaengeBegrenzen(pToAdresse.Firma, 30, true, true);

                // Either name part is enough; Trim drops the joining space, so an empty Vorname
                // with Nachname "B" gives "B" instead of " B".
                if (!string.IsNullOrEmpty(pToAdresse.Vorname) || !string.IsNullOrEmpty(pToAdresse.Nachname))
                {
                    string lName = string.Format("{0} {1}", pToAdresse.Vorname, pToAdresse.Nachname).Trim();
                    pName = NcTextHelper.TextlaengeBegrenzen(lName, 30, true, true);
                }

                if (!string.IsNullOrEmpty(pToAdresse.Strasse))
                {
                    // A house number alone is not shown, because the street is required; an empty
                    // Hausnummer leaves a trailing space that Trim removes.
                    string lStrasse = string.Format("{0} {1}", pToAdresse.Strasse, pToAdresse.Hausnummer).Trim();
                    pStrasse = NcTextHelper.TextlaengeBegrenzen(lStrasse, 30, true, true);
                }

                if (!string.IsNullOrEmpty(pToAdresse.Ort))
                {
                    // The postal code appears only together with a place. With country info the
                    // region code is prefixed, e.g. "DE", "12345" and "X" give "DE-12345 X".
                    string lLandOrt = string.Format("{0} {1}", pToAdresse.PLZ, pToAdresse.Ort).Trim();
                    if (pToAdresse.LaenderInfo != null)
                        lLandOrt = string.Format("{0}-{1}", pToAdresse.LaenderInfo.TwoLetterISORegionName, lLandOrt).Trim();
                    pLandOrt = NcTextHelper.TextlaengeBegrenzen(lLandOrt, 30, true, true);
                }

                if (!string.IsNullOrEmpty(pToAdresse.Telefon))
                {
                    // The "Telefon: " prefix counts toward the 30-character limit, so long numbers
                    // are shortened.
                    string lTelefon = string.Format("Telefon: {0}", pToAdresse.Telefon);
                    pTelefon = NcTextHelper.TextlaengeBegrenzen(lTelefon, 30, true, true);
                }

                if (!string.IsNullOrEmpty(pToAdresse.Emailadresse))
                {
                    // As with the phone line, the "Email: " prefix counts toward the 30
                    // characters.
                    string lEmail = string.Format("Email: {0}", pToAdresse.Emailadresse);
                    pEmail = NcTextHelper.TextlaengeBegrenzen(lEmail, 30, true, true);
                }
            }
        }

        /// <summary>
        /// Setzt alle Felder zurück
        /// </summary>
        private void ControlsZuruecksetzen()
        {
            // Only value labels are cleared; the caption labels ending in Text keep their fixed
            // texts from InitializeComponent.
            lbRAEmail.Text = lbRAFirma.Text = string.Empty;
            lbRALandOrt.Text = string.Empty;
            lbRAName.Text = string.Empty;
            lbRAStrasse.Text = string.Empty;
            lbRATelefon.Text = string.Empty;

            lbLAEmail.Text = lbLAFirma.Text = string.Empty;
            lbLALandOrt.Text = string.Empty;
            lbLAName.Text = string.Empty;
            lbLAStrasse.Text = string.Empty;
            lbLATelefon.Text = string.Empty;

            lbAuftragsNr.Text = string.Empty;
            lbAuftragsNrExtern.Text = string.Empty;
            lbAuftragsDatum.Text = string.Empty;
            lbVersand.Text = string.Empty;
            lbBezahlung.Text = string.Empty;
            lbBruttobetrag.Text = string.Empty;
            lbNettobetrag.Text = string.Empty;
        }

        #endregion
    }
}
