/*
 * Tests the settings database AppSettings.sdf that the program reaches through the static
 * NcEnvironment: its creation and a repeated version update, settings stored per module and
 * instance, the SQL admin view, settings pages that save and reload their controls, e-mail
 * accounts, a templated mail with an attachment sent to the local SMTP receiver, and logging
 * reports. All tests belong to one collection whose fixture creates the database first, and they
 * all share that one file. They therefore write under GUID-based names and check persistence by
 * reading through new objects, not the ones written to. Controls of the settings pages are reached
 * by field name through Feld.
 */
extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Diagnose;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Tests.Connectoren;
using Hauptprogramm::GalmeVio.Filter.Bestellungen;
using Hauptprogramm::GalmeVio.Framework.Diagnose;
using Hauptprogramm::GalmeVio.Framework.Einstellungen;
using Hauptprogramm::GalmeVio.Framework.Filter.Export;
using Hauptprogramm::GalmeVio.Framework.GUI.TextKonfigurator;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.General.Exceptions;
using Hauptprogramm::GalmeVio.Framework.General.Speicher;
using Hauptprogramm::GalmeVio.Framework.Konfiguratoren.EmailKonfigurator;
using Hauptprogramm::GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator;
using Hauptprogramm::GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator;
using Xunit;
using static GalmeVio.Tests.Filter.TransferHistorieTests;

namespace GalmeVio.Tests.Speicher
{
    /// <summary>Alle Tests auf AppSettings.sdf im Programmordner laufen nacheinander, nach dem ersten Start der Datenbank.</summary>
    [CollectionDefinition("AppSettings")]
    public class AppSettingsSammlung : ICollectionFixture<AppSettingsSammlung.ErsterStart>
    {
        /// <summary>Wie beim Programmstart legt der erste Zugriff auf AppData die Datenbank an.</summary>
        public sealed class ErsterStart
        {
            /// <summary>
            /// xUnit builds this fixture once, before the first test of the collection, so the
            /// database exists before any of those tests runs.
            /// </summary>
            public ErsterStart()
            {
                Assert.NotNull(NcEnvironment.AppData);
            }
        }
    }

    [Collection("AppSettings")]
    public class EinstellungenTests
    {
        [Fact]
        public void ErsterStartLegtDatenbankAnZweiterFindetSie()
        {
            Assert.NotNull(NcEnvironment.AppData);
            Assert.True(File.Exists(NcEnvironment.ProgrammVerzeichnis + "AppSettings.sdf"));
            NcAppDataModel lModel = new NcAppDataModel();
            List<string> lTabellen = lModel.SQLAbfrageAusfuehren("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES").Rows
                .Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            // Assert.Subset takes the found tables as the superset: each named table must exist,
            // and further tables are allowed.
            Assert.Subset(new HashSet<string>(lTabellen), new HashSet<string> { "AppData", "DatenbankInfo", "Vorgaenge", "Einstellungen", "TransferHistorieNeu", "Apps", "AppEinstellungen", "WidgetContainer", "WidgetContainerSeiten" });
            int lVersionen = lModel.SQLAbfrageAusfuehren("SELECT * FROM DatenbankInfo").Rows.Count;

            // A second start on the existing database: both update steps run again on the same
            // model.
            NcAppDataVersionModel lZweiterStart = new NcAppDataVersionModel(lModel);
            lZweiterStart.AktualisiereDatenbankVorStartUp();
            lZweiterStart.AktualisiereDatenbankNachStartUp();

            Assert.Equal("2012.0", lZweiterStart.AktuelleDatenbankVersion);
            // The repeated update adds no version row, and the Apps table keeps exactly three rows
            // with ID up to 3.
            Assert.Equal(lVersionen, lModel.SQLAbfrageAusfuehren("SELECT * FROM DatenbankInfo").Rows.Count);
            Assert.Equal(3, lModel.SQLAbfrageAusfuehren("SELECT * FROM Apps WHERE ID <= 3").Rows.Count);
        }

