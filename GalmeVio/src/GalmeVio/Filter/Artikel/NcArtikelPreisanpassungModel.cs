/*
 * Computes an adjusted article price from a configured profile made of up to five price ranges,
 * each with a percentage or fixed surcharge and a rounding rule. PreisAnpassen checks the profile
 * ID against the profile list read at construction, loads that profile's settings, picks the base
 * price and applies the first range containing the original price through PreisBerechnen.
 * PreisBerechnen adds the surcharge and then calls one of the PreisRundenAuf_ helpers.
 * PreisProfileLaden turns the configured key/name pairs into NcPreisProfil objects.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Filter.Artikel
{
    internal class NcArtikelPreisanpassungModel
    {
        /// <summary>
        /// Passed to every exception and to each settings object so they all refer to the same
        /// Vorgang.
        /// </summary>
        Framework.General.Vorgaenge.NiVorgang mVorgang;
        /// <summary>
        /// Read once in the constructor and used only to check that a profile ID exists.
        /// </summary>
        NcPropArtikelPreisanpassung mPropArtikelPreisanpassung;

        internal NcArtikelPreisanpassungModel(Framework.General.Vorgaenge.NiVorgang pVorgang)
        {
            mVorgang = pVorgang;
            mPropArtikelPreisanpassung = new NcPropArtikelPreisanpassung(mVorgang);
        }

        /// <summary>
        /// Hier wird der Reisanpassung gemacht
        /// </summary>
        /// <param name="pPreis">Preis der anzupassen ist</param>
        /// <param name="pSonderpreis">Sonderpreis, wird dieser gefüllt, dann wird je nach Einstellung als Grundlage hergenommen.</param>
        /// <param name="pProfilID">Preisanpassungsprofil das hergenommen wird.</param>
        public double PreisAnpassen(double pPreis, double pSonderpreis, int pProfilID)
        {
            // Rejects the call only when both prices are negative; a negative price together with
            // a non-negative special price goes on.
            if (pPreis < 0 && pSonderpreis < 0)
                throw new NexException(mVorgang, "Fehler beim Anpassen des Preises. Preis ist negativ!", pProfilID);
            
            // A negative ID, such as the combo box's -1 for no selection, returns the price
            // unchanged and ignores any special price.
            if (pProfilID < 0)
                return pPreis;

            if (!mPropArtikelPreisanpassung.PreisProfile.ContainsKey(pProfilID.ToString()))
                throw new NexException(mVorgang, "Fehler beim Anpassen des Preises. Preis-Profil mit der ID {0} nicht gefunden!", pProfilID);

            // Loads the settings of this one profile, keyed by the ID as a string.
            NcPropArtikelPreisanpassung propArtikelPreisanpassung = new NcPropArtikelPreisanpassung(mVorgang, pProfilID.ToString());

            double vPreis = pPreis;
            // A special price above 0 either becomes the base for the surcharge or, when the
            // profile does not apply to special prices, is returned as it is without any range
            // check.
            if (pSonderpreis > 0 && propArtikelPreisanpassung.AufSonderpreiseAnwenden)
                vPreis = pSonderpreis;
            else if (pSonderpreis > 0 && !propArtikelPreisanpassung.AufSonderpreiseAnwenden)
                return pSonderpreis;

            // Ranges are tested in order 1 to 5 and only the first match is applied, always
            // against the original pPreis even when vPreis holds the special price; if none
            // matches, vPreis comes back unadjusted. Example: price 12, range 1 from 10 to 20, 10
            // percent, x_99: 12 × 1.1 = 13.2, rounded to 13, giving 12.99.
            if (PreisbereichPruefen(pPreis, propArtikelPreisanpassung.PreisBereichAb1, propArtikelPreisanpassung.PreisbereichBis1, propArtikelPreisanpassung.PreisbereichUnbegrenzt1))
                vPreis = PreisBerechnen(vPreis, propArtikelPreisanpassung.PreisErhoehung1, propArtikelPreisanpassung.PreisErhoehungArt1, propArtikelPreisanpassung.RundungsArt1);
            else if (PreisbereichPruefen(pPreis, propArtikelPreisanpassung.PreisBereichAb2, propArtikelPreisanpassung.PreisbereichBis2, propArtikelPreisanpassung.PreisbereichUnbegrenzt2))
                vPreis = PreisBerechnen(vPreis, propArtikelPreisanpassung.PreisErhoehung2, propArtikelPreisanpassung.PreisErhoehungArt2, propArtikelPreisanpassung.RundungsArt2);
            else if (PreisbereichPruefen(pPreis, propArtikelPreisanpassung.PreisBereichAb3, propArtikelPreisanpassung.PreisbereichBis3, propArtikelPreisanpassung.PreisbereichUnbegrenzt3))
                vPreis = PreisBerechnen(vPreis, propArtikelPreisanpassung.PreisErhoehung3, propArtikelPreisanpassung.PreisErhoehungArt3, propArtikelPreisanpassung.RundungsArt3);
            else if (PreisbereichPruefen(pPreis, propArtikelPreisanpassung.PreisBereichAb4, propArtikelPreisanpassung.PreisbereichBis4, propArtikelPreisanpassung.PreisbereichUnbegrenzt4))
                vPreis = PreisBerechnen(vPreis, propArtikelPreisanpassung.PreisErhoehung4, propArtikelPreisanpassung.PreisErhoehungArt4, propArtikelPreisanpassung.RundungsArt4);
            else if (PreisbereichPruefen(pPreis, propArtikelPreisanpassung.PreisBereichAb5, propArtikelPreisanpassung.PreisbereichBis5, propArtikelPreisanpassung.PreisbereichUnbegrenzt5))
                vPreis = PreisBerechnen(vPreis, propArtikelPreisanpassung.PreisErhoehung5, propArtikelPreisanpassung.PreisErhoehungArt5, propArtikelPreisanpassung.RundungsArt5);

            return vPreis;
        }

        private bool PreisbereichPruefen(double pPreis, double pPreisBereichAb, double pPreisbereichBis, bool pPreisbereichUnbegrenzt)
        {
            // Both bounds are inclusive and Unbegrenzt drops the upper bound. Example for 10 to
            // 20: 10 and 20 match, 9.99 and 20.01 do not.
            if (pPreis < pPreisBereichAb)
                return false;

            if (pPreisbereichUnbegrenzt || pPreis <= pPreisbereichBis)
                return true;

            return false;
        }

        private double PreisBerechnen(double pPreis, double pPreisErhoehung, NePreisErhoehungsArten pPreisErhoehungArt, NePreisRundungsArten pRundungsArt)
        {
            double vPreis = pPreis;

            switch (pPreisErhoehungArt)
            {
                case NePreisErhoehungsArten.Prozent:
                    // The percentage becomes a factor: 10 gives 1.1 and -10 gives 0.9.
                    double vProzent = 1 + (pPreisErhoehung / 100);
                    vPreis = vPreis * vProzent;
                    break;
                case NePreisErhoehungsArten.Euro:
                    // Euro adds the amount as a fixed sum.
                    vPreis = vPreis + pPreisErhoehung;
                    break;
                default:
                    throw new NexException(mVorgang, "Preis Erhöhungsart {0} ist unbekannt!", pPreisErhoehungArt.ToString());
            }

            switch (pRundungsArt)
            {
                case NePreisRundungsArten.x_99:
                    vPreis = PreisRundenAuf_x_99(vPreis);
                    break;
                case NePreisRundungsArten.x_x9:
                    vPreis = PreisRundenAuf_x_x9(vPreis);
                    break;
                case NePreisRundungsArten.x_x5:
                    vPreis = PreisRundenAuf_x_x5(vPreis);
                    break;
                case NePreisRundungsArten.x_x0:
                    vPreis = PreisRundenAuf_x_x0(vPreis);
                    break;
                case NePreisRundungsArten.x_50:
                    vPreis = PreisRundenAuf_x_50(vPreis);
                    break;
                case NePreisRundungsArten.x_49:
                    vPreis = PreisRundenAuf_x_49(vPreis);
                    break;
                case NePreisRundungsArten.x_00:
                    vPreis = PreisRundenAuf_x_00(vPreis);
                    break;
                case NePreisRundungsArten.NichtRunden:
                default:
                    break;
            }
            // Subtracting 0.01 and the x_x5 arithmetic leave binary floating-point residue, so
            // every rounding kind other than NichtRunden is cut to two decimals here.
            if (pRundungsArt != NePreisRundungsArten.NichtRunden)
                vPreis = Math.Round(vPreis, 2);

            return vPreis;
        }

        private static double PreisRundenAuf_x_00(double pPreis)
        {

            // Rounds to a whole amount with halves away from zero, so 2.5 gives 3; prices below
            // 0.5 become 1.
            if (pPreis >= 0.5)
                pPreis = Math.Round(pPreis, MidpointRounding.AwayFromZero);
            else
                pPreis = 1;

            return pPreis;
        }

        private static double PreisRundenAuf_x_x0(double pPreis)
        {
            // Rounds to one decimal, so 2.43 gives 2.4; prices below 0.1 become 0.1.
            if (pPreis >= 0.1)
                pPreis = Math.Round(pPreis, 1, MidpointRounding.AwayFromZero);
            else
                pPreis = 0.1;

            return pPreis;
        }

        private static double PreisRundenAuf_x_x9(double pPreis)
        {
            if (pPreis >= 0.1)
            {
                // Rounds to one decimal and then subtracts 0.01, so 2.43 gives 2.39 and 2.46 gives
                // 2.49; below 0.1 the result is 0.09.
                pPreis = Math.Round(pPreis, 1, MidpointRounding.AwayFromZero);
                pPreis = pPreis - 0.01;
            }
            else
                pPreis = 0.09;

            return pPreis;
        }

        private static double PreisRundenAuf_x_99(double pPreis)
        {
            if (pPreis >= 0.5)
            {
                // Rounds to a whole amount and subtracts 0.01, so 2.4 gives 1.99 and 2.6 gives
                // 2.99; below 0.5 the result is 0.99.
                pPreis = Math.Round(pPreis, MidpointRounding.AwayFromZero);
                pPreis = pPreis - 0.01;
            }
            else
                pPreis = 0.99;

            return pPreis;
        }

        private static double PreisRundenAuf_x_50(double pPreis)
        {

            if (pPreis >= 0.5)
            {
                // For prices of at least 0.5 the result is the whole part plus 0.5 whether the
                // fraction is below or above one half, so 3.2 and 3.8 both give 3.5; below 0.5 the
                // result is 0.5.
                var differenz = pPreis - Math.Truncate(pPreis);
                if (differenz >= 0 && differenz < 0.5)
                {
                    if (pPreis >= 0.5)
                        pPreis = Math.Truncate(pPreis) + 0.5;
                    else
                        pPreis = Math.Truncate(pPreis) + 1.5;
                }
                else
                {

                    pPreis = Math.Truncate(pPreis) + 0.5;
                }
            }
            else
                pPreis = 0.5;

            return pPreis;
        }

        private static double PreisRundenAuf_x_49(double pPreis)
        {

            // Builds on the x.50 result, so 3.2 and 3.8 both give 3.49 and anything below 0.5
            // gives 0.49.
            pPreis = PreisRundenAuf_x_50(pPreis);
            pPreis = pPreis - 0.01;

            return pPreis;
        }

        private static double PreisRundenAuf_x_x5(double pPreis)
        {
            double vPreis = pPreis;
            if (pPreis >= 0.05)
            {
                // differenz is the part beyond the first decimal, in tenths, so the sum is the
                // price cut to one decimal plus 0.05. Example: 2.43 gives 24.3 and differenz 0.3,
                // then 2.43 + 0.05 - 0.03 = 2.45; 2.48 also gives 2.45. Below 0.05 the result is
                // 0.05.
                var differenz = (pPreis * 10) - Math.Truncate(pPreis * 10);
                vPreis = pPreis + (0.05 - differenz / 10);
            }
            else 
                vPreis = 0.05;


            return vPreis;
        }

        /// <summary>
        /// Profile aus der Konfiguration laden
        /// </summary>
        public List<NcPreisProfil> PreisProfileLaden()
        {

            // Builds a new settings object on each call instead of using
            // mPropArtikelPreisanpassung; with no configured profiles the list comes back empty.
            NcPropArtikelPreisanpassung prop = new NcPropArtikelPreisanpassung(mVorgang);

            var profile = new List<NcPreisProfil>();

            NcPreisProfil newProf;
            foreach (var prof in prop.PreisProfile)
            {
                newProf = new NcPreisProfil();
                // Convert.ToInt32 throws for a key that is not an integer.
                newProf.ProfilID = Convert.ToInt32(prof.Key);
                newProf.ProfilBezeichnung = prof.Value;
                profile.Add(newProf);
            }

            return profile;
        }
    }
}
