/*
 * Drives the running main window through its menus, tabs, buttons and grid, and checks which
 * windows open and whether controls are clipped. It also checks that the window stays usable and
 * that closing it runs the shutdown handlers. Every test body runs through the fixture's
 * Ausfuehren, so all window work happens on the thread that created the window. Modal dialogs
 * block the calling code, so a 100 ms Forms timer, whose ticks run in the dialog's message loop,
 * finds and closes or cancels them. Tests that switch tabs select "tsbKonfiguration" again at the
 * end, because the first test expects that tab to be selected. Aufrufen and Feld, imported with
 * using static, call a member and read a field by name.
 */
extern alias Hauptprogramm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using Hauptprogramm::GalmeVio;
using Hauptprogramm::GalmeVio.Framework.Filter.Automatisierung;
using Hauptprogramm::GalmeVio.Framework.Filter.Export;
using Hauptprogramm::GalmeVio.Framework.Filter.ItemGroup;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.GUI.Design;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente;
using Hauptprogramm::GalmeVio.Framework.Programmsteuerung.StartupShutdown;
using Xunit;
using static GalmeVio.Tests.Filter.TransferHistorieTests;

namespace GalmeVio.Tests.Core
{
    /// <summary>
    /// Sharing the "Hauptprogramm" collection gives every test the same started program and runs
    /// the tests one after another.
    /// </summary>
    [Collection("Hauptprogramm")]
    public class HauptprogrammTests
    {
        private readonly HauptprogrammFixture mProgramm;

        public HauptprogrammTests(HauptprogrammFixture pProgramm)
        {
            mProgramm = pProgramm;
        }

        /// <summary>
        /// Single throws when the menu has none or several entries with that name.
        /// </summary>
        private static NiItem Eintrag(string pMenue, string pEintrag)
        {
            NiItem lMenue = (NiItem)NcEnvironment.Menueleiste.GetItem(pMenue);
            return lMenue.SubItems.OfType<NiItem>().Single(i => i.Name == pEintrag);
        }

        /// <summary>Klickt den Eintrag und gibt die Typen der Fenster zurück, die er öffnet (Dialoge werden geschlossen).</summary>
        private static List<string> FensterVon(NiItem pEintrag)
        {
            List<string> lGeoeffnet = new List<string>();
            using (Timer lTimer = new Timer { Interval = 100 })
            {
                lTimer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { lGeoeffnet.Add(f.GetType().Name); f.Close(); } };
                lTimer.Start();
                ((NcItem)pEintrag).Item_Click(null, EventArgs.Empty);
            }
            // Modeless windows stay open after the click. They are recorded and hidden, not
            // closed, so the next call counts only windows that are newly shown.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is NcHauptfenster)).ToList())
            {
                lGeoeffnet.Add(f.GetType().Name);
                f.Hide();
            }
            return lGeoeffnet;
        }

        [Fact]
        public void HauptfensterZeigtReiterMenueUndMenueleiste()
        {
            mProgramm.Ausfuehren(() =>
            {
                Assert.Same(mProgramm.Fenster, NcEnvironment.GUIForm);
                Assert.Same(NcEnvironment.HauptMenue, NcEnvironment.Design.Hauptmenue.Control);
                Assert.Same(NcEnvironment.Menueleiste, NcEnvironment.Design.Menueleiste.Control);
                NcTabStrip lReiter = (NcTabStrip)((Control)NcEnvironment.HauptMenue).Controls.Find("tsHauptMenue", true).Single();
                Assert.Equal("tsbKonfiguration", lReiter.SelectedTab.Name);
                // The names are sorted, so the comparison does not depend on the menu's order.
                Assert.Equal(new[] { "Extras", "Hilfe", "Service" }, NcEnvironment.Menueleiste.GetItems().Select(i => i.Name).OrderBy(n => n));
            });
        }

        [Fact]
        public void MenueOeffnetSqlAdminTaskmanagerUndTransferHistorie()
        {
            mProgramm.Ausfuehren(() =>
            {
                Assert.Contains("NcSQLCompactServerInterfaceAdminView", FensterVon(Eintrag("Service", "SQL-Administration")));
                Assert.Contains("NcThreadPoolView", FensterVon(Eintrag("Service", "Taskmanager")));
                Assert.Contains("NcTransferHistorieView", FensterVon(Eintrag("Extras", "Transfer Historie...")));
            });
        }

