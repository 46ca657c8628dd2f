/*
 * Sends support tickets through NcTicketModel and the ticket view to a local ticket server process
 * started once per test class, then reads what that server stored. TicketServerFixture launches
 * the server under mono on a free loopback port with its own storage folder. Each ticket lands as
 * ticket.xml plus KundenDateien.zip in a folder named by its number. Each test writes
 * TicketServerAdressen as a semicolon-separated list, and each instance plants a customer and
 * creates attachments in its own work folder; Dispose undoes all three.
 */
extern alias Hauptprogramm;

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GalmeVio.Tests.CloudConnector;
using Hauptprogramm::GalmeVio.Framework.Dokumentation.Ticket;
using Hauptprogramm::GalmeVio.Framework.General.Exceptions;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente;
using Hauptprogramm::GalmeVio.Framework.RenviTiaClientWebservice;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using static GalmeVio.Tests.Filter.TransferHistorieTests;

namespace GalmeVio.Tests.Dokumentation
{
    /// <summary>Startet den Ticketserver-Ersatz (stubs/TicketServer) auf einem freien Port mit eigenem Ablageordner.</summary>
    public sealed class TicketServerFixture : IDisposable
    {
        private readonly Process mServer;
        public int Port { get; private set; }
        public string Ordner { get; private set; }

