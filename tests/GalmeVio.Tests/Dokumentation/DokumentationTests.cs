/*
 * Opens the info, license, help, user-management and NettyBird screens of the main program and
 * checks what they show or write. HauptfensterFreiNach shows dialogs modally over a throwaway main
 * form and closes them with a WinForms timer once they are visible; Warten polls for slower UI
 * effects. Settings written through EinstellungSetzen are recorded, so Dispose clears just those
 * keys, along with the planted customer and any help folder. Help tests publish their own
 * EmbeddedHilfe.xml under a fresh folder and point HilfeServerAdresse at it.
 */
extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GalmeVio.Common.Enumerations;
using GalmeVio.Tests.CloudConnector;
using GalmeVio.Tests.Connectoren;
using Hauptprogramm::GalmeVio.Framework.Dokumentation.Hilfe;
using Hauptprogramm::GalmeVio.Framework.Dokumentation.Info;
using Hauptprogramm::GalmeVio.Framework.Dokumentation.Info.Eastereggs.NettyBird;
using Hauptprogramm::GalmeVio.Framework.Dokumentation.Lizenz;
using Hauptprogramm::GalmeVio.Framework.Filter.Export;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.General.Vorgaenge;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente;
using Hauptprogramm::GalmeVio.Framework.Interface;
using Hauptprogramm::GalmeVio.Framework.Programmsteuerung.Benutzerverwaltung;
using Hauptprogramm::GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;
using Xunit;
using static GalmeVio.Tests.Filter.TransferHistorieTests;

namespace GalmeVio.Tests.Dokumentation
{
    /// <summary>Info, Lizenz, Hilfe und NettyBird; in der Sammlung "Lizenzserver", weil sie Einstellungen der .config setzen.</summary>
    [Collection("Lizenzserver")]
    public class DokumentationTests : IDisposable
    {
        private readonly LizenzServerFixture mLizenzServer;
        /// <summary>
        /// Keys set by this test instance; Dispose resets each to null. A key set twice is listed
        /// and reset twice.
        /// </summary>
        private readonly List<string> mEinstellungen = new List<string>();
        /// <summary>
        /// Folder created by HilfeServerEinrichten; stays null in tests that don't call it, so
        /// Dispose then deletes nothing.
        /// </summary>
        private string mHilfeOrdner;

        public DokumentationTests(LizenzServerFixture pLizenzServer)
        {
            mLizenzServer = pLizenzServer;
        }

        public void Dispose()
        {
            HinterDemLizenztor.KundeEntfernen();
            // nur gesetzte Schlüssel entfernen: unter Mono leert das Speichern ohne Änderung die appSettings
            foreach (string schluessel in mEinstellungen)
                LizenzServerFixture.EinstellungSetzen(schluessel, null);
            if (mHilfeOrdner != null)
                Directory.Delete(mHilfeOrdner, true);
        }

        private void EinstellungSetzen(string pSchluessel, string pWert)
        {
            mEinstellungen.Add(pSchluessel);
            LizenzServerFixture.EinstellungSetzen(pSchluessel, pWert);
        }

        /// <summary>
        /// Zeigt den Dialog modal über einem Hauptfenster, schließt ihn mit pSchliessen (sonst Close), sobald er zu sehen
        /// ist, und sagt, ob er sich schloss und das Hauptfenster danach wieder Eingaben annimmt. Bleibt er offen, beendet
        /// ihn DialogResult, damit der Test scheitert statt zu hängen.
        /// </summary>
        internal static bool HauptfensterFreiNach(Form pDialog, Action<IWin32Window> pZeigen, Action pSchliessen = null)
        {
            // Set by the tick if the dialog is still visible after the close action, and read
            // after pZeigen returns.
            bool offen = false;
            using (Form hauptfenster = new Form())
            {
                hauptfenster.Show();
                // A WinForms timer ticks on the UI thread, so it keeps firing while pZeigen blocks
                // in a modal loop.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Ticks before the dialog is shown do nothing, so the close action never runs
                    // on a dialog that is not up yet.
                    if (!pDialog.Visible)
                        return;
                    // Disposing on the first visible tick makes the close action run only once.
                    timer.Dispose();
                    (pSchliessen ?? pDialog.Close)();
                    // Assignment inside the condition: offen records whether the dialog survived
                    // the close action, and setting DialogResult then ends the modal loop.
                    if (offen = pDialog.Visible)
                        pDialog.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                pZeigen(hauptfenster);
                // Example: if the close action leaves the dialog visible, offen is true and the
                // result is false, even though DialogResult then closed it.
                return !offen && hauptfenster.Enabled;
            }
        }

