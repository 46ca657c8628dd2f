/*
 * Connects the user to a remote desktop session: saved settings are loaded on construction, a SOAP
 * license service returns server, user and option strings for the license key, an embedded
 * executable is written to the temp folder and started with those values plus the password, and
 * the process then ends. WebServiceErstellen builds a fresh client for each request, including the
 * password-reset ticket. ProgrammStarten swaps in the caller's properties object, and
 * RemoteAppStarten reads its printer and drive flags from it. Every failure surfaces as a plain
 * Exception with a German message.
 */
using System;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Windows.Forms;
using System.ServiceModel;
using System.IO;
using GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService;

namespace GalmeVio.RenviTia.CloudConnector
{
    /// <summary>
    /// Model.
    /// </summary>
    internal class NcCloudConnectorModel
    {
        #region Variable

        /// <summary>
        /// Muss für die Übergabe der Properties servicerfähig sein.
        /// Dient als Behelfslösung.
        /// </summary>
        private NcPropCloudConnector mPropCloudConnector = null;

        #endregion


        #region Variable

        /// <summary>
        /// Zugriff auf Properties.
        /// </summary>
        internal NcPropCloudConnector PropCloudConnector
        {
            get
            {
                return mPropCloudConnector;
            }
        }

        #endregion


        #region PublicMethode

        /// <summary>
        /// Konstruktor: ModelCloudConnector.
        /// </summary>
        internal NcCloudConnectorModel()
        {
            // Settings are loaded at once, so PropCloudConnector exposes saved values before
            // ProgrammStarten replaces the instance.
            mPropCloudConnector = new NcPropCloudConnector();
            mPropCloudConnector.EinstellungenLaden();
        }


        /// <summary>
        /// Führt die Methoden zum verbinden mit der RenviTiaPro Cloud aus.
        /// </summary>
        /// <param name="pPropCloudConnector">Alle Properties.</param>
        /// <param name="pPasswort">Passwort des Benutzers.</param>
        internal void ProgrammStarten(NcPropCloudConnector pPropCloudConnector,
                                      string pPasswort)
        {
            // Replaces the constructor's instance; RemoteAppStarten later reads
            // LokaleDruckerVerwenden and LokaleLaufwerkeVerwenden from this object.
            mPropCloudConnector = pPropCloudConnector;

            String server = String.Empty;
            String benutzer = String.Empty;
            String optionen = String.Empty;

            // Checked before any network call, so a missing password fails without contacting the
            // license server.
            if (String.IsNullOrEmpty(pPasswort))
                throw new Exception("Es wurde kein RenviTia Cloud Passwort angegeben!");

            ZugangsdatenAbrufen(out server, out benutzer, out optionen);

            // Reached only after the credentials were fetched, because ZugangsdatenAbrufen throws
            // on every failure path; with a rejected license key the settings are not saved.
            mPropCloudConnector.EinstellungenSpeichern();

            RemoteAppStarten(server, benutzer, pPasswort, optionen);

            // Process.Start does not wait for the started program, so the exit follows right after
            // launch and control never returns to the caller.
            AnwendungBeenden();
        }


        /// <summary>
        /// Beantragt beim RenviTiaPro-Lizenzserver ein neues Passwort.
        /// </summary>
        /// <param name="pPropCloudConnector">Alle Properties.</param>
        internal void NeuesPasswortBeantragen(NcPropCloudConnector pPropCloudConnector)
        {
            // Each call creates a new client with the configured endpoint and its binding.
            QUAROLIXWebServicePortTypeClient wsClient = WebServiceErstellen();

            // 12 = Ticketkategorie
            SetTicketReturn setTicket = wsClient.SetTicket(pPropCloudConnector.Lizenzschluesse,
                                                           12,
                                                           "Cloud Passwort zurücksetzen",
                                                           "Btte senden Sie mir ein neues RenviTia Pro Cloud Passwort zu.",
                                                           0,
                                                           null);

            // Only Erfolgreich is checked; the service's Fehler text is not carried into the
            // exception.
            if (!setTicket.Erfolgreich)
            {
                throw new Exception("Fehler beim beantragen des neuen Passwortes!");
            }
        }


