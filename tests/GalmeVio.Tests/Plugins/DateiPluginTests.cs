/*
 * Drives the file-based interface and filter modules end to end on CSV files: source data written
 * into a per-test source folder are retrieved by a filter controller, chosen in its view and
 * handed to the import filter, which writes CSV files into the target folder. The modules are
 * loaded once per test run; each test instance then makes its own temporary folder and points the
 * Quelle and Ziel items at its subfolders. Paaren creates a Vorgang and both controllers for it,
 * manual at index 0 and automated at index 1, just as the filter group would after its rights
 * check. Ausfuehren calls a controller method by reflection and waits for the end-of-Vorgang
 * event, and Ziel reads the written file back as column-to-value rows.
 */
extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Filter.Bestellungen.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Interface;
using Hauptprogramm::Framework.General;
using Hauptprogramm::GalmeVio.Filter.Export;
using Hauptprogramm::GalmeVio.Framework.Filter.Automatisierung;
using Hauptprogramm::GalmeVio.Framework.Filter.Export;
using Hauptprogramm::GalmeVio.Framework.Filter.Export.Buchungen;
using Hauptprogramm::GalmeVio.Framework.Filter.ItemGroup;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente.IconListe;
using Hauptprogramm::GalmeVio.Framework.Konfiguration;
using Hauptprogramm::GalmeVio.Framework.Programmsteuerung;
using Hauptprogramm::GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;
using Xunit;
using static GalmeVio.Tests.Filter.TransferHistorieTests;

namespace GalmeVio.Tests.Plugins
{
    /// <summary>
    /// Die Stand-in-Module Interface.Datei und Filter.Datei auf CSV-Dateien im Quell- und Zielordner. Die Paare aus
    /// Export- und Import-Filter bildet ohne Lizenz kein Recht; die Tests beginnen hinter diesem Tor (Paaren), und für
    /// Artikel und Bestellungen rufen sie den Import hinter dessen weiteren Toren.
    /// </summary>
    [Collection("AppSettings")]
    public class DateiPluginTests : IDisposable
    {
        /// <summary>
        /// Lazy runs ModuleLaden once for all instances and for other test classes that construct
        /// this one; its default mode is thread-safe.
        /// </summary>
        private static readonly Lazy<bool> mGeladen = new Lazy<bool>(ModuleLaden);
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own folder and cannot
        /// see another test's files.
        /// </summary>
        private readonly string mOrdner = Path.Combine(Path.GetTempPath(), "gv-plugins-" + Guid.NewGuid().ToString("N"));
        private readonly NiInterface mInterface;
        private readonly NiInterfaceItem mQuelle;
        private readonly NiInterfaceItem mZiel;
        private readonly NcFilterItemGroup mGruppe;

        public DateiPluginTests()
        {
            // Reading Value triggers the one-time module loading; it must come before the lookups
            // below.
            Assert.True(mGeladen.Value);
            mInterface = NcEnvironment.Interface.Single(i => i.InterfaceName == "Dateiablage");
            mQuelle = mInterface.InterfaceItemGroups.Single().InterfaceItems.Single(i => i.Name == "Quelle");
            mZiel = mInterface.InterfaceItemGroups.Single().InterfaceItems.Single(i => i.Name == "Ziel");
            // The filter group whose export item is Quelle; all export filters of the tests are
            // taken from it.
            mGruppe = (NcFilterItemGroup)NcEnvironment.Filter.SelectMany(f => f.FilterItemGroups).Single(g => g.ExportInterfaceItem == mQuelle);
            // Der Ordner ist eine Einstellung des Elements (Eigenschaft Verzeichnis des Moduls).
            foreach (NiInterfaceItem lItem in new[] { mQuelle, mZiel })
            {
                // CreateDirectory returns the created folder, and its FullName is the absolute
                // path the module expects.
                lItem.GetType().GetProperty("Verzeichnis").SetValue(lItem, Directory.CreateDirectory(Path.Combine(mOrdner, lItem.Name)).FullName, null);
            }
        }

        public void Dispose()
        {
            // Deletes the folder with everything in it; xUnit calls this after each test.
            Directory.Delete(mOrdner, true);
        }

