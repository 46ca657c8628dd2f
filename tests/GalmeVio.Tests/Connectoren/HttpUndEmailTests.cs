/*
 * Covers outbound connectors that run against local test servers. These are HTTP download and
 * multipart upload, first direct and then through the proxy held in NcEnvironment.Proxy, mail with
 * attachments either single or zipped, and PDF printing through a stub of the external print
 * program that appends one line per job to a journal. The HTTP test starts its own minimal server
 * on a thread and compares what it recorded, and the mail test reads the delivered message from
 * the SMTP receiver's Maildir. The print tests poll the journal, since the jobs finish
 * asynchronously.
 */
extern alias Hauptprogramm;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.General.Drucken.PDF;
using Xunit;

namespace GalmeVio.Tests.Connectoren
{
    /// <summary>Tests, die den gemeinsamen Proxy (NcEnvironment.Proxy) umstellen oder über ihn laufen könnten.</summary>
    [CollectionDefinition("Proxy")]
    public class ProxySammlung { }

    /// <summary>
    /// Shares the Proxy collection so that tests which switch the process-wide proxy do not run in
    /// parallel with each other.
    /// </summary>
    [Collection("Proxy")]
    public class HttpUndEmailTests
    {
        [Fact]
        public void HttpLaedtHerunterUndHochDirektUndUeberDenProxy()
        {
            // Ein kleiner HTTP-Server auf 127.0.0.1, der jede Anfrage mit Methode, Pfad, Via-Kopf und Inhalt aufzeichnet.
            var lListener = new TcpListener(IPAddress.Loopback, 0);
            lListener.Start();
            // Port 0 lets the system pick a free port, which is read back here for the URLs.
            int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
            var lAnfragen = new List<string>();
            // Serves one connection at a time and answers with Connection: close, so each request
            // uses a fresh connection.
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient lClient;
                    // Calling Stop at the end makes the blocked accept throw, which ends the
                    // thread.
                    try { lClient = lListener.AcceptTcpClient(); } catch (SocketException) { return; } catch (ObjectDisposedException) { return; }
                    using (lClient)
                    using (var lStream = lClient.GetStream())
                    {
                        var lKopf = new StringBuilder();
                        while (!lKopf.ToString().EndsWith("\r\n\r\n")) lKopf.Append((char)lStream.ReadByte());
                        string[] lZeilen = lKopf.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None);
                        // Case-insensitive header lookup that returns the first match's value, or
                        // null when the header is absent.
                        Func<string, string> lFeld = n => lZeilen.Where(z => z.StartsWith(n + ":", StringComparison.OrdinalIgnoreCase)).Select(z => z.Substring(n.Length + 1).Trim()).FirstOrDefault();
                        // Without Content-Length, as for a GET, the body is empty; the loop
                        // repeats because Read can return fewer bytes than asked for.
                        var lBody = new byte[int.Parse(lFeld("Content-Length") ?? "0")];
                        for (int lGelesen = 0; lGelesen < lBody.Length; ) lGelesen += lStream.Read(lBody, lGelesen, lBody.Length - lGelesen);
                        string[] lStart = lZeilen[0].Split(' ');
                        // Through a proxy the request line carries an absolute URI, while a direct
                        // request carries only a path; resolving against a dummy base gives the
                        // bare path in both cases, e.g. /b.
                        string lPfad = new Uri(new Uri("http://x/"), lStart[1]).AbsolutePath;
                        lock (lAnfragen) lAnfragen.Add(string.Format("{0} {1} via={2} {3}", lStart[0], lPfad, lFeld("Via"), Encoding.UTF8.GetString(lBody)));
                        // Echoing the path lets the download check which URL was actually fetched.
                        byte[] lAntwort = Encoding.UTF8.GetBytes("Hallo " + lPfad);
                        byte[] lHeader = Encoding.ASCII.GetBytes(string.Format("HTTP/1.1 200 OK\r\nContent-Length: {0}\r\nConnection: close\r\n\r\n", lAntwort.Length));
                        lStream.Write(lHeader, 0, lHeader.Length);
                        lStream.Write(lAntwort, 0, lAntwort.Length);
                    }
                }
            }) { IsBackground = true }.Start();
            string lUrl = string.Format("http://127.0.0.1:{0}/", lPort);
            var lDaten = new Dictionary<string, object> { { "name", "Wert" }, { "datei", new NcFileParameter(Encoding.UTF8.GetBytes("Dateiinhalt"), "a.txt", "text/plain") } };
            NiProxy lProxy = NcEnvironment.Proxy;
            try
            {
                // The neu folder does not exist yet, so the successful download shows that the
                // target folder is created.
                string lZiel = Path.Combine(Server.NeuerOrdner(), "neu", "d.txt");
                Assert.True(new NcHttp().DownloadDatei(lUrl + "d.txt", lZiel));
                Assert.Equal("Hallo /d.txt", File.ReadAllText(lZiel));
                NcHttp.MultipartFormDatenHochladen(lUrl + "hoch", "GalmeVio", lDaten).Close();

                lProxy.HTTPAdresse = "http://127.0.0.1";
                lProxy.HTTPPort = int.Parse(Server.Wert("GV_PROXY_PORT", "8888"));
                lProxy.HTTPBenutzername = lProxy.HTTPPasswort = string.Empty;
                lProxy.HTTPProxyVerwenden = true;
                // Der Proxy wird für Loopback-Adressen umgangen; gv-loopback (servers.sh, /etc/hosts) führt über ihn zu 127.0.0.1.
                lUrl = string.Format("http://gv-loopback:{0}/", lPort);
                Assert.Equal("Hallo /b", Encoding.UTF8.GetString(new NcHttp().DownloadDatei(lUrl + "b")));
                NcHttp.MultipartFormDatenHochladen(lUrl + "hoch2", "GalmeVio", lDaten).Close();
                // Port 1 has no listener: the one-argument download returns null instead of
                // throwing, and this request never reaches the recording server.
                Assert.Null(new NcHttp().DownloadDatei("http://127.0.0.1:1/fehlt"));
            }
            finally
            {
                // Reset in finally because the proxy object is shared by the whole process.
                lProxy.HTTPProxyVerwenden = false;
                lListener.Stop();
            }
            lock (lAnfragen)
            {
                // Four requests: two direct and two through the proxy.
                Assert.Equal(4, lAnfragen.Count);
                // Direct requests carry no Via header, which leaves via= empty.
                Assert.StartsWith("GET /d.txt via= ", lAnfragen[0]);
                Assert.Matches("(?s)^POST /hoch via= .*name=\"name\"\r\n\r\nWert.*filename=\"a.txt\".*Dateiinhalt", lAnfragen[1]);
                // Requests that went through the proxy carry a Via header naming it.
                Assert.Matches("^GET /b via=.*tinyproxy", lAnfragen[2]);
                Assert.Matches("(?s)^POST /hoch2 via=.*tinyproxy.*Dateiinhalt", lAnfragen[3]);
            }
        }

        [Fact]
        public void EmailMitAnlagenEinzelnUndGepacktKommtAn()
        {
            string lOrdner = Server.NeuerOrdner();
            File.WriteAllText(Path.Combine(lOrdner, "a.txt"), "Anlage A");
            File.WriteAllText(Path.Combine(lOrdner, "b.csv"), "1;2");
            Directory.CreateDirectory(NcEnvironment.TempVerzeichnis);
            var lKonto = new NcEmailKonto { SmtpServer = "127.0.0.1", Port = int.Parse(Server.Wert("GV_SMTP_PORT", "2525")), BenutzerName = "gv", Passwort = "gv", FromName = "galmevio@example.org" };
            foreach (bool lPacken in new[] { false, true })
            {
                // A unique subject lets EmpfangeneMail pick exactly this mail from the Maildir,
                // which keeps earlier messages.
                string lBetreff = "Test " + Guid.NewGuid().ToString("N");
                var lMail = (NcEmail)lKonto.NeueEmail();
                lMail.Empfaenger.Add("kunde@example.org");
                lMail.EmpfaengerCC.Add("cc@example.org");
                lMail.Betreff = lBetreff;
                lMail.Text = "Hallo";
                lMail.Anlagen.AddRange(new[] { Path.Combine(lOrdner, "a.txt"), Path.Combine(lOrdner, "b.csv") });
                lMail.AnlagenPacken = lPacken;
                lMail.Senden();

                string lEmpfangen = Server.EmpfangeneMail(lBetreff);
                // Both the To and the CC address must be delivered as recipients.
                Assert.Contains("X-RcptTo: kunde@example.org, cc@example.org", lEmpfangen);
                if (lPacken)
                {
                    // When packing, a single Anhang.zip replaces the separate attachments.
                    Assert.Contains("name=Anhang.zip", lEmpfangen);
                    Assert.DoesNotContain("name=a.txt", lEmpfangen);
                }
                else
                {
                    Assert.Contains("name=a.txt", lEmpfangen);
                    Assert.Contains("name=b.csv", lEmpfangen);
                }
            }
        }

        [Fact]
        public void PdfDruckGibtDateiUndProfilOptionenAnDasDruckprogramm()
        {
            // Der Ersatz des Druckprogramms (stubs/PdfPrinter) liegt dort, wo das Programm es sucht, und schreibt ein Journal.
            string lOrdner = Path.Combine(NcEnvironment.ProgrammVerzeichnis.TrimEnd('\\'), "extern", "TotalPDFPrinterX");
            Directory.CreateDirectory(lOrdner);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDFPrinterX.exe"), Path.Combine(lOrdner, "PDFPrinterX.exe"), true);
            string lJournal = Path.Combine(lOrdner, "printjobs.txt");
            // Deleting the journal first makes only this test's jobs count.
            File.Delete(lJournal);
            string lPdf = Path.Combine(Server.NeuerOrdner(), "beleg.pdf");
            File.WriteAllText(lPdf, "%PDF-1.4\n%%EOF\n");
            var lVorgang = new TestVorgang();
            // Two profiles for Rechnung yield two jobs, titled Beleg (Laser) and Beleg (Standard).
            // Only Laser gets settings, so Standard's line has no options.
            new NcPropPDFDrucker(lVorgang, "Rechnung").DruckProfile = new List<string> { "Laser", "Standard" };
            new NcPropPDFDrucker(lVorgang, "Rechnung", "Laser")
            {
                Drucker = "HP 4", AnzahlKopien = 2, Papiergroesse = NePapiergroessen.A4, Duplexdruck = NeDuplex.Horizontal,
                Skalierung = NeSkalierung.Frei, FaktorSkalierung = 85, DruckbereichManuellFestlegen = true, ManuellerDruckbereich = "1-2"
            };

            new NcPDFDrucker(lVorgang, "Rechnung", true).PDFDrucken(lPdf, "Beleg");

            string[] lJobs = new string[0];
            // Die zwei Druckaufträge laufen nebenläufig: gewartet wird, bis beide ihre Zeile ganz geschrieben haben.
            for (int i = 0; i < 100 && lJobs.Count(j => j.Contains("status=")) < 2; i++, Thread.Sleep(100))
                lJobs = File.Exists(lJournal) ? File.ReadAllLines(lJournal) : lJobs;
            Assert.Equal(2, lJobs.Length);
            string lLaser = lJobs.Single(j => j.Contains("t=Beleg (Laser)"));
            Assert.StartsWith("file=" + lPdf + "\t", lLaser);
            // Each Laser setting maps to one option: printer to p, range to rn, copies to NumCopy,
            // paper to ps, duplex to d and scale to s, where 85 percent becomes 0.85. The
            // character class accepts either decimal separator.
            Assert.Matches("\tp=HP 4\trn=1-2\tNumCopy=2\tps=A4\td=horizontal\ts=0[.,]85\tstatus=printed$", lLaser);
            Assert.Equal("file=" + lPdf + "\tt=Beleg (Standard)\tstatus=printed", lJobs.Single(j => j.Contains("(Standard)")));
        }

        [Fact]
        public void PdfDruckGibtDieSkalierungAuchUnterDeutscherKulturMitPunkt()
        {
            string lOrdner = Path.Combine(NcEnvironment.ProgrammVerzeichnis.TrimEnd('\\'), "extern", "TotalPDFPrinterX");
            Directory.CreateDirectory(lOrdner);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDFPrinterX.exe"), Path.Combine(lOrdner, "PDFPrinterX.exe"), true);
            string lJournal = Path.Combine(lOrdner, "printjobs.txt");
            File.Delete(lJournal);
            string lPdf = Path.Combine(Server.NeuerOrdner(), "beleg.pdf");
            File.WriteAllText(lPdf, "%PDF-1.4\n%%EOF\n");
            var lVorgang = new TestVorgang();
            new NcPropPDFDrucker(lVorgang, "Lieferschein").DruckProfile = new List<string> { "Standard" };
            new NcPropPDFDrucker(lVorgang, "Lieferschein", "Standard") { Skalierung = NeSkalierung.Frei, FaktorSkalierung = 85 };

            CultureInfo lKultur = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator; the expected s=0.85 shows that the
            // scale is written with a point regardless, and the old culture is restored in
            // finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                new NcPDFDrucker(lVorgang, "Lieferschein", true).PDFDrucken(lPdf, "Beleg");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = lKultur;
            }

            string[] lJobs = new string[0];
            for (int i = 0; i < 100 && !lJobs.Any(j => j.Contains("status=")); i++, Thread.Sleep(100))
                lJobs = File.Exists(lJournal) ? File.ReadAllLines(lJournal) : lJobs;
            Assert.Equal("file=" + lPdf + "\tt=Beleg (Standard)\ts=0.85\tstatus=printed", Assert.Single(lJobs));
        }
    }
}