        [Fact]
        public void EinstellungenWerdenGespeichertUndVonNeuerInstanzGelesen()
        {
            // A fresh instance name keeps these values apart from those of other instances and
            // earlier runs.
            string lInstanz = Guid.NewGuid().ToString();
            new NcPropEmailKontenKonfigurator(lInstanz).SMTPServer = "smtp.example";
            new NcPropEinstellungen().WaehrungskurseZuordnung = new Dictionary<string, string> { { "GBP->EUR", "1.2" }, { "USD->EUR", "0.9" } };
            // Twelve values, Wert0 to Wert11, must come back complete and in order.
            List<string> lListe = Enumerable.Range(0, 12).Select(i => "Wert" + i).ToList();
            new NcPropLoggingKonfigurator(lInstanz).AktiveLogLevel = lListe;

            // Each check reads through a new object, so the value must come from the database and
            // not from the object written to.
            Assert.Equal("smtp.example", new NcPropEmailKontenKonfigurator(lInstanz).SMTPServer);
            Assert.Equal("0.9", new NcPropEinstellungen().WaehrungskurseZuordnung["USD->EUR"]);
            Assert.Equal(lListe, new NcPropLoggingKonfigurator(lInstanz).AktiveLogLevel);
            // fehlende Einstellung: der Vorgabewert des Codes
            Assert.Equal(string.Empty, new NcPropEmailKontenKonfigurator(Guid.NewGuid().ToString()).Passwort);
        }

        [Fact]
        public void SqlAdminListetTabellenFuehrtAbfrageAusUndZeigtFehler()
        {
            Assert.NotNull(NcEnvironment.AppData);
            NcSQLCompactServerInterfaceAdminModel lModel = new NcSQLCompactServerInterfaceAdminModel(new NcSQLCompactServerInterfaceModel());
            NcSQLCompactServerInterfaceAdminView lView = new NcSQLCompactServerInterfaceAdminView(lModel);

            // The view shows what the model produces: table names in the combo box, and query
            // results as a DataTable in the grid.
            lModel.TabellenAuslesen();
            Assert.Contains("Einstellungen", lView.cbxTabellenAuswahl.Items.Cast<object>().Select(o => o.ToString()));
            lModel.SQLAusfuehren("SELECT DBVersion FROM DatenbankInfo WHERE DBVersion = '2012.0'");
            Assert.Equal("2012.0", ((DataTable)lView.sgSqlTabelle.DataSource).Rows[0][0]);
            // A failing query doesn't throw; its message, which names the missing table, appears
            // in a Fehler column of the grid's table.
            lModel.SQLAusfuehren("SELECT * FROM GibtEsNicht");
            Assert.Contains("GibtEsNicht", ((DataTable)lView.sgSqlTabelle.DataSource).Rows[0]["Fehler"].ToString());
        }

        [Fact]
        public void EinstellungOhneInstanzLiestNichtDieEinerInstanz()
        {
            // A unique module name, so rows from other runs can't match.
            string lModul = "Test-" + Guid.NewGuid();
            NcEnvironment.AppData.EinstellungSpeichern(lModul, "Server", "Konto-1", "smtp.example", 0);
            NcEnvironment.AppData.EinstellungSpeichern(lModul, "Ordner", "Konto-1", new List<string> { "a", "b" }, 0);
            NcEnvironment.AppData.EinstellungSpeichern(lModul, "Ordner", new List<string> { "c" }, 0);

            Assert.Equal("smtp.example", NcEnvironment.AppData.EinstellungLaden<string>(lModul, "Server", "Konto-1", 0));
            // The value saved for instance Konto-1 is not found without an instance: the read
            // throws rather than falling back to it.
            Assert.Throws<NexAppSettingNichtGefunden>(() => NcEnvironment.AppData.EinstellungLaden<string>(lModul, "Server", 0));
            // Both variants exist for Ordner; the read without an instance gets the list c, not
            // the instance's a and b.
            Assert.Equal(new List<string> { "c" }, NcEnvironment.AppData.EinstellungLaden<List<string>>(lModul, "Ordner", 0));
        }

        [Fact]
        public void DatenbankEinerNeuerenVersionBeendetDieAktualisierung()
        {
            Assert.NotNull(NcEnvironment.AppData);
            NcAppDataModel lModel = new NcAppDataModel();
            // A version row newer than the program knows; the finally block removes it again so
            // the shared database keeps its version for the other tests.
            lModel.SQLBefehlAusfuehren("INSERT INTO DatenbankInfo (DBVersion) VALUES ('9999.0')");
            try
            {
                NcAppDataVersionModel lStart = new NcAppDataVersionModel(lModel);
                // The update runs on a task so that a hang shows up as a failed 30-second wait
                // instead of a blocked test run.
                Task lAktualisierung = Task.Run(() =>
                {
                    lStart.AktualisiereDatenbankVorStartUp();
                    lStart.AktualisiereDatenbankNachStartUp();
                });

                Assert.True(lAktualisierung.Wait(TimeSpan.FromSeconds(30)));
                // The version reported is the inserted one, not 2012.0.
                Assert.Equal("9999.0", lStart.AktuelleDatenbankVersion);
            }
            finally
            {
                lModel.SQLBefehlAusfuehren("DELETE FROM DatenbankInfo WHERE DBVersion = '9999.0'");
            }
        }