        [Fact]
        public void ListenkonfigurationUndTransferHistorieGebenDasHauptfensterFrei()
        {
            mProgramm.Ausfuehren(() =>
            {
                // ein Kunden-Vorgang bringt seinen Reiter mit, dessen Knopf "Konfiguration" die Listenkonfiguration öffnet
                using (Plugins.DateiPluginTests lModule = new Plugins.DateiPluginTests())
                    Aufrufen(lModule, "Paaren", GalmeVio.Common.Enumerations.NeVorgangsArten.Kunden);
                NcTabStrip lReiter = (NcTabStrip)((Control)NcEnvironment.HauptMenue).Controls.Find("tsHauptMenue", true).Single();
                Aufrufen(lReiter, "OnItemClicked", new ToolStripItemClickedEventArgs(lReiter.Items["tsbKunden"]));
                // The timer cancels the first modal dialog through its btnAbbrechen and stops
                // itself, so it acts only once.
                using (Timer lTimer = new Timer { Interval = 100 })
                {
                    lTimer.Tick += (s, e) =>
                    {
                        Form lDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                        if (lDialog == null) return;
                        lTimer.Stop();
                        ((Button)lDialog.Controls["btnAbbrechen"]).PerformClick();
                    };
                    lTimer.Start();
                    // Several pages may hold a btnKonfiguration; only the visible one belongs to
                    // the selected tab.
                    mProgramm.Fenster.Controls.Find("btnKonfiguration", true).Cast<Button>().Single(b => b.Visible).PerformClick();
                }
                // The main window must be enabled again after the cancelled dialog, and again
                // after the transfer history has opened.
                Assert.True(mProgramm.Fenster.Enabled);
                Assert.Contains("NcTransferHistorieView", FensterVon(Eintrag("Extras", "Transfer Historie...")));
                Assert.True(mProgramm.Fenster.Enabled);
                // Konfiguration is selected again, since another test expects it at the start.
                Aufrufen(lReiter, "OnItemClicked", new ToolStripItemClickedEventArgs(lReiter.Items["tsbKonfiguration"]));
            });
        }

