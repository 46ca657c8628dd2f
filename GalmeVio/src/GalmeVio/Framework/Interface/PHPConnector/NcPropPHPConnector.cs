/*
 * Holds the PHP connector settings of one process: HTTP access to the connector, an optional delay
 * between calls and an optional FTP upload of the connector. Every property is marked
 * NaEinstellung and reads through EigenschaftLaden with a default and an expression naming itself.
 * It writes through EigenschaftGeandert with the same expression, so the class keeps no fields of
 * its own.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Gespeicherte Einstellungen des PHP-Connectors je Vorgang.
    /// </summary>
    internal class NcPropPHPConnector : NcEinstellungen
    {
        /// <summary>
        /// The settings belong to the process passed in, which is handed to the base class.
        /// </summary>
        public NcPropPHPConnector(NiVorgang pVorgang)
            : base(pVorgang)
        { }

        /// <summary>
        /// HTTP-Protokoll (http/https)
        /// </summary>
        [NaEinstellung()]
        public NeHttpProtokolle HTTPProtokoll
        {
            // When nothing is stored, the getter yields the given default, here Http; the other
            // properties work the same way with their own defaults.
            get { return this.EigenschaftLaden<NeHttpProtokolle>(NeHttpProtokolle.Http, () => this.HTTPProtokoll); }
            // The setter passes the same property expression as the getter, so reading and writing
            // refer to one setting; a new property has to repeat this pairing.
            set { this.EigenschaftGeandert(() => this.HTTPProtokoll, value); }
        }

        /// <summary>
        /// Verzeichnis des PHP-Connectors unter der Domain
        /// </summary>
        [NaEinstellung()]
        public string HTTPVerzeichnis
        {
            // Unset reads as an empty string.
            get { return this.EigenschaftLaden<string>(string.Empty, () => this.HTTPVerzeichnis); }
            set { this.EigenschaftGeandert(() => this.HTTPVerzeichnis, value); }
        }

        /// <summary>
        /// Benutzer für die Basis-Authentifizierung
        /// </summary>
        [NaEinstellung()]
        public string HTTPBenutzer
        {
            // User and password below default to empty strings.
            get { return this.EigenschaftLaden<string>(string.Empty, () => this.HTTPBenutzer); }
            set { this.EigenschaftGeandert(() => this.HTTPBenutzer, value); }
        }

        /// <summary>
        /// Passwort für die Basis-Authentifizierung
        /// </summary>
        [NaEinstellung()]
        public string HTTPPasswort
        {
            get { return this.EigenschaftLaden<string>(string.Empty, () => this.HTTPPasswort); }
            set { this.EigenschaftGeandert(() => this.HTTPPasswort, value); }
        }

        /// <summary>
        /// Verzeichnisschutz (htaccess) durch RenviTia anlegen lassen
        /// </summary>
        [NaEinstellung()]
        public bool HtaccessSchutzDurchRenviTia
        {
            // Unset reads as false, as do the other switches in this class.
            get { return this.EigenschaftLaden<bool>(false, () => this.HtaccessSchutzDurchRenviTia); }
            set { this.EigenschaftGeandert(() => this.HtaccessSchutzDurchRenviTia, value); }
        }

        /// <summary>
        /// Ergebnisse UTF-8 dekodieren
        /// </summary>
        [NaEinstellung()]
        public bool UTF8DekodierungVerwenden
        {
            get { return this.EigenschaftLaden<bool>(false, () => this.UTF8DekodierungVerwenden); }
            set { this.EigenschaftGeandert(() => this.UTF8DekodierungVerwenden, value); }
        }

        /// <summary>
        /// Aufrufe verzögern
        /// </summary>
        [NaEinstellung()]
        public bool AufrufVerzoegerungVerwenden
        {
            // Switches the delay on; the length itself comes from AufrufVerzoegerung.
            get { return this.EigenschaftLaden<bool>(false, () => this.AufrufVerzoegerungVerwenden); }
            set { this.EigenschaftGeandert(() => this.AufrufVerzoegerungVerwenden, value); }
        }

        /// <summary>
        /// Verzögerung der Aufrufe in Millisekunden
        /// </summary>
        [NaEinstellung()]
        public int AufrufVerzoegerung
        {
            // Unset reads as 0 milliseconds.
            get { return this.EigenschaftLaden<int>(0, () => this.AufrufVerzoegerung); }
            set { this.EigenschaftGeandert(() => this.AufrufVerzoegerung, value); }
        }

        /// <summary>
        /// Den PHP-Connector automatisch per FTP hochladen
        /// </summary>
        [NaEinstellung()]
        public bool AutomatischenConnectorUploadVerwenden
        {
            // The FTP settings below serve this upload; when unset, the upload is off.
            get { return this.EigenschaftLaden<bool>(false, () => this.AutomatischenConnectorUploadVerwenden); }
            set { this.EigenschaftGeandert(() => this.AutomatischenConnectorUploadVerwenden, value); }
        }

        /// <summary>
        /// FTP-Server für den Connector-Upload
        /// </summary>
        [NaEinstellung()]
        public string FTPServer
        {
            // Unset reads as an empty server name.
            get { return this.EigenschaftLaden<string>(string.Empty, () => this.FTPServer); }
            set { this.EigenschaftGeandert(() => this.FTPServer, value); }
        }

        /// <summary>
        /// FTP-Port für den Connector-Upload
        /// </summary>
        [NaEinstellung()]
        public int FTPPort
        {
            // Unset reads as 21, the standard FTP control port.
            get { return this.EigenschaftLaden<int>(21, () => this.FTPPort); }
            set { this.EigenschaftGeandert(() => this.FTPPort, value); }
        }

        /// <summary>
        /// FTP-Benutzer für den Connector-Upload
        /// </summary>
        [NaEinstellung()]
        public string FTPBenutzer
        {
            get { return this.EigenschaftLaden<string>(string.Empty, () => this.FTPBenutzer); }
            set { this.EigenschaftGeandert(() => this.FTPBenutzer, value); }
        }

        /// <summary>
        /// FTP-Passwort für den Connector-Upload
        /// </summary>
        [NaEinstellung()]
        public string FTPPasswort
        {
            get { return this.EigenschaftLaden<string>(string.Empty, () => this.FTPPasswort); }
            // As with every setter here, the value is handed to EigenschaftGeandert unchanged.
            set { this.EigenschaftGeandert(() => this.FTPPasswort, value); }
        }
    }
}