        /// <summary>Wie Program.Starten: die Module aus lib\ des Programmordners, Schnittstellen vor Filtern.</summary>
        private static bool ModuleLaden()
        {
            // Der Build legt die Module in lib\ des Testordners; Programmordner ist im Testlauf der des Testhosts.
            string lLib = Directory.CreateDirectory(Path.Combine(NcEnvironment.ProgrammVerzeichnis, "lib")).FullName;
            // Only the file modules are copied, overwriting copies left behind by earlier runs.
            foreach (string lModul in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lib"), "*.Datei.dll"))
            {
                File.Copy(lModul, Path.Combine(lLib, Path.GetFileName(lModul)), true);
            }
            // Existing lists are kept, so modules already registered elsewhere are not lost.
            NcEnvironment.Interface = NcEnvironment.Interface ?? new NcEventList<NiInterface>();
            NcEnvironment.Filter = NcEnvironment.Filter ?? new NcEventList<NiFilter>();
            NcModulLoader lLoader = new NcModulLoader();
            // Interfaces are loaded before filters, as the summary says.
            lLoader.ModuleLaden("Interface.*.dll", NcEnvironment.Interface);
            lLoader.ModuleLaden("Filter.*.dll", NcEnvironment.Filter);
            // The value only signals that loading ran; the constructor asserts it.
            return true;
        }

        /// <summary>
        /// Legt den Vorgang an und bildet die Filterpaare (manuell, automatisiert), wie es NcFilterItemGroup.ExportFilterItemErstellen
        /// nach seiner Rechteprüfung tut.
        /// </summary>
        private NcExportFilterController[] Paaren(NeVorgangsArten pArt)
        {
            // The GUID keeps names apart in the shared Vorgang store.
            NiVorgang lVorgang = NcEnvironment.Vorgaenge.VorgangAnlegen("Datei-" + Guid.NewGuid(), mInterface, mQuelle.InterfaceItemGroup, mQuelle, mInterface, mZiel.InterfaceItemGroup, mZiel, pArt);
            // Exactly one export filter must exist for the requested Vorgang type.
            NcExportFilter lFilter = mGruppe.VerfuegbareExportFilter.Values.Cast<NcExportFilter>().Single(f => f.VorgangsArt == pArt);
            NcExportFilterController[] lPaar = new NcExportFilterController[2];
            for (int i = 0; i < 2; i++)
            {
                // The second argument is true only for index 1, which gives the automated
                // controller; index 0 is the manual one.
                lPaar[i] = (NcExportFilterController)lFilter.ExportFilterErstellenDelegate(lVorgang, i == 1);
                lPaar[i].FilterController = mGruppe;
                // The target item supplies the import filter for the export filter's target type,
                // bound to the same Vorgang and controller.
                lPaar[i].ImportFilterSetzen(mZiel.VerfuegbareImportFilter[lFilter.ZielFilterTyp](lVorgang, lPaar[i]));
            }
            // Only the automated controller is registered with the automation, so automated tests
            // start it through index 1.
            NcEnvironment.Automatisierung.AutomatischenVorgangHinzufuegen(lVorgang, lPaar[1]);
            return lPaar;
        }

        /// <summary>Ruft eine (auch geschützte) Methode des Controllers auf, wie Ansicht oder Automatisierung, und wartet auf das Vorgangsende.</summary>
        private static void Ausfuehren(NcExportFilterController pController, string pMethode, params object[] pArgumente)
        {
            // The handler is added before the call, so a Vorgang that ends at once is still
            // noticed.
            ManualResetEventSlim lBeendet = new ManualResetEventSlim();
            pController.VorgangBeendetEvent += v => lBeendet.Set();
            pController.GetType().GetMethod(pMethode, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pController, pArgumente);
            // Waits at most 30 seconds; if the Vorgang never reports its end the test fails
            // instead of hanging.
            Assert.True(lBeendet.Wait(30000));
        }

        private static T Ansicht<T>(NcExportFilterController pController)
        {
            // View is a non-public property declared on NcExportFilterController, so it is looked
            // up on that type; the cast gives the view class the test expects.
            return (T)typeof(NcExportFilterController).GetProperty("View", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pController, null);
        }

        private void Quelle(string pDatei, params string[] pZeilen)
        {
            // Writes the given lines as a file in the source folder, the first line being the
            // header.
            File.WriteAllLines(Path.Combine(mOrdner, "Quelle", pDatei), pZeilen);
        }

        /// <summary>Die geschriebene Zieldatei, je Zeile Spalte -> Wert.</summary>
        private List<Dictionary<string, string>> Ziel(string pMuster)
        {
            // Single fails unless exactly one target file matches the pattern.
            string[] lZeilen = File.ReadAllLines(Directory.GetFiles(Path.Combine(mOrdner, "Ziel"), pMuster).Single());
            string[] lKopf = lZeilen[0].Split(';');
            // Each line after the header is paired with the header by position; for header
            // ArtikelNr;Menge and line A-1;4 the row maps ArtikelNr to A-1 and Menge to 4.
            return lZeilen.Skip(1).Select(z => lKopf.Zip(z.Split(';'), (k, w) => new { k, w }).ToDictionary(f => f.k, f => f.w)).ToList();
        }

        private static Dictionary<string, string> KeinFilter()
        {
            return new Dictionary<string, string>();
        }

        [Fact]
        public void ProgrammLaedtBeideModuleUndDerKonfigurationsTabZeigtSie()
        {
            // Seven export filters on the source side and seven import filters on the target side;
            // the source item offers none.
            Assert.Equal(7, mGruppe.VerfuegbareExportFilter.Count);
            Assert.Equal(7, mZiel.VerfuegbareImportFilter.Count);
            Assert.Empty(mQuelle.VerfuegbareImportFilter);

            NcKonfigurationenView lTab = new NcKonfigurationenView(new NcKonfigurationenModel());
            lTab.OnControlAngezeigt();
            // The tree nodes are reached by their keys, interface first, then item group.
            TreeNode lGruppenKnoten = Feld<TreeView>(lTab, "trvInterfaceItemGroups").Nodes["Dateiablage (CSV)"].Nodes["CSV-Ordner"];
            // Clicking the group node is what fills the item list checked next.
            Aufrufen(lTab, "TreeViewItemClicked", lGruppenKnoten);
            NcIconListe lElemente = Feld<NcIconListe>(lTab, "lstInterfaceItems");
            Assert.True(lElemente.Eintraege.ContainsKey("Quelle") && lElemente.Eintraege.ContainsKey("Ziel"));

            // Ohne Lizenz bildet die Gruppe selbst kein Paar.
            NiVorgang lVorgang = NcEnvironment.Vorgaenge.VorgangAnlegen("Datei-" + Guid.NewGuid(), mInterface, mQuelle.InterfaceItemGroup, mQuelle, mInterface, mZiel.InterfaceItemGroup, mZiel, NeVorgangsArten.Kunden);
            // With no license right set, the group's own pairing returns without registering the
            // Vorgang.
            mGruppe.ExportFilterItemErstellen(lVorgang);
            Assert.False(mGruppe.AktiveVorgaenge.ContainsKey(lVorgang.VorgangsID));
        }

        /// <summary>Hinter dem Tor (das Recht des Filters gesetzt): ein Vorgang, der zweimal kommt, behält sein eines Paar.</summary>
        [Fact]
        public void EinVorgangBehaeltSeinPaarWennErZweimalKommt()
        {
            NcExportFilter lFilter = mGruppe.VerfuegbareExportFilter.Values.Cast<NcExportFilter>().Single(f => f.VorgangsArt == NeVorgangsArten.Kunden);
            // The offline rights table is private, so the Kunden filter's right is granted through
            // reflection.
            var lRechte = (Dictionary<string, NeRechteStatus>)typeof(NcRechteverwaltung).GetField("mOfflineRechte", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(NcEnvironment.Rechteverwaltung);
            lRechte[lFilter.RechteKey] = NeRechteStatus.aktiv;
            try
            {
                NiVorgang lVorgang = NcEnvironment.Vorgaenge.VorgangAnlegen("Datei-" + Guid.NewGuid(), mInterface, mQuelle.InterfaceItemGroup, mQuelle, mInterface, mZiel.InterfaceItemGroup, mZiel, NeVorgangsArten.Kunden);
                // The first call pairs the Vorgang and stores the pair under its ID.
                mGruppe.ExportFilterItemErstellen(lVorgang);
                NiExportFilterItem lPaar = mGruppe.AktiveVorgaenge[lVorgang.VorgangsID];
                // The second call for the same Vorgang must leave the stored pair unchanged, not
                // replace it.
                mGruppe.ExportFilterItemErstellen(lVorgang);
                Assert.Same(lPaar, mGruppe.AktiveVorgaenge[lVorgang.VorgangsID]);
            }
            finally
            {
                // The right is removed in finally so later tests run without it again.
                lRechte.Remove(lFilter.RechteKey);
            }
        }

        [Fact]
        public void ArtikelMitFilterwertAbrufenAuswaehlenUndUebertragen()
        {
            // Two files: articles with tax rate, and price tiers for A-1 and A-2.
            Quelle("Artikel.csv", "ArtikelNr;Bezeichnung;Menge;Bruttopreis;Steuersatz", "A-1;Tasse;10;5.95;19", "A-2;Buch;3;12.5;7", "A-3;Kalender;7;9.9;7");
            Quelle("Preise.csv", "ArtikelNr;PreisGruppe;AbMenge;Bruttopreis", "A-1;Händler;10;5", "A-2;Händler;10;11");
            NcExportFilterController lArtikel = Paaren(NeVorgangsArten.Artikel)[0];

            // The filter value Steuersatz 7 leaves only A-2 and A-3 of the three articles.
            Ausfuehren(lArtikel, "ArtikelAbrufen", new Dictionary<string, string> { { "Steuersatz", "7" } });
            NcExtendedDataGridView lAuswahl = Feld<NcExtendedDataGridView>(Ansicht<NcExportFilterView>(lArtikel), "dgvDaten");
            // Sorted before comparing, since the grid order is not what is being tested.
            Assert.Equal(new[] { "A-2", "A-3" }, lAuswahl.GetHauptTOsFromDataSource<NiToArtikel>().Select(a => a.ArtikelNr).OrderBy(n => n));
            // The row of A-3 is found through the grid's data records to learn its ID.
            long lKalender = lAuswahl.GetDatensaetzeFromDataSource().Single(d => ((NiToArtikel)d.HauptTo).ArtikelNr == "A-3").ID;
            ((DataTable)lAuswahl.DataSource).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["ID"]) == lKalender)["DatensatzAuswahl"] = false;

            ((NiArtikelImportFilter)lArtikel.ImportFilterItem).ArtikelImportieren(lAuswahl.GetHauptTOsFromDataSource<NiToArtikel>());

            Dictionary<string, string> lBuch = Ziel("Artikel*.csv").Single();
            Assert.Equal(new[] { "A-2", "Buch", "3", "12.5" }, new[] { lBuch["ArtikelNr"], lBuch["Bezeichnung"], lBuch["Menge"], lBuch["Bruttopreis"] });
            // Only the Händler price of A-2 is written; the one of A-1 stays behind with its
            // article.
            Dictionary<string, string> lPreis = Ziel("Preise*.csv").Single();
            Assert.Equal(new[] { "A-2", "Händler", "11" }, new[] { lPreis["ArtikelNr"], lPreis["PreisGruppe"], lPreis["Bruttopreis"] });
            // Der Filter ließ Zeilen zurück: die Quelldateien bleiben für den nächsten Abruf liegen.
            Assert.True(File.Exists(Path.Combine(mOrdner, "Quelle", "Artikel.csv")) && File.Exists(Path.Combine(mOrdner, "Quelle", "Preise.csv")));
        }

