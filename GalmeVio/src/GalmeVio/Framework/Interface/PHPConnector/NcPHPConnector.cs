/*
 * Sends batches of requests to a server-side PHP script over HTTP and hands the replies back to
 * the requests. Requests created by NeueMySQLAnfrage, NeueDateiAnfrage and NeueVariablenAnfrage
 * get IDs from a static counter. Callers add them to AnfragenListe; AnfragenAusfuehren posts the
 * whole list as one XML document, and ErgebnisEinlesen routes each returned Ergebnis node to the
 * request with the same ID. The SQL methods build on this: normally each call clears the list and
 * sends one request. In recording mode, started by AnfragenAufzeichnen or TransaktionStarten,
 * requests pile up until AufgezeichneteAnfragenAusfuehren sends them together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalmeVio.Framework.General.Exceptions;
using System.Net;
using System.IO;
using System.Xml;
using System.IO.Compression;
using System.Threading;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General;
using Renci.SshNet;
using System.Data;
using Independentsoft.Webdav;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Pfadeinstellungen für einen PHP-Connector
    /// </summary>
    internal partial class NcPHPConnector : NiPHPConnector, NiSQLAnbieter
    {
        /// <summary>
        /// The counter is static, so IDs are unique across all connector instances in the process:
        /// the first request gets "1", the next "2". ErgebnisEinlesen matches results by these
        /// strings.
        /// </summary>
        private static int pIDZaehler;
        private bool mKompression=false;
        private bool mTransaktion = false;
        /// <summary>
        /// Holds the URL, HTTP login, decoding, compression and delay settings, which are read on
        /// every call.
        /// </summary>
        private NcPHPConnectorModel mModel;
        /// <summary>
        /// While this is true, SQL calls only queue their request. Only
        /// AufgezeichneteAnfragenLoeschen resets it; running the queue does not.
        /// </summary>
        private bool mAnfragenAufzeichnen;
        /// <summary>
        /// These are the requests sent by the next AnfragenAusfuehren. Every entry must be an
        /// NcAnfrage, because that method and ErgebnisEinlesen cast to it.
        /// </summary>
        IList<NiAnfrage> mAnfragenListe = new List<NiAnfrage>();
        public event NdNeueAnfragenXMLVerfuegbar NeueAnfragenXMLVerfuegbarEvent;
        public event NdNeueErgebnisXMLVerfuegbar NeueErgebnisXMLVerfuegbarEvent;
        private static object mHTTPLock = "";
        /// <summary>
        /// Parameter values in the order they were added. They are copied into the next SQL request
        /// and cleared after it, even when it fails.
        /// </summary>
        List<object> mParameter = new List<object>();
        /// <summary>
        /// SQL text used by SQLAbfrageAusfuehren and SQLBefehlAusfuehren. Unlike the parameters, it
        /// is not reset after a call.
        /// </summary>
        public string SQLAnweisung { get; set; }
        public IList<NiAnfrage> AnfragenListe
        {
            get { return mAnfragenListe; }
        }

        public delegate void NdNeueAnfragenXMLVerfuegbar(string pAnfragenXml);
        public delegate void NdNeueErgebnisXMLVerfuegbar(string pErgebnisXml);

        public bool Kompression
        {
            get { return mKompression; }
            set { mKompression = value; }
        }

        /// <summary>
        /// When false, 3xx replies are not followed, and PHPConnectorAufrufen throws
        /// NexWebRedirectException instead.
        /// </summary>
        private bool mAllowAutoRedirect = true;

        public bool AllowAutoRedirect
        {
            get { return mAllowAutoRedirect; }
            set { mAllowAutoRedirect = value; }
        }

        /// <summary>
        /// Sent as "1" or "0" in the request XML.
        /// </summary>
        public bool Transaktion
        {
            get { return mTransaktion; }
            set { mTransaktion = value; }
        }

        public NcPHPConnector(NcPHPConnectorModel pModel)
        {
            mModel = pModel;

            // Compression defaults to whether the model reports gzip as installed; the Kompression
            // property can change it before the next batch.
            mKompression = mModel.GZipInstalliert;
        }

        #region Assambly In

        /// <summary>
        /// Alle Anfragen auf der Anfragenliste ausführen
        /// </summary>
        public void AnfragenAusfuehren()
        {
            // An empty list sends nothing and raises no events.
            if (mAnfragenListe.Count <= 0) return;

            XmlDocument tmpAnfragenDocument = new XmlDocument();

            XmlDeclaration tmpDekl = tmpAnfragenDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
            tmpAnfragenDocument.AppendChild(tmpDekl);
            
            // The document holds a PHPConnector root with Transaktion, Kompression and an
            // AnfragenListe that has one element per request, in list order.
            XmlNode tmpPHPConnectorKnoten = tmpAnfragenDocument.CreateElement("PHPConnector");
            tmpAnfragenDocument.AppendChild(tmpPHPConnectorKnoten);

            string tmpTransaktion = "0";
            if(Transaktion)tmpTransaktion="1";
            NcXMLHelper.CDATAXmlNodeErzeugen("Transaktion", tmpTransaktion, tmpAnfragenDocument, tmpPHPConnectorKnoten);
            
            
            string tmpKomprimiert = "0";
            if(Kompression)tmpKomprimiert="1";
            NcXMLHelper.CDATAXmlNodeErzeugen("Kompression", tmpKomprimiert, tmpAnfragenDocument, tmpPHPConnectorKnoten);
            
            XmlNode tmpAnfragenKnoten = tmpAnfragenDocument.CreateElement("AnfragenListe");
            tmpPHPConnectorKnoten.AppendChild(tmpAnfragenKnoten);

            // The cast throws InvalidCastException for any NiAnfrage that is not an NcAnfrage.
            foreach (NcAnfrage tmpAnfrage in AnfragenListe)
            {
                tmpAnfragenKnoten.AppendChild(tmpAnfrage.GetAnfrageXML(tmpAnfragenDocument));
            }

            string tmpXMLString = tmpAnfragenDocument.OuterXml;

            // This event gets the exact XML text before it is posted, and the result event below
            // gets the raw reply before it is parsed. Each is raised only when a handler is
            // attached.
            if (NeueAnfragenXMLVerfuegbarEvent != null)
            {
                NeueAnfragenXMLVerfuegbarEvent(tmpXMLString);
            }

            // Errors in the HTTP call propagate before the result event, so its handlers only see
            // replies that actually arrived.
            string tmpErgebnisXml = PHPConnectorAufrufen(tmpXMLString, Kompression, AllowAutoRedirect);

            if (NeueErgebnisXMLVerfuegbarEvent != null)
            {
                NeueErgebnisXMLVerfuegbarEvent(tmpErgebnisXml);
            }

            //Ergebnis auswerten:
            ErgebnisEinlesen(tmpErgebnisXml);
        }

        /// <summary>
        /// Eine einzelne Anfrage an den PHP-Connector stellen.
        /// </summary>
        private string PHPConnectorAufrufen(string pXMLDokument, bool pKompression, bool pAllowAutoRedirect)
        {
            // A new request is created per call, and the connector keeps no open connection
            // between batches.
            HttpWebRequest tmpWebRequest = (HttpWebRequest)WebRequest.Create(mModel.URL);

            #region HTTP-Login bei notwendiger Basis-Authentifizierung

            if (!string.IsNullOrEmpty(mModel.HTTPBenutzer))
            {
                // Standard Basic scheme: user "a" with password "b" becomes "a:b", then its UTF-8
                // bytes, then Base64 "YTpi", giving the header value "Basic YTpi".
                string tmpAuthInfo = mModel.HTTPBenutzer + ":" + mModel.HTTPPasswort;

                byte[] tmpArray = System.Text.Encoding.UTF8.GetBytes(tmpAuthInfo);

                tmpAuthInfo = Convert.ToBase64String(tmpArray);

                tmpAuthInfo = "Basic " + tmpAuthInfo;

                tmpWebRequest.Headers.Add("Authorization", tmpAuthInfo);
            }

            #endregion

            // The setting is in seconds and Timeout takes milliseconds, so 30 becomes 30000.
            tmpWebRequest.Timeout = (NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut * 1000);

            #region proxy

            if (NcEnvironment.Proxy.HTTPProxyVerwenden)
            {
                tmpWebRequest.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
            }

            #endregion

            tmpWebRequest.Method = "POST";

            System.Text.Encoding Enc = System.Text.Encoding.UTF8;

            // ContentLength below must be this byte count, not the string length: "ä" is one
            // character but two bytes.
            byte[] Datenbuffer = Enc.GetBytes(pXMLDokument);
            tmpWebRequest.KeepAlive = true;
            // Sends the body at once instead of first waiting for a 100 Continue reply.
            tmpWebRequest.ServicePoint.Expect100Continue = false;

            //Bei Redirects nach einfacher Zeit einfach aufhören. Falls Installation nicht erreichbar ist.
            tmpWebRequest.AllowAutoRedirect = pAllowAutoRedirect;

            tmpWebRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
            tmpWebRequest.ContentType = "application/x-www-form-urlencoded";
            tmpWebRequest.ContentLength = Datenbuffer.Length;

            // The body is written and the stream closed before GetResponse is called.
            Stream tmpStream = tmpWebRequest.GetRequestStream();
            tmpStream.Write(Datenbuffer, 0, Datenbuffer.Length);
            tmpStream.Close();

            WebResponse tmpWebResponse = null;

            // The pause comes after the body is sent and before the reply is read; Thread.Sleep
            // takes the value as milliseconds.
            if (mModel.AufrufVerzoegerungVerwenden)
            {
                Thread.Sleep(mModel.AufrufVerzoegerung);
            }
           
            try
            {
                tmpWebResponse = tmpWebRequest.GetResponse();
            }
            catch (WebException ex)
            {
                // HTTP error replies are mapped: 401 to NexUngueltigeWebZugangsdaten, 404 to
                // NexUrlNichtGefunden, and any other status to NexWebException with ID_227.
                // Failures without an HTTP reply, such as timeouts or name resolution errors, are
                // rethrown.
                if (ex.Response is HttpWebResponse)
                {
                    HttpWebResponse tmpHttpWebResponse = ex.Response as HttpWebResponse;
                    switch (tmpHttpWebResponse.StatusCode)
                    {
                        case HttpStatusCode.Unauthorized:
                            throw new NexUngueltigeWebZugangsdaten(ex);
                        case HttpStatusCode.NotFound:
                            throw new NexUrlNichtGefunden(ex);
                        default:
                            throw new NexWebException(Texte.ID_227, ex);
                    }
                }
                else
                {
                    throw (ex);
                }
            }

            try
            {
                if (!pAllowAutoRedirect)
                {

                    // With redirects switched off, HttpWebRequest returns 3xx replies instead of
                    // throwing, so they are detected here and reported with the response URI.
                    if (((HttpWebResponse)tmpWebResponse).StatusCode == HttpStatusCode.Found ||
                        ((HttpWebResponse)tmpWebResponse).StatusCode == HttpStatusCode.TemporaryRedirect ||
                        ((HttpWebResponse)tmpWebResponse).StatusCode == HttpStatusCode.SeeOther ||
                        ((HttpWebResponse)tmpWebResponse).StatusCode == HttpStatusCode.MovedPermanently ||
                        ((HttpWebResponse)tmpWebResponse).StatusCode == HttpStatusCode.MovedPermanently)
                    {
                        throw new NexWebRedirectException(((HttpWebResponse)tmpWebResponse).ResponseUri.AbsoluteUri);
                    }
                } 

                String tmpXMLDokument = String.Empty;

                // Uncompressed replies are decoded as UTF-8. When UTF-8 decoding is off, they use
                // the system default code page and then pass through
                // NcTextHelper.UnicodezeichenErsetzen.
                if (!pKompression)
                {

                    StreamReader tmpStreamReader = null;
                    if (!mModel.UTF8DekodierungVerwenden)
                    {
                        tmpStreamReader = new StreamReader(tmpWebResponse.GetResponseStream(), System.Text.Encoding.Default);
                    }
                    else
                    {
                        tmpStreamReader = new StreamReader(tmpWebResponse.GetResponseStream(), System.Text.Encoding.UTF8);
                    }
                    tmpXMLDokument = tmpStreamReader.ReadToEnd();
                    if (!mModel.UTF8DekodierungVerwenden)
                    {
                        tmpXMLDokument = NcTextHelper.UnicodezeichenErsetzen(tmpXMLDokument);
                    }
                }
                else
                {
                    // The same flag is sent in the request XML, so the reply is gunzipped only
                    // when gzip was requested.
                    Stream tmpKompremierteAntwort = tmpWebResponse.GetResponseStream();

                    tmpXMLDokument = XMLDecompressGZip(tmpKompremierteAntwort);
                }

                return tmpXMLDokument;
            }
            finally//Stream auflösen, auch bei Exceptions...
            {
                // Closes the response on every path, including the redirect exception and decoding
                // errors.
                if (tmpWebResponse != null)
                {
                    tmpWebResponse.Close();
                }    
            }

        }

        /// <summary>
        /// Kommprimierte Antwort vom PHP-Connector lesen
        /// </summary>
        public string XMLDecompressGZip(Stream pKompremierteDaten)
        {
            try
            {
                string tmpErgebnisXML = string.Empty;

                System.Text.Encoding tmpStreamEncoding = null;

                // Same encoding choice as the uncompressed path in PHPConnectorAufrufen.
                if (!mModel.UTF8DekodierungVerwenden)
                {
                    tmpStreamEncoding = System.Text.Encoding.Default;
                }
                else
                {
                    tmpStreamEncoding = System.Text.Encoding.UTF8;
                }

                // Disposing the GZipStream also closes the response stream passed in.
                using (GZipStream tmpUngZipStream = new GZipStream(pKompremierteDaten, CompressionMode.Decompress))
                {
                    using (StreamReader tmpReader = new StreamReader(tmpUngZipStream, tmpStreamEncoding))
                    {
                        tmpErgebnisXML = tmpReader.ReadToEnd();
                        // Here the replacement runs when UTF-8 decoding is off, which is the
                        // same condition as in the uncompressed branch.
                        if (!mModel.UTF8DekodierungVerwenden)
                        {
                            tmpErgebnisXML = NcTextHelper.UnicodezeichenErsetzen(tmpErgebnisXML);
                        }
                    }
                }

                return tmpErgebnisXML;
            }
            catch (Exception ex)
            {
                // Any failure in decompressing or decoding, for example a reply that is not gzip
                // data, becomes a NexException with ID_228 and the original message.
                throw new NexException(ex, string.Format(Texte.ID_228, ex.Message));
            }
        }

        /// <summary>
        /// Das XML-Ergebnis auswerten und die einzelnen Ergebnisse den Anfragen zuordnen.
        /// </summary>
        private void ErgebnisEinlesen(string pXMLDokument)
        {
            XmlDocument tmpErgebnisDokument = new XmlDocument();

            // The reply is rejected with ID_230 unless, after leading spaces only, it starts with
            // "<?xml" in any case and contains "ergebnis" somewhere. An HTML error page fails
            // here, before any XML parsing.
            if (string.IsNullOrEmpty(pXMLDokument) || !pXMLDokument.TrimStart(new char[]{' '}).ToLower().StartsWith("<?xml")|| !pXMLDokument.ToLower().Contains("ergebnis"))
            {
                throw new NexException(Texte.ID_230);
            }

            //Zeichen die nicht XML-Spezifisch sind, entfernen
            string tmpXML = System.Text.RegularExpressions.Regex.Replace(pXMLDokument, "[\x00-\x08\x0B\x0C\x0E-\x1F]", "");

            // The removal above keeps tab, line feed and carriage return, the only control
            // characters XML 1.0 allows, so LoadXml does not fail on the others.
            tmpErgebnisDokument.LoadXml(tmpXML);

            XmlNodeList tmpErgebnisKnotenListe = tmpErgebnisDokument.GetElementsByTagName("Ergebnis");
            
            if (tmpErgebnisKnotenListe == null)
            {
                throw new NexException(Texte.ID_231);
            }

            // Every Ergebnis element anywhere in the document counts, not only direct children of
            // the root.
            foreach (XmlNode tmpErgebnisKnoten in tmpErgebnisKnotenListe)
            {
                XmlNode tmpIDKnoten = tmpErgebnisKnoten.SelectSingleNode("ID");
                if (tmpIDKnoten == null)
                {
                    throw new NexException(Texte.ID_232);
                }
                // IDs are compared as strings. A result whose ID matches no queued request aborts
                // with ID_233, while results handled earlier in the loop stay applied.
                NcAnfrage tmpAnfrage = (NcAnfrage)AnfragenListe.Where(a => a.ID == tmpIDKnoten.InnerText).FirstOrDefault();
                if (tmpAnfrage == null)
                {
                    throw new NexException(string.Format( Texte.ID_233, tmpIDKnoten.InnerText));
                }

                // Requests that get no Ergebnis node keep their previous state, which is why the
                // SQL methods check Ergebnis for null afterwards.
                tmpAnfrage.ErgebnisEinlesen(tmpErgebnisKnoten);
            }

        }

        #region TrustAllCertificatePolicy, benötigt für manche Webserver

        public class TrustAllCertificatePolicy : System.Net.ICertificatePolicy
        {

            /// <summary>
            /// Accept certificates without validation errors
            /// </summary>
            public TrustAllCertificatePolicy()
            {
            }

            public bool CheckValidationResult(ServicePoint pSP, System.Security.Cryptography.X509Certificates.X509Certificate pCertificate, WebRequest pRequest, int pError)
            {
                return pError == 0;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Anfragen für Daten eines MySQL-Servers
        /// </summary>
        public NiAnfrage NeueMySQLAnfrage(NeSQLAbfrageTyp pSQLAbfrageTyp)
        {
            // Creating a request does not queue it; the caller must add it to AnfragenListe.
            pIDZaehler++;

            return new NcMySQLAnfrage(pIDZaehler.ToString(), pSQLAbfrageTyp, mModel.UTF8DekodierungVerwenden, mModel);
        }

        /// <summary>
        /// Anfragen für die Dateeigenschaften
        /// </summary>
        public NiAnfrage NeueDateiAnfrage(NeDateiAnfrageTyp pDateiAnfrageTyp)
        {
            // The counter advances even when the type is not handled and the default branch
            // throws.
            pIDZaehler++;

            switch (pDateiAnfrageTyp)
            {
                case NeDateiAnfrageTyp.Auflisten:
                    return new NcAuflistenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.DateiErstellen:
                    return new NcDateiErstellenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.DateiLoeschen:
                    return new NcDateiLoeschenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.DateiAuslesen:
                    return new NcDateiAuslesenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.DateiVerschieben:
                    return new NcDateiVerschiebenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.DateiKopieren:
                    return new NcDateiKopierenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.OrdnerErstellen:
                    return new NcOrdnerErstellenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.OrdnerLoeschen:
                    return new NcOrdnerLoeschenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.OrdnerVerschieben:
                    return new NcOrdnerVerschiebenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.OrdnerKopieren:
                    return new NcOrdnerKopierenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.BerechtigungenAuslesen:
                    return new NcBerechtigungenAuslesenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.AbsolutenPfadAuslesen:
                    return new NcAbsolutenPfadAuslesenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.PruefsummeAuslesen:
                    return new NcPruefsummeAuslesenAnfrage(pIDZaehler.ToString());
                case NeDateiAnfrageTyp.BildAnpassen:
                    return new NcBildAnpassenAnfrage(pIDZaehler.ToString());
                default:
                    throw new NexException(string.Format(Texte.ID_234, pDateiAnfrageTyp.ToString()));
            }
        }

        /// <summary>
        /// Variablen des PHP-Connectors auslesen.
        /// </summary>
        public NiAnfrage NeueVariablenAnfrage(NeVariablen pVariable)
        {
            pIDZaehler++;
            return new NcVariablenAnfrage(pIDZaehler.ToString(), pVariable);
        }

        #region NiSQLAnbieter Members

        public void AnfragenAufzeichnen()
        {
            // This only switches the SQL methods to queueing; requests already in the list stay
            // there.
            mAnfragenAufzeichnen = true;
        }

        public IList<NiAnfrage> AufgezeichneteAnfragenAusfuehren(bool pThrowExceptionOnError)
        {
            // Here a new empty list is returned, not the internal one.
            if (mAnfragenListe == null || mAnfragenListe.Count <= 0) return new List<NiAnfrage>();

            AnfragenAusfuehren();

            if (pThrowExceptionOnError)
            {
                // The loop runs over a copy because AufgezeichneteAnfragenLoeschen empties the
                // live list inside it.
                foreach (NiAnfrage tmpAnfrage in mAnfragenListe.ToArray().ToList())
                {
                    // Requests without a result are skipped. The first failed one clears the
                    // queue, ends recording and throws its code and message as "(code) message",
                    // so code 5 and message "x" give "(5) x".
                    if (tmpAnfrage.Ergebnis != null && !tmpAnfrage.Ergebnis.Erfolgreich)
                    {
                        AufgezeichneteAnfragenLoeschen();
                        throw new NexException(string.Format("({0}) {1}", tmpAnfrage.Ergebnis.FehlerCode, tmpAnfrage.Ergebnis.FehlerMeldung));
                    }
                }
            }

            // Returns the internal list itself, so a later SQL call or
            // AufgezeichneteAnfragenLoeschen empties what the caller holds; recording stays on.
            return mAnfragenListe;
        }

        public void AufgezeichneteAnfragenLoeschen()
        {
            // Also ends recording, so the next SQL call runs at once.
            mAnfragenAufzeichnen = false;
            mAnfragenListe.Clear();
        }

        public DataTable SQLAbfrageAusfuehren()
        {
            try
            {
                // Outside recording, leftover requests are removed so the batch holds this query
                // alone.
                if (!mAnfragenAufzeichnen)
                {
                    AnfragenListe.Clear();
                }
                NiMySQLAnfrage tmpSQLAnfrage = (NiMySQLAnfrage)NeueMySQLAnfrage(NeSQLAbfrageTyp.Abfrage);
                tmpSQLAnfrage.SQLAusdruck = SQLAnweisung;

                // Values are passed by position, in the order ParameterHinzufuegen received them.
                if (mParameter.Count > 0)
                {
                    foreach (object tmpParameter in mParameter)
                    {
                        if (tmpSQLAnfrage.Parameter == null) tmpSQLAnfrage.Parameter = new List<object>();
                        tmpSQLAnfrage.Parameter.Add(tmpParameter);
                    }
                }

                AnfragenListe.Add(tmpSQLAnfrage);

                // In recording mode nothing is sent and null is returned; the result only appears
                // on the request after AufgezeichneteAnfragenAusfuehren.
                if (mAnfragenAufzeichnen) return null;

                AnfragenAusfuehren();

                // A missing result means the reply had no Ergebnis with this request's ID.
                if (tmpSQLAnfrage.Ergebnis == null)
                {
                    throw new Exception(Texte.ID_231);
                }
                if (!tmpSQLAnfrage.Ergebnis.Erfolgreich)
                {
                    throw new NexException(string.Format(Texte.ID_235, tmpSQLAnfrage.Ergebnis.FehlerCode, tmpSQLAnfrage.Ergebnis.FehlerMeldung));
                }

                // The result of an Abfrage request is read as NiMySQLAbfrageErgebnis; any other
                // result type raises InvalidCastException.
                return ((NiMySQLAbfrageErgebnis)tmpSQLAnfrage.Ergebnis).Tabelle;

            }
            finally
            {
                // This runs after success, after an exception and after the recording-mode return,
                // so parameters never carry over to the next statement.
                mParameter.Clear();
                if (!mAnfragenAufzeichnen)
                {
                    AnfragenListe.Clear();
                }
            }
        }

        public bool SQLBefehlAusfuehren()
        {
            try
            {
                // Outside recording, leftover requests are removed so the batch holds this command
                // alone.
                if (!mAnfragenAufzeichnen)
                {
                    AnfragenListe.Clear();
                }
                NiMySQLAnfrage tmpSQLAnfrage = (NiMySQLAnfrage)NeueMySQLAnfrage(NeSQLAbfrageTyp.Befehl);
                tmpSQLAnfrage.SQLAusdruck = SQLAnweisung;

                if (mParameter.Count > 0)
                {
                    foreach (object tmpParameter in mParameter)
                    {
                        if (tmpSQLAnfrage.Parameter == null) tmpSQLAnfrage.Parameter = new List<object>();
                        tmpSQLAnfrage.Parameter.Add(tmpParameter);
                    }
                }
                AnfragenListe.Add(tmpSQLAnfrage);

                // In recording mode, true only means the command was queued, not that it ran.
                if (mAnfragenAufzeichnen) return true;

                AnfragenAusfuehren();

                if (tmpSQLAnfrage.Ergebnis == null)
                {
                    throw new NexException(Texte.ID_231);
                }
                if (!tmpSQLAnfrage.Ergebnis.Erfolgreich)
                {
                    throw new NexException(string.Format(Texte.ID_236, tmpSQLAnfrage.Ergebnis.FehlerCode, tmpSQLAnfrage.Ergebnis.FehlerMeldung));
                }


                // At this point Erfolgreich is true, since a failed result has already thrown.
                return ((NiMySQLBefehlErgebnis)tmpSQLAnfrage.Ergebnis).Erfolgreich;
            }
            finally 
            {
                // Parameters are cleared on every exit, and the list only outside recording, as in
                // SQLAbfrageAusfuehren.
                mParameter.Clear();
                if (!mAnfragenAufzeichnen)
                {
                    AnfragenListe.Clear();
                }
            }
        }

        /// <summary>
        /// Overwrites SQLAnweisung, which stays set for later calls.
        /// </summary>
        public bool SQLBefehlAusfuehren(string pSQLStatement)
        {
            SQLAnweisung = pSQLStatement;
            return SQLBefehlAusfuehren();
        }

        /// <summary>
        /// Nothing to open, because every batch is its own HTTP request.
        /// </summary>
        public void VerbindungOeffnen()
        {

        }

        public void VerbindungBeenden()
        {

        }

        /// <summary>
        /// Die Zugangsdaten zur Datenbank liegen beim PHP-Connector auf dem Server; hier ist nichts zu setzen.
        /// </summary>
        public void VerbindungsdatenSetzen(string VerbindungsString)
        {
        }

        /// <summary>
        /// Ab jetzt werden die Anfragen gesammelt und beim Bestätigen gemeinsam in einer Transaktion ausgeführt.
        /// </summary>
        public void TransaktionStarten()
        {
            // The flag makes the next batch carry Transaktion "1", and recording keeps the SQL
            // calls from sending until TransaktionBestaetigen.
            Transaktion = true;
            AnfragenAufzeichnen();
        }

        /// <summary>
        /// Die gesammelten Anfragen in einer Transaktion ausführen; ein Fehler wirft eine Exception (der Server rollt zurück).
        /// </summary>
        public void TransaktionBestaetigen()
        {
            try
            {
                AufgezeichneteAnfragenAusfuehren(true);
            }
            finally
            {
                // Reset even when a request failed, so the connector leaves transaction and
                // recording mode in every case.
                Transaktion = false;
                AufgezeichneteAnfragenLoeschen();
            }
        }

        /// <summary>
        /// Die gesammelten Anfragen verwerfen, ohne sie auszuführen.
        /// </summary>
        public void TransaktionAbbrechen()
        {
            // Nothing has been sent yet, so clearing the queue and the flag discards the
            // transaction.
            Transaktion = false;
            AufgezeichneteAnfragenLoeschen();
        }

        public void ParameterHinzufuegen(string pParameterName, object pParameterWert)
        {
            // The name is dropped; only the value's position in the list matters.
            mParameter.Add(pParameterWert);
        }

        public override string ToString()
        {
            // Returns the model's Domain as the display text.
            return this.mModel.Domain;
        }
        #endregion
    }
}