        /// <summary>Lädt eine Seite, ändert sie, speichert und gibt eine neu geladene Seite zurück.</summary>
        static T SeiteSpeichernUndNeuLaden<T>(Action<T> pAendern) where T : NcFilterItemEinstellung, new()
        {
            T lSeite = new T();
            lSeite.EinstellungenLaden();
            pAendern(lSeite);
            lSeite.EinstellungenSpeichern();
            // The second page loads on its own, so its values can only come from what the first
            // page saved.
            T lNeu = new T();
            lNeu.EinstellungenLaden();
            return lNeu;
        }

        [Fact]
        public void EinstellungsseitenLadenUndSpeichernIhreWerte()
        {
            // Negating the current value guarantees a real change, whatever earlier runs stored.
            bool lMinimiert = !new NcPropEinstellungen().MinimiertStarten;
            NcAllgemeineEinstellungen lAllgemein = SeiteSpeichernUndNeuLaden<NcAllgemeineEinstellungen>(s => Feld<CheckBox>(s, "cbMinimiertStarten").Checked = lMinimiert);
            Assert.Equal(lMinimiert, Feld<CheckBox>(lAllgemein, "cbMinimiertStarten").Checked);

            NcVerbindungsEinstellungen lVerbindung = SeiteSpeichernUndNeuLaden<NcVerbindungsEinstellungen>(s => Feld<Control>(s, "mtxtTimeoutSekunden").Text = "45");
            Assert.Equal("45", Feld<Control>(lVerbindung, "mtxtTimeoutSekunden").Text);

            // A rate is set first; the check on GBP->EUR shows that saving the page with preset
            // rates chosen keeps it.
            new NcPropEinstellungen().WaehrungskurseZuordnung = new Dictionary<string, string> { { "GBP->EUR", "1.5" } };
            NcWaehrungsEinstellungen lWaehrung = SeiteSpeichernUndNeuLaden<NcWaehrungsEinstellungen>(s => Feld<RadioButton>(s, "rbWaehrungskurseVorgeben").Checked = true);
            Assert.True(Feld<RadioButton>(lWaehrung, "rbWaehrungskurseVorgeben").Checked);
            Assert.Equal("1.5", new NcPropEinstellungen().WaehrungskurseZuordnung["GBP->EUR"]);

            NcTransferHistorie lHistorie = SeiteSpeichernUndNeuLaden<NcTransferHistorie>(s =>
            {
                Feld<CheckBox>(s, "cbAutomatischeBereinigung").Checked = true;
                Feld<Control>(s, "etxtAnzahlDerTage").Text = "30";
            });
            Assert.True(Feld<CheckBox>(lHistorie, "cbAutomatischeBereinigung").Checked);
            // The days typed as text come back as the number 30 through the global settings.
            Assert.Equal(30, new NcPropEinstellungen().TransferHistorieBereinigungsintervallInTagen);
        }

        [Fact]
        public void EmailKontoWirdAngelegtGeaendertUndEntfernt()
        {
            string lAdresse = Guid.NewGuid().ToString("N") + "@example.org";
            NcEmailKontenKonfiguratorModel lModel = new NcEmailKontenKonfiguratorModel();

            // Each check uses a new model, so the account is read back from storage after every
            // step.
            lModel.NeuesEmailKontoAnlegenEventHandler(new NcEmailKonto { FromName = lAdresse, SmtpServer = "smtp1", BenutzerName = "gv" });
            Assert.Equal("smtp1", ((NcEmailKonto)new NcEmailKontenKonfiguratorModel().FindeEmailKonto(lAdresse)).SmtpServer);
            lModel.EmailKontoAendernEventHandler(new NcEmailKonto { FromName = lAdresse, SmtpServer = "smtp2", BenutzerName = "gv" });
            Assert.Equal("smtp2", ((NcEmailKonto)new NcEmailKontenKonfiguratorModel().FindeEmailKonto(lAdresse)).SmtpServer);
            // Deleting needs only FromName, the same key the lookup uses; afterwards the lookup
            // throws NexException.
            lModel.EmailKontoLoeschenEventHandler(new NcEmailKonto { FromName = lAdresse });
            Assert.Throws<NexException>(() => new NcEmailKontenKonfiguratorModel().FindeEmailKonto(lAdresse));
        }

