/*
 * Stores and loads application settings through a SOAP web service, each setting addressed by a
 * VorgangsID, a module, a variable name and an optional instance. Saving picks a request shape
 * from the value's runtime type: one entry with an empty key for simple values, one entry per pair
 * for string dictionaries, and one entry per item keyed by its index for string lists and arrays.
 * Loading picks the matching reader from the requested type T and rebuilds the value from the
 * returned entries. Every key part passes through WertHinzufuegen, so null and empty both become
 * an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.SpeicherWeb;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.Web.Speicher
{
    public class NcAppDataModel
    {
        /// <summary>
        /// Static, so saves from all instances are serialized on this one lock.
        /// </summary>
        private static object mLocker = new object();
        /// <summary>
        /// Client built once per instance in the constructor and used for every request of that
        /// instance.
        /// </summary>
        private OSCTESTPortTypeClient mSpeicherWebService;

        public NcAppDataModel()
        {
            mSpeicherWebService = SpeicherWebServiceErstellen();
        }

        internal void EinstellungLoeschen(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            lock (mLocker)
            {
            }
        }

        private void LoescheEinstellung(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
        }


        internal void EinstellungSpeichern(object pModul, string pVariablenName, string pInstanz, object pWert, long pVorgangsID)
        {
            lock (mLocker)
            {
                // A null value is ignored: nothing is sent and nothing is thrown.
                if (pWert == null)
                {
                    return;
                }

                // The type checks run in order; any type not listed, such as List<int>, raises
                // NexArgumentException.
                if (pWert is string || pWert is int || pWert is double || pWert is Enum || pWert is bool ||
                    pWert is long || pWert is DateTime)
                {
                    SpeichereEinstellung(pModul, pVariablenName, pInstanz, pWert, pVorgangsID);
                }
                else if (pWert is Dictionary<string, string>)
                {
                    SpeichereDictionaryEinstellung(pModul, pVariablenName, pInstanz, pWert, pVorgangsID);
                }
                else if (pWert is List<string>)
                {
                    SpeichereListEinstellung(pModul, pVariablenName, pInstanz, pWert as List<string>, pVorgangsID);
                }
                else if (pWert is string[])
                {
                    // Arrays are sent as a list, so they are stored the same way as List<string>
                    // and can be loaded back as either type.
                    SpeichereListEinstellung(pModul, pVariablenName, pInstanz, (pWert as string[]).ToList(), pVorgangsID);
                }
                else
                {
                    throw new NexArgumentException(null, Texte.ID_126);
                }
            }
        }

        private void SpeichereEinstellung(object pModul, string pVariablenName, string pInstanz, object pWert, long pVorgangsID)
        {
            SaveValuesRequestModel lModel = new SaveValuesRequestModel();
            // Convert.ToInt32 throws OverflowException for IDs outside the int range, e.g.
            // 3000000000; the same holds in every load and save below.
            lModel.VorgangsID = Convert.ToInt32(pVorgangsID);
            lModel.Modul = WertHinzufuegen(pModul);
            lModel.Variable = WertHinzufuegen(pVariablenName);
            lModel.Instanz = WertHinzufuegen(pInstanz);

            SaveValuesRequestKeyValueModel lValue = new SaveValuesRequestKeyValueModel();
            // Single values are sent as exactly one entry with an empty key.
            lValue.Schluessel = string.Empty;

            if (pWert is bool)
            {
                // bool is written with ToString, giving "True" or "False".
                lValue.Wert = pWert.ToString();
            }
            else if (pWert is Enum)
            {
                // Enums are stored by number through an unboxing cast to int, which needs an enum
                // based on int; a member with value 2 is stored as "2".
                lValue.Wert = ((int) pWert).ToString();
            }
            else
            {
                // Other values are sent as their ToString text, so double and DateTime follow the
                // current culture's formatting.
                lValue.Wert = WertHinzufuegen(pWert).ToString();
            }
            lModel.Werte = new[] {lValue};

            mSpeicherWebService.SaveValues(new[] {lModel});
        }

        private void SpeichereDictionaryEinstellung(object pModul, string pVariablenName, string pInstanz, object pWert,
                                                    long pVorgangsID)
        {
            SaveValuesRequestModel lModel = new SaveValuesRequestModel();
            lModel.VorgangsID = Convert.ToInt32(pVorgangsID);
            lModel.Modul = WertHinzufuegen(pModul);
            lModel.Variable = WertHinzufuegen(pVariablenName);
            lModel.Instanz = WertHinzufuegen(pInstanz);
            List<SaveValuesRequestKeyValueModel> lWerte = new List<SaveValuesRequestKeyValueModel>();
            foreach (KeyValuePair<string, string> lKeyValuePair in pWert as Dictionary<string, string>)
            {
                SaveValuesRequestKeyValueModel lKeyValueModel = new SaveValuesRequestKeyValueModel();
                // Each pair becomes one entry; a null value is sent as an empty string.
                lKeyValueModel.Schluessel = WertHinzufuegen(lKeyValuePair.Key);
                lKeyValueModel.Wert = WertHinzufuegen(lKeyValuePair.Value);
                lWerte.Add(lKeyValueModel);
            }
            lModel.Werte = lWerte.ToArray();

            mSpeicherWebService.SaveValues(new[] {lModel});
        }

        private void SpeichereListEinstellung(object pModul, string pVariablenName, string pInstanz,
                                              List<string> pWerte, long pVorgangsID)
        {
            SaveValuesRequestModel lModel = new SaveValuesRequestModel();
            lModel.VorgangsID = Convert.ToInt32(pVorgangsID);
            lModel.Modul = WertHinzufuegen(pModul);
            lModel.Variable = WertHinzufuegen(pVariablenName);
            lModel.Instanz = WertHinzufuegen(pInstanz);
            List<SaveValuesRequestKeyValueModel> lWerte = new List<SaveValuesRequestKeyValueModel>();
            for (int lIndex = 0; lIndex < pWerte.Count; lIndex++)
            {
                SaveValuesRequestKeyValueModel lKeyValueModel = new SaveValuesRequestKeyValueModel();
                // The key is the item's index, so a list of "a" and "b" is sent as key "0" with
                // "a" and key "1" with "b"; null items are sent as empty strings.
                lKeyValueModel.Schluessel = WertHinzufuegen(lIndex.ToString());
                lKeyValueModel.Wert = WertHinzufuegen(pWerte[lIndex]);
                lWerte.Add(lKeyValueModel);
            }
            lModel.Werte = lWerte.ToArray();

            mSpeicherWebService.SaveValues(new[] {lModel});
        }

        public T EinstellungLaden<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            try
            {
                // Concrete enum types are stored by their numeric value and read back from it.
                if (typeof (T).IsEnum)
                {
                    int lEnumWert = LadeEinstellung<int>(pModul, pVariablenName, pInstanz, pVorgangsID);
                    return (T) Enum.ToObject(typeof (T), lEnumWert);
                }
                // typeof(Enum) matches only T == Enum itself; concrete enum types are handled above.
                if (typeof (T) == typeof (string) || typeof (T) == typeof (int) || typeof (T) == typeof (double) ||
                    typeof (T) == typeof (Enum) || typeof (T) == typeof (bool) || typeof (T) == typeof (long) ||
                    typeof (T) == typeof (DateTime))
                {
                    return LadeEinstellung<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
                }
                if (typeof (T) == typeof (Dictionary<string, string>))
                {
                    return LadeDictionaryEinstellung<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
                }
                if (typeof (T) == typeof (List<string>))
                {
                    return LadeListEinstellung<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
                }
                if (typeof (T) == typeof (string[]))
                {
                    return LadeListEinstellung<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
                }

                // Any other requested type, such as List<int>, is rejected here.
                throw new NexArgumentException(null, Texte.ID_127);
            }
            catch (ArgumentException e)
            {
                // Only ArgumentException and its subtypes are caught;
                // UngueltigesVariablenFormatMelden rethrows them as NexException with the original
                // as inner exception.
                UngueltigesVariablenFormatMelden(pModul, pVariablenName, e);
                return default(T);
            }
        }

        private T LadeEinstellung<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            int lVorgangsID = Convert.ToInt32(pVorgangsID);
            string lModul = WertHinzufuegen(pModul);
            string lVariable = WertHinzufuegen(pVariablenName);
            string lInstanz = WertHinzufuegen(pInstanz);

            LoadValuesResponse lLadeResponce = mSpeicherWebService.LoadValues(lVorgangsID, lModul, lVariable, lInstanz);
            // A failed, missing or empty response throws NexAppSettingNichtGefunden naming the
            // variable and module; otherwise only the first returned entry is used, whatever its
            // key.
            if (!lLadeResponce.Erfolgreich || lLadeResponce.Inhalt == null || lLadeResponce.Inhalt.Length < 1)
            {
                throw new NexAppSettingNichtGefunden(string.Format(Texte.ID_128, pVariablenName, pModul));
            }
            LoadValuesResponceArrayModel lLadeInhalt = lLadeResponce.Inhalt[0];
            // The stored text is converted to T by NcCastHelper.ConvertTo, with default(T) passed
            // as its second argument.
            return NcCastHelper.ConvertTo(lLadeInhalt.Wert, default(T));
        }

        private T LadeDictionaryEinstellung<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            int lVorgangsID = Convert.ToInt32(pVorgangsID);
            string lModul = WertHinzufuegen(pModul);
            string lVariable = WertHinzufuegen(pVariablenName);
            string lInstanz = WertHinzufuegen(pInstanz);

            LoadValuesResponse lLadeResponce = mSpeicherWebService.LoadValues(lVorgangsID, lModul, lVariable, lInstanz);
            if (!lLadeResponce.Erfolgreich || lLadeResponce.Inhalt == null || lLadeResponce.Inhalt.Length < 0)
            {
                throw new NexAppSettingNichtGefunden(string.Format(Texte.ID_128, pVariablenName, pModul));
            }

            // A successful response with no entries yields an empty dictionary.
            Dictionary<string, string> lDic = new Dictionary<string, string>();
            foreach (LoadValuesResponceArrayModel lLadeInhalt in lLadeResponce.Inhalt)
            {
                // The first occurrence of a key wins and later duplicates are dropped; a null key
                // makes ContainsKey throw ArgumentNullException, which EinstellungLaden turns into
                // NexException.
                if (!lDic.ContainsKey(lLadeInhalt.Schluessel))
                {
                    lDic.Add(lLadeInhalt.Schluessel, lLadeInhalt.Wert);
                }
            }

            return (T) ((object) lDic);
        }

        private T LadeListEinstellung<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            int lVorgangsID = Convert.ToInt32(pVorgangsID);
            string lModul = WertHinzufuegen(pModul);
            string lVariable = WertHinzufuegen(pVariablenName);
            string lInstanz = WertHinzufuegen(pInstanz);

            LoadValuesResponse lLadeResponce = mSpeicherWebService.LoadValues(lVorgangsID, lModul, lVariable, lInstanz);
            if (!lLadeResponce.Erfolgreich || lLadeResponce.Inhalt == null || lLadeResponce.Inhalt.Length < 0)
            {
                throw new NexAppSettingNichtGefunden(string.Format(Texte.ID_128, pVariablenName, pModul));
            }

            List<string> lListe = new List<string>();
            // Keys are ignored here; items keep the order in which the service returns them.
            foreach (LoadValuesResponceArrayModel lLadeInhalt in lLadeResponce.Inhalt)
            {
                lListe.Add(lLadeInhalt.Wert);
            }
            // A request for string[] gets the list as an array; otherwise the list is cast to T.
            if (typeof (T) == typeof (string[]))
            {
                return (T) ((object) lListe.ToArray());
            }
            return (T) ((object) lListe);
        }

        private string WertHinzufuegen(object pWert)
        {
            // null and values whose text is empty both yield an empty string, so a missing
            // instance is sent as an empty string.
            if (pWert == null || pWert.ToString() == string.Empty)
            {
                return string.Empty;
            }

            return pWert.ToString();
        }

        private OSCTESTPortTypeClient SpeicherWebServiceErstellen()
        {
            string address = "http://settings-service.example/soap/test";
            EndpointAddress lAddress = new EndpointAddress(address);
            BasicHttpBinding lBinding = new BasicHttpBinding();

            lBinding.AllowCookies = false;
            // Receive and send timeouts are 10000 seconds (2 h 46 min 40 s); the open timeout is 1
            // minute plus 10000 seconds, i.e. 10060 seconds.
            lBinding.ReceiveTimeout = new TimeSpan(0, 0, 10000);
            lBinding.OpenTimeout = new TimeSpan(0, 1, 10000);
            lBinding.SendTimeout = new TimeSpan(0, 0, 10000);
            // Message and buffer limits are 1000000000 bytes, but strings read from a message are
            // still capped at 8192 characters by the reader quota below.
            lBinding.MaxBufferSize = 1000000000;
            lBinding.MaxReceivedMessageSize = 1000000000;
            lBinding.MaxBufferPoolSize = 1000000000;
            lBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            lBinding.ReaderQuotas.MaxDepth = 32;
            lBinding.ReaderQuotas.MaxStringContentLength = 8192;

            OSCTESTPortTypeClient lClient = new OSCTESTPortTypeClient(lBinding, lAddress);
            return lClient;
        }

        private void UngueltigesVariablenFormatMelden(object pModul, string pVariablenName, Exception pException)
        {
            // Always throws, with the module and variable name in the message and the caught
            // exception kept as the inner exception.
            throw new NexException(string.Format(Texte.ID_118,
                                                 pModul.ToString(), pVariablenName), pException);
        }
    }
}
