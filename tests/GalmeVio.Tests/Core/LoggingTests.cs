/*
 * Checks the logger of the running main program: every level reaches both the log file and the
 * new-entry event, and a logging report with only the fatal level active sends an e-mail. Both
 * tests tag their messages with a fresh GUID marker, so entries from other code logging at the
 * same time are ignored. They run in the Hauptprogramm collection, whose fixture starts the
 * program once before them.
 */
extern alias Hauptprogramm;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Tests.Connectoren;
using Hauptprogramm::GalmeVio.Framework.General;
using Xunit;
using NcLogger = Hauptprogramm::GalmeVio.Framework.Diagnose.Logging.NcLogger;
using NcLoggingBericht = Hauptprogramm::GalmeVio.Framework.Diagnose.NcLoggingBericht;
using NcEmailKonto = Hauptprogramm::GalmeVio.Framework.General.NcEmailKonto;

namespace GalmeVio.Tests.Core
{
    [Collection("Hauptprogramm")]
    public class LoggingTests
    {
        /// <summary>
        /// Taking the fixture is enough for xUnit to run these tests after the program start.
        /// </summary>
        public LoggingTests(HauptprogrammFixture pProgramm)
        {
        }

        [Fact]
        public void EintraegeJederStufeErreichenLogdateiUndEreignis()
        {
            string lMarke = Guid.NewGuid().ToString("N");
            NcLogger lLog = (NcLogger)NcEnvironment.Log;
            List<NiLoggingEintrag> lErhalten = new List<NiLoggingEintrag>();
            // Only entries carrying this test's marker are kept; the lock guards the list in case
            // the event is raised on another thread.
            NdNeuerLoggingEintrag lHandler = e => { if (e.Nachricht.Contains(lMarke)) lock (lErhalten) lErhalten.Add(e); };
            lLog.NeuerLoggingEintragEvent += lHandler;
            try
            {
                lLog.Debug(false, "{0} Debug", lMarke);
                lLog.Info(false, "{0} Info", lMarke);
                lLog.Warn(false, "{0} Warn", lMarke);
                lLog.Error(false, "{0} Error", lMarke);
                lLog.Fatal(false, "{0} Fatal", lMarke);
            }
            finally
            {
                // Unsubscribing in finally keeps the handler off the shared logger even if a call
                // throws.
                lLog.NeuerLoggingEintragEvent -= lHandler;
            }

            // The five calls map in order to Debug, Information, Warnung, Fehler and
            // SchwerwiegenderFehler.
            Assert.Equal(new List<NeLoggingLevel> { NeLoggingLevel.Debug, NeLoggingLevel.Information, NeLoggingLevel.Warnung, NeLoggingLevel.Fehler, NeLoggingLevel.SchwerwiegenderFehler },
                lErhalten.Select(e => e.Level).ToList());
            string lDatei;
            // FileShare.ReadWrite lets the file be opened while the logger may still hold it open
            // for writing.
            using (FileStream lStream = new FileStream(Path.Combine(NcEnvironment.LogVerzeichnis, "Logdatei.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader lLeser = new StreamReader(lStream))
                lDatei = lLeser.ReadToEnd();
            foreach (string lStufe in new[] { "Debug", "Info", "Warn", "Error", "Fatal" })
                Assert.Contains(lMarke + " " + lStufe, lDatei);
        }

        [Fact]
        public void LoggingBerichtMeldetSchwerwiegendenFehlerOhneInformationPerEmail()
        {
            string lMarke = Guid.NewGuid().ToString("N");
            NcEmailKonto lKonto = new NcEmailKonto { FromName = lMarke + "@example.org", SmtpServer = "127.0.0.1", BenutzerName = "gv", Passwort = "gv" };
            lKonto.Port = int.Parse(Server.Wert("GV_SMTP_PORT", "2525"));
            NcEnvironment.EmailKonten.EmailKonten.Add(lKonto);
            // aktiv ist nur die Stufe SchwerwiegenderFehler, nicht Information
            NcLoggingBericht lBericht = new NcLoggingBericht { Name = lMarke, EmpfaengerEmailAdresse = "admin@example.org", AbsenderEmailKonto = lKonto.FromName };
            // Only SchwerwiegenderFehler is active, so the Fatal call below is the one that has to
            // produce the mail.
            lBericht.AktiveLogLevel.Add(NeLoggingLevel.SchwerwiegenderFehler);
            try
            {
                ((NcLogger)NcEnvironment.Log).Fatal(false, "{0} Fatal", lMarke);
            }
            finally
            {
                // The report and the account are removed again so that later tests do not send
                // mail through them.
                lBericht.LoggingBerichtDeregistrieren();
                NcEnvironment.EmailKonten.EmailKonten.Remove(lKonto);
            }

            // The marker in the sender name and in the message picks out this run's mail.
            Assert.Contains(lMarke + " Fatal", Server.EmpfangeneMail(lMarke));
        }
    }
}
