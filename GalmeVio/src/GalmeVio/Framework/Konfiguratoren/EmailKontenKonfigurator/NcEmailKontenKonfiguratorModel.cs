using System;
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Common.Framework.Konfiguratoren;

namespace GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator
{
    /// <summary>
    /// Model für den Emailkonfigurator
    /// </summary>
    internal class NcEmailKontenKonfiguratorModel
    {
        /// <summary>
        /// DELEGATE für Emailkonteneventmanagemnet
        /// </summary>
        internal delegate void NdEmailKontenGeandert();

        /// <summary>
        /// Event zur Verteilung einer Emailkontenänderung
        /// </summary>
        internal event NdEmailKontenGeandert EmailKontenGeandertEvent;

        /// <summary>
        /// Liste mit allen konfigurierten Emailaccounts
        /// </summary>
        private List<NiEmailKonto> mEmailKonten = new List<NiEmailKonto>();

        /// <summary>
        /// die Emailkonten
        /// </summary>
        internal List<NiEmailKonto> EmailKonten
        {
            get { return mEmailKonten; }
        }

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public NcEmailKontenKonfiguratorModel()
        {
            // Runs before anyone can subscribe, so any change event raised during loading has no
            // listeners.
            EmailKontenListeAusAppSeetingsLaden();
        }

        /// <summary>
        /// EventHandler für das Löschen eines EmailKontos in der GUI
        /// </summary>
        /// <param name="pEmailKonto">das zu löschende EmailKonto</param>
        internal void EmailKontoLoeschenEventHandler(NcEmailKonto pEmailKonto)
        {
            EmailKontoLoeschen(pEmailKonto);
            EmailKontenListeInAppSeetingsSpeichern();
            if (EmailKontenGeandertEvent != null)
            {
                EmailKontenGeandertEvent();
            }
        }

        /// <summary>
        /// EventHandler für das Ändern eines EmailKontos in der GUI
        /// </summary>
        /// <param name="pEmailKonto">das zu änderte EmailKonto</param>
        internal void EmailKontoAendernEventHandler(NcEmailKonto pEmailKonto)
        {
            // An edit is a delete followed by a fresh create under the same address, so the
            // account moves to the end of the list and its single settings entry is written again.
            EmailKontoLoeschen(pEmailKonto);
            EmailKontoAnlegen(pEmailKonto);
            EmailKontenListeInAppSeetingsSpeichern();
            if (EmailKontenGeandertEvent != null)
            {
                EmailKontenGeandertEvent();
            }
        }

        /// <summary>
        /// Methode zum Anlegen eines neuen Emailkontos
        /// </summary>
        /// <param name="pEmailKonto">das Konto aus der GUI</param>
        internal void NeuesEmailKontoAnlegenEventHandler(NcEmailKonto pEmailKonto)
        {
            EmailKontoAnlegen(pEmailKonto);
            EmailKontenListeInAppSeetingsSpeichern();
            if (EmailKontenGeandertEvent != null)
            {
                EmailKontenGeandertEvent();
            }
        }

        #region ÖffentlicheMethoden
        /// <summary>
        /// Suchmethode zum Finden eines EmailKontos
        /// </summary>
        /// <param name="pEmailAdresse">der Name nach dem gesucht werden soll</param>
        /// <returns>das EmailKonto wenn vorhanden</returns>
        internal NiEmailKonto FindeEmailKonto(string pEmailAdresse)
        {
            // Accounts are matched by exact, case-sensitive comparison of FromName, which serves
            // as the account key throughout.
            foreach (NcEmailKonto emailKonto in mEmailKonten)
            {
                if (emailKonto.FromName == pEmailAdresse)
                {
                    return emailKonto;
                }
            }
            throw new NexException(string.Format(Uebersetzungen.Texte.ID_285, pEmailAdresse));
        }

        #endregion

        #region Verwaltungsmethoden
        /// <summary>
        /// Löschmethode zum Entfernen eines bestehenden EmailKontos
        /// </summary>
        /// <param name="pEmailKonto">das zu löschende EmailKonto</param>
        internal void EmailKontoLoeschen(NcEmailKonto pEmailKonto)
        {
            // toRemove stays null when no account matches; that null is still passed to Remove,
            // which then finds nothing to remove.
            NcEmailKonto toRemove = null;
            foreach (NcEmailKonto emailKonto in mEmailKonten)
            {
                if (emailKonto.FromName == pEmailKonto.FromName)
                {
                    toRemove = emailKonto;
                    break;
                }
            }
            mEmailKonten.Remove(toRemove);
        }