        [Fact]
        public void AktiviertHaekchenDerAutomatisierungSchaltetDenVorgangEinUndAus()
        {
            mProgramm.Ausfuehren(() =>
            {
                using (Plugins.DateiPluginTests lModule = new Plugins.DateiPluginTests())
                {
                    // A source file with a header and one customer row, so a run writes exactly
                    // one output file.
                    Aufrufen(lModule, "Quelle", "Kunden.csv", new[] { "KundenNr;Adresse.Ort", "K-1;Berlin" });
                    Aufrufen(lModule, "Paaren", GalmeVio.Common.Enumerations.NeVorgangsArten.Kunden);
                    NcAutomatisierungsModel lModel = Feld<NcAutomatisierungsModel>(NcEnvironment.Automatisierung, "mModel");
                    NcToAutomatischerVorgang lTo = lModel.AutomatischeVorgaenge.Last();
                    // The window runs from midnight today to the last tick of today, since
                    // AddDays(1).AddTicks(-1) gives 23:59:59.9999999.
                    lModel.ZeitplanHinzufuegen(new NcZeitplan(lTo) { AusfuehrungsArt = NeAusfuehrungsArten.Intervall, Intervall = 60, StartZeitIntervall = DateTime.Today, EndZeitIntervall = DateTime.Today.AddDays(1).AddTicks(-1) });
                    NcTabStrip lReiter = (NcTabStrip)((Control)NcEnvironment.HauptMenue).Controls.Find("tsHauptMenue", true).Single();
                    Aufrufen(lReiter, "OnItemClicked", new ToolStripItemClickedEventArgs(lReiter.Items["tsbAutomatisierung"]));
                    NcDataGridView lGrid = (NcDataGridView)mProgramm.Fenster.Controls.Find("dgvAutomatisierung", true).Single();
                    // The cell is looked up by row name on every call rather than kept, so each
                    // step uses the grid's current row.
                    Func<DataGridViewCell> lAktiviert = () => lGrid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == lTo.Name).Cells["Aktiviert"];

                    // ein Klick unter Mono: die Zelle im Bearbeitungsmodus, ihr Wert umgeschaltet; dann wird die Zelle verlassen
                    lGrid.CurrentCell = lAktiviert();
                    // The edit is begun, the cell's value set, and then the focus moved to another
                    // cell; leaving the cell is what commits the change.
                    lGrid.BeginEdit(false);
                    ((IDataGridViewEditingCell)lGrid.CurrentCell).EditingCellFormattedValue = true;
                    ((IDataGridViewEditingCell)lGrid.CurrentCell).EditingCellValueChanged = true;
                    lGrid.CurrentCell = lGrid.CurrentRow.Cells["Name"];
                    // eingeschaltet startet das Intervall den Lauf sofort; sein Ende kommt über die Nachrichtenschleife
                    Application.DoEvents();
                    // Waits at most 30 seconds while the run is still Gestartet, pumping messages
                    // so that its end can arrive.
                    for (DateTime lBis = DateTime.Now.AddSeconds(30); lTo.Status == NeAutomatisierungsStatus.Gestartet && DateTime.Now < lBis; )
                        Application.DoEvents();
                    // The activation must be held both in the object and in the Vorgang's stored
                    // property.
                    Assert.True(lTo.Aktiviert && new NcPropAutomatischerVorgang(lTo.Vorgang).Aktiviert);
                    Assert.Equal(NeAutomatisierungsStatus.Eingeplant, lTo.Status);
                    Assert.NotEmpty(lTo.Zeitplaene.Single().StartTimer);
                    // The single run must have written exactly one Kunden*.csv file into the
                    // module's Ziel folder.
                    Assert.Single(Directory.GetFiles(Path.Combine(Feld<string>(lModule, "mOrdner"), "Ziel"), "Kunden*.csv"));

                    // der zweite Klick bleibt auf dem Häkchen (die Zelle schaltet sich selbst um)
                    lGrid.CurrentCell = lAktiviert();
                    // OnCellContentClick is invoked directly, as for a mouse click on the
                    // checkbox.
                    Aufrufen(lGrid, "OnCellContentClick", new DataGridViewCellEventArgs(lGrid.CurrentCell.ColumnIndex, lGrid.CurrentCell.RowIndex));
                    // das Gitter übernimmt den Haken sofort, nicht erst, wenn die Zelle verlassen wird
                    Assert.False((bool)lGrid.CurrentCell.Value);
                    Application.DoEvents();
                    // After the messages are pumped, the Vorgang is switched off in both places,
                    // its status is Beendet and the schedule has no start timer left.
                    Assert.False(lTo.Aktiviert || new NcPropAutomatischerVorgang(lTo.Vorgang).Aktiviert);
                    Assert.Equal(NeAutomatisierungsStatus.Beendet, lTo.Status);
                    Assert.Empty(lTo.Zeitplaene.Single().StartTimer);
                    Aufrufen(lReiter, "OnItemClicked", new ToolStripItemClickedEventArgs(lReiter.Items["tsbKonfiguration"]));
                }
            });
        }

        /// <summary>Sichtbare Eingaben (Knöpfe, Häkchen, Auswahl-, Text-, Zahl- und Datumsfelder), die ein Elternelement abschneidet, ohne dass ein blätterndes (AutoScroll) dazwischen liegt.</summary>
        private static IEnumerable<string> Verdeckt(Control pEltern)
        {
            foreach (Control c in pEltern.Controls.Cast<Control>().Where(c => c.Visible))
            {
                Rectangle lKnopf = c.RectangleToScreen(c.ClientRectangle);
                bool lEingabe = c is ButtonBase || c is ComboBox || c is TextBoxBase || c is UpDownBase || c is DateTimePicker;
                for (Control e = pEltern; lEingabe && e != null && !(e is ScrollableControl && ((ScrollableControl)e).AutoScroll); e = e.Parent)
                    if (!e.RectangleToScreen(e.ClientRectangle).Contains(lKnopf)) { yield return c.Name; break; }
                foreach (string n in Verdeckt(c))
                    yield return n;
            }
        }

        [Fact]
        public void JedeSeiteZeigtBeiStandardgroesseAlleKnoepfe()
        {
            mProgramm.Ausfuehren(() =>
            {
                // beim Start zeigt der gewählte Reiter seine Seite, und keiner liegt im Überlauf
                NcTabStrip lReiter = (NcTabStrip)((Control)NcEnvironment.HauptMenue).Controls.Find("tsHauptMenue", true).Single();
                // At start the configuration view must be visible, and no available tab may sit in
                // the overflow.
                Assert.True(mProgramm.Fenster.Controls.Find("NcKonfigurationenView", true).Single().Visible);
                Assert.DoesNotContain(lReiter.Items.Cast<ToolStripItem>(), t => t.Available && t.IsOnOverflow);
                // je Vorgangsart der Stand-in-Module ein Vorgang: er bringt seinen Reiter mit
                using (Plugins.DateiPluginTests lModule = new Plugins.DateiPluginTests())
                    foreach (NcExportFilter lFilter in Feld<NcFilterItemGroup>(lModule, "mGruppe").VerfuegbareExportFilter.Values)
                        Aufrufen(lModule, "Paaren", lFilter.VorgangsArt);
                List<string> lVerdeckt = new List<string>();
                foreach (ToolStripItem lTab in lReiter.Items.OfType<NcTabStripButton>().Where(t => t.Available).ToList())
                {
                    Aufrufen(lReiter, "OnItemClicked", new ToolStripItemClickedEventArgs(lTab));
                    // Each hit is prefixed with the tab name, so a failure names the page it came
                    // from.
                    lVerdeckt.AddRange(Verdeckt(mProgramm.Fenster).Select(n => lTab.Name + ": " + n));
                }
                Assert.Equal("tsbKonfiguration", lReiter.SelectedTab.Name);

                // The one timer is restarted before each dialog is opened and stops itself in the
                // handler, so each start handles exactly one dialog.
                using (Timer lTimer = new Timer { Interval = 100 })
                {
                    lTimer.Tick += (s, e) =>
                    {
                        Form lDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                        if (lDialog == null) return;
                        lTimer.Stop();
                        // jeder Dialog passt auf 1024×768, die Einstellungen Seite für Seite
                        if (lDialog.Width > 1024 || lDialog.Height > 768) lVerdeckt.Add(lDialog.GetType().Name + ": " + lDialog.Size);
                        lVerdeckt.AddRange(Verdeckt(lDialog).Select(n => lDialog.GetType().Name + ": " + n));
                        // The settings pages are stepped through only while their list belongs to
                        // this dialog; other dialogs are scanned only once.
                        ListBox lSeiten = ((NcPropertyControl)NcEnvironment.EinstellungenDesign.Mitte.Properties).lbxPropertyList;
                        for (int i = 0; lDialog.Contains(lSeiten) && i < lSeiten.Items.Count; i++)
                        {
                            lSeiten.SelectedIndex = i;
                            lVerdeckt.AddRange(Verdeckt(lDialog).Select(n => lSeiten.Items[i] + ": " + n));
                        }
                        // Closing the dialog lets the PerformClick or Item_Click that opened it
                        // return.
                        lDialog.Close();
                    };
                    lTimer.Start();
                    ((NcItem)Eintrag("Extras", "Einstellungen...")).Item_Click(null, EventArgs.Empty);
                    // der Vorgangs-Wizard von der Konfiguration, der Zeitplan von der Automatisierung (ein automatisierter Vorgang ist gewählt)
                    lTimer.Start();
                    ((Button)mProgramm.Fenster.Controls.Find("btnVorgangHinzufuegen", true).Single()).PerformClick();
                    // A timer still running would mean no modal dialog appeared, so this proves
                    // that the button opened one.
                    Assert.False(lTimer.Enabled);
                    Aufrufen(lReiter, "OnItemClicked", new ToolStripItemClickedEventArgs(lReiter.Items["tsbAutomatisierung"]));
                    lTimer.Start();
                    ((Button)mProgramm.Fenster.Controls.Find("btnHinzufuegen", true).Single()).PerformClick();
                    Assert.False(lTimer.Enabled);
                }
                Aufrufen(lReiter, "OnItemClicked", new ToolStripItemClickedEventArgs(lReiter.Items["tsbKonfiguration"]));
                // All clipped controls are joined into the failure message instead of stopping at
                // the first.
                Assert.True(lVerdeckt.Count == 0, string.Join("; ", lVerdeckt));
            });
        }

        /// <summary>
        /// A type of its own, so the assertion can tell the test's abort apart from any other
        /// exception.
        /// </summary>
        private class Beendet : Exception
        {
        }

        [Fact]
        public void SchliessenDesHauptfenstersBeendetDasProgramm()
        {
            mProgramm.Ausfuehren(() =>
            {
                // Ein vorangestellter Shutdown-Handler bricht ab, bevor Environment.Exit den Testlauf beendet.
                NcStartupShutdown lStart = NcEnvironment.StartUpShutDown;
                // The handlers are read from the private field that backs the ShutdownEvent event.
                FieldInfo lEreignis = typeof(NcStartupShutdown).GetField("ShutdownEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                Delegate lBisher = (Delegate)lEreignis.GetValue(lStart);
                NcStartupShutdown.ShutdownEventHandler lAbbruch = () => { throw new Beendet(); };
                // Delegate.Combine calls lAbbruch before the previous handlers, so its throw stops
                // the chain before they run.
                lEreignis.SetValue(lStart, Delegate.Combine(lAbbruch, lBisher));
                try
                {
                    // OnFormClosing is protected, so it is called by reflection; the handler's
                    // exception comes back wrapped in a TargetInvocationException.
                    MethodInfo lSchliessen = typeof(Form).GetMethod("OnFormClosing", BindingFlags.Instance | BindingFlags.NonPublic);
                    TargetInvocationException ex = Assert.Throws<TargetInvocationException>(() => lSchliessen.Invoke(mProgramm.Fenster, new object[] { new FormClosingEventArgs(CloseReason.UserClosing, false) }));
                    Assert.IsType<Beendet>(ex.InnerException);
                }
                finally
                {
                    // The original handlers return even when an assertion fails, so later tests
                    // and the final shutdown use them.
                    lEreignis.SetValue(lStart, lBisher);
                    // mRenviTiaWirdGeradeGeschlossen is set back to false after the aborted close.
                    typeof(NcStartupShutdown).GetField("mRenviTiaWirdGeradeGeschlossen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lStart, false);
                }
            });
        }
    }
}
