using System;
using System.Net.Mail;
using System.Net;
using System.Xml.Serialization;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Common.Interface;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// E-Mail-Konto
    /// </summary>
    public class NcEmailKonto : NiEmailKonto
    {
        #region Eigenschaften

        /// <summary>
        /// Gets or sets the SmtpServer
        /// </summary>
        public string SmtpServer {
            get { return mSmtpServer; }
            set { mSmtpServer = value; }
        }

        /// <summary>
        /// Gets or sets the Port
        /// </summary>
        public int Port {
            get { return mPort; }
            set { mPort = value; }
        }

        /// <summary>
        /// Gets or sets the BenutzerName
        /// </summary>
        public string BenutzerName {
            get { return mBenutzerName; }
            set { mBenutzerName = value; }
        }

        /// <summary>
        /// Gets or sets the Passwort
        /// </summary>
        public string Passwort {
            get { return mPasswort; }
            set { mPasswort = value; }
        }

        /// <summary>
        /// Gets or sets the FromName
        /// </summary>
        public string FromName {
            get { return mFromName; }
            set { mFromName = value; }
        }

        /// <summary>
        /// Gets or sets the SmtpClient
        /// </summary>
        internal SmtpClient SmtpClient {
            get { return mSmtpClient; }
            set { mSmtpClient = value; }
        }

        #endregion

        #region Variablen

        private SmtpClient mSmtpClient;
        private string mSmtpServer = string.Empty;
        private int mPort = 25;
        private string mBenutzerName = string.Empty;
        private string mPasswort = string.Empty;
        private string mFromName = string.Empty;

        #endregion

        /// <summary>
        /// Konstruktor, um Formulare mit Standardeigenschaften gefüllt dort anzuzeigen
        /// </summary>
        public NcEmailKonto()
        {
        }

        /// <summary>
        /// Neue E-Mail anlegen
        /// </summary>
        /// <returns>Anlegen E-Mails möglich</returns>
        public NiEmail NeueEmail()
        {
            // The SMTP client is rebuilt for each new mail, so account changes made in between
            // take effect.
            CreateSmtpClient();
            NiEmail lEmail = new NcEmail(this);
            return lEmail;
        }

        /// <summary>
        /// Smtp initialisieren
        /// </summary>
        private void CreateSmtpClient()
        {
            try
            {
                string lFehlertext = string.Empty;
                // Created before the checks; when a check fails the error is only logged, and the
                // mail still gets a client without host or credentials.
                mSmtpClient = new SmtpClient();
                //Pflichtfelder prüfen
                if (string.IsNullOrEmpty(mSmtpServer) == true)
                {
                    lFehlertext = Texte.ID_110;
                    throw new NexException(lFehlertext);
                }

                if (string.IsNullOrEmpty(mBenutzerName) == true)
                {
                    lFehlertext = Texte.ID_111;
                    throw new NexException(lFehlertext);
                }

                mSmtpClient.Host = mSmtpServer;
                mSmtpClient.Port = mPort;
                NetworkCredential lNetwork = new NetworkCredential();
                lNetwork.UserName = mBenutzerName;
                lNetwork.Password = mPasswort;
                // Default credentials are switched off so the account's own name and password are
                // sent.
                mSmtpClient.UseDefaultCredentials = false;
                mSmtpClient.Credentials = lNetwork;
                // The value is in milliseconds: 300000 ms are 5 minutes.
                mSmtpClient.Timeout = 300000;     // Timeout nach 5 Mintunen
            }
            catch (Exception e)
            {
                NcEnvironment.Log.Error(e, false, Texte.ID_112, e.Message);
            }
        }

        /// <summary>
        /// To-String: Anzeige ist der Absendername
        /// </summary>
        /// <returns>Anzeige</returns>
        public override string ToString()
        {
            // Shows the sender address, so a list of accounts displays one address per entry.
            return FromName;
        }
    }
}