        /// <summary>
        /// Beendet die Anwendung.
        /// </summary>
        internal void AnwendungBeenden()
        {
            // Ends the whole process with exit code 0, so no code after a call to this method
            // runs.
            Environment.Exit(0);
        }

        #endregion


        #region PrivateMethode

        /// <summary>
        /// Kopiert die rdp.exe auf die Platte
        /// und startet diese mit den angegebenen Parametern
        /// </summary>
        /// <param name="pServer">Server.</param>
        /// <param name="pBenutzer">Benutzername.</param>
        /// <param name="pPasswort">Passwort.</param>
        /// <param name="pOptionen">Optionen.</param>
        internal void RemoteAppStarten(String pServer,
                                      String pBenutzer,
                                      String pPasswort,
                                      String pOptionen)
        {
            // FileMode.Create truncates an existing file of the same name, so each launch
            // overwrites the previous copy in the temp folder.
            Byte[] rdpContent = Properties.Resources.rdp;
            String pathToRdp = Path.Combine(Path.GetTempPath(), "rdp.exe");

            using (FileStream fs = new FileStream(pathToRdp, FileMode.Create))
            {
                fs.Write(rdpContent, 0, rdpContent.Length);
            }

            ProcessStartInfo csi = new ProcessStartInfo();

            String optionen = pOptionen;

            // Each flag appends exactly one switch after the server options, e.g. options "/f"
            // with printers off and drives on become "/f /noprinters /drives".
            if (!mPropCloudConnector.LokaleDruckerVerwenden)
                optionen += " /noprinters";
            else
                optionen += " /printers";

            if (!mPropCloudConnector.LokaleLaufwerkeVerwenden)
                optionen += " /nodrives";
            else
                optionen += " /drives";

            // Server, user and password are quoted and escaped, while optionen is inserted
            // unquoted so its switches stay separate arguments.
            csi.Arguments = String.Format("/v:\"{0}\" /u:\"{1}\" /p:\"{2}\" {3}",
                                          ArgumentMaskieren(pServer),
                                          ArgumentMaskieren(pBenutzer),
                                          ArgumentMaskieren(pPasswort),
                                          optionen);
            csi.FileName = pathToRdp;
            Process.Start(csi);
        }


        /// <summary>
        /// Maskiert einen Wert für die Verwendung innerhalb eines
        /// in Anführungszeichen stehenden Kommandozeilenarguments.
        /// </summary>
        /// <param name="pWert">Wert.</param>
        /// <returns>Maskierter Wert.</returns>
        private static String ArgumentMaskieren(String pWert)
        {
            // Null or empty passes through unchanged; String.Format then renders null as nothing
            // between the quotes.
            if (String.IsNullOrEmpty(pWert))
                return pWert;

            // Each quote gets a backslash, and backslashes directly before it are doubled so they
            // stay literal under the usual Windows argument-splitting rules: a"b becomes a\"b, and
            // a\"b becomes a\\\"b.
            String maskiert = Regex.Replace(pWert, "(\\\\*)\"", "$1$1\\\"");
            // Trailing backslashes are doubled so the closing quote added by the format string is
            // not escaped: pass\ becomes pass\\, which is read back as pass\.
            return Regex.Replace(maskiert, "(\\\\+)$", "$1$1");
        }