        public TicketServerFixture()
        {
            // The port is chosen before the process starts and passed to it on the command line.
            Port = FreierPort();
            Ordner = Path.Combine(Path.GetTempPath(), "gv_tickets_" + Guid.NewGuid().ToString("N"));
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TicketServer.exe");
            // Arguments are the quoted exe path, the port and the quoted storage folder; standard
            // output is redirected so the constructor can wait for the server.
            mServer = new Process { StartInfo = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", exe, Port, Ordner)) { UseShellExecute = false, RedirectStandardOutput = true } };
            mServer.Start();
            // The first output line signals readiness; null means the output closed without any
            // line, so the server counts as not started.
            if (mServer.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("Der Ticketserver-Ersatz startet nicht: " + exe);
        }

        public static int FreierPort()
        {
            // Port 0 lets the OS assign a free loopback port, which is read back and released.
            // Nothing holds it afterwards, so a test can use it as a port nobody listens on.
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            return port;
        }

        /// <summary>
        /// SOAP endpoint path on the chosen port.
        /// </summary>
        public string Adresse { get { return string.Format("http://127.0.0.1:{0}/client/soap/v1", Port); } }

        /// <summary>Die abgelegten Tickets (ticket.xml) nach Nummer.</summary>
        public XElement Ticket(string pNummer)
        {
            // Each ticket is stored in a subfolder named by its number.
            return XElement.Load(Path.Combine(Ordner, pNummer, "ticket.xml"));
        }

        public void Dispose()
        {
            // Kills the server only if it is still running; the storage folder is then removed
            // with everything the tickets left in it.
            if (!mServer.HasExited)
                mServer.Kill();
            mServer.Dispose();
            Directory.Delete(Ordner, true);
        }
    }

    /// <summary>Das Ticket läuft hinter dem Lizenztor: es liest nur den Registrierungsschlüssel des Kunden.</summary>
    [Collection("Lizenzserver")]
    public class TicketTests : IClassFixture<TicketServerFixture>, IDisposable
    {
        private readonly TicketServerFixture mServer;
        /// <summary>
        /// One folder per test instance, so attachments of different tests never share a folder.
        /// </summary>
        private readonly string mArbeitsOrdner = Path.Combine(Path.GetTempPath(), "gv_ticket_" + Guid.NewGuid().ToString("N"));

        public TicketTests(TicketServerFixture pServer)
        {
            mServer = pServer;
            // Wie der Programmstart: das Log legt seinen Ordner an, dessen Dateien das Ticket anhängt.
            Hauptprogramm::GalmeVio.Framework.General.NcEnvironment.Log.ToString();
            Directory.CreateDirectory(mArbeitsOrdner);
            // The ticket reads the registration key from this planted customer.
            HinterDemLizenztor.KundeSetzen("Ticket");
        }

        public void Dispose()
        {
            // Clears the address list each test sets, then the customer and the work folder.
            LizenzServerFixture.EinstellungSetzen("TicketServerAdressen", null);
            HinterDemLizenztor.KundeEntfernen();
            Directory.Delete(mArbeitsOrdner, true);
        }

        /// <summary>
        /// Builds a ticket with fixed requester and process data; only the subject and the
        /// attachment paths vary.
        /// </summary>
        private NcTicketContext Ticket(string pBetreff, params string[] pDateien)
        {
            return new NcTicketContext
            {
                Betreff = pBetreff,
                Nachricht = "Beim Export der Artikel bricht der Vorgang mit einem Fehler ab.",
                TicketKategorie = FollowUpTicketType.Error,
                AnfragenderAnrede = "Frau", AnfragenderVorname = "Erika", AnfragenderNachname = "Muster",
                AnfragenderTelNummer = "+4930123456", AnfragenderEmail = "erika@example.org",
                KundendatenPfadListe = pDateien.ToList(),
                VorgangsArt = "Artikel", VorgangQuelle = "Shop", VorgangZiel = "Warenwirtschaft"
            };
        }

        private string Datei(string pName, byte[] pInhalt)
        {
            string pfad = Path.Combine(mArbeitsOrdner, pName);
            File.WriteAllBytes(pfad, pInhalt);
            return pfad;
        }

        [Fact]
        public void TicketMitZweiAnhaengenWirdAbgelegt()
        {
            // Both entries name the same working server, so no fallback is involved here.
            LizenzServerFixture.EinstellungSetzen("TicketServerAdressen", mServer.Adresse + ";" + mServer.Adresse);
            string a = Datei("artikel.csv", System.Text.Encoding.UTF8.GetBytes("Nr;Name\n1;Tisch\n"));
            string b = Datei("fehler.txt", System.Text.Encoding.UTF8.GetBytes("Fehler beim Export"));

            string nummer = new NcTicketModel().TicketErstellen(Ticket("Export bricht ab", a, b));

            XElement ticket = mServer.Ticket(nummer);
            Assert.Equal("Export bricht ab", ticket.Element("Betreff").Value);
            Assert.Contains("Export der Artikel", ticket.Element("Nachricht").Value);
            Assert.Equal(HinterDemLizenztor.Schluessel, ticket.Element("Registrierungsschluessel").Value);
            Assert.Equal("Muster", ticket.Element("Anfragender").Attribute("Nachname").Value);
            using (ZipFile zip = new ZipFile(Path.Combine(mServer.Ordner, nummer, "KundenDateien.zip")))
                Assert.Equal(new[] { "artikel.csv", "fehler.txt" }, zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n));
        }

        [Fact]
        public void AnhangAusDemTempOrdnerBleibtErhalten()
        {
            LizenzServerFixture.EinstellungSetzen("TicketServerAdressen", mServer.Adresse + ";" + mServer.Adresse);
            string temp = Directory.CreateDirectory(Hauptprogramm::GalmeVio.Framework.General.NcEnvironment.TempVerzeichnis).FullName;
            string datei = Path.Combine(temp, "export_" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(datei, "Nr;Name\n1;Tisch\n");
            try
            {
                string nummer = new NcTicketModel().TicketErstellen(Ticket("Export aus dem Temp-Ordner", datei));

                // Sending must leave the file in the temp folder with its content unchanged.
                Assert.Equal("Nr;Name\n1;Tisch\n", File.ReadAllText(datei));
                using (ZipFile zip = new ZipFile(Path.Combine(mServer.Ordner, nummer, "KundenDateien.zip")))
                    Assert.Equal(new[] { Path.GetFileName(datei) }, zip.Cast<ZipEntry>().Select(e => e.Name));
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void GesendetesTicketGibtDasHauptfensterFrei()
        {
            LizenzServerFixture.EinstellungSetzen("TicketServerAdressen", mServer.Adresse + ";" + mServer.Adresse);
            NcTicketView view = Feld<NcTicketView>(NcTicketController.Handle, "mView");
            string meldung = null;
            // Runs on the first timer tick after the view is visible, in place of Close: it fills
            // the fields, picks a category and presses Send.
            Action senden = () =>
            {
                // Each entry is Name=Value, and the part before '=' with the prefix txt names the
                // text box; e.g. "Vorname=Erika" sets txtVorname to Erika.
                foreach (string feld in new[] { "Betreff=Hauptfenster gesperrt", "FehlerBeschreibung=Nach dem Senden nimmt das Hauptfenster nichts an.",
                                                "Vorname=Erika", "Nachname=Muster", "Telefonnummer=030 123456", "Email=erika@example.org" })
                    Feld<Control>(view, "txt" + feld.Split('=')[0]).Text = feld.Split('=')[1];
                Feld<NcComboBox>(view, "cbxTicketKategorie").SetSelectedEnumEintrag(NeTicketKategorie.Vertrieb);
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // Closes modal forms that are not NcForm and records their caption, so the
                    // message after sending does not block while NcForm instances stay open.
                    timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is NcForm)).ToList()) { meldung = f.Text; f.Close(); } };
                    timer.Start();
                    Feld<Button>(view, "btnTicketSenden").PerformClick();
                }
            };

