/*
 * Checks the configuration side of the program: the configuration tab with no modules loaded, a
 * Vorgang created through a wizard page and then searched, renamed and deleted, an error in a
 * background booking retrieval being logged, and the display text of NcMitarbeiter. The tests read
 * and replace the static state held in NcEnvironment (interface and filter lists, Vorgaenge, the
 * log), so they depend on the order of set-up and restore within each test. The file modules are
 * loaded by constructing DateiPluginTests, which points their source and target elements at
 * temporary folders.
 */
extern alias Hauptprogramm;

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Interface;
using Hauptprogramm::Framework.General;
using Hauptprogramm::GalmeVio.Filter.Export;
using Hauptprogramm::GalmeVio.Framework.Filter.Bestellungen;
using Hauptprogramm::GalmeVio.Framework.Filter.Export;
using Hauptprogramm::GalmeVio.Framework.Filter.ItemGroup;
using Hauptprogramm::GalmeVio.Framework.Filter.Vorgaenge;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.General.Exceptions;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente.IconListe;
using Hauptprogramm::GalmeVio.Framework.Konfiguration;
using Xunit;
using static GalmeVio.Tests.Filter.TransferHistorieTests;

namespace GalmeVio.Tests.Filter
{
    /// <summary>
    /// xUnit does not run tests of the same collection in parallel, so these tests and the plug-in
    /// tests cannot swap NcEnvironment's global lists under each other.
    /// </summary>
    [Collection("AppSettings")]
    public class KonfigurationTests
    {
        [Fact]
        public void OhneModuleOeffnetDerKonfigurationsTabLeer()
        {
            // Keeps the global lists so the finally block can put them back; other tests in the
            // collection expect the loaded modules to still be there.
            NcEventList<NiInterface> lInterface = NcEnvironment.Interface;
            NcEventList<NiFilter> lFilter = NcEnvironment.Filter;
            // Empty lists rather than null, so the tab finds nothing to show instead of failing on
            // a missing list.
            NcEnvironment.Interface = new NcEventList<NiInterface>();
            NcEnvironment.Filter = new NcEventList<NiFilter>();
            try
            {
                NcKonfigurationenView lTab = new NcKonfigurationenView(new NcKonfigurationenModel());
                // Showing the control is what fills the tree and the Vorgang list, so the
                // emptiness checks below only mean something after this call.
                lTab.OnControlAngezeigt();

                Assert.Empty(Feld<TreeView>(lTab, "trvInterfaceItemGroups").Nodes);
                Assert.Empty(Feld<NcIconListe>(lTab, "lstVorgaenge").Eintraege);
                // With no Vorgang listed there is nothing to remove, so the remove button must
                // stay disabled.
                Assert.False(Feld<Button>(lTab, "btnVorgangEntfernen").Enabled);
            }
            finally
            {
                // Restoring in finally keeps later tests working even when an assertion above
                // throws.
                NcEnvironment.Interface = lInterface;
                NcEnvironment.Filter = lFilter;
            }
        }