        [Fact]
        public void EmailMitVorlageUndAnhangErreichtDenSmtpEmpfaenger()
        {
            string lAdresse = Guid.NewGuid().ToString("N") + "@example.org";
            NcEmailKonto lKonto = new NcEmailKonto { FromName = lAdresse, SmtpServer = "127.0.0.1", BenutzerName = "gv", Passwort = "gv" };
            // der SMTP-Port wird im Programm nicht eingestellt (Vorgabe 25); der Testempfänger lauscht woanders
            lKonto.Port = int.Parse(Server.Wert("GV_SMTP_PORT", "2525"));
            // Added to the global account list, where the configurator finds it by the name set as
            // AbsenderKonto.
            NcEnvironment.EmailKonten.EmailKonten.Add(lKonto);
            string lAnhang = Path.Combine(Path.GetTempPath(), lAdresse + ".txt");
            File.WriteAllText(lAnhang, "Anhangsinhalt");
            NcTextKette lVorlage = new NcTextKette(int.MaxValue);
            lVorlage.TextAttributHinzufuegen(new NcTextAttribut { AttributTyp = NeTextAttributTyp.Text, Text = "Auftrag " });
            // The variable Bestellung -> AuftragsNr takes its value from the NcToBestellung passed
            // to EmailSenden, which puts Auftrag A-4711 in the body.
            lVorlage.TextAttributHinzufuegen(new NcTextAttribut { AttributTyp = NeTextAttributTyp.Variable, VariablenText = "Bestellung -> AuftragsNr" });
            NcPropEmailKonfigurator lProp = new NcPropEmailKonfigurator(NcEnvironment.Vorgaenge.AllgemeinerVorgang)
            {
                AbsenderKonto = lAdresse, Betreff = "Neuer Auftrag", Nachricht = lVorlage.Serialisieren(), Anhaenge = new List<string> { lAnhang }
            };

            // Built for the same Vorgang as the properties above, so it sends with their sender,
            // subject, template and attachment.
            NcEmailKonfigurator lKonfigurator = new NcEmailKonfigurator(NcEnvironment.Vorgaenge.AllgemeinerVorgang);
            lKonfigurator.EmailSenden(new List<string> { "empfaenger@example.org" }, null, null, null,
                new List<NiTo> { new NcToBestellung { AuftragsNr = "A-4711" } }, null);

            // The mail is found by the sender address, which is unique to this run.
            string lMail = Server.EmpfangeneMail(lAdresse);
            Assert.Contains("Subject: Neuer Auftrag", lMail);
            Assert.Contains("Auftrag A-4711", lMail);
            Assert.Contains(lAdresse + ".txt", lMail);
        }

        [Fact]
        public void LoggingBerichtWirdGespeichertUndGeladen()
        {
            string lName = Guid.NewGuid().ToString();
            NcLoggingBericht lBericht = new NcLoggingBericht { Name = lName, EmpfaengerEmailAdresse = "admin@example.org", AbsenderEmailKonto = "konto@example.org" };
            lBericht.AktiveLogLevel.Add(NeLoggingLevel.Fehler);
            lBericht.AktiveLogLevel.Add(NeLoggingLevel.Warnung);

            // The report is stored through the handler named NeuesEmailKontoAnlegenEventHandler on
            // the logging model and read back through a new model.
            new NcLogginglKonfiguratorModel().NeuesEmailKontoAnlegenEventHandler(lBericht);

            NiLoggingBericht lGeladen = new NcLogginglKonfiguratorModel().LoggingBerichte.Single(b => b.Name == lName);
            Assert.Equal("admin@example.org", lGeladen.EmpfaengerEmailAdresse);
            // Both log levels come back in the order they were added.
            Assert.Equal(new List<NeLoggingLevel> { NeLoggingLevel.Fehler, NeLoggingLevel.Warnung }, lGeladen.AktiveLogLevel);
        }
    }
}
