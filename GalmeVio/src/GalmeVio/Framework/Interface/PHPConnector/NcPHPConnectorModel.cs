/*
 * Holds the connection settings for a PHP connector script on a web server, and uses
 * NiPHPConnector instances built on this model to check, prepare and update the server side.
 * EinstellungenLaden copies settings from a NcPropPHPConnector store into properties, and
 * EinstellungenSpeichern writes them back after first running the full connection test. The test
 * swaps in candidate settings for its duration and raises VerbindungstestGestartetEvent. It then
 * ensures the configure file and directory permissions, reads the GZip flag and connector version,
 * optionally runs a SQL probe, and checks or creates the htaccess protection before restoring the
 * previous settings. Reading the version can trigger an in-place replacement of the connector
 * file, and PHPConnectorDateiHochladen places a downloaded connector on the server over FTP before
 * testing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel.Configuration;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.PHPConnector.Dateien;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.AbsolutenPfadAuslesen;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.Auflisten;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.BerechtigungenAuslesen;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    internal class NcPHPConnectorModel
    {
        #region Felder

        /// <summary>
        /// The process context handed to the settings store and to every NexException raised in
        /// this class.
        /// </summary>
        private NiVorgang mVorgang = null;
        /// <summary>
        /// Set only by WebshopParameterErmitteln; it stays false until a GZip query answers with
        /// exactly "1".
        /// </summary>
        private bool mGZipInstalliert = false;
        /// <summary>
        /// Starts at 1 and is replaced by WebshopParameterErmitteln whenever the version query
        /// succeeds; while it stays at 1, HtaccessSchutzAnlegen takes the .htpasswd path because 1
        /// &lt; 2.15.
        /// </summary>
        private double mConnectorVersion = 1;

        /// <summary>
        /// Backing store for persisted settings. The FTP and upload properties read and write it
        /// directly, while the HTTP values are copied into auto-properties and only written back on
        /// save.
        /// </summary>
        private NcPropPHPConnector mEinstellungenPHPConnector = null;

        internal delegate void NdVerbindungstestGestartet(NiPHPConnector pPHPConnector);
        /// <summary>
        /// Multicast delegate behind VerbindungstestGestartetEvent; it is null while no handler is
        /// attached, which VerbindungTesten checks before building a connector for the listeners.
        /// </summary>
        private NdVerbindungstestGestartet mVerbindungstestGestartet = null;

        #endregion

        #region Events

        internal event NdVerbindungstestGestartet VerbindungstestGestartetEvent
        {
            // Delegate.Combine returns a new delegate, so the result must be stored; combining
            // with a null field yields the added handler itself.
            add { mVerbindungstestGestartet = (NdVerbindungstestGestartet)System.Delegate.Combine(mVerbindungstestGestartet, value); }
            // Delegate.Remove returns null once the last handler is gone, which switches the
            // notification off again.
            remove { mVerbindungstestGestartet = (NdVerbindungstestGestartet)System.Delegate.Remove(mVerbindungstestGestartet, value); }
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// These HTTP auto-properties are working copies: VerbindungTesten swaps them temporarily,
        /// and they reach the store only through EinstellungenSpeichern.
        /// </summary>
        public NeHttpProtokolle HTTPProtokoll { get; internal set; }
        public string Domain { get; internal set; }
        public string HTTPDateiName { get; internal set; }
        public string HTTPVerzeichnis { get; internal set; }
        public string HTTPBenutzer { get; internal set; }
        public string HTTPPasswort { get; internal set; }
        public bool HtaccessSchutzDurchRenviTia { get; internal set; }

        /// <summary>
        /// Reads and writes go straight through to the settings store, so setting this property
        /// changes the stored value immediately.
        /// </summary>
        public bool AutomatischenConnectorUploadVerwenden
        {
            get { return mEinstellungenPHPConnector.AutomatischenConnectorUploadVerwenden; }
            internal set { mEinstellungenPHPConnector.AutomatischenConnectorUploadVerwenden = value; }
        }

        public string FTPServer
        {
            get { return mEinstellungenPHPConnector.FTPServer; }
            internal set { mEinstellungenPHPConnector.FTPServer = value; }
        }

        public int FTPPort
        {
            get { return mEinstellungenPHPConnector.FTPPort; }
            internal set { mEinstellungenPHPConnector.FTPPort = value; }
        }

        public string FTPBenutzer
        {
            get { return mEinstellungenPHPConnector.FTPBenutzer; }
            internal set { mEinstellungenPHPConnector.FTPBenutzer = value; }
        }

        public string FTPPasswort
        {
            get { return mEinstellungenPHPConnector.FTPPasswort; }
            internal set { mEinstellungenPHPConnector.FTPPasswort = value; }
        }

        public bool UTF8DekodierungVerwenden { get; internal set; }
        public bool AufrufVerzoegerungVerwenden { get; internal set; }
        public int AufrufVerzoegerung { get; internal set; }

        public string RenviTiaHtaccessBenutzer
        {
            // Derived on every read from the customer ID of the rights management; it replaces the
            // entered user name whenever HtaccessSchutzDurchRenviTia is set.
            get { return NcEnvironment.Rechteverwaltung.KundenID.ToString(); }
        }

        public string RenviTiaHtaccessPasswort
        {
            // The registration key with "renvitia" appended; for a key K the result is
            // "Krenvitia".
            get { return string.Format("{0}renvitia", NcEnvironment.Rechteverwaltung.Registrierungsschluessel); }
        }

        internal string URL
        {
            // Recomputed on every read, so it follows any temporary change of protocol, directory
            // or file name, such as the swaps in VerbindungTesten and PHPConnectorAktualisieren.
            get { return URLZusammenSetzen(HTTPProtokoll, Domain, HTTPVerzeichnis, HTTPDateiName); }
        }

        /// <summary>
        /// Content for the server configure file. Null makes INIDateiAnlegen return at once and
        /// skips the SQL probe in VerbindungTesten, while an empty string still leads to creation.
        /// </summary>
        internal string KonfigurationsDatei { get; set; }
        /// <summary>
        /// Passed on to NcPHPConnectorUpload.PfadErmitteln to locate the web directory over FTP,
        /// and copied into the helper model of HtaccessSchutzVorhanden.
        /// </summary>
        internal List<string> OrdnerStruktur { get; set; }
        internal List<string> DateiStruktur { get; set; }
        /// <summary>
        /// Together with OrdnerStruktur and DateiStruktur, bounds the FTP search done by
        /// PfadErmitteln.
        /// </summary>
        internal int MaximalOrdnerTiefe { get; set; }

        internal bool GZipInstalliert
        {
            get { return mGZipInstalliert; }
        }

        /// <summary>
        /// Read-only to callers; holds 1 until a version query succeeds.
        /// </summary>
        internal double PHPConnectorVersion
        {
            get { return mConnectorVersion; }
        }

        internal NiVorgang Vorgang
        {
            get { return mVorgang; }
        }
        #endregion

        #region Konstruktor
        public NcPHPConnectorModel(NiVorgang pVorgang, string pDomain, string pHTTPDateiName, bool pEinstellungenLaden, string pKonfigurationsDatei, List<string> pOrdnerStruktur, List<string> pDateiStruktur, int pMaximalOrdnerTiefe)
        {
            // The store is created before any property is touched because the FTP properties
            // forward into it.
            mVorgang = pVorgang;
            mEinstellungenPHPConnector = new NcPropPHPConnector(mVorgang);

            this.Domain = pDomain;
            this.HTTPDateiName = pHTTPDateiName;
            KonfigurationsDatei = pKonfigurationsDatei;

            OrdnerStruktur = pOrdnerStruktur;
            DateiStruktur = pDateiStruktur;
            MaximalOrdnerTiefe = pMaximalOrdnerTiefe;

            // Without loading, the HTTP properties keep their defaults and no server call happens;
            // HtaccessSchutzVorhanden relies on this for its helper model.
            if (pEinstellungenLaden)
            {
                EinstellungenLaden();

                // The test runs against the values just loaded, and the parameters are read again
                // only when it returns true. A failed test is swallowed, leaving GZip flag and
                // version as the test left them.
                if (VerbindungTesten())
                {
                    WebshopParameterErmitteln();
                }
            }

        }
        #endregion

        public NiPHPConnector PHPConnectorErstellen()
        {
            // Each call creates a new connector on this model instance; callers fill its request
            // list and execute it themselves.
            return new NcPHPConnector(this);
        }

        private string URLZusammenSetzen(NeHttpProtokolle pHTTPProtokoll, string pDomain, string pHTTPVerzeichnis, string pHTTPDateiName)
        {
            string vURL = string.Empty;

            if (!string.IsNullOrEmpty(pDomain))
            {
                vURL = string.Format("{0}://{1}/{2}/{3}", pHTTPProtokoll.ToString().ToLower(), pDomain, pHTTPVerzeichnis, pHTTPDateiName);
            }
            else
            {
                vURL = string.Format("{0}://{1}/{2}", pHTTPProtokoll.ToString().ToLower(), pHTTPVerzeichnis, pHTTPDateiName);
            }
            return vURL;
        }

        /// <summary>
        /// Takes every editable setting as a parameter instead of reading properties, so candidate
        /// values are tested before they replace anything.
        /// </summary>
        internal void EinstellungenSpeichern(NeHttpProtokolle pHTTPProtokoll, string pHTTPVerzeichnis, string pHTTPBenutzer, string pHTTPPasswort, bool pHtaccessSchutzDurchRenviTia, bool pUTF8DekodierungVerwenden,
            bool pAufrufVerzoegerungVerwenden, int pAufrufVerzoegerung, bool pAutomatischenConnectorUploadVerwenden, string pFTPServer, int pFTPPort, string pFTPBenutzer, string pFTPPasswort)
        {
            // Runs first and throws on failure, so nothing below is stored when the candidate
            // settings cannot reach the server.
            VerbindungTesten(pHTTPProtokoll, pHTTPVerzeichnis, pHTTPBenutzer, pHTTPPasswort, pHtaccessSchutzDurchRenviTia, pUTF8DekodierungVerwenden, pAufrufVerzoegerungVerwenden, pAufrufVerzoegerung);

            // Values are persisted in the store first; the property assignments below then update
            // the working copies.
            mEinstellungenPHPConnector.HTTPProtokoll = pHTTPProtokoll;
            mEinstellungenPHPConnector.HTTPVerzeichnis = pHTTPVerzeichnis;
            mEinstellungenPHPConnector.HTTPBenutzer = pHTTPBenutzer;
            mEinstellungenPHPConnector.HTTPPasswort = pHTTPPasswort;
            mEinstellungenPHPConnector.HtaccessSchutzDurchRenviTia = pHtaccessSchutzDurchRenviTia;
            mEinstellungenPHPConnector.UTF8DekodierungVerwenden = pUTF8DekodierungVerwenden;
            mEinstellungenPHPConnector.AufrufVerzoegerungVerwenden = pAufrufVerzoegerungVerwenden;
            mEinstellungenPHPConnector.AufrufVerzoegerung = pAufrufVerzoegerung;
            mEinstellungenPHPConnector.AutomatischenConnectorUploadVerwenden = pAutomatischenConnectorUploadVerwenden;
            mEinstellungenPHPConnector.FTPServer = pFTPServer;
            mEinstellungenPHPConnector.FTPPort = pFTPPort;
            mEinstellungenPHPConnector.FTPBenutzer = pFTPBenutzer;
            mEinstellungenPHPConnector.FTPPasswort = pFTPPasswort;

            HTTPProtokoll = pHTTPProtokoll;
            HTTPVerzeichnis = pHTTPVerzeichnis;
            HtaccessSchutzDurchRenviTia = pHtaccessSchutzDurchRenviTia;
            UTF8DekodierungVerwenden = pUTF8DekodierungVerwenden;
            AufrufVerzoegerungVerwenden = pAufrufVerzoegerungVerwenden;
            AufrufVerzoegerung = pAufrufVerzoegerung;
            // These five properties forward to the store, so these lines write the same values
            // there a second time.
            AutomatischenConnectorUploadVerwenden = pAutomatischenConnectorUploadVerwenden;
            FTPServer = pFTPServer;
            FTPPort = pFTPPort;
            FTPBenutzer = pFTPBenutzer;
            FTPPasswort = pFTPPasswort;

            // With htaccess protection by RenviTia, the derived credentials replace the entered
            // ones in memory, while the store keeps what was entered.
            if (HtaccessSchutzDurchRenviTia)
            {
                HTTPBenutzer = RenviTiaHtaccessBenutzer;
                HTTPPasswort = RenviTiaHtaccessPasswort;
            }
            else
            {
                HTTPBenutzer = mEinstellungenPHPConnector.HTTPBenutzer;
                HTTPPasswort = mEinstellungenPHPConnector.HTTPPasswort;
            }

            // Re-reads the GZip flag and version against the saved settings, since the test
            // restored the previous ones in its finally block.
            WebshopParameterErmitteln();

            mEinstellungenPHPConnector.PropertyCacheLeeren();
        }

        /// <summary>
        /// Copies only the HTTP-related values; the FTP and upload properties need no copy because
        /// they read the store directly.
        /// </summary>
        internal void EinstellungenLaden()
        {
            HTTPProtokoll = mEinstellungenPHPConnector.HTTPProtokoll;
            HTTPVerzeichnis = mEinstellungenPHPConnector.HTTPVerzeichnis;
            HtaccessSchutzDurchRenviTia = mEinstellungenPHPConnector.HtaccessSchutzDurchRenviTia;
            UTF8DekodierungVerwenden = mEinstellungenPHPConnector.UTF8DekodierungVerwenden;
            AufrufVerzoegerungVerwenden = mEinstellungenPHPConnector.AufrufVerzoegerungVerwenden;
            AufrufVerzoegerung = mEinstellungenPHPConnector.AufrufVerzoegerung;

            if (HtaccessSchutzDurchRenviTia)
            {
                HTTPBenutzer = RenviTiaHtaccessBenutzer;
                HTTPPasswort = RenviTiaHtaccessPasswort;
            }
            else
            {
                HTTPBenutzer = mEinstellungenPHPConnector.HTTPBenutzer;
                HTTPPasswort = mEinstellungenPHPConnector.HTTPPasswort;
            }
        }

        /// <summary>
        /// Tests the current property values and turns any exception into false, so the constructor
        /// can load settings for an unreachable server without failing.
        /// </summary>
        internal bool VerbindungTesten()
        {
            try
            {
                VerbindungTesten(HTTPProtokoll, HTTPVerzeichnis, HTTPBenutzer, HTTPPasswort, HtaccessSchutzDurchRenviTia, UTF8DekodierungVerwenden, AufrufVerzoegerungVerwenden, AufrufVerzoegerung);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Prüft ob per DomainName auf die PHPSchnittstelle zugegriffen werden kann, ob quarolixAdmin Serverkorrekt installiert wurde.
        /// </summary>
        internal void VerbindungTesten(NeHttpProtokolle pHTTPProtokoll, string pHTTPVerzeichnis, string pHTTPBenutzer, string pHTTPPasswort, bool pHtaccessSchutzDurchRenviTia, bool pUTF8DekodierungVerwenden, bool pAufrufVerzoegerungVerwenden, int pAufrufVerzoegerung)
        {
            // The current values are saved so the finally block can restore them whether the test
            // succeeds or throws; the candidate values are live only during the test.
            NeHttpProtokolle vAlteHTTPProtokoll = HTTPProtokoll;
            string vAlteHTTPVerzeichnis = HTTPVerzeichnis;
            string vAlteHTTPBenutzer = HTTPBenutzer;
            string vAlteHTTPPasswort = HTTPPasswort;
            bool vAlHtaccessSchutzDurchRenviTia = HtaccessSchutzDurchRenviTia;
            bool vAlteUTF8DekodierungVerwenden = UTF8DekodierungVerwenden;
            bool vAlteAufrufVerzoegerungVerwenden = AufrufVerzoegerungVerwenden;
            int vAlteAufrufVerzoegerung = AufrufVerzoegerung;

            HTTPProtokoll = pHTTPProtokoll;
            HTTPVerzeichnis = pHTTPVerzeichnis;
            HtaccessSchutzDurchRenviTia = pHtaccessSchutzDurchRenviTia;
            UTF8DekodierungVerwenden = pUTF8DekodierungVerwenden;
            AufrufVerzoegerungVerwenden = pAufrufVerzoegerungVerwenden;
            AufrufVerzoegerung = pAufrufVerzoegerung;

            // The credential choice mirrors EinstellungenLaden, so the test uses the same user and
            // password that real requests would use with these settings.
            if (HtaccessSchutzDurchRenviTia)
            {
                HTTPBenutzer = RenviTiaHtaccessBenutzer;
                HTTPPasswort = RenviTiaHtaccessPasswort;
            }
            else
            {
                HTTPBenutzer = pHTTPBenutzer;
                HTTPPasswort = pHTTPPasswort;
            }


            // Listeners receive a connector built while the candidate settings are in place.
            if (mVerbindungstestGestartet != null)
            {
                NiPHPConnector vPHPDateizugriff = PHPConnectorErstellen();
                mVerbindungstestGestartet(vPHPDateizugriff);
            }

            try
            {
                // Order matters: the configure file and permission check come first, then the GZip
                // flag and version are read, which can also replace an outdated connector file.
                // Those two fields are not part of the restore in the finally block and keep the
                // tested server's values.
                INIDateiAnlegen();
                WebshopParameterErmitteln();

                // The SQL probe runs only when a configuration file is set; a null or empty result
                // table counts as failure.
                if (KonfigurationsDatei != null)
                {
                    NiPHPConnector vPHPDateizugriff = PHPConnectorErstellen();
                    vPHPDateizugriff.SQLAnweisung = "SELECT NOW()";

                    DataTable vErgebnisTabelle = vPHPDateizugriff.SQLAbfrageAusfuehren();

                    if (vErgebnisTabelle == null || vErgebnisTabelle.Rows.Count == 0)
                    {
                        throw new NexWebException(Texte.ID_237);
                    }
                }

                // If the directory is reachable without credentials, protection is created when
                // requested. Otherwise the test fails with a message built from the directory URL
                // without file name, plus a line break.
                if (!HtaccessSchutzVorhanden())
                {
                    if (pHtaccessSchutzDurchRenviTia)
                    {
                        HtaccessSchutzAnlegen();
                    }
                    else
                    {
                        throw new NexWebException(string.Format(Texte.ID_238, URLZusammenSetzen(HTTPProtokoll, Domain, HTTPVerzeichnis, string.Empty), Environment.NewLine));
                    }
                }
            }
            catch (Exception vException)
            {
                // Every failure, including the NexWebException thrown above, is rewrapped with
                // ID_239, so callers see one exception type with the inner message embedded.
                throw new NexWebException(string.Format(Texte.ID_239, vException.Message));
            }
            finally
            {
                HTTPProtokoll = vAlteHTTPProtokoll;
                HTTPVerzeichnis = vAlteHTTPVerzeichnis;
                HTTPBenutzer = vAlteHTTPBenutzer;
                HTTPPasswort = vAlteHTTPPasswort;
                HtaccessSchutzDurchRenviTia = vAlHtaccessSchutzDurchRenviTia;
                UTF8DekodierungVerwenden = vAlteUTF8DekodierungVerwenden;
                AufrufVerzoegerungVerwenden = vAlteAufrufVerzoegerungVerwenden;
                AufrufVerzoegerung = vAlteAufrufVerzoegerung;
            }
        }

        internal void INIDateiAnlegen()
        {
            // Null means no configure file is wanted; an empty string still continues and uploads
            // the "[inigetup]" content.
            if (KonfigurationsDatei == null)
                return;

            NiPHPConnector vPHPDateizugriff = PHPConnectorErstellen();

            try
            {
                // Both requests are queued and then executed by one AnfragenAusfuehren call, after
                // which each request holds its own Ergebnis.
                vPHPDateizugriff.AnfragenListe.Clear();

                // Redirects are off for this connector while the checks run; the finally block
                // switches them back on even when a check throws.
                vPHPDateizugriff.AllowAutoRedirect = false;
                //INI Datei kopieren falls noch nicht vorhanden

                NiBerechtigungenAuslesenAnfrage vBerechtigungenAnfrage = (NiBerechtigungenAuslesenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.BerechtigungenAuslesen);
                vBerechtigungenAnfrage.Pfad = @"./";
                vPHPDateizugriff.AnfragenListe.Add(vBerechtigungenAnfrage);

                NiAuflistenAnfrage vAuflistenAnfrage = (NiAuflistenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.Auflisten);
                vAuflistenAnfrage.Verzeichnis = @"./";
                vPHPDateizugriff.AnfragenListe.Add(vAuflistenAnfrage);

                vPHPDateizugriff.AnfragenAusfuehren();

                // && binds tighter than ||, so the permission string is compared only after the
                // result exists and succeeded. A missing result, a failed request or any value
                // outside the six listed strings raises ID_240.
                if (vBerechtigungenAnfrage.Ergebnis == null
                    || !vBerechtigungenAnfrage.Ergebnis.Erfolgreich
                    || (vBerechtigungenAnfrage.Ergebnis as NiBerechtigungenAuslesenErgebnis).Berechtigungen != "0755"
                    && (vBerechtigungenAnfrage.Ergebnis as NiBerechtigungenAuslesenErgebnis).Berechtigungen != "7755"

                    && (vBerechtigungenAnfrage.Ergebnis as NiBerechtigungenAuslesenErgebnis).Berechtigungen != "0775"
                    && (vBerechtigungenAnfrage.Ergebnis as NiBerechtigungenAuslesenErgebnis).Berechtigungen != "7775"

                    && (vBerechtigungenAnfrage.Ergebnis as NiBerechtigungenAuslesenErgebnis).Berechtigungen != "0777"
                    && (vBerechtigungenAnfrage.Ergebnis as NiBerechtigungenAuslesenErgebnis).Berechtigungen != "7777")
                {
                    throw new NexException(mVorgang, Texte.ID_240);
                }

                // When the listing failed, no file is created and no error is raised here.
                if (vAuflistenAnfrage.Ergebnis != null && vAuflistenAnfrage.Ergebnis.Erfolgreich)
                {
                    if (!(vAuflistenAnfrage.Ergebnis as NiAuflistenErgebnis).Dateien.Contains(@"renvitia-configure.php"))
                    {
                        vPHPDateizugriff.AnfragenListe.Clear();

                        NiDateiErstellenAnfrage vDateiErstellenAnfrage = (NiDateiErstellenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiErstellen);
                        // The bracketed path is passed as it stands instead of a file path; the
                        // follow-up listing checks that renvitia-configure.php appeared
                        // afterwards.
                        vDateiErstellenAnfrage.Pfad = "[inisetup]";

                        if (string.IsNullOrEmpty(KonfigurationsDatei))
                        {
                            vDateiErstellenAnfrage.Inhalt = "[inigetup]";
                        }
                        else
                        {
                            vDateiErstellenAnfrage.Inhalt = KonfigurationsDatei;
                        }

                        vPHPDateizugriff.AnfragenListe.Add(vDateiErstellenAnfrage);

                        vAuflistenAnfrage = (NiAuflistenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.Auflisten);
                        vAuflistenAnfrage.Verzeichnis = @"./";
                        vPHPDateizugriff.AnfragenListe.Add(vAuflistenAnfrage);


                        vPHPDateizugriff.AnfragenAusfuehren();

                        // Creation counts only if both requests succeeded and the new listing
                        // contains the file; otherwise ID_241 is raised.
                        if (!vDateiErstellenAnfrage.Ergebnis.Erfolgreich
                            || !vAuflistenAnfrage.Ergebnis.Erfolgreich
                            || !(vAuflistenAnfrage.Ergebnis as NiAuflistenErgebnis).Dateien.Contains(@"renvitia-configure.php"))
                        {
                            throw new NexException(mVorgang, Texte.ID_241);
                        }

                    }
                }
            }
            finally
            {
                vPHPDateizugriff.AllowAutoRedirect = true;
            }
        }

        /// <summary>
        /// Returns true when the directory rejects access without credentials.
        /// </summary>
        internal bool HtaccessSchutzVorhanden()
        {
            try
            {
                // Builds a helper model without loading settings and without credentials, with
                // HtaccessSchutzDurchRenviTia forced to false so no derived user is set; the
                // object initializer assigns protocol, directory and delay after the constructor
                // ran.
                NiPHPConnector vPHPS = new NcPHPConnector(new NcPHPConnectorModel(mVorgang, this.Domain, this.HTTPDateiName, false, KonfigurationsDatei, OrdnerStruktur, DateiStruktur, MaximalOrdnerTiefe)
                {
                    HTTPProtokoll = this.HTTPProtokoll,
                    HTTPVerzeichnis = this.HTTPVerzeichnis,
                    HtaccessSchutzDurchRenviTia = false,
                    AufrufVerzoegerungVerwenden = this.AufrufVerzoegerungVerwenden,
                    AufrufVerzoegerung = this.AufrufVerzoegerung
                });
                {
                    NiVariablenAnfrage vAnfrage = (NiVariablenAnfrage)vPHPS.NeueVariablenAnfrage(NeVariablen.PHPConnectorVersion);
                    vPHPS.AnfragenListe.Add(vAnfrage);
                    vPHPS.AnfragenAusfuehren();

                    // A successful version query without credentials means the directory is open,
                    // so false is returned; a failed or missing result counts as protected.
                    if (vAnfrage.Ergebnis != null && vAnfrage.Ergebnis.Erfolgreich)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (NexUngueltigeWebZugangsdaten)
            {
                // Rejected credentials also mean protection is in place; exceptions of other types
                // propagate to the caller.
                return true;
            }
        }

        internal void HtaccessSchutzAnlegen()
        {
            try
            {
                // Starts with a directory listing; if the listing fails, nothing is created.
                NiPHPConnector vPHPDateizugriff = PHPConnectorErstellen();

                NiAuflistenAnfrage vAuflistenAnfrage = (NiAuflistenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.Auflisten);
                vAuflistenAnfrage.Verzeichnis = @"./";
                vPHPDateizugriff.AnfragenListe.Add(vAuflistenAnfrage);
                vPHPDateizugriff.AnfragenAusfuehren();

                if (vAuflistenAnfrage.Ergebnis != null && vAuflistenAnfrage.Ergebnis.Erfolgreich)
                {
                    // The branch follows the version read by WebshopParameterErmitteln. A version
                    // of 2.1 is below 2.15 and uses .htpasswd and .htaccess files, while 2.15 or
                    // higher hands the credential line to the connector through the "[htaccess]"
                    // path.
                    if (mConnectorVersion < 2.15)
                    {
                        #region altes Verfahren über .htpasswd Datei

                        NiAuflistenErgebnis vAuflisteungsErgebnis = (NiAuflistenErgebnis)vAuflistenAnfrage.Ergebnis;

                        // Each file is written only when the first listing lacks it, so existing
                        // files are left untouched.
                        if (!(vAuflisteungsErgebnis).Dateien.Contains(@".htpasswd"))
                        {
                            vPHPDateizugriff.AnfragenListe.Clear();

                            NiDateiErstellenAnfrage vDateiErstellenAnfrage = (NiDateiErstellenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiErstellen);
                            vDateiErstellenAnfrage.Pfad = @"./.htpasswd";
                            // The doubled braces emit a literal "{SHA}", so the line reads: user,
                            // colon, "{SHA}", then the value SH1HashErzeugen returns for the
                            // derived password.
                            vDateiErstellenAnfrage.Inhalt = string.Format("{0}:{{SHA}}{1}", RenviTiaHtaccessBenutzer, NcCryptographyHelper.SH1HashErzeugen(RenviTiaHtaccessPasswort));
                            vPHPDateizugriff.AnfragenListe.Add(vDateiErstellenAnfrage);
                            vPHPDateizugriff.AnfragenAusfuehren();
                        }

                        if (!(vAuflisteungsErgebnis).Dateien.Contains(@".htaccess"))
                        {
                            vPHPDateizugriff.AnfragenListe.Clear();

                            // The .htaccess file needs the absolute server path of .htpasswd, so
                            // that path is requested first, and an empty answer aborts.
                            NiAbsolutenPfadAuslesenAnfrage vAbsolutenPfadAuslesenAnfrage = (NiAbsolutenPfadAuslesenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.AbsolutenPfadAuslesen);
                            vAbsolutenPfadAuslesenAnfrage.RelativerPfad = @"./.htpasswd";
                            vPHPDateizugriff.AnfragenListe.Add(vAbsolutenPfadAuslesenAnfrage);
                            vPHPDateizugriff.AnfragenAusfuehren();

                            string vAbsoluterPfad = string.Empty;


                            if (vAbsolutenPfadAuslesenAnfrage.Ergebnis == null
                                || !vAbsolutenPfadAuslesenAnfrage.Ergebnis.Erfolgreich
                                || string.IsNullOrEmpty((vAbsolutenPfadAuslesenAnfrage.Ergebnis as NiAbsolutenPfadAuslesenErgebnis).AbsoluterPfad))
                            {
                                throw new NexException(mVorgang, @"Fehler beim auslesen des absoluten Pfads der .htpasswd!");
                            }
                            else
                            {
                                vAbsoluterPfad = (vAbsolutenPfadAuslesenAnfrage.Ergebnis as NiAbsolutenPfadAuslesenErgebnis).AbsoluterPfad;
                            }

                            vPHPDateizugriff.AnfragenListe.Clear();

                            NiDateiErstellenAnfrage vDateiErstellenAnfrage = (NiDateiErstellenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiErstellen);
                            vDateiErstellenAnfrage.Pfad = @"./.htaccess";
                            // Environment.NewLine of the client machine separates the directives,
                            // and the AuthUserFile line points at the path just read.
                            vDateiErstellenAnfrage.Inhalt = string.Format("AuthType Basic {0}AuthName \"Please enter your ID and password\" {0}AuthUserFile {1} {0}require valid-user{0} ", Environment.NewLine, vAbsoluterPfad);
                            vPHPDateizugriff.AnfragenListe.Add(vDateiErstellenAnfrage);
                            vPHPDateizugriff.AnfragenAusfuehren();
                        }

                        #endregion

                    }
                    else
                    {
                        #region HtaccessScxhutzMitPHPFunktion

                        vPHPDateizugriff.AnfragenListe.Clear();

                        NiDateiErstellenAnfrage vDateiErstellenAnfrage = (NiDateiErstellenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiErstellen);
                        // A single request carries the same credential line as the .htpasswd
                        // branch; the connector receives the bracketed path as it stands.
                        vDateiErstellenAnfrage.Pfad = @"[htaccess]";
                        vDateiErstellenAnfrage.Inhalt = string.Format("{0}:{{SHA}}{1}", RenviTiaHtaccessBenutzer, NcCryptographyHelper.SH1HashErzeugen(RenviTiaHtaccessPasswort));
                        vPHPDateizugriff.AnfragenListe.Add(vDateiErstellenAnfrage);
                        vPHPDateizugriff.AnfragenAusfuehren();

                        #endregion
                    }
                }
            }
            catch (Exception vException)
            {
                // All failures are rewrapped, with the original exception kept as the inner
                // exception.
                throw new NexWebException(string.Format("Fehler beim anlegen des htaccess-Schutz: {0}", vException.Message), vException);
            }
        }

        internal void WebshopParameterErmitteln()
        {
            // The version text is parsed with en-GB number format so a dot is the decimal
            // separator regardless of machine culture: "2.15" becomes 2.15.
            IFormatProvider vEnglischeFormatierung = CultureInfo.GetCultureInfo("en-GB").NumberFormat;

            // The GZip flag and connector version are requested together in one execution.
            NiPHPConnector vPHPDateizugriff = PHPConnectorErstellen();
            vPHPDateizugriff.AnfragenListe.Clear();

            NiVariablenAnfrage vGZipAnfrage = (NiVariablenAnfrage)vPHPDateizugriff.NeueVariablenAnfrage(NeVariablen.GZipVorhanden);
            vPHPDateizugriff.AnfragenListe.Add(vGZipAnfrage);

            NiVariablenAnfrage vConnectorVersionAnfrage = (NiVariablenAnfrage)vPHPDateizugriff.NeueVariablenAnfrage(NeVariablen.PHPConnectorVersion);
            vPHPDateizugriff.AnfragenListe.Add(vConnectorVersionAnfrage);

            vPHPDateizugriff.AnfragenAusfuehren();

            // Only the exact string "1" counts; any other answer or a failed query sets the flag
            // to false.
            if (vGZipAnfrage.Ergebnis != null && vGZipAnfrage.Ergebnis.Erfolgreich && (vGZipAnfrage.Ergebnis as NiVariablenErgebnis).Inhalt == "1")
            {
                mGZipInstalliert = true;
            }
            else
            {
                mGZipInstalliert = false;
            }

            // When the version query fails, the previous value of mConnectorVersion is kept.
            if (vConnectorVersionAnfrage.Ergebnis != null && vConnectorVersionAnfrage.Ergebnis.Erfolgreich)
            {
                string vKorrigierterPHPConnector = string.Empty;
                string vPHPConnectorVersion = (vConnectorVersionAnfrage.Ergebnis as NiVariablenErgebnis).Inhalt;

                mConnectorVersion = Convert.ToDouble(vPHPConnectorVersion, vEnglischeFormatierung);

                // The version check also supplies replacement connector content; an update runs
                // only when the version is not current and content was returned.
                bool vAktuell = NcPHPConnectorenVersionen.PruefenObPHPConnectorVersionAktuell(vPHPConnectorVersion, out vKorrigierterPHPConnector);

                if (!vAktuell && !string.IsNullOrEmpty(vKorrigierterPHPConnector))
                {
                    PHPConnectorAktualisieren(vPHPConnectorVersion, vKorrigierterPHPConnector);
                }
            }
        }

        internal void PHPConnectorAktualisieren(string pPHPConnectorVersion, string pPHPConnectorDatei)
        {
            // The current file name is saved because HTTPDateiName is switched during the steps
            // and the finally block must restore it.
            string vHTTPDateiName = HTTPDateiName;
            string vGesicherteDatei = null;

            try
            {
                //dieser part wurde extra gemacht da sich die ursprünglicher Datei im direkten schreibzugriff befindet
                //und daher zu problemen führen könnnte falls die Datei während des aktualisieren gerade abgefragt wird.
                //schreibe also erst die neue Datei in eine temporäre datei und ersetze später die alte datei
                string vNeuerHttpDateiname = "renvitia-connectorNEU.php";
                // Dots and commas of the version become underscores, and a 14-digit local
                // timestamp is appended, so version "2.1" yields a name starting
                // "renvitia-connector-Backup-v2_1-".
                string vDateiSicherungsname = string.Format("renvitia-connector-Backup-v{0}-{1}.php", pPHPConnectorVersion.Replace(".", "_").Replace(",", "_"), DateTime.Now.ToString("yyyyMMddHHmmss"));

                NiPHPConnector vPHPDateizugriff = PHPConnectorErstellen();

                #region neue datei anlegen

                //1. neue Datei anlegen

                vPHPDateizugriff.AnfragenListe.Clear();

                // The first step writes the new content next to the running file under a staging
                // name, then lists the directory to confirm the file exists.
                NiDateiErstellenAnfrage vDateiErstellenAnfrage = (NiDateiErstellenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiErstellen);
                vDateiErstellenAnfrage.Pfad = string.Format(@"./{0}", vNeuerHttpDateiname);
                vDateiErstellenAnfrage.Inhalt = pPHPConnectorDatei;
                vPHPDateizugriff.AnfragenListe.Add(vDateiErstellenAnfrage);

                NiAuflistenAnfrage vAuflistenAnfrage = (NiAuflistenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.Auflisten);
                vAuflistenAnfrage.Verzeichnis = @"./";
                vPHPDateizugriff.AnfragenListe.Add(vAuflistenAnfrage);

                vPHPDateizugriff.AnfragenAusfuehren();

                // A failed creation, a failed listing or a missing staging name raises ID_242 and
                // leaves the running file unchanged.
                if (!vDateiErstellenAnfrage.Ergebnis.Erfolgreich
                    || !vAuflistenAnfrage.Ergebnis.Erfolgreich
                    || !(vAuflistenAnfrage.Ergebnis as NiAuflistenErgebnis).Dateien.Contains(@"renvitia-connectorNEU.php"))
                {
                    throw new NexException(mVorgang, Texte.ID_242);
                }

                //2. "Neue Datei" auf die verwendete HTTPDateiName setzen

                HTTPDateiName = vNeuerHttpDateiname;

                #endregion
                #region alte datei ersetzen


                // schiebe die alte datei in ordner als backup
                vPHPDateizugriff.AnfragenListe.Clear();

                // Moves the running connector file to the backup name, with HTTPDateiName already
                // pointing at the staging file, then confirms the backup through the listing.
                NiDateiVerschiebenAnfrage vDateiVerschiebenAnfrage = (NiDateiVerschiebenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiVerschieben);
                vDateiVerschiebenAnfrage.QuellPfad = string.Format(@"./{0}", vHTTPDateiName);
                vDateiVerschiebenAnfrage.ZielPfad = string.Format(@"./{0}", vDateiSicherungsname);
                vPHPDateizugriff.AnfragenListe.Add(vDateiVerschiebenAnfrage);

                vAuflistenAnfrage = (NiAuflistenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.Auflisten);
                vAuflistenAnfrage.Verzeichnis = @"./";
                vPHPDateizugriff.AnfragenListe.Add(vAuflistenAnfrage);

                vPHPDateizugriff.AnfragenAusfuehren();

                if (!vDateiErstellenAnfrage.Ergebnis.Erfolgreich
                    || !vAuflistenAnfrage.Ergebnis.Erfolgreich
                    || !(vAuflistenAnfrage.Ergebnis as NiAuflistenErgebnis).Dateien.Contains(vDateiSicherungsname))
                {
                    throw new NexException(mVorgang, Texte.ID_243);
                }

                //2. Den HttpDateinamen auf den Sicherungsnamen setzen
                HTTPDateiName = vDateiSicherungsname;
                // Recorded only after the backup move was confirmed; from here on, a failure
                // triggers the move back in the catch block.
                vGesicherteDatei = vDateiSicherungsname;


                // schieben die neue datei in an den ursprünglichen ort
                vPHPDateizugriff.AnfragenListe.Clear();

                // The final move puts the staging file at the original name.
                vDateiVerschiebenAnfrage = (NiDateiVerschiebenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiVerschieben);
                vDateiVerschiebenAnfrage.QuellPfad = string.Format(@"./{0}", vNeuerHttpDateiname);
                vDateiVerschiebenAnfrage.ZielPfad = string.Format(@"./{0}", vHTTPDateiName);
                vPHPDateizugriff.AnfragenListe.Add(vDateiVerschiebenAnfrage);

                vAuflistenAnfrage = (NiAuflistenAnfrage)vPHPDateizugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.Auflisten);
                vAuflistenAnfrage.Verzeichnis = @"./";
                vPHPDateizugriff.AnfragenListe.Add(vAuflistenAnfrage);

                vPHPDateizugriff.AnfragenAusfuehren();

                if (!vDateiErstellenAnfrage.Ergebnis.Erfolgreich
                    || !vAuflistenAnfrage.Ergebnis.Erfolgreich
                    || !(vAuflistenAnfrage.Ergebnis as NiAuflistenErgebnis).Dateien.Contains(vHTTPDateiName))
                {
                    throw new NexException(mVorgang, Texte.ID_244);
                }

                #endregion
            }
            catch (Exception vException)
            {
                // Failures are logged and not rethrown, so callers such as
                // WebshopParameterErmitteln continue with the version value already set.
                NcEnvironment.Log.Error(vException, false, Texte.ID_245, vException.Message);

                // If the backup was taken, a new connector tries to move it back to the original
                // name; a failure of that restore is only logged.
                if (vGesicherteDatei != null)
                {
                    // gesicherte Datei wieder an den ursprünglichen Ort schieben
                    try
                    {
                        NiPHPConnector vWiederherstellenZugriff = PHPConnectorErstellen();
                        vWiederherstellenZugriff.AnfragenListe.Clear();

                        NiDateiVerschiebenAnfrage vRueckVerschiebenAnfrage = (NiDateiVerschiebenAnfrage)vWiederherstellenZugriff.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiVerschieben);
                        vRueckVerschiebenAnfrage.QuellPfad = string.Format(@"./{0}", vGesicherteDatei);
                        vRueckVerschiebenAnfrage.ZielPfad = string.Format(@"./{0}", vHTTPDateiName);
                        vWiederherstellenZugriff.AnfragenListe.Add(vRueckVerschiebenAnfrage);

                        vWiederherstellenZugriff.AnfragenAusfuehren();
                    }
                    catch (Exception vWiederherstellenException)
                    {
                        NcEnvironment.Log.Error(vWiederherstellenException, false, Texte.ID_245, vWiederherstellenException.Message);
                    }
                }
            }
            finally
            {
                //3. Reseten der .HTTPDateiName
                HTTPDateiName = vHTTPDateiName;
            }
        }

        /// <summary>
        /// Downloads the connector script, places it over FTP in a renvitia folder under the web
        /// path found from OrdnerStruktur and DateiStruktur, then tests it; each failed FTP step
        /// raises its own message.
        /// </summary>
        internal void PHPConnectorDateiHochladen(string pFTPServer, int pFTPPort, string pFTPBenutzer, string pFTPPasswort)
        {
            NcHttp vHTTP = new NcHttp();
            byte[] vHTTPRequestContent = vHTTP.DownloadDatei(@"http://www.downloads.example/download.php");

            // A null download result aborts with ID_246 before any FTP connection is made.
            if (vHTTPRequestContent == null)
            {
                throw new NexException(Texte.ID_246);
            }

            NcPHPConnectorUpload vPHPConnectorUpload = new NcPHPConnectorUpload(pFTPServer, pFTPPort, pFTPBenutzer, pFTPPasswort);

            string vHTTPPfad = string.Empty;
            bool vErgebnis = false;

            // PfadErmitteln returns the located web path through vHTTPPfad; false aborts with
            // ID_247.
            vErgebnis = vPHPConnectorUpload.PfadErmitteln(OrdnerStruktur, DateiStruktur, MaximalOrdnerTiefe, out vHTTPPfad);

            if (!vErgebnis)
            {
                throw new NexException(mVorgang, Texte.ID_247);
            }

            // The folder is first created with 0755 as passed; if the test then fails, the second
            // attempt recreates it with 0775.
            vErgebnis = vPHPConnectorUpload.OrdnerErstellen(vHTTPPfad, @"renvitia", 0755);

            if (!vErgebnis)
            {
                throw new NexException(mVorgang, Texte.ID_248);
            }

            // The upload directory is the located path plus "/renvitia", matching the folder just
            // created.
            string vUploadVerszeichnis = string.Format(@"{0}/{1}", vHTTPPfad, @"renvitia");

            vErgebnis = vPHPConnectorUpload.DateiErstellen(vUploadVerszeichnis, @"renvitia-connector.php", vHTTPRequestContent, 0755);

            if (!vErgebnis)
            {
                throw new NexException(mVorgang, Texte.ID_249);
            }

            // The test runs with directory renvitia and the current credentials, and restores the
            // previous settings itself, so HTTPVerzeichnis changes only at the end.
            bool vDirekterServerzugriffErfolgreich = true;

            try
            {
                VerbindungTesten(HTTPProtokoll, @"renvitia", HTTPBenutzer, HTTPPasswort, HtaccessSchutzDurchRenviTia, UTF8DekodierungVerwenden, AufrufVerzoegerungVerwenden, AufrufVerzoegerung);
            }
            catch
            {
                vDirekterServerzugriffErfolgreich = false;
            }

            // Retry: delete the folder, recreate it with 0775, upload again and test; if the
            // second test also fails, the folder is deleted and ID_250 is raised.
            if (!vDirekterServerzugriffErfolgreich)
            {
                // Ordner wieder löschen
                vErgebnis = vPHPConnectorUpload.OrdnerLoeschen(vHTTPPfad, @"renvitia");

                if (!vErgebnis)
                {
                    throw new NexException(mVorgang, Texte.ID_250);
                }

                vErgebnis = vPHPConnectorUpload.OrdnerErstellen(vHTTPPfad, @"renvitia", 0775);

                if (!vErgebnis)
                {
                    throw new NexException(mVorgang, Texte.ID_248);
                }

                vErgebnis = vPHPConnectorUpload.DateiErstellen(vUploadVerszeichnis, @"renvitia-connector.php", vHTTPRequestContent, 0755);

                try
                {
                    VerbindungTesten(HTTPProtokoll, @"renvitia", HTTPBenutzer, HTTPPasswort, HtaccessSchutzDurchRenviTia, UTF8DekodierungVerwenden, AufrufVerzoegerungVerwenden, AufrufVerzoegerung);
                }
                catch
                {
                    vErgebnis = vPHPConnectorUpload.OrdnerLoeschen(vHTTPPfad, @"renvitia");

                    throw new NexException(mVorgang, Texte.ID_250);
                }
            }

            // Set only after a successful test; this updates the working copy, not the settings
            // store, so it persists only through a later EinstellungenSpeichern.
            HTTPVerzeichnis = @"renvitia";
        }
    }
}