        /// <summary>
        /// Ruft die Zugangsdaten ab.
        /// </summary>
        /// <param name="pServer">Server.</param>
        /// <param name="pBenutzer">Benutzer/</param>
        /// <param name="pOptionen">Optionen.</param>
        private void ZugangsdatenAbrufen(out String pServer,
                                         out String pBenutzer,
                                         out String pOptionen)
        {
            GetClouddaten getKundendaten = null;

            try
            {
                QUAROLIXWebServicePortTypeClient wsClient = WebServiceErstellen();
                // Building the client and calling it share one try, so a bad configured address is
                // reported like an unreachable server.
                getKundendaten = wsClient.GetCloudConnection(mPropCloudConnector.Lizenzschluesse);
            }
            catch(Exception)
            {
                // The original exception is dropped; only this fixed message reaches the caller.
                throw new Exception("Verbindung zum Lizenzserver nicht möglich!");
            }

            // A null reply and Erfolgreich false are handled alike, both as a license key problem.
            if (getKundendaten != null && getKundendaten.Erfolgreich)
            {
                GetClouddatenReturn gCD = getKundendaten.Inhalt;

                pServer = gCD.server;
                pBenutzer = gCD.user;
                pOptionen = gCD.options;

                // All three values must be non-empty before anything is saved or started.
                if (String.IsNullOrEmpty(pServer) ||
                    String.IsNullOrEmpty(pBenutzer) ||
                    String.IsNullOrEmpty(pOptionen))
                {
                    throw new Exception("Die RenviTia Cloud Zugangsdaten sind unvollständig. Bitte kontaktieren Sie den RenviTia Support!");
                }

            }
            else
            {
                throw new Exception("Fehler beim Abrufen der Lizenzdaten, bitte prüfen Sie den Lizenzschlüssel!");
            }
        }

        
        /// <summary>
        /// Erstellt den WebService-Endpunkt.
        /// </summary>
        /// <returns>Webserviceendpunkt.</returns>
        internal QUAROLIXWebServicePortTypeClient WebServiceErstellen()
        {
            // Die Adresse kann in der .config (appSettings "LizenzServerAdresse") gesetzt werden,
            // sonst gilt die Adresse des Lizenzservers. Gelesen wie NcPropCloudConnector liest.
            System.Configuration.KeyValueConfigurationElement eintrag = System.Configuration.ConfigurationManager
                .OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["LizenzServerAdresse"];
            // The configuration file is read on every call, so an edited address applies at the
            // next request; an entry with an empty value falls back to the built-in address.
            String adresse = eintrag != null && !String.IsNullOrEmpty(eintrag.Value) ? eintrag.Value : "https://licensing.example/soap";
            EndpointAddress serverAddress = new EndpointAddress(adresse);

            BasicHttpBinding wsBinding = new BasicHttpBinding();
            wsBinding.AllowCookies = false;
            // TimeSpan(hours, minutes, seconds) carries overflow over: 10000 seconds is 2 h 46 min
            // 40 s for receive and send, and the open timeout adds one minute for 10060 seconds.
            wsBinding.ReceiveTimeout = new TimeSpan(0, 0, 10000);
            wsBinding.OpenTimeout = new TimeSpan(0, 1, 10000);
            wsBinding.SendTimeout = new TimeSpan(0, 0, 10000);
            // Replies over 1,000,000 bytes, nested deeper than 32 XML levels or with string
            // content over 8192 characters fail to deserialize.
            wsBinding.MaxBufferSize = 1000000;
            wsBinding.MaxReceivedMessageSize = 1000000;
            wsBinding.MaxBufferPoolSize = 1000000;
            wsBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            wsBinding.ReaderQuotas.MaxDepth = 32;
            wsBinding.ReaderQuotas.MaxStringContentLength = 8192;
            // Transport security requires an https address at the endpoint; plain http runs without.
            wsBinding.Security.Mode = adresse.StartsWith("https") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
            // No HTTP-level client credential is sent; the license key travels as a parameter of
            // each SOAP call.
            wsBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

            // A new client is returned on every call; each caller here uses it for a single
            // request.
            QUAROLIXWebServicePortTypeClient wsClient = new QUAROLIXWebServicePortTypeClient(wsBinding, serverAddress);
            return wsClient;
        }

        #endregion
    }
}