        private static void Warten(Func<bool> pBedingung, int pSekunden = 10)
        {
            DateTime ende = DateTime.Now.AddSeconds(pSekunden);
            // Pumps messages every 10 ms so timers and repaints of the form under test keep
            // running on this thread.
            while (!pBedingung() && DateTime.Now < ende)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The condition is evaluated once more after the loop, so a timeout makes the test
            // fail here.
            Assert.True(pBedingung());
        }

        [Fact]
        public void InfoOeffnetMitSystemdaten()
        {
            // The info dialog reads the customer's name and registration key, which the test
            // plants instead of fetching them from the license server.
            HinterDemLizenztor.KundeSetzen("Info");
            NcInfoView view = Feld<NcInfoView>(NcInfoController.Handle, "mView");

            Assert.True(HauptfensterFreiNach(view, NcInfoController.Handle.ZeigeSystemInfo));

            // The last of the controls named tmpLinkLabel carries the system data text checked
            // below.
            string text = view.Controls.Find("tmpLinkLabel", true).Last().Text;
            Assert.Contains("Name: Info", text);
            Assert.Contains("Registrierungsschlüssel: " + HinterDemLizenztor.Schluessel, text);
            Assert.Contains("Installationsverzeichnis: " + NcEnvironment.ProgrammVerzeichnis, text);
            // HauptfensterFreiNach closed the dialog, so it is hidden again.
            Assert.False(view.Visible);
        }

        [Fact]
        public void InfoSendetDasLogPerEmail()
        {
            HinterDemLizenztor.KundeSetzen("Info");
            // Points mail at a local SMTP endpoint read back by Server.EmpfangeneMail; recorded so
            // Dispose clears it.
            EinstellungSetzen("LogEmailSmtpServer", "127.0.0.1:2525");
            // The temp folder and a warning in the log are prepared before the send; the mail is
            // expected to carry Anhang.zip.
            Directory.CreateDirectory(NcEnvironment.TempVerzeichnis);
            NcEnvironment.Log.Warn(false, "Eintrag für den Logging-Bericht");
            // A fresh GUID as description lets EmpfangeneMail pick this test's mail among others
            // received.
            string beschreibung = Guid.NewGuid().ToString();
            NcInfoModel model = new NcInfoModel();
            // An empty handler gives the event a subscriber before SystemInfoAbrufen runs.
            model.mNeueInfoDatenVorhandenEvent += (d, m) => { };
            model.SystemInfoAbrufen();

            model.LogEmailversenden(beschreibung);

            string mail = Server.EmpfangeneMail(beschreibung);
            Assert.Contains("X-RcptTo: fehler@mailserver.example", mail);
            Assert.Contains("Anhang.zip", mail);
        }

        [Fact]
        public void LizenzZeigtDassDerServerKeineLizenzdatenGab()
        {
            // The registration key is a private instance field, set through reflection rather than
            // through the key dialog.
            FieldInfo schluessel = typeof(NcRechteverwaltung).GetField("mRegistrierungsschluessel", BindingFlags.NonPublic | BindingFlags.Instance);
            NcRechteverwaltung.Handle.Initialisieren();
            schluessel.SetValue(NcRechteverwaltung.Handle, "ABCDE-FGHIJ-KLMNO-PQRST");
            // GetKundendaten calls are counted before the dialog opens, so the wait below sees the
            // call this dialog made.
            int vorher = mLizenzServer.Anzahl("GetKundendaten");
            try
            {
                NcLizenzView view = Feld<NcLizenzView>(NcLizenzController.Handle, "mView");

                // The dialog is closed through its own Schließen button instead of Close.
                Assert.True(HauptfensterFreiNach(view, NcLizenzController.Handle.ZeigeLizenzInfo, Feld<Button>(view, "btnSchliessen").PerformClick));

                // Waits up to 5 seconds for the server to record at least one more GetKundendaten
                // call.
                Assert.True(SpinWait.SpinUntil(() => mLizenzServer.Anzahl("GetKundendaten") > vorher, 5000));
                ListViewItem zeile = Assert.Single(Feld<ListView>(view, "lvLizenzdaten").Items.Cast<ListViewItem>());
                // The single row's second column holds the message for a server answer without
                // license data.
                Assert.Equal("Der Lizenzserver hat keine Lizenzdaten geliefert.", zeile.SubItems[1].Text);
            }
            finally
            {
                // Runs even if an assertion fails, so later tests in the collection don't see the
                // planted key.
                schluessel.SetValue(NcRechteverwaltung.Handle, string.Empty);
            }
        }

        /// <summary>
        /// Subclass only to reach the protected OnKeyPress, so key presses reach the game without
        /// focus or a real keyboard.
        /// </summary>
        private class Spiel : NcNettyBirdForm
        {
            public void Taste(char pZeichen)
            {
                OnKeyPress(new KeyPressEventArgs(pZeichen));
            }
        }

