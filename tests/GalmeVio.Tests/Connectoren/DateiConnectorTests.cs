/*
 * Tests the file connector against local folders and against HTTP, FTP, SFTP and WebDAV test
 * servers, and also tests the EDIFACT connector and two settings dialogs. Each test builds a
 * TestVorgang and puts its settings on it through an NcPropDateiConnector initializer. It then
 * creates a fresh controller with Connector, which picks those settings up. Reading, acknowledging
 * and error handling are checked by looking at the files left in the input, backup, error and
 * server folders. The server tests reach the remote side through local folders that AufDemServer
 * creates, so results are checked with plain Directory calls.
 */
extern alias Hauptprogramm;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.DateiConnector;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.Interface.DateiConnector;
using Hauptprogramm::GalmeVio.Framework.Interface.EDIFACTConnector;
using Xunit;

namespace GalmeVio.Tests.Connectoren
{
    public class DateiConnectorTests
    {
        /// <summary>Ein Connector mit den gespeicherten Einstellungen des Vorgangs (sie werden beim Anlegen des Models gelesen).</summary>
        private static NcDateiConnectorController Connector(NiVorgang pVorgang)
        {
            // Each call makes a new controller, so when a test writes twice the free names and
            // remaining files depend only on what is already in the folders.
            return new NcDateiConnectorController(pVorgang, new NcDateiConnectorKonfiguration());
        }

