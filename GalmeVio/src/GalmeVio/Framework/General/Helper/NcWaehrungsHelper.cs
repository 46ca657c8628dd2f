/*
 * Converts currencies to euro, derives gross, net and tax-rate values, and picks a VAT treatment
 * for a delivery. The euro factor comes either from fixed entries in the settings or, in daily
 * mode, from a per-currency cache. That cache is refilled when its entry is not from today, first
 * from a SOAP rate service and, if that call throws, from a daily reference-rate XML feed. The two
 * static dictionaries are shared by all callers and are updated together. The gross/net overloads
 * unpack a transfer object's values and member-status flags into one general routine.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using System.ServiceModel;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.WaehrungsUmrechnungWebservice;

namespace GalmeVio.Framework.General.Helper
{
    public static class NcWaehrungsHelper
    {
        /// <summary>
        /// Per currency code, the time the cached factor was last fetched; it is compared by date
        /// only, so an entry stored earlier today counts as current.
        /// </summary>
        private static Dictionary<string, DateTime> mLetzteAktuallisierungen = new Dictionary<string, DateTime>();
        /// <summary>
        /// Cached euro factor per currency code; it is written in the same branch as the timestamp
        /// with the same key, so a key present in the timestamp map is present here too.
        /// </summary>
        private static Dictionary<string, double> mUmrechnungsFaktoren = new Dictionary<string, double>();

        public static double EuroUmrechznungsfaktorErmitteln(String pWaehrungsKuerzel)
        {
            var propEinstellungen = new NcPropEinstellungen();
            // Fixed mode: the factor is read from the settings map under a key such as "USD->EUR";
            // a missing key throws NexException ID_93, and no web service or cache is touched.
            if (propEinstellungen.WaehrungskurseTagesaktuellBestimmen == false)
            {
                var key = string.Format("{0}->EUR", pWaehrungsKuerzel);
                if (!propEinstellungen.WaehrungskurseZuordnung.ContainsKey(key))
                    throw new NexException(Texte.ID_93, key);

                // The settings value is parsed with en-GB number formatting, so "1.08" reads as
                // 1.08 whatever the current culture is.
                var numberFormat = CultureInfo.GetCultureInfo("en-GB").NumberFormat;
                var value = Convert.ToDouble(propEinstellungen.WaehrungskurseZuordnung[key], numberFormat);
                return value;
            }

            // Daily mode: a cached factor is reused only if it was stored on today's date; an
            // entry from yesterday falls through to a new fetch.
            if (mLetzteAktuallisierungen.ContainsKey(pWaehrungsKuerzel))
            {
                if (mLetzteAktuallisierungen[pWaehrungsKuerzel].Date == DateTime.Today)
                    return mUmrechnungsFaktoren[pWaehrungsKuerzel];
            }

            double res = 0.0;
            // If the SOAP lookup throws, the feed lookup is tried; if that throws too, its
            // NexException propagates and the cache keeps its previous values.
            try
            {
                res = UmrechnungskursBestimmen(pWaehrungsKuerzel);
            }
            catch
            {
                res = UmrechnungskursBestimmen2(pWaehrungsKuerzel);
            }


            // The timestamp and factor maps are written in the same branch, so their keys stay in
            // step.
            if (!mLetzteAktuallisierungen.ContainsKey(pWaehrungsKuerzel))
            {
                mLetzteAktuallisierungen.Add(pWaehrungsKuerzel, DateTime.Now);
                mUmrechnungsFaktoren.Add(pWaehrungsKuerzel, res);
            }
            else
            {
                mLetzteAktuallisierungen[pWaehrungsKuerzel] = DateTime.Now;
                mUmrechnungsFaktoren[pWaehrungsKuerzel] = res;
            }



            return res;
        }

        /// <summary>
        /// Asks the SOAP service for the AVERAGE rate from the upper-cased currency code to EUR and
        /// returns it unchanged; any failure, including a timeout, is rethrown as NexException
        /// ID_94 with the code and the original message.
        /// </summary>
        private static double UmrechnungskursBestimmen(String pWaehrungsKuerzel)
        {
            try
            {
                var endpoint = new EndpointAddress("http://www.currencyserver.de/webservice/CurrencyServerWebService.asmx");
                var binding = new BasicHttpBinding();
                binding.AllowCookies = false;
                // The receive and send timeouts both take the configured connection timeout as
                // seconds; for example, 30 gives 30 s each.
                binding.ReceiveTimeout = new TimeSpan(0, 0,
                                                      NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);
                // TimeSpan(0, 1, 10000) means 0 h, 1 min and 10000 s, which normalizes to 2 h 47
                // min 40 s.
                binding.OpenTimeout = new TimeSpan(0, 1, 10000);
                binding.SendTimeout = new TimeSpan(0, 0,
                                                   NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);
                // Message and buffer limits are about 1 MB, and the reader quotas cap XML nesting
                // at 32 levels and string content at 8192 characters.
                binding.MaxBufferSize = 1000000;
                binding.MaxReceivedMessageSize = 1000000;
                binding.MaxBufferPoolSize = 1000000;
                binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                binding.ReaderQuotas.MaxDepth = 32;
                binding.ReaderQuotas.MaxStringContentLength = 8192;

                var soapClient = new CurrencyServerWebServiceSoapClient(binding, endpoint);
                var result = soapClient.getCurrencyValue("AVERAGE", pWaehrungsKuerzel.ToUpper(), "EUR");
                return result;
            }
            catch (Exception e)
            {
                throw new NexException(e, Texte.ID_94, pWaehrungsKuerzel, e.Message);
            }
        }

        /// <summary>
        /// Fallback source: downloads the daily reference-rate XML, finds the entry for the
        /// currency and returns the inverse of its rate; every failure is wrapped as NexException
        /// ID_94, like the primary lookup.
        /// </summary>
        private static double UmrechnungskursBestimmen2(String pWaehrungsKuerzel)
        {
            try
            {
                var client = new System.Net.WebClient();
                var answer = client.DownloadString(@"http://www.ecb.europa.eu/stats/eurofxref/eurofxref-daily.xml");
                var xd = new System.Xml.XmlDocument();
                // With a null resolver, LoadXml does not fetch any external DTD or entity
                // referenced by the downloaded text.
                xd.XmlResolver = null;
                xd.LoadXml(answer);
                // Picks the first Cube element at any depth whose currency attribute equals the
                // upper-cased code; Cube elements without that attribute, such as the wrapping
                // ones, never match.
                var cubes = xd.GetElementsByTagName("Cube").OfType<XmlNode>();
                var cube =
                    cubes.Where(
                        n =>
                        n.Attributes != null &&
                        (n.Attributes.OfType<XmlAttribute>().Where(a => a.Name == "currency" && a.Value == pWaehrungsKuerzel.ToUpper()).
                             FirstOrDefault() != null)).
                        FirstOrDefault();
                // A currency missing from the feed yields a factor of 1.0 instead of an exception.
                if (cube == null) return 1.0;

                var numberFormat = CultureInfo.GetCultureInfo("en-GB").NumberFormat;
                // The rate attribute is parsed with a dot as decimal separator; if the attribute
                // is missing, this throws and the catch turns the error into NexException ID_94.
                var value = Convert.ToDouble(cube.Attributes["rate"].Value, numberFormat);
                // Inverts the feed rate, so a rate of 1.25 becomes a factor of 0.8.
                value = 1.0/value;
                return value;
            }
            catch (Exception e)
            {
                throw new NexException(e, Texte.ID_94, pWaehrungsKuerzel, e.Message);
            }
        }


        /// <summary>
        /// Ermittlung der Brutto-/Netto-/Mwst-Werte
        /// </summary>
        /// <param name="pToBruttoPreis">Original Brutto Preis</param>
        /// <param name="pTkBruttoPreis">Original TK Brutto Preis</param>
        /// <param name="pToNettoPreis">Original Netto Preis</param>
        /// <param name="pTkNettoPreis">Original TK Netto Preis</param>
        /// <param name="pToSteuersatz">Original Steuersatz</param>
        /// <param name="pTkSteuersatz">Original TK Steuersatz</param>
        /// <param name="pStandardSteuersatz">Standard Steuersatz</param>
        /// <param name="pBruttoPreis">Brutto Preis</param>
        /// <param name="pNettoPreis">Netto Preis</param>
        /// <param name="pSteuersatz">Steuersatz</param>
        public static void BruttoNettoWerteBerechnen(double pToBruttoPreis, NeToMemberStatus pTkBruttoPreis,
            double pToNettoPreis, NeToMemberStatus pTkNettoPreis, double pToSteuersatz,
            NeToMemberStatus pTkSteuersatz, double? pStandardSteuersatz, ref double pBruttoPreis,
            ref double pNettoPreis, ref double pSteuersatz)
        {
            // The tax rate is settled first because the price step below needs it. An explicit
            // rate wins; otherwise, with both prices set, the rate is derived, so 119 / 100 gives
            // (1.19 - 1) * 100 = 19, and a net price of 0 gives a rate of 0.
            if (pTkSteuersatz == NeToMemberStatus.Gesetzt)
                pSteuersatz = pToSteuersatz;
            else if (pTkBruttoPreis == NeToMemberStatus.Gesetzt && pTkNettoPreis == NeToMemberStatus.Gesetzt)
            {
                // Mwst.-Satz berechnen wenn Brutto und Netto vorhanden ist
                if (pToNettoPreis != 0)
                    pSteuersatz = ((pToBruttoPreis/pToNettoPreis) - 1)*100;
                else
                    pSteuersatz = 0;
            }
            else
            {
                // Reached only when neither the rate nor both prices are flagged as set; with no
                // default rate this throws before anything is written, so all three ref arguments
                // keep their values.
                if (pStandardSteuersatz.HasValue)
                    pSteuersatz = pStandardSteuersatz.Value;
                else
                    throw new NexException(Texte.ID_95);
            }

            // A set gross price is kept, and a missing net price is derived from it; for example,
            // 119 at 19 % gives 119 / 1.19 = 100.
            if (pTkBruttoPreis == NeToMemberStatus.Gesetzt)
            {
                pBruttoPreis = pToBruttoPreis;
                if (pTkNettoPreis == NeToMemberStatus.Gesetzt)
                    pNettoPreis = pToNettoPreis;
                else
                    pNettoPreis = pToBruttoPreis/((pSteuersatz/100) + 1);
            }
            else if (pTkNettoPreis == NeToMemberStatus.Gesetzt)
            {
                // Only the net price is set, so gross is net times (1 + rate/100); for example,
                // 100 at 19 % gives 119. With neither price set, NexException ID_96 is thrown
                // after pSteuersatz has already been written.
                pNettoPreis = pToNettoPreis;
                pBruttoPreis = pNettoPreis*((pSteuersatz/100) + 1);
            }
            else
                throw new NexException(Texte.ID_96);
        }

        
        /// <summary>
        /// Passes an order position's Bruttopreis, Nettopreis and Steuersatz, each with its status
        /// flag from Tk, to the general overload, which writes the ref results.
        /// </summary>
        public static void BruttoNettoWerteBerechnen(NiToBestellPosition pToBestellPosition,
            double? pStandardSteuersatz, ref double pBruttoPreis, ref double pNettoPreis, ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(pToBestellPosition.Bruttopreis, pToBestellPosition.Tk.Bruttopreis,
                                      pToBestellPosition.Nettopreis, pToBestellPosition.Tk.Nettopreis,
                                      pToBestellPosition.Steuersatz, pToBestellPosition.Tk.Steuersatz,
                                      pStandardSteuersatz, ref pBruttoPreis,
                                      ref pNettoPreis, ref pSteuersatz);
        }

        /// <summary>
        /// Same mapping for shipping: VersandgebuehrenBrutto, VersandgebuehrenNetto and Steuersatz
        /// with their Tk flags.
        /// </summary>
        public static void BruttoNettoWerteBerechnen(NiToVersandInformation pToVersandInformation,
           double? pStandardSteuersatz, ref double pBruttoPreis, ref double pNettoPreis, ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(pToVersandInformation.VersandgebuehrenBrutto, pToVersandInformation.Tk.VersandgebuehrenBrutto,
                                      pToVersandInformation.VersandgebuehrenNetto, pToVersandInformation.Tk.VersandgebuehrenNetto,
                                      pToVersandInformation.Steuersatz, pToVersandInformation.Tk.Steuersatz,
                                      pStandardSteuersatz, ref pBruttoPreis,
                                      ref pNettoPreis, ref pSteuersatz);
        }

        /// <summary>
        /// Same mapping for payment fees: ZahlungsgebuehrenBrutto, ZahlungsgebuehrenNetto and
        /// Steuersatz with their Tk flags.
        /// </summary>
        public static void BruttoNettoWerteBerechnen(NiToZahlungsInformation pToZahlungsInformation,
            double? pStandardSteuersatz, ref double pBruttoPreis, ref double pNettoPreis, ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(pToZahlungsInformation.ZahlungsgebuehrenBrutto, pToZahlungsInformation.Tk.ZahlungsgebuehrenBrutto,
                                      pToZahlungsInformation.ZahlungsgebuehrenNetto, pToZahlungsInformation.Tk.ZahlungsgebuehrenNetto,
                                      pToZahlungsInformation.Steuersatz, pToZahlungsInformation.Tk.Steuersatz,
                                      pStandardSteuersatz, ref pBruttoPreis,
                                      ref pNettoPreis, ref pSteuersatz);
        }

        /// <summary>
        /// Same mapping for a fee: GebuehrBrutto, GebuehrNetto and Steuersatz with their Tk flags.
        /// </summary>
        public static void BruttoNettoWerteBerechnen(NiToGebuehr pToGebuehr,
           double? pStandardSteuersatz, ref double pBruttoPreis, ref double pNettoPreis, ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(pToGebuehr.GebuehrBrutto, pToGebuehr.Tk.GebuehrBrutto,
                                      pToGebuehr.GebuehrNetto, pToGebuehr.Tk.GebuehrNetto,
                                      pToGebuehr.Steuersatz, pToGebuehr.Tk.Steuersatz,
                                      pStandardSteuersatz, ref pBruttoPreis,
                                      ref pNettoPreis, ref pSteuersatz);
        }

        /// <summary>
        /// Same mapping for a credit: GutschriftBrutto, GutschriftNetto and Steuersatz with their
        /// Tk flags.
        /// </summary>
        public static void BruttoNettoWerteBerechnen(NiToGutschrift pToGutschrift,
            double? pStandardSteuersatz, ref double pBruttoPreis, ref double pNettoPreis, ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(pToGutschrift.GutschriftBrutto, pToGutschrift.Tk.GutschriftBrutto,
                                      pToGutschrift.GutschriftNetto, pToGutschrift.Tk.GutschriftNetto,
                                      pToGutschrift.Steuersatz, pToGutschrift.Tk.Steuersatz,
                                      pStandardSteuersatz, ref pBruttoPreis,
                                      ref pNettoPreis, ref pSteuersatz);
        }

        /// <summary>
        /// Decides the VAT treatment of a delivery. No delivery address, or a target equal to
        /// pHerkunftsLand, gives Steuerpflichtig. An EU target other than the origin gives EU if
        /// the customer's UstId is flagged set and non-empty, else Steuerpflichtig. Every other
        /// case, including a non-EU target, an unresolvable target and an EU target with a null
        /// customer, gives Steuerfrei.
        /// </summary>
        public static NeSteuerTyp UstBefreiungErmitteln(NiToKunde pToKunde, NiToAdresse pToLieferAdresse, RegionInfo pHerkunftsLand)
        {
            if (pToLieferAdresse == null)
                return NeSteuerTyp.Steuerpflichtig;

            RegionInfo zielland = pToLieferAdresse.LaenderInfo;

            // When the address carries no RegionInfo, the country is looked up by its name; if
            // that also yields null, none of the checks below run and the result is Steuerfrei.
            if(zielland == null && !string.IsNullOrEmpty(pToLieferAdresse.Land))
            {
                zielland = NcLaenderInfo.GetRegionInfoDurchLandNamen(pToLieferAdresse.Land);
            }

            if (zielland != null)
            {
                // Countries are compared by two-letter ISO code; pHerkunftsLand is dereferenced
                // here, so it must not be null once a target country is known.
                if (zielland.TwoLetterISORegionName == pHerkunftsLand.TwoLetterISORegionName)
                {
                    return NeSteuerTyp.Steuerpflichtig;
                }

                var euLaende = NcLaenderInfo.EULaender;
                // Matches the target against the EU country list by two-letter code, with a
                // case-insensitive clause that excludes the origin country.
                var Treffer =
                    euLaende.Where(
                        l =>
                        l.TwoLetterISORegionName == zielland.TwoLetterISORegionName && zielland.TwoLetterISORegionName.ToLower()!=pHerkunftsLand.TwoLetterISORegionName.ToLower());

                var tmpRegionInfo = Treffer.FirstOrDefault();
                if (tmpRegionInfo != null && pToKunde != null && pToKunde.Tk.UstId == NeToMemberStatus.Gesetzt && !string.IsNullOrEmpty(pToKunde.UstId))
                {
                    return NeSteuerTyp.EU;
                }
                // Reached for an EU target and a known customer only after the UstId check above
                // has failed, so this branch returns Steuerpflichtig.
                if (tmpRegionInfo != null && pToKunde != null)
                {
                    if (pToKunde.Tk.UstId != NeToMemberStatus.Gesetzt || string.IsNullOrEmpty(pToKunde.UstId))
                    {
                        return NeSteuerTyp.Steuerpflichtig;
                    }
                }
            }
            // Covers non-EU targets, unresolved targets and EU targets without a customer.
            return NeSteuerTyp.Steuerfrei;
        }
    }
}