        [Fact]
        public void NettyBirdStartetFliegtUndEndet()
        {
            using (Spiel spiel = new Spiel())
            {
                spiel.Show();
                PictureBox vogel = Feld<PictureBox>(spiel, "pbVogel");
                Panel hinweis = Feld<Panel>(spiel, "pnlHinweis");

                // The first space starts the game and hides the hint panel.
                spiel.Taste(' ');
                Assert.False(hinweis.Visible);
                int start = vogel.Top;
                // The bird must fall more than 20 pixels before the second space, which must then
                // make it climb above where it was.
                Warten(() => vogel.Top > start + 20);
                int gefallen = vogel.Top;
                spiel.Taste(' ');
                Warten(() => vogel.Top < gefallen);

                // With no further input the bird eventually loses; up to 30 seconds are allowed
                // for the hint and the lost label to appear.
                Warten(() => hinweis.Visible, 30);
                Assert.True(Feld<Label>(spiel, "lbVerloren").Visible);
            }
        }

        [Fact]
        public void BenutzerverwaltungOeffnetUndSchaltetDieVerwaltungFrei()
        {
            using (NcBenutzerverwaltungView view = new NcBenutzerverwaltungView(new NcBenutzerverwaltungModel()))
            {
                view.Show();
                CheckBox aktiv = Feld<CheckBox>(view, "cbBenutzerverwaltungAktiv");
                Panel verwaltung = Feld<Panel>(view, "pnlBenutzerverwaltung");

                // The checkbox alone switches the management panel on and off.
                aktiv.Checked = true;
                Assert.True(verwaltung.Enabled);
                aktiv.Checked = false;
                Assert.False(verwaltung.Enabled);
            }
        }

        /// <summary>Legt EmbeddedHilfe.xml in einen eigenen Ordner des HTTP-Dateiservers (.ci/servers.sh) und stellt die Hilfe dorthin.</summary>
        private void HilfeServerEinrichten()
        {
            // A GUID-named folder keeps runs from overwriting each other's help file; mHilfeOrdner
            // lets Dispose delete it.
            string ordner = "hilfe_" + Guid.NewGuid().ToString("N");
            mHilfeOrdner = Directory.CreateDirectory(Path.Combine("/tmp/gv_servers/http", ordner)).FullName;
            // TD_Benutzer has its own text plus a nested HilfeText naming TD_Schutz, so reading it
            // tests composition from another entry.
            File.WriteAllText(Path.Combine(mHilfeOrdner, "EmbeddedHilfe.xml"), new XElement("EmbeddedHilfe",
                new XElement("HilfeText", new XAttribute("Name", "TD_Schutz"), new XElement("Text", "Zugangsdaten des Verzeichnisschutzes.")),
                new XElement("HilfeText", new XAttribute("Name", "TD_Benutzer"), new XElement("Text", "Benutzername."), new XElement("HilfeText", "TD_Schutz")))
                .ToString());
            EinstellungSetzen("HilfeServerAdresse", "http://127.0.0.1:8765/" + ordner);
        }

        [Fact]
        public void HilfeBautDieAdresseEinerHilfeId()
        {
            // Example: the base plus "Artikel_Export" gives artikel_export.html, so the ID is
            // lower-cased and .html appended; a null ID gives index.html.
            EinstellungSetzen("HilfeServerAdresse", "http://127.0.0.1:8765/hilfe/");

            Assert.Equal("http://127.0.0.1:8765/hilfe/artikel_export.html", new NcHilfe().HilfeSeiteErmitteln("Artikel_Export"));
            Assert.Equal("http://127.0.0.1:8765/hilfe/index.html", new NcHilfe().HilfeSeiteErmitteln(null));
        }

        [Fact]
        public void HilfeLiestEingebetteteTexteAusAnderenTextenZusammengesetzt()
        {
            HilfeServerEinrichten();
            NcHilfe hilfe = new NcHilfe();

            // The lower-case ID still finds TD_Benutzer, so lookup ignores case.
            string text = hilfe.EmbeddedHilfeAbrufen(new[] { "td_benutzer" }, NeEmbeddedHilfeAusgabeFormate.Text);
            string rtf = hilfe.EmbeddedHilfeAbrufen(new[] { "TD_Benutzer" }, NeEmbeddedHilfeAusgabeFormate.RTFText);

            // Own text comes first, then the referenced TD_Schutz text, joined by a newline.
            Assert.Equal("Benutzername." + Environment.NewLine + "Zugangsdaten des Verzeichnisschutzes.", text);
            // The RTF format wraps the same composed text in an RTF document.
            Assert.StartsWith(@"{\rtf", rtf);
            Assert.Contains("Zugangsdaten des Verzeichnisschutzes.", rtf);
        }