        [Fact]
        public void LokalMitTriggerSicherungFehlerordnerUndFreiemDateinamen()
        {
            string lBasis = Server.NeuerOrdner();
            // Separate input, backup and error folders under one fresh base folder, so each
            // assertion can count the files in one folder.
            string lEin = Path.Combine(lBasis, "ein"), lSicher = Path.Combine(lBasis, "sicher"), lFehler = Path.Combine(lBasis, "fehler");
            foreach (string lOrdner in new[] { lEin, lSicher, lFehler }) Directory.CreateDirectory(lOrdner);
            // The three documents are written with Encoding.Default, which the ANSI setting below
            // reads back; the umlauts make a wrong encoding show up in the content check.
            foreach (string lName in new[] { "a", "b", "c" }) File.WriteAllText(Path.Combine(lEin, lName + ".txt"), "Inhalt " + lName + " äö", Encoding.Default);
            // Only a and b get a trigger file, so c must be skipped while triggers are on.
            File.WriteAllText(Path.Combine(lEin, "a.txt.trg"), "1");
            File.WriteAllText(Path.Combine(lEin, "b.txt.trg"), "1");
            var lVorgang = new TestVorgang();
            // Only the settings this initializer leaves on lVorgang matter; the object itself is
            // not kept.
            new NcPropDateiConnector(lVorgang)
            {
                DateiVerbindungsArt = NeDateiVerbindungsArten.Lokal, DateiNamenMuster = "*.txt", LokalesVerzeichnis = lEin,
                TriggerDateienVerwenden = true, TriggerDateiNamenEndung = ".trg", TriggerDateienSichern = true,
                SicherungsVerzeichnis = lSicher, FehlerVerzeichnis = lFehler, DateiEncoding = NeDateiEncodings.ANSI
            };
            var lConnector = Connector(lVorgang);

            // nur Dateien mit Trigger; ANSI ist die Standardkodierung des Systems
            var lDokumente = lConnector.DokumenteEinlesen().OrderBy(d => d.DateiName).ToList();
            // c.txt has no trigger and is not read; sorting by name fixes the order of the two
            // documents.
            Assert.Equal(new[] { "a.txt", "b.txt" }, lDokumente.Select(d => d.DateiName));
            Assert.Equal("Inhalt a äö", lDokumente[0].Dokument);

            // a is acknowledged into the backup folder and b goes the error path with a message.
            lConnector.DateiQuittieren(lDokumente[0]);
            lConnector.FehlerhafteDateiBehandeln(lDokumente[1], "Zeile 3 fehlerhaft");
            // Both triggers are gone as well, so only the untriggered c.txt is left in the input
            // folder.
            Assert.Equal(new[] { "c.txt" }, Directory.GetFiles(lEin).Select(Path.GetFileName));
            // The backup copy keeps base name and extension with a hyphen and a 14-digit suffix
            // between them, e.g. a-<14 digits>.txt.
            Assert.Matches(@"^a-\d{14}\.txt$", Path.GetFileName(Directory.GetFiles(lSicher, "*.txt").Single()));
            Assert.Single(Directory.GetFiles(lSicher, "*.txt.trg"));
            // The message goes into a .log file named after the moved document plus .log; cutting
            // those 4 characters off must give an existing file.
            string lLog = Directory.GetFiles(lFehler, "*.log").Single();
            Assert.Equal("Zeile 3 fehlerhaft", File.ReadAllText(lLog));
            Assert.True(File.Exists(lLog.Substring(0, lLog.Length - 4)));

            // Schreiben: "*" wird zum ersten freien Namen; jede Kodierung so, wie sie heißt
            string lAus = Path.Combine(lBasis, "aus");
            // Enum.GetValues yields the values in ascending order, so the first encoding writes
            // aus.csv, because * becomes empty for the first free name, and the next ones write
            // aus1.csv, aus2.csv and aus3.csv.
            foreach (NeDateiEncodings lEncoding in Enum.GetValues(typeof(NeDateiEncodings)))
            {
                var lSchreiben = new TestVorgang();
                new NcPropDateiConnector(lSchreiben) { DateiNamenMuster = "aus*.csv", LokalesVerzeichnis = lAus, DateiEncoding = lEncoding };
                // Each pass uses a new Vorgang and controller, so the next free number can only
                // come from the files already in lAus.
                Connector(lSchreiben).DokumenteSchreiben("ä;1");
            }
            Func<string, byte[]> lBytes = n => File.ReadAllBytes(Path.Combine(lAus, n));
            // First file: UTF-8 with BOM, the three preamble bytes EF BB BF followed by C3 A4 for
            // ä.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF, 0xC3, 0xA4, (byte)';', (byte)'1' }, lBytes("aus.csv"));
            // Second file: ASCII cannot hold ä, so it is written as ?.
            Assert.Equal(Encoding.ASCII.GetBytes("?;1"), lBytes("aus1.csv"));
            // Third file: the system default encoding, with its preamble if it has one.
            Assert.Equal(Encoding.Default.GetPreamble().Concat(Encoding.Default.GetBytes("ä;1")), lBytes("aus2.csv"));
            // Fourth file: UTF-8 without BOM, so only C3 A4 and the text bytes.
            Assert.Equal(new byte[] { 0xC3, 0xA4, (byte)';', (byte)'1' }, lBytes("aus3.csv"));
        }

        [Fact]
        public void PerUrlLesen()
        {
            Directory.CreateDirectory(NcEnvironment.TempVerzeichnis);
            // A unique name keeps runs apart in the shared web server folder; the name pattern is
            // exactly this name, so exactly one document must come back.
            string lName = "url" + Guid.NewGuid().ToString("N") + ".txt";
            // The file is placed straight into the directory the web server serves and is then
            // fetched over HTTP.
            File.WriteAllText(Path.Combine(Server.Wert("GV_HTTP_DIR", Server.Root + "/http"), lName), "vom Webserver");
            var lUrl = new TestVorgang();
            new NcPropDateiConnector(lUrl) { DateiVerbindungsArt = NeDateiVerbindungsArten.HTTP, HTTPUrl = "http://127.0.0.1:" + Server.Wert("GV_HTTP_PORT", "8765") + "/", DateiNamenMuster = lName };
            Assert.Equal("vom Webserver", Connector(lUrl).DokumenteEinlesen().Single().Dokument);
        }