        /// <summary>
        /// Methode zur Registrierung eines neuen Emailaccounts in der Liste der registrierten Accounts
        /// </summary>
        /// <param name="pEmailKonto">das Packet mit den Accountdaten welches hierzu verwendet werden soll.</param>
        internal void EmailKontoAnlegen(NcEmailKonto pEmailKonto)
        {
            // Duplicate addresses are rejected before anything is written, so a failed create
            // leaves both the list and the settings unchanged.
            foreach (NcEmailKonto emailKonto in mEmailKonten)
            {
                if (emailKonto.FromName == pEmailKonto.FromName)
                {
                    throw new NexException(string.Format(Uebersetzungen.Texte.ID_286, pEmailKonto.FromName));
                }
            }

            // The account's own settings entry is written before it joins the list; the name list
            // that refers to it is only written afterwards by the calling handler.
            EmailKontoInAppSeetingsSpeichern(pEmailKonto);
            mEmailKonten.Add(pEmailKonto);
        }

        /// <summary>
        /// Methode zum Speichern eines Emailkontos in den Anwendungeinstellungen
        /// </summary>
        /// <param name="pEmailKonto">GalmeVio.Framework.General.NcEmailKonto</param>
        private void EmailKontoInAppSeetingsSpeichern(NcEmailKonto pEmailKonto)
        {
            // Settings for each account are keyed by its address. Only SMTP server, user name and
            // password are stored here; the address itself lives in the name list.
            NcPropEmailKontenKonfigurator propEmailKontenKonfigurator = new NcPropEmailKontenKonfigurator(pEmailKonto.FromName);

            propEmailKontenKonfigurator.SMTPServer = pEmailKonto.SmtpServer;
            propEmailKontenKonfigurator.Benutzername = pEmailKonto.BenutzerName;
            propEmailKontenKonfigurator.Passwort = pEmailKonto.Passwort;
        }

        /// <summary>
        /// Methode zum Speichern der Emailkontenliste in den Anwendungseinstellungen
        /// </summary>
        private void EmailKontenListeInAppSeetingsSpeichern()
        {
            // Only the addresses are saved, in list order, and on load each one is used to look up
            // that account's details.
            List<string> emailKontenListe = new List<string>();
            foreach (NcEmailKonto emailKonto in mEmailKonten)
            {
                emailKontenListe.Add(emailKonto.FromName);
            }

            NcPropEmailKontenListeKonfigurator propEmailKontenListe = new NcPropEmailKontenListeKonfigurator();
            propEmailKontenListe.EmailKonten = emailKontenListe;            
        }

        /// <summary>
        /// Methode zum Initialisieren der Liste der Emailkonten
        /// </summary>
        private void EmailKontenListeAusAppSeetingsLaden()
        {
            // A missing name list counts as no accounts configured, and the list stays empty. If
            // the list exists but a single account entry is missing, loading also stops there, and
            // accounts read before it stay in the list.
            try
            {
                NcPropEmailKontenListeKonfigurator propEmailKontenListe = new NcPropEmailKontenListeKonfigurator();
                List<string> emailKontenListe = propEmailKontenListe.EmailKonten;

                foreach (string emailKontenName in emailKontenListe)
                {
                    EmailKontoAusAppSeetingsLaden(emailKontenName);      
                }

                if (EmailKontenGeandertEvent != null)
                {
                    EmailKontenGeandertEvent();
                }
            }
            catch (NexAppSettingNichtGefunden)
            {
            }
        }

        /// <summary>
        /// Methode zum Laden eines Emailkontos aus den Anwendungseinstellungen in die Emailkontenliste
        /// </summary>
        private void EmailKontoAusAppSeetingsLaden(string pEmailKonto)
        {
            NcEmailKonto emailKonto = new NcEmailKonto();
            NcPropEmailKontenKonfigurator propEmailKonto = new NcPropEmailKontenKonfigurator(pEmailKonto);
          
            emailKonto.SmtpServer = propEmailKonto.SMTPServer;
            emailKonto.BenutzerName = propEmailKonto.Benutzername;
            emailKonto.Passwort = propEmailKonto.Passwort; 
            emailKonto.FromName = pEmailKonto;
            mEmailKonten.Add(emailKonto);
        }
        #endregion
    }
}