        [Fact]
        public void ArtikelUpdateAbrufenUndUebertragen()
        {
            // An update file with only article number and quantity.
            Quelle("Artikel.csv", "ArtikelNr;Menge", "A-1;4");
            NcExportFilterController lUpdate = Paaren(NeVorgangsArten.ArtikelUpdate)[0];

            // Retrieval runs with no filter values.
            Ausfuehren(lUpdate, "ArtikelAbrufen", KeinFilter());
            List<NiToArtikel> lAuswahl = Feld<NcExtendedDataGridView>(Ansicht<NcExportFilterView>(lUpdate), "dgvDaten").GetHauptTOsFromDataSource<NiToArtikel>();
            ((NiArtikelImportUpdateFilter)lUpdate.ImportFilterItem).ArtikelUpdaten(lAuswahl);

            Assert.Equal("4", Ziel("Update-Artikel*.csv").Single()["Menge"]);
            // After the update run the source file has been moved into an Archiv subfolder of the
            // source.
            Assert.Single(Directory.GetFiles(Path.Combine(mOrdner, "Quelle", "Archiv"), "Artikel*.csv"));
        }

        [Fact]
        public void KundenAutomatisiertAbrufenUndUebertragen()
        {
            Quelle("Kunden.csv", "KundenNr;Adresse.Vorname;Adresse.Nachname;Adresse.Ort", "K-1;Erika;Muster;Berlin", "K-2;Max;Meier;Köln");

            // Index 1 is the automated controller; its start method is called by reflection and
            // waited for.
            Ausfuehren(Paaren(NeVorgangsArten.Kunden)[1], "AutomatisieungStarten");

            List<Dictionary<string, string>> lKunden = Ziel("Kunden*.csv");
            // Both customers arrive in source order.
            Assert.Equal(new[] { "K-1", "K-2" }, lKunden.Select(k => k["KundenNr"]));
            Assert.Equal("Berlin", lKunden[0]["Adresse.Ort"]);
            // After the automated run the source file is gone from the source folder.
            Assert.False(File.Exists(Path.Combine(mOrdner, "Quelle", "Kunden.csv")));
        }