        [Theory]
        [InlineData(NeDateiVerbindungsArten.FTP)]
        [InlineData(NeDateiVerbindungsArten.SFTP)]
        [InlineData(NeDateiVerbindungsArten.WebDAV)]
        public void AufEinemServerSchreibenLesenUndQuittieren(NeDateiVerbindungsArten pArt)
        {
            Directory.CreateDirectory(NcEnvironment.TempVerzeichnis);
            // A unique folder name for each run and connection kind means the server folder starts
            // empty.
            string lName = "d" + Guid.NewGuid().ToString("N");
            var lVorgang = new TestVorgang();
            var lProp = new NcPropDateiConnector(lVorgang) { DateiVerbindungsArt = pArt, DateiNamenMuster = "out*.txt", DateiEncoding = NeDateiEncodings.UTF8OhneBOM };
            // AufDemServer fills in host, port and credentials on lProp and returns the local path
            // of the server folder.
            string lAufDemServer = AufDemServer(pArt, lName, lProp);

            // Two separate writes: out.txt exists after the first, so the second becomes out1.txt.
            Connector(lVorgang).DokumenteSchreiben("eins");
            Connector(lVorgang).DokumenteSchreiben("zwei");
            var lConnector = Connector(lVorgang);
            var lDokumente = lConnector.DokumenteEinlesen().OrderBy(d => d.DateiName).ToList();
            Assert.Equal(new[] { "out.txt", "out1.txt" }, lDokumente.Select(d => Path.GetFileName(d.DateiName)));
            Assert.Equal(new[] { "eins", "zwei" }, lDokumente.Select(d => d.Dokument));
            // Acknowledging out.txt, with no backup folder set, removes it from the server, which
            // is checked through the local path.
            lConnector.DateiQuittieren(lDokumente[0]);
            Assert.Equal(new[] { "out1.txt" }, Directory.GetFiles(lAufDemServer).Select(Path.GetFileName));
        }

        // Richtet für die Verbindungsart einen leeren Ordner auf dem Testserver ein und gibt seinen lokalen Pfad zurück.
        private static string AufDemServer(NeDateiVerbindungsArten pArt, string pName, NcPropDateiConnector pProp)
        {
            string lAufDemServer;
            // For WebDAV the local folder lies under the WebDAV root and WebDAVVerzeichnis is only
            // the folder name.
            if (pArt == NeDateiVerbindungsArten.WebDAV)
            {
                lAufDemServer = Path.Combine(Server.Wert("GV_WEBDAV_DIR", Server.Root + "/webdav"), pName);
                pProp.WebDAVServer = "http://127.0.0.1:" + Server.Wert("GV_WEBDAV_PORT", "8081") + "/";
                pProp.WebDAVVerzeichnis = pName;
                pProp.WebDAVBenutzer = Server.Wert("GV_WEBDAV_USER", "gvdav");
                pProp.WebDAVPasswort = Server.Wert("GV_WEBDAV_PASSWORD", "gvdav");
            }
            else
            {
                bool lSftp = pArt == NeDateiVerbindungsArten.SFTP;
                // The SFTP folder lies in the SFTP user's home; the FTP folder lies under the FTP
                // root.
                lAufDemServer = lSftp ? Path.Combine("/home", Server.Wert("GV_SFTP_USER", "gvsftp"), pName) : Path.Combine(Server.Wert("GV_FTP_DIR", Server.Root + "/ftp"), pName);
                pProp.FTPServer = "127.0.0.1";
                pProp.FTPPort = int.Parse(lSftp ? Server.Wert("GV_SFTP_PORT", "2222") : Server.Wert("GV_FTP_PORT", "2121"));
                pProp.FTPBenutzer = lSftp ? Server.Wert("GV_SFTP_USER", "gvsftp") : Server.Wert("GV_FTP_USER", "gvftp");
                pProp.FTPPasswort = lSftp ? Server.Wert("GV_SFTP_PASSWORD", "gvsftp") : Server.Wert("GV_FTP_PASSWORD", "gvftp");
                // SFTP gets the full path, FTP a path relative to its root; both lead to the same
                // folder as lAufDemServer.
                pProp.FTPVerzeichnis = lSftp ? lAufDemServer : "/" + pName;
            }
            // The folder is created locally and opened to every user with chmod 777, so the server
            // processes can create and delete files in it; WaitForExit makes sure the mode is set
            // before the connector runs.
            Directory.CreateDirectory(lAufDemServer);
            Process.Start("chmod", "777 " + lAufDemServer).WaitForExit();
            return lAufDemServer;
        }

