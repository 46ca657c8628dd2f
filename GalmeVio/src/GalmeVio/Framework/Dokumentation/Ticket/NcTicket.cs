/*
 * Sends a diagnostic mail for one customer: the constructor keeps the customer, and TicketSenden
 * sets up a mail account, builds the subject from the customer's name fields, attaches the
 * settings file and every matching log file that exists, then sends. Sender, recipient and login
 * all use the same fixed mailbox.
 */
using System;

using Filter = GalmeVio.Filter;
using GalmeVio.Common;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Common.Interface;
using GalmeVio.Framework;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
    class NcTicket
    {
        #region Private Member

        /// <summary>
        /// Set once by the constructor and read only when the subject is built, so a null customer
        /// makes TicketSenden fail at that point.
        /// </summary>
        private NiKunde mKunde;

        #endregion

        #region Properties

        #region Properties auslesen

        public String Betreff { get; set; }
        public String Beschreibung { get; set; }
        public NeTicketKategorie Kategorie { get; set; }

        #endregion

        #endregion

        #region Konstruktor
        
        internal NcTicket(NiKunde pKunde)
        {
            mKunde = pKunde;
        }

        #endregion

        internal void TicketSenden()
        {
            // E-Mail-reagenten einrichten.
            // ACHTUNG: Die folgenden Zeilen sind WICHTIG!
            //
            // !!! Nachstehend und im AppSettings dürfen weder Zugangsdaten noch Emailadresse verändert werden !!!

            string lAbsenderName = "error@mailhost.example"; // momentan ist letztendlich immer der error@-Reagent ausschlaggebend.
            string lEmpfaenger = "error@mailhost.example"; // siehe oben

            // Reagenteneinstellungen konfigurieren
            string lSmtpDomainAlsReagent = "mailhost.example"; // Domain des Reagenten, der Emails entgegennimmt
            string lReagentAlsUserName =   "error@mailhost.example"; // Username/Login des Reagenten/Postfachs ( direkter Email-Hoster account)
            string lReagentAlsPwd =        "<SMTP-PASSWORT>"; // zugehöriges Passwort

            // All four account values are set before NeueEmail is called, so the mail is created
            // from a fully configured account.
            NiEmailKonto lEmailKonto = new NcEmailKonto();
            lEmailKonto.BenutzerName = lReagentAlsUserName; lEmailKonto.Passwort = lReagentAlsPwd; 
            lEmailKonto.SmtpServer = lSmtpDomainAlsReagent; lEmailKonto.FromName = lAbsenderName;

            NiEmail lExpEmail = lEmailKonto.NeueEmail();

            lExpEmail.Betreff = TicketBetreffErstellen();
            lExpEmail.Text = TicketNachrichtErstellen();
            lExpEmail.Empfaenger.Add(lEmpfaenger);
            lExpEmail.AnlagenPacken = true;

            // The settings file is attached only if it exists in the program directory; a missing
            // file is skipped without error.
            String lStrAngangsDatei = System.IO.Path.Combine(NcEnvironment.ProgrammVerzeichnis, "AppSettings.sdf");
            if (System.IO.File.Exists(lStrAngangsDatei))
            {
                lExpEmail.Anlagen.Add(lStrAngangsDatei);
            }

            // Every file in the log directory whose name starts with Logdatei is attached;
            // System.IO.Directory.GetFiles throws if that directory does not exist.
            String[] lStrArrLogdateien = System.IO.Directory.GetFiles(NcEnvironment.LogVerzeichnis, "Logdatei*");
            foreach (String lStrLogDateiName in lStrArrLogdateien)
            {
                lStrAngangsDatei = System.IO.Path.Combine(NcEnvironment.ProgrammVerzeichnis, lStrLogDateiName);
                if (System.IO.File.Exists(lStrAngangsDatei))
                {
                    lExpEmail.Anlagen.Add(lStrAngangsDatei);
                }
            }

            // Sending comes last so that all attachments are already added; nothing here catches a
            // failure, so it reaches the caller.
            lExpEmail.Senden();
        }

        private String TicketBetreffErstellen()
        {
            // For name A, first name B and firm C the subject reads Logging-Bericht des Kunden A,
            // B (C).
            String lResult = String.Format("Logging-Bericht des Kunden {0}, {1} ({2})", mKunde.KundenName, mKunde.KundenVorname, mKunde.KundenFirma);

            return lResult;
        }

        private String TicketNachrichtErstellen()
        {
            String lResult = String.Empty;

            return lResult;
        }
    }
}