        [Fact]
        public void VorgangAusDemWizardWirdGefundenGelistetUmbenanntUndGeloescht()
        {
            // die Stand-in-Module laden (einmal je Testlauf, wie in den Plug-in-Tests)
            new Plugins.DateiPluginTests().Dispose();
            // Single throws unless exactly one interface called Dateiablage is loaded, and
            // likewise below for its one group and its Quelle and Ziel items.
            NiInterface lInterface = NcEnvironment.Interface.Single(i => i.InterfaceName == "Dateiablage");
            NiInterfaceItemGroup lGruppe = lInterface.InterfaceItemGroups.Single();
            NiInterfaceItem lQuelle = lGruppe.InterfaceItems.Single(i => i.Name == "Quelle");
            NiInterfaceItem lZiel = lGruppe.InterfaceItems.Single(i => i.Name == "Ziel");

            // Wizard-Seite: Typ, Quell-Element, Ziel-Element, Name
            NcVorgangKonfigurationEinstellung lSeite = new NcVorgangKonfigurationEinstellung();
            // Loading the settings fills the combo boxes; Auswaehlen below needs their items to be
            // present.
            lSeite.EinstellungenLaden();
            // The boxes hold NcVorgangContainer entries, so choosing goes through the wrapped
            // value instead of the displayed text.
            Auswaehlen(Feld<ComboBox>(lSeite, "cbxVorgangsart"), NeVorgangsArten.Kunden);
            Auswaehlen(Feld<ComboBox>(lSeite, "cbxQuellInterfaceItems"), lQuelle);
            // A GUID in the name keeps this Vorgang apart from those left behind by other tests on
            // the same shared store.
            string lName = "Wizard-" + Guid.NewGuid();
            // unvollständige Seite (nur ein Name, keine Elemente gewählt): es wird nichts angelegt
            NcVorgangKonfigurationEinstellung lLeer = new NcVorgangKonfigurationEinstellung();
            // The second page only gets a name, with no type or elements chosen.
            Feld<TextBox>(lLeer, "txtName").Text = lName;
            // Saving happens before the full page is completed, so the check below cannot be
            // satisfied by the later save.
            lLeer.EinstellungenSpeichern();
            // The incomplete page must not create any Vorgang under the name.
            Assert.DoesNotContain(NcEnvironment.Vorgaenge.VorgangSuchen(), v => v.Bezeichnung == lName);
            // The target is chosen only now: picking it fills the name box with a suggested name,
            // checked next.
            Auswaehlen(Feld<ComboBox>(lSeite, "cbxZielInterfaceItems"), lZiel);
            // The suggestion is built from the Vorgang type and the source and target folders;
            // only its start is compared.
            Assert.StartsWith("Kunden: Quellordner => Zielordner", Feld<TextBox>(lSeite, "txtName").Text);
            // The suggested name is replaced with the unique one so the created Vorgang can be
            // found.
            Feld<TextBox>(lSeite, "txtName").Text = lName;
            lSeite.EinstellungenSpeichern();

            // Single also proves that the save created exactly one Vorgang with this name.
            long lID = NcEnvironment.Vorgaenge.VorgangSuchen().Single(v => v.Bezeichnung == lName).VorgangsID;
            // The Vorgang must be found by its full set of source and target interface, group and
            // item.
            Assert.Contains(NcEnvironment.Vorgaenge.VorgaengeSuchen(lInterface, lGruppe, lQuelle, lInterface, lGruppe, lZiel), v => v.VorgangsID == lID);
            Assert.Contains(NcEnvironment.Vorgaenge.VorgaengeSuchen(NeVorgangsArten.Kunden), v => v.VorgangsID == lID);
            // A search by another type must not return it, so the type filter really narrows the
            // result.
            Assert.DoesNotContain(NcEnvironment.Vorgaenge.VorgaengeSuchen(NeVorgangsArten.Artikel), v => v.VorgangsID == lID);

            // Renaming and deleting go through the ID, which stays the same when the name changes.
            NcEnvironment.Vorgaenge.VorgangUmbenennen(NcEnvironment.Vorgaenge.VorgangSuchen(lID), lName + "-neu");
            Assert.Equal(lName + "-neu", NcEnvironment.Vorgaenge.VorgangSuchen(lID).Bezeichnung);
            NcEnvironment.Vorgaenge.VorgangLoeschen(NcEnvironment.Vorgaenge.VorgangSuchen(lID));
            // Looking up a deleted ID gives null instead of throwing.
            Assert.Null(NcEnvironment.Vorgaenge.VorgangSuchen(lID));
        }