        [Fact]
        public void KundenUpdateLaeuftNachZeitplanDerAutomatisierung()
        {
            Quelle("Kunden.csv", "KundenNr;Adresse.Ort", "K-1;Hamburg");
            // The automated controller for customer updates, registered by Paaren.
            NcExportFilterController lAutomatisiert = Paaren(NeVorgangsArten.KundenUpdate)[1];
            NcAutomatisierungsModel lAutomatisierung = Feld<NcAutomatisierungsModel>(NcEnvironment.Automatisierung, "mModel");
            // The automation entry that wraps this controller.
            NcToAutomatischerVorgang lTo = lAutomatisierung.AutomatischeVorgaenge.Single(a => a.ExportFilterController == lAutomatisiert);
            lTo.Aktiviert = true;
            // The entry must be activated and the change reported, or the schedule added below
            // does not run it.
            lAutomatisierung.AktivStatusGeandert(lTo);
            ManualResetEventSlim lBeendet = new ManualResetEventSlim();
            // Subscribed before scheduling, since the schedule starts the run at once.
            lAutomatisiert.VorgangBeendetEvent += v => lBeendet.Set();

            // Intervall über den ganzen Tag: der Zeitplan startet den Lauf beim Einplanen.
            lAutomatisierung.ZeitplanHinzufuegen(new NcZeitplan(lTo) { AusfuehrungsArt = NeAusfuehrungsArten.Intervall, Intervall = 60, StartZeitIntervall = DateTime.Today, EndZeitIntervall = DateTime.Today.AddDays(1).AddTicks(-1) });

            Assert.True(lBeendet.Wait(30000));
            // The automation is removed again so the schedule cannot start further runs during
            // later tests.
            lAutomatisierung.AutomatischenVorgangEntfernen(lTo.Vorgang);
            Assert.Equal("Hamburg", Ziel("Update-Kunden*.csv").Single()["Adresse.Ort"]);
        }