        // Ein fehlerhaftes Dokument vom Server kommt in den lokalen Fehlerordner und wird auf dem Server gelöscht.
        [Theory]
        [InlineData(NeDateiVerbindungsArten.FTP)]
        [InlineData(NeDateiVerbindungsArten.SFTP)]
        [InlineData(NeDateiVerbindungsArten.WebDAV)]
        public void FehlerhaftesDokumentVomServerWirdDortGeloescht(NeDateiVerbindungsArten pArt)
        {
            Directory.CreateDirectory(NcEnvironment.TempVerzeichnis);
            string lName = "f" + Guid.NewGuid().ToString("N");
            // The error folder is local, although the document comes from the server.
            string lFehler = Server.NeuerOrdner();
            var lVorgang = new TestVorgang();
            var lProp = new NcPropDateiConnector(lVorgang) { DateiVerbindungsArt = pArt, DateiNamenMuster = lName + "*.txt", FehlerVerzeichnis = lFehler };
            string lAufDemServer = AufDemServer(pArt, lName, lProp);
            // The faulty document is placed straight into the server folder.
            File.WriteAllText(Path.Combine(lAufDemServer, lName + ".txt"), "kaputt");

            var lConnector = Connector(lVorgang);
            // Single fails if the pattern matched more than this one file.
            lConnector.FehlerhafteDateiBehandeln(lConnector.DokumenteEinlesen().Single(), "Zeile 1 fehlerhaft");

            // The server folder is empty afterwards, and the local error folder holds the content
            // under lName-<suffix>.txt.
            Assert.Empty(Directory.GetFiles(lAufDemServer));
            Assert.Equal("kaputt", File.ReadAllText(Directory.GetFiles(lFehler, lName + "-*.txt").Single()));
        }

        // Sicherung und Fehlerordner auf dem WebDAV-Server: jede Datei kommt unter ihrem eigenen Namen dorthin, der Trigger neben sein Dokument.
        [Fact]
        public void LokaleDokumenteWerdenMitTriggerAufDemWebDAVServerAbgelegt()
        {
            string lEin = Server.NeuerOrdner();
            string lName = "s" + Guid.NewGuid().ToString("N");
            foreach (string lDatei in new[] { "a", "b" })
            {
                File.WriteAllText(Path.Combine(lEin, lDatei + ".txt"), "Inhalt " + lDatei);
                File.WriteAllText(Path.Combine(lEin, lDatei + ".txt.trg"), "1");
            }
            var lVorgang = new TestVorgang();
            // The backup and error targets both use WebDAV with the same folder name, so
            // everything lands in the one server folder checked below.
            var lProp = new NcPropDateiConnector(lVorgang)
            {
                DateiVerbindungsArt = NeDateiVerbindungsArten.Lokal, DateiNamenMuster = "*.txt", LokalesVerzeichnis = lEin,
                TriggerDateienVerwenden = true, TriggerDateiNamenEndung = ".trg", TriggerDateienSichern = true,
                SicherungsVerzeichnisVerbindungsArt = NeDateiVerbindungsArten.WebDAV, SicherungsVerzeichnis = lName,
                FehlerVerzeichnisVerbindungsArt = NeDateiVerbindungsArten.WebDAV, FehlerVerzeichnis = lName
            };
            // AufDemServer also sets the WebDAV server and credentials that both targets use.
            string lAufDemServer = AufDemServer(NeDateiVerbindungsArten.WebDAV, lName, lProp);

            var lConnector = Connector(lVorgang);
            var lDokumente = lConnector.DokumenteEinlesen().OrderBy(d => d.DateiName).ToList();
            lConnector.DateiQuittieren(lDokumente[0]);
            lConnector.FehlerhafteDateiBehandeln(lDokumente[1], "Zeile 1 fehlerhaft");

            // Ordinal sorting puts b-#.txt before b-#.txt.log before b-#.txt.trg.
            var lDateien = Directory.GetFiles(lAufDemServer).OrderBy(n => n, StringComparer.Ordinal).ToList();
            // 14-digit suffixes become # so the names compare regardless of time; each document
            // has its trigger next to it, and b also gets its .log.
            Assert.Equal(new[] { "a-#.txt", "a-#.txt.trg", "b-#.txt", "b-#.txt.log", "b-#.txt.trg" }, lDateien.Select(n => Regex.Replace(Path.GetFileName(n), @"\d{14}", "#")));
            // The contents follow the same order: document, trigger text, document, error message,
            // trigger text.
            Assert.Equal(new[] { "Inhalt a", "1", "Inhalt b", "Zeile 1 fehlerhaft", "1" }, lDateien.Select(File.ReadAllText));
            // Documents and triggers are all gone from the input folder.
            Assert.Empty(Directory.GetFiles(lEin));
        }