        [Fact]
        public void FehlerBeimBuchungenAbrufenWirdGemeldetUndBeendetDenAbruf()
        {
            // Constructing the plug-in test class loads the modules and points Quelle and Ziel at
            // fresh folders; Dispose deletes those folders again straight away.
            new Plugins.DateiPluginTests().Dispose();
            NiInterface lInterface = NcEnvironment.Interface.Single(i => i.InterfaceName == "Dateiablage");
            NiInterfaceItem lQuelle = lInterface.InterfaceItemGroups.Single().InterfaceItems.Single(i => i.Name == "Quelle");
            NiInterfaceItem lZiel = lInterface.InterfaceItemGroups.Single().InterfaceItems.Single(i => i.Name == "Ziel");
            // The filter group whose export element is the source item; the booking filter is
            // taken from it.
            NcFilterItemGroup lGruppe = (NcFilterItemGroup)NcEnvironment.Filter.SelectMany(f => f.FilterItemGroups).Single(g => g.ExportInterfaceItem == lQuelle);
            // Der Quellordner ist eine Datei: das Abrufen wirft im Hintergrund.
            string lDatei = Path.GetTempFileName();
            // The Verzeichnis property belongs to the module's item type, so it is set by
            // reflection; a file path here makes the background retrieval fail.
            lQuelle.GetType().GetProperty("Verzeichnis").SetValue(lQuelle, lDatei, null);
            NiVorgang lVorgang = NcEnvironment.Vorgaenge.VorgangAnlegen("Datei-" + Guid.NewGuid(), lInterface, lQuelle.InterfaceItemGroup, lQuelle, lInterface, lZiel.InterfaceItemGroup, lZiel, NeVorgangsArten.Buchungen);
            NcExportFilter lFilter = lGruppe.VerfuegbareExportFilter.Values.Cast<NcExportFilter>().Single(f => f.VorgangsArt == NeVorgangsArten.Buchungen);
            // false asks for the manual controller, as index 0 in the plug-in tests' pairing does.
            NcExportFilterController lBuchungen = (NcExportFilterController)lFilter.ExportFilterErstellenDelegate(lVorgang, false);
            lBuchungen.FilterController = lGruppe;
            // The matching import filter comes from the target item, chosen by the export filter's
            // target filter type.
            lBuchungen.ImportFilterSetzen(lZiel.VerfuegbareImportFilter[lFilter.ZielFilterTyp](lVorgang, lBuchungen));

            // BuchungenAbrufen is non-public and takes the filter values; an empty dictionary
            // means no filter.
            lBuchungen.GetType().GetMethod("BuchungenAbrufen", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lBuchungen, new object[] { new System.Collections.Generic.Dictionary<string, string>() });
            // Waits for the background work, so the log is complete before it is checked.
            lBuchungen.VorgangAlt.Join();
            File.Delete(lDatei);

            // ToList takes a copy of the log entries; the error must carry a NexException that
            // names this very Vorgang.
            Assert.Contains(NcEnvironment.Log.LoggingEintraege.ToList(), e => e.Level == NeLoggingLevel.Fehler && e.ExceptionObjekt is NexException && ((NexException)e.ExceptionObjekt).Vorgang == lVorgang);
        }

        [Fact]
        public void MitarbeiterOhneNamenOderMitGeschweifterKlammerWirdAngezeigt()
        {
            // A Mitarbeiter with no name fields shows as the empty string.
            Assert.Equal("", new NcMitarbeiter().ToString());
            // Braces in the names are shown literally and never read as format placeholders.
            Assert.Equal("{Chef}", new NcMitarbeiter { Name = "{Chef}" }.ToString());
            Assert.Equal("Berg {2}", new NcMitarbeiter { Nachname = "Berg {2}" }.ToString());
            // With both parts set, the text is the surname, a comma and the first name.
            Assert.Equal("Berg, Anna", new NcMitarbeiter { Vorname = "Anna", Nachname = "Berg" }.ToString());
        }

        private static void Auswaehlen(ComboBox pBox, object pWert)
        {
            // Equals works on boxed enum values as well as on items; Single fails if no entry, or
            // more than one, holds the value.
            pBox.SelectedItem = pBox.Items.Cast<NcVorgangContainer>().Single(c => Equals(c.Value, pWert));
        }
    }
}