            // wie TicketsystemAnzeigen, ohne dessen Versionsabfrage beim Lizenzserver (unter Mono bleibt selten ein WCF-Aufruf hängen)
            Assert.True(DokumentationTests.HauptfensterFreiNach(view, o => view.ShowDialog(o), senden));
            // The caption of the closed message shows that the send went through, and the view
            // accepts input afterwards.
            Assert.Equal("Ticket erfolgreich erstellt", meldung);
            Assert.True(view.Enabled);
        }

        [Fact]
        public void ZuGrossesTicketWirdAbgelehnt()
        {
            LizenzServerFixture.EinstellungSetzen("TicketServerAdressen", mServer.Adresse + ";" + mServer.Adresse);
            // 22 MB Zufallsdaten lassen sich nicht packen: als Base64 über der Grenze von 28 MiB
            byte[] gross = new byte[22 * 1024 * 1024];
            // A fixed seed keeps the data identical between runs.
            new Random(1).NextBytes(gross);
            // Folder count before sending; it must not grow, so a rejected ticket leaves nothing
            // stored.
            int vorher = Directory.GetDirectories(mServer.Ordner).Length;

            NexException fehler = Assert.Throws<NexException>(() => new NcTicketModel().TicketErstellen(Ticket("Zu grosser Anhang", Datei("gross.bin", gross))));

            Assert.Contains("Gesamtgröße", fehler.Message);
            Assert.Equal(vorher, Directory.GetDirectories(mServer.Ordner).Length);
        }

        [Fact]
        public void AusfallDerPrimaerenAdresseWechseltUndWirdGemeldet()
        {
            // The port is freed again at once, so connections to it fail.
            int toterPort = TicketServerFixture.FreierPort();
            // The dead address comes first and the working one second, so sending must fall back
            // to the second.
            LizenzServerFixture.EinstellungSetzen("TicketServerAdressen", string.Format("http://127.0.0.1:{0}/client/soap/v1;{1}", toterPort, mServer.Adresse));

            string nummer = new NcTicketModel().TicketErstellen(Ticket("Ticket trotz Ausfall"));

            Assert.Equal("Ticket trotz Ausfall", mServer.Ticket(nummer).Element("Betreff").Value);
            // The failure report is expected under the next ticket number, e.g. ticket 7 followed
            // by report 8.
            XElement meldung = mServer.Ticket((int.Parse(nummer) + 1).ToString());
            Assert.Equal(string.Format("!!! Achtung - Webservice '127.0.0.1:{0}' nicht erreichbar !!!", toterPort), meldung.Element("Betreff").Value);
            // The report identifies the customer through the registration key.
            Assert.Contains(HinterDemLizenztor.Schluessel, meldung.Element("Nachricht").Value);
        }
    }
}
