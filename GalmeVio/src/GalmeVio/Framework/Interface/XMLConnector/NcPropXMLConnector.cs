/*
 * Holds the XML connector's settings as properties that read and write through the NcEinstellungen
 * base class. Each getter calls EigenschaftLaden with a default value and a lambda pointing back
 * at the same property. Each setter passes the new value to EigenschaftGeandert with that same
 * lambda. All six properties carry the QuellUndZielAbhaengig setting attribute. They are grouped
 * by connection kind: a local directory for local files, and server, directory, user and password
 * for FTP, alongside the shared connection kind and file name pattern; the constructor only hands
 * the process to the base.
 */
namespace GalmeVio.Framework.Interface.XMLConnector
{
    using GalmeVio.Common.Enumerations;
    using GalmeVio.Framework.General;
    using GalmeVio.Framework.General.Attribute;
    using GalmeVio.Framework.General.Vorgaenge;

    /// <summary>
    /// Eigenschaften für die Einstellungen zum NcXMLConnector
    /// </summary>
    public class NcPropXMLConnector : NcEinstellungen
    {
        /// <summary>
        /// Datei Verbindungsart
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public NeDateiVerbindungsArten DateiVerbindungsArt
        {
            get
            {
                // Lokal is passed as the default connection kind, and the lambda given with it
                // points back at this same property.
                return this.EigenschaftLaden<NeDateiVerbindungsArten>(NeDateiVerbindungsArten.Lokal, () => this.DateiVerbindungsArt);
            }

            set
            {
                // Hands the new value to the base class with a lambda pointing at this property,
                // the same pairing the getter uses, so reads and writes refer to one setting.
                this.EigenschaftGeandert(() => this.DateiVerbindungsArt, value);
            }
        }

        /// <summary>
        /// Muster des Dateinamens
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string DateiNamenMuster
        {
            get
            {
                // An empty string is passed as the default pattern.
                return this.EigenschaftLaden<string>(string.Empty, () => this.DateiNamenMuster);
            }

            set
            {
                this.EigenschaftGeandert(() => this.DateiNamenMuster, value);
            }
        }

        #region Eigenschaften DateiVerbindungsArt "Lokale Datei"

        /// <summary>
        /// XML lokales Verzeichnis
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string LokalesVerzeichnis
        {
            get
            {
                // Grouped under the Lokal connection kind, but nothing here ties reading or
                // writing it to the current DateiVerbindungsArt; the default is an empty string.
                return this.EigenschaftLaden<string>(string.Empty, () => this.LokalesVerzeichnis);
            }

            set
            {
                this.EigenschaftGeandert(() => this.LokalesVerzeichnis, value);
            }
        }

        #endregion

        #region Eigenschaften DateiVerbindungsArt "FTP"

        /// <summary>
        /// FTP Server
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string FTPServer
        {
            get
            {
                // Like the other three FTP settings, this uses an empty-string default and does
                // not check whether DateiVerbindungsArt selects FTP.
                return this.EigenschaftLaden<string>(string.Empty, () => this.FTPServer);
            }

            set
            {
                this.EigenschaftGeandert(() => this.FTPServer, value);
            }
        }

        /// <summary>
        /// FTP Verzeichnis
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string FTPVerzeichnis
        {
            get
            {
                return this.EigenschaftLaden<string>(string.Empty, () => this.FTPVerzeichnis);
            }

            set
            {
                this.EigenschaftGeandert(() => this.FTPVerzeichnis, value);
            }
        }

        /// <summary>
        /// FTP Benutzername
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string FTPBenutzer
        {
            get
            {
                return this.EigenschaftLaden<string>(string.Empty, () => this.FTPBenutzer);
            }

            set
            {
                this.EigenschaftGeandert(() => this.FTPBenutzer, value);
            }
        }

        /// <summary>
        /// FTP Passwort
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string FTPPasswort
        {
            get
            {
                // The password goes through the same base-class load and change calls as every
                // other setting here, with no separate handling in this class.
                return this.EigenschaftLaden<string>(string.Empty, () => this.FTPPasswort);
            }

            set
            {
                this.EigenschaftGeandert(() => this.FTPPasswort, value);
            }
        }

        #endregion Eigenschaften DateiVerbindungsArt "FTP"

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcPropXMLConnector(NiVorgang pVorgang)
            : base(pVorgang)
        {
        }
    }
}