        [Fact]
        public void BestellungenMitPositionenAbrufenUndUebertragen()
        {
            // The second order has the earlier order date, and the expected output order below
            // puts it first.
            Quelle("Bestellungen.csv", "AuftragsNr;BestellDatum;Status", "B-1;2024-05-02;offen", "B-2;2024-05-01;offen");
            // Three positions, two of them for B-1.
            Quelle("Positionen.csv", "AuftragsNr;ArtikelNr;Menge;Bruttopreis", "B-1;A-1;2;5.95", "B-1;A-2;1;12.5", "B-2;A-3;1;9.9");
            NcExportFilterController lBestellungen = Paaren(NeVorgangsArten.Bestellungen)[0];

            Ausfuehren(lBestellungen, "AuftraegeAbrufen", KeinFilter());
            // Der Taskname beginnt mit der Vorgangsart des Vorgangs.
            Assert.StartsWith("BestellungenAbrufen:", lBestellungen.Task.Name);
            // Everything retrieved is transferred, as no row is unticked.
            List<NiToBestellung> lAuswahl = Feld<NcExtendedDataGridView>(Ansicht<NcExportFilterView>(lBestellungen), "dgvDaten").GetHauptTOsFromDataSource<NiToBestellung>();
            ((NiBestellungenImportFilter)lBestellungen.ImportFilterItem).BestellungenImportieren(lAuswahl, false);

            Assert.Equal(new[] { "B-2", "B-1" }, Ziel("Bestellungen*.csv").Select(b => b["AuftragsNr"]));
            // The positions follow the order of their orders, B-2 first.
            Assert.Equal(new[] { "B-2:A-3", "B-1:A-1", "B-1:A-2" }, Ziel("Positionen*.csv").Select(p => p["AuftragsNr"] + ":" + p["ArtikelNr"]));
        }