        private class Schnittstelle : NcInterface
        {
            /// <summary>
            /// The Bezeichnung is derived from the name, e.g. "Shop" becomes "Shop (Bezeichnung)".
            /// </summary>
            public Schnittstelle(string pName) : base(pName, pName + " (Bezeichnung)") { }
        }

        /// <summary>
        /// Empty subclass giving the export a concrete NcFilterItemEinstellung page to work on.
        /// </summary>
        private class ArtikelExportSeite : NcFilterItemEinstellung
        {
        }

        private class Adressgruppe : NcInterfaceItemGroup
        {
            public Adressgruppe(Schnittstelle pInterface) : base("Adressgruppe", "Adressgruppe (Bezeichnung)", pInterface) { }
        }

        /// <summary>
        /// Second empty page type, used by the skip test.
        /// </summary>
        private class SchrittSeite : NcFilterItemEinstellung
        {
        }

        [Fact]
        public void HilfeExportUeberspringtEineSeiteOhneImportUndTreffer()
        {
            Schnittstelle shop = new Schnittstelle("Shop");
            // Only an export interface and an address group, no import interface; the page below
            // has no help buttons.
            NcVorgang vorgang = new NcVorgang(-1) { VorgangsArt = NeVorgangsArten.Kunden, ExportInterface = shop, ExportInterfaceItemGroup = new Adressgruppe(shop) };
            SchrittSeite seite = new SchrittSeite { Name = "Auswahl", Vorgang = vorgang, Size = new System.Drawing.Size(300, 200) };
            NcHilfeExport export = new NcHilfeExport(seite);

            // Prepare, export and reset are called in the same order as in the other export test.
            export.HilfeseiteVorbereiten();
            export.HilfeseiteExportieren();
            export.HilfeseiteZuruecksetzen();

            string hilfe = Path.Combine(NcEnvironment.ProgrammVerzeichnis, "hilfe");
            // Passes if the hilfe folder is missing or holds no file for the page Auswahl.
            Assert.False(Directory.Exists(hilfe) && Directory.GetFiles(hilfe, "*_Auswahl.*").Any());
        }

        [Fact]
        public void HilfeExportiertEineHilfeseite()
        {
            HilfeServerEinrichten();
            // The file name checked below combines export module, VorgangsArt, TransferArt and
            // page name.
            NcVorgang vorgang = new NcVorgang(-1) { VorgangsArt = NeVorgangsArten.Artikel, ExportInterface = new Schnittstelle("Shop"), ImportInterface = new Schnittstelle("WaWi") };
            ArtikelExportSeite seite = new ArtikelExportSeite { Name = "Preise", Vorgang = vorgang, Size = new System.Drawing.Size(300, 200) };
            // One help button with an online ID and an embedded ID served by
            // HilfeServerEinrichten.
            NcHelpButton knopf = new NcHelpButton { OnlineHelpID = "artikel_preise", EmbeddedHelpIDs = new[] { "TD_Benutzer" }, Location = new System.Drawing.Point(50, 20) };
            seite.Controls.Add(knopf);
            NcHilfeExport export = new NcHilfeExport(seite);

            export.HilfeseiteVorbereiten();
            export.HilfeseiteExportieren();
            export.HilfeseiteZuruecksetzen();

            // Expected base name Shop_Artikel_Export_Preise, written as .xml and .png under hilfe
            // in the program folder.
            string datei = Path.Combine(NcEnvironment.ProgrammVerzeichnis, "hilfe", "Shop_Artikel_Export_Preise");
            XElement xml = XElement.Load(datei + ".xml");
            Assert.Equal(new[] { "Shop", "Artikel", "Export", "Preise" }, new[] { "Modul", "VorgangsArt", "TransferArt", "Titel" }.Select(n => xml.Element(n).Value));
            XElement hilfeButton = xml.Element("HilfeButtons").Element("HilfeButton");
            Assert.Equal("artikel_preise", hilfeButton.Element("ID").Value);
            // The only button on the page gets number 1.
            Assert.Equal("1", hilfeButton.Element("Nummer").Value);
            // HilfeTextAlt begins with the composed embedded text from the help server.
            Assert.StartsWith("Benutzername.", hilfeButton.Element("HilfeTextAlt").Value);
            Assert.True(new FileInfo(datei + ".png").Length > 0);
            // The output files are removed here, since Dispose does not touch the hilfe folder.
            File.Delete(datei + ".png");
            File.Delete(datei + ".xml");
        }
    }
}