        [Fact]
        public void EinstellungsdialogeEndenMitOkUndGebenDasFensterFrei()
        {
            // A visible owner form lets the test check that it is enabled again after each modal
            // dialog closes.
            using (Form lFenster = new Form())
            using (Timer lTimer = new Timer { Interval = 100 })
            {
                lFenster.Show();
                // This Windows Forms timer ticks inside the message loop that ShowDialog runs, so
                // every 100 ms it clicks btnOK on each open modal form; ToList copies the forms
                // first because clicking closes them and changes OpenForms.
                lTimer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) ((Button)f.Controls.Find("btnOK", true).Single()).PerformClick(); };
                lTimer.Start();
                Assert.Equal(DialogResult.OK, Connector(new TestVorgang()).ShowDialog());
                Assert.True(lFenster.Enabled);
                Assert.Equal(DialogResult.OK, new Hauptprogramm::GalmeVio.Framework.Interface.XMLConnector.NcXMLConnectorController(new TestVorgang(), new Hauptprogramm::GalmeVio.Framework.Interface.XMLConnector.NcXMLConnectorKonfiguration()).ShowDialog());
                Assert.True(lFenster.Enabled);
            }
        }

        [Fact]
        public void EdifactDokumentWirdGelesen()
        {
            string lOrdner = Server.NeuerOrdner();
            // A fixed message that is only compared unchanged, not parsed here.
            const string lNachricht = "UNA:+.? 'UNB+UNOC:3+4000001000002:14+4000002000001:14+200302:1405+1'UNH+1+ORDERS:D:96A:UN'BGM+220+4711'UNT+3+1'UNZ+1+1'";
            File.WriteAllText(Path.Combine(lOrdner, "bestellung.edi"), lNachricht);
            // DateienLoeschen is on, so acknowledging must delete the file.
            var lKonfiguration = new NcEDIFACTConnectorKonfiguration { LokalesVerzeichnis = lOrdner, DateiNamenMuster = "*.edi", DateienLoeschen = true };
            var lConnector = new NcEDIFACTConnectorController(new TestVorgang(), lKonfiguration, false);

            var lDatei = (NcEDIFACTDatei)lConnector.EDIFACTDokumenteEinlesen().Single();
            Assert.Equal("bestellung.edi", lDatei.DateiName);
            Assert.Equal(lNachricht, lDatei.Dokument);
            lConnector.EDIFACTDateiQuittieren(lDatei);
            // After acknowledging, the folder is empty.
            Assert.Empty(Directory.GetFiles(lOrdner));
        }
    }
}
