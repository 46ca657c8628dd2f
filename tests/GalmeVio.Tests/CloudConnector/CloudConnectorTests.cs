/*
 * Exercises the cloud connector against the license server stub that the Lizenzserver collection
 * fixture starts. The tests cover several paths: the form loads and saves settings, starting
 * without a password or a valid key throws before any remote desktop client runs, and a password
 * request and an update check are refused. Every contract operation must return a readable
 * refusal, and the remote desktop stub must receive the expected arguments. The tests share the
 * fixture's request log, so each one records the count of an operation before acting and then
 * waits for the exact increase. Settings go through the run's .config via EinstellungSetzen, and
 * the remote desktop stub reports its arguments in a file in the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalmeVio.RenviTia.CloudConnector;
using GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService;
using Xunit;

namespace GalmeVio.Tests.CloudConnector
{
    /// <summary>
    /// Joining this collection gives the constructor the shared LizenzServerFixture and keeps these
    /// tests from running in parallel with each other, which matters because they all change the
    /// same .config and read the same request log.
    /// </summary>
    [Collection("Lizenzserver")]
    public class CloudConnectorTests
    {
        private const string Schluessel = "ABCDE-FGHIJ-KLMNO-PQRST";
        private readonly LizenzServerFixture mServer;

        public CloudConnectorTests(LizenzServerFixture pServer)
        {
            mServer = pServer;
        }

        /// <summary>Der Ersatz-Client (rdp.exe im Temp-Ordner) schreibt seine Argumente hierhin.</summary>
        private static string RdpProtokoll()
        {
            return Path.Combine(Path.GetTempPath(), "rdp.exe.aufruf.txt");
        }

        /// <summary>
        /// Searches nested containers too; Single throws if the name is missing or occurs twice, so
        /// a renamed control fails the test with an exception rather than a false assertion.
        /// </summary>
        private static T Steuerelement<T>(Control pForm, string pName) where T : Control
        {
            return (T)pForm.Controls.Find(pName, true).Single();
        }

        [Fact]
        public void FormZeigtGespeicherteEinstellungenUndSpeichertSieZurueck()
        {
            // Settings are written to the .config before the model and view are built, so the form
            // shown afterwards has to reflect them.
            LizenzServerFixture.EinstellungSetzen("Lizenzschluessel", Schluessel);
            LizenzServerFixture.EinstellungSetzen("LokaleLaufwerkeVerwenden", "False");
            LizenzServerFixture.EinstellungSetzen("LokaleDruckerVerwenden", "True");
            NcCloudConnectorModel model = new NcCloudConnectorModel();
            using (NcCloudConnectorView view = new NcCloudConnectorView(model))
            {
                view.Show();
                // The key is spread over four boxes, txtLizenzKey1 to txtLizenzKey4; rejoined with
                // hyphens, ABCDE, FGHIJ, KLMNO and PQRST must give back the saved key.
                Assert.Equal(Schluessel, string.Join("-", Enumerable.Range(1, 4).Select(i => Steuerelement<TextBox>(view, "txtLizenzKey" + i).Text)));
                Assert.False(Steuerelement<CheckBox>(view, "cbLokaleLaufwerkeVerwenden").Checked);
                Assert.True(Steuerelement<CheckBox>(view, "cbLokaleDruckerVerwenden").Checked);
                Assert.Equal('*', Steuerelement<TextBox>(view, "txtPasswort").PasswordChar);
                // Mit gespeichertem Schlüssel bleiben die Einstellungen zugeklappt.
                Assert.False(Steuerelement<Panel>(view, "pnlEinstellungen").Visible);
                Assert.NotNull(Steuerelement<PictureBox>(view, "pbRenviTiaLogo").Image);
            }

            // Round trip: only the printer flag changes, so a freshly loaded NcPropCloudConnector
            // must show it as false while the key and the drives flag keep the values written
            // above.
            model.PropCloudConnector.LokaleDruckerVerwenden = false;
            model.PropCloudConnector.EinstellungenSpeichern();
            NcPropCloudConnector gelesen = new NcPropCloudConnector();
            gelesen.EinstellungenLaden();
            Assert.Equal(Schluessel, gelesen.Lizenzschluesse);
            Assert.False(gelesen.LokaleDruckerVerwenden);
            Assert.False(gelesen.LokaleLaufwerkeVerwenden);
        }

        [Fact]
        public void StartenOhneGueltigeLizenzStartetNichts()
        {
            File.Delete(RdpProtokoll());
            LizenzServerFixture.EinstellungSetzen("Lizenzschluessel", "ZZZZZ-ZZZZZ-ZZZZZ-ZZZZZ");
            NcCloudConnectorModel model = new NcCloudConnectorModel();
            // The fixture's log counts requests from the whole collection, so only the increase
            // from this value is checked.
            int vorher = mServer.Anzahl("GetCloudConnection");

            // Ohne Passwort wird der Server gar nicht gefragt.
            Exception ohnePasswort = Assert.Throws<Exception>(() => model.ProgrammStarten(model.PropCloudConnector, ""));
            Assert.Equal("Es wurde kein RenviTia Cloud Passwort angegeben!", ohnePasswort.Message);

            // Leer (vier leere Felder ergeben "---"), fehlerhaft, wohlgeformt aber vom Server abgelehnt.
            foreach (string schluessel in new[] { "---", "AB1---", Schluessel })
            {
                model.PropCloudConnector.Lizenzschluesse = schluessel;
                Exception ex = Assert.Throws<Exception>(() => model.ProgrammStarten(model.PropCloudConnector, "geheim"));
                Assert.Equal("Fehler beim Abrufen der Lizenzdaten, bitte prüfen Sie den Lizenzschlüssel!", ex.Message);
            }
            // WarteAuf asserts equality, so exactly three calls are required: each of the three
            // keys, even the empty and malformed ones, reaches the server once.
            mServer.WarteAuf("GetCloudConnection", vorher + 3);

            Assert.False(File.Exists(RdpProtokoll()));
            NcPropCloudConnector gespeichert = new NcPropCloudConnector();
            gespeichert.EinstellungenLaden();
            // The keys set on the model are not saved by the failed starts, so storage still holds
            // the one written at the start.
            Assert.Equal("ZZZZZ-ZZZZZ-ZZZZZ-ZZZZZ", gespeichert.Lizenzschluesse);
        }

        [Fact]
        public void PasswortVergessenBekommtDieAblehnung()
        {
            NcCloudConnectorModel model = new NcCloudConnectorModel();
            model.PropCloudConnector.Lizenzschluesse = Schluessel;
            int vorher = mServer.Anzahl("SetTicket");

            // The request goes out as one SetTicket call, which the stub refuses, and the refusal
            // surfaces as an Exception with a fixed message.
            Exception ex = Assert.Throws<Exception>(() => model.NeuesPasswortBeantragen(model.PropCloudConnector));

            Assert.Equal("Fehler beim beantragen des neuen Passwortes!", ex.Message);
            mServer.WarteAuf("SetTicket", vorher + 1);
        }

        [Fact]
        public void UpdaterFragtLizenzFormatUndAktualisiertNichts()
        {
            LizenzServerFixture.EinstellungSetzen("Lizenzschluessel", Schluessel);
            int vorher = mServer.Anzahl("LizenzFormat");
            int moduleVorher = mServer.Anzahl("GetModule");

            // Ein Update würde den Prozess beenden; abgelehnt kehrt Update() zurück.
            new NcCloudConnectorUpdater(new NcCloudConnectorModel()).Update();

            mServer.WarteAuf("LizenzFormat", vorher + 1);
            Assert.Equal(moduleVorher, mServer.Anzahl("GetModule"));
        }

        [Fact]
        public void JedeVertragsoperationWirdLesbarAbgelehnt()
        {
            // Unter Mono liest der generierte Client die Antworten des Ersatzes (sonst kaeme null oder Fehler == null).
            QUAROLIXWebServicePortTypeClient client = new NcCloudConnectorModel().WebServiceErstellen();
            object[] antworten =
            {
                client.GetLizenzVorhanden(Schluessel), client.GetKundendaten(Schluessel), client.GetKundenRechte(Schluessel),
                client.GetCloudConnection(Schluessel), client.GetModule(Schluessel), client.LizenzFormat(Schluessel),
                client.SetTicket(Schluessel, 12, "Betreff", "Nachricht", 0, null), client.GetTickets(Schluessel),
                client.GetTransfermenge(new GetTransfermengeInput { lizenz = Schluessel, monat = DateTime.Now, transferart = "Bestellungen" }),
                client.CreateTransfer(new Transfertype { lizenz = Schluessel, menge = 1, monat = DateTime.Now, transferart = "Bestellungen" }),
                client.SetRenviTiaUpdate(Schluessel), client.IsUpToDate(Schluessel), client.Trafficmail(Schluessel, true, "info@kunde.example"),
                client.TestService()
            };
            foreach (object antwort in antworten)
            {
                Assert.NotNull(antwort);
                // The response types differ, so Erfolgreich and Fehler are read by reflection; a
                // type lacking either property fails with an exception, and the type name labels a
                // failing Fehler check.
                Assert.False((bool)antwort.GetType().GetProperty("Erfolgreich").GetValue(antwort));
                Assert.False(string.IsNullOrEmpty((string)antwort.GetType().GetProperty("Fehler").GetValue(antwort)), antwort.GetType().Name);
            }
        }

        [Fact]
        public void StartetDenRemoteDesktopClientMitDenClouddaten()
        {
            File.Delete(RdpProtokoll());
            NcCloudConnectorModel model = new NcCloudConnectorModel();
            model.PropCloudConnector.LokaleDruckerVerwenden = false;
            model.PropCloudConnector.LokaleLaufwerkeVerwenden = true;

            // Clouddaten wie von GetCloudConnection; das Passwort mit Leerzeichen, Anführungszeichen und Backslash am Ende.
            model.RemoteAppStarten("cloud.example", "KUNDE\\benutzer", "ge \"heim\\", "/f /span");

            // The client is a separate process; this polls every 100 ms for up to 300 rounds,
            // about 30 s, until its argument file appears.
            for (int i = 0; i < 300 && !File.Exists(RdpProtokoll()); i++)
                Thread.Sleep(100);
            Assert.Equal(new[] { "/v:cloud.example", "/u:KUNDE\\benutzer", "/p:ge \"heim\\", "/f", "/span", "/noprinters", "/drives" },
                         File.ReadAllLines(RdpProtokoll()));
        }
    }
}