        [Fact]
        public void BestellstatusAutomatisiertAktualisieren()
        {
            // Only order number and new status.
            Quelle("Bestellungen.csv", "AuftragsNr;Status", "B-1;versendet");

            Ausfuehren(Paaren(NeVorgangsArten.BestellungenUpdate)[1], "AutomatisieungStarten");

            // The new status arrives in the update file of the target.
            Assert.Equal("versendet", Ziel("Update-Bestellungen*.csv").Single()["Status"]);
        }

        [Fact]
        public void BuchungenMitAuftragszuordnungAbrufenUndUebertragen()
        {
            // T-1 names order B-1 in its Auftrag column; T-2 leaves it empty.
            Quelle("Buchungen.csv", "TransaktionsID;Name;Bruttobetrag;Verwendungszweck;Auftrag", "T-1;Erika Muster;17.9;Bestellung B-1;B-1", "T-2;Max Meier;9.9;Danke;");
            NcExportFilterController lBuchungen = Paaren(NeVorgangsArten.Buchungen)[0];

            // BuchungenAbrufen is non-public; it runs in the background and is joined on the next
            // line.
            lBuchungen.GetType().GetMethod("BuchungenAbrufen", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lBuchungen, new object[] { KeinFilter() });
            lBuchungen.VorgangAlt.Join();
            NcExportFilterBuchungsZuordnungView lAnsicht = Ansicht<NcExportFilterBuchungsZuordnungView>(lBuchungen);
            NcExportFilterBuchungenModel lModel = (NcExportFilterBuchungenModel)lAnsicht.Model;
            // The booking with an Auftrag value is assigned to that order, the other one stays
            // unassigned.
            Assert.Equal("B-1", lModel.ZugeordneteBuchungen.Single().Auftrag.AuftragsNr);
            Assert.Equal("T-2", lModel.NichtZugeordneteBuchungen.Single().TransaktionsID);

            // angehakt wie mit "alle auswählen", dann übertragen
            foreach (DataRow lZeile in ((DataTable)Feld<NcDataGridView>(lAnsicht, "dgvZugeordneteBuchungen").DataSource).Rows)
            {
                // Ticks every assigned booking, as the select-all choice would.
                lZeile["DatensatzAuswahl"] = true;
            }
            // The view's transfer method is called by reflection, as its button would do.
            Aufrufen(lAnsicht, "BuchungenUebertragen");
            // Waits for the controller's task to finish, at most 30 seconds.
            Assert.True(SpinWait.SpinUntil(() => lBuchungen.Task.Beendet, 30000));

            Dictionary<string, string> lBuchung = Ziel("Buchungen*.csv").Single();
            // The written booking carries its transaction, its order and its amount.
            Assert.Equal(new[] { "T-1", "B-1", "17.9" }, new[] { lBuchung["TransaktionsID"], lBuchung["Auftrag"], lBuchung["Bruttobetrag"] });
        }

        [Fact]
        public void UnlesbareQuelldateiKommtInDenFehlerordnerUndWirdGemeldet()
        {
            // The value gestern cannot be read as a birth date.
            Quelle("Kunden.csv", "KundenNr;Adresse.Geburtsdatum", "K-9;gestern");

            Ausfuehren(Paaren(NeVorgangsArten.Kunden)[1], "AutomatisieungStarten");

            // Unreadable files go into a Fehler subfolder of the source.
            string lFehler = Path.Combine(mOrdner, "Quelle", "Fehler");
            Assert.Single(Directory.GetFiles(lFehler, "Kunden-*.csv"));
            // A log file written next to the moved file must not be empty.
            Assert.NotEmpty(File.ReadAllText(Directory.GetFiles(lFehler, "Kunden-*.csv.log").Single()));
            // The program log gets an error entry that names the source file.
            Assert.Contains(NcEnvironment.Log.LoggingEintraege.ToList(), e => e.Level == NeLoggingLevel.Fehler && e.Nachricht.Contains("Kunden.csv"));
            // Nothing is written into the target folder for the rejected file.
            Assert.Empty(Directory.GetFiles(Path.Combine(mOrdner, "Ziel"), "*.csv"));
        }
    }
}
