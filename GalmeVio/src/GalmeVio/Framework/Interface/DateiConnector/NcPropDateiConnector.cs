namespace GalmeVio.Framework.Interface.DateiConnector
{
    #region Using Directives

    using System;
    using System.Linq.Expressions;
    using GalmeVio.Framework.General;
    using GalmeVio.Framework.General.Attribute;
    using GalmeVio.Framework.General.Vorgaenge;
    using GalmeVio.Common.Enumerations;

    #endregion Using Directives

    #region Class NcPropDateiConnector

    /// <summary>
    /// Base Klasse für die Dateiprotokoll basierenden Konnektoren (SFTP,FTPS,WEBDAV)
    /// </summary>
    public class NcPropDateiConnector : NcEinstellungen
    {
        #region Allgemeine Einstellungen

        /// <summary>
        /// Die DateiVerbindungsArt über die mit den Dateien hantiert wird
        /// </summary>
        [NaEinstellung()]
        public NeDateiVerbindungsArten DateiVerbindungsArt
        {
            // Each setting is loaded with its default and saved through an expression naming the
            // property itself, so the property name serves as the storage key and renaming it
            // loses stored values.
            get { return this.EigenschaftLaden(NeDateiVerbindungsArten.Lokal, () => this.DateiVerbindungsArt); }
            set { this.EigenschaftGeandert(() => this.DateiVerbindungsArt, value); }
        }

        /// <summary>
        /// Der Dateiname
        /// </summary>
        [NaEinstellung()]
        public String DateiNamenMuster
        {
            // An empty pattern is the default; what it matches depends on how the model applies
            // it.
            get { return this.EigenschaftLaden("", () => this.DateiNamenMuster); }
            set { this.EigenschaftGeandert(() => this.DateiNamenMuster, value); }
        }
        #endregion

        #region Lokale Einstellungen
        /// <summary>
        /// Das lokale Verzeichnis für die Dateien 
        /// </summary>
        [NaEinstellung()]
        public String LokalesVerzeichnis
        {
            // Empty by default and must be configured when local drive access is used.
            get { return this.EigenschaftLaden("", () => this.LokalesVerzeichnis); }
            set { this.EigenschaftGeandert(() => this.LokalesVerzeichnis, value); }
        }
        #endregion 

        #region FTP-Einstellungen

        /// <summary>
        /// Der FTP-Server
        /// </summary>
        [NaEinstellung()]
        public String FTPServer
        {
            get { return this.EigenschaftLaden("", () => this.FTPServer); }
            set { this.EigenschaftGeandert(() => this.FTPServer, value); }
        }

        /// <summary>
        /// Der FTP-Port
        /// </summary>
        [NaEinstellung()]
        public int FTPPort
        {
            // Defaults to 21, the standard FTP control port.
            get { return this.EigenschaftLaden(21, () => this.FTPPort); }
            set { this.EigenschaftGeandert(() => this.FTPPort, value); }
        }

        /// <summary>
        /// Das FTP-Verzeichnis
        /// </summary>
        [NaEinstellung()]
        public String FTPVerzeichnis
        {
            get { return this.EigenschaftLaden("", () => this.FTPVerzeichnis); }
            set { this.EigenschaftGeandert(() => this.FTPVerzeichnis, value); }
        }

        /// <summary>
        /// Der FTP-Benutzer
        /// </summary>
        [NaEinstellung()]
        public String FTPBenutzer
        {
            get { return this.EigenschaftLaden("", () => this.FTPBenutzer); }
            set { this.EigenschaftGeandert(() => this.FTPBenutzer, value); }
        }

        /// <summary>
        /// Das FTP-Passwort
        /// </summary>
        [NaEinstellung()]
        public String FTPPasswort
        {
            // Stored like every other setting through EigenschaftLaden, with no separate handling
            // here.
            get { return this.EigenschaftLaden("", () => this.FTPPasswort); }
            set { this.EigenschaftGeandert(() => this.FTPPasswort, value); }
        }

        #endregion

        #region SFTP-Einstellungen

        /// <summary>
        /// Der Dateipfad zum Private-Key für die Authentifizierung am SFTP-Server
        /// </summary>
        [NaEinstellung()]
        public String DateipfadPrivaterSchluessel
        {
            // Path to a private key file used instead of or alongside a password for SFTP login.
            get { return this.EigenschaftLaden("", () => this.DateipfadPrivaterSchluessel); }
            set { this.EigenschaftGeandert(() => this.DateipfadPrivaterSchluessel, value); }
        }

        #endregion

        #region WebDAV-Einstellungen

        /// <summary>
        /// Der WebDAV-Server
        /// </summary>
        [NaEinstellung()]
        public String WebDAVServer
        {
            get { return this.EigenschaftLaden("", () => this.WebDAVServer); }
            set { this.EigenschaftGeandert(() => this.WebDAVServer, value); }
        }

        /// <summary>
        /// Das WebDAV-Verzeichnis
        /// </summary>
        [NaEinstellung()]
        public String WebDAVVerzeichnis
        {
            get { return this.EigenschaftLaden("", () => this.WebDAVVerzeichnis); }
            set { this.EigenschaftGeandert(() => this.WebDAVVerzeichnis, value); }
        }

        /// <summary>
        /// Der WebDAV-Benutzer
        /// </summary>
        [NaEinstellung()]
        public String WebDAVBenutzer
        {
            get { return this.EigenschaftLaden("", () => this.WebDAVBenutzer); }
            set { this.EigenschaftGeandert(() => this.WebDAVBenutzer, value); }
        }

        /// <summary>
        /// Das WebDAV-Passwort
        /// </summary>
        [NaEinstellung()]
        public String WebDAVPasswort
        {
            get { return this.EigenschaftLaden("", () => this.WebDAVPasswort); }
            set { this.EigenschaftGeandert(() => this.WebDAVPasswort, value); }
        }

        #endregion

        #region HTTP-GET

        /// <summary>
        /// Die URL über die mit HTTP-GET die Anforderung übertragen wird
        /// </summary>
        [NaEinstellung()]
        public String HTTPUrl
        {
            // The URL that the request is sent to with HTTP GET.
            get { return this.EigenschaftLaden("", () => this.HTTPUrl); }
            set { this.EigenschaftGeandert(() => this.HTTPUrl, value); }
        }
        #endregion

        #region Dateien lesen

        /// <summary>
        /// Das Encoding, mit dem die Dateien gelesen und geschrieben werden
        /// </summary>
        [NaEinstellung()]
        public NeDateiEncodings DateiEncoding
        {
            // The same encoding is used for reading and writing; UTF8 is the default.
            get { return this.EigenschaftLaden(NeDateiEncodings.UTF8, () => this.DateiEncoding); }
            set { this.EigenschaftGeandert(() => this.DateiEncoding, value); }
        }
        #endregion

        #region Dateien löschen
        
        /// <summary>
        /// Dateien löschen
        /// </summary>
         [NaEinstellung()]
        public bool DateienLoeschen
        {
            // Defaults to true, so processed source files are removed unless this is turned off.
            get { return this.EigenschaftLaden(true, () => this.DateienLoeschen); }
            set { this.EigenschaftGeandert(() => this.DateienLoeschen, value); }
        }
        #endregion

        #region Sicherungsverzeichnis
        
        /// <summary>
        /// Die DateiVerbindungsArt über die Dateien gesichert werden
        /// </summary>
        [NaEinstellung()]
        public NeDateiVerbindungsArten SicherungsVerzeichnisVerbindungsArt
        {
            // Backup and error folders each have their own connection type, so they may use a
            // different transport from the source files.
            get { return this.EigenschaftLaden(NeDateiVerbindungsArten.Lokal, () => this.SicherungsVerzeichnisVerbindungsArt); }
            set { this.EigenschaftGeandert(() => this.SicherungsVerzeichnisVerbindungsArt, value); }
        }

        /// <summary>
        /// Das Sicherungsverzeichnis für die Dateien
        /// </summary>
        [NaEinstellung()]
        public String SicherungsVerzeichnis
        {
            get { return this.EigenschaftLaden("", () => this.SicherungsVerzeichnis); }
            set { this.EigenschaftGeandert(() => this.SicherungsVerzeichnis, value); }
        }
        #endregion
 
        #region Fehlerverzeichnis
        
        /// <summary>
        /// Die DateiVerbindungsArt über die mit den Fehlerhaften Dateien hantiert wird
        /// </summary>
        [NaEinstellung()]
        public NeDateiVerbindungsArten FehlerVerzeichnisVerbindungsArt
        {
            get { return this.EigenschaftLaden(NeDateiVerbindungsArten.Lokal, () => this.FehlerVerzeichnisVerbindungsArt); }
            set { this.EigenschaftGeandert(() => this.FehlerVerzeichnisVerbindungsArt, value); }
        }

        /// <summary>
        /// Das Fehlerverzeichnis für die Dateien
        /// </summary>
        [NaEinstellung()]
        public String FehlerVerzeichnis
        {
            // Faulty files are placed here by the error handling of the model.
            get { return this.EigenschaftLaden("", () => this.FehlerVerzeichnis); }
            set { this.EigenschaftGeandert(() => this.FehlerVerzeichnis, value); }
        }
        #endregion

        #region Trigger-Datei

        /// <summary>
        /// Sollen Triggerdateien verwendet werden.
        /// Wird der Wert auf true gestellt können Datein erst verarbeitet werden wenn die Triggerdateien da sind
        /// </summary>
        [NaEinstellung()]
        public bool TriggerDateienVerwenden
        {
            // When true, a data file is processed only once its matching trigger file exists.
            get { return this.EigenschaftLaden(false, () => this.TriggerDateienVerwenden); }
            set { this.EigenschaftGeandert(() => this.TriggerDateienVerwenden, value); }
        }

        /// <summary>
        /// Der Dateiname der Triggerdateien endet mit diesem Zeichen
        /// </summary>
        [NaEinstellung()]
        public String TriggerDateiNamenEndung
        {
            // Empty by default; must be set when trigger files are enabled so they can be told
            // apart from data files.
            get { return this.EigenschaftLaden("", () => this.TriggerDateiNamenEndung); }
            set { this.EigenschaftGeandert(() => this.TriggerDateiNamenEndung, value); }
        }

        /// <summary>
        /// Triggerdateien sichern
        /// </summary>
        [NaEinstellung()]
        public bool TriggerDateienSichern
        {
            // Controls whether trigger files are kept in the backup folder along with the data
            // files.
            get { return this.EigenschaftLaden(false, () => this.TriggerDateienSichern); }
            set { this.EigenschaftGeandert(() => this.TriggerDateienSichern, value); }
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Der Konstruktor 
        /// </summary>
        /// <param name="pVorgang"></param>
        public NcPropDateiConnector(NiVorgang pVorgang)
            : base(pVorgang)
        {
        }
        #endregion
    }
    #endregion Class NcPropDateiConnector
}
