/*
 * Tests the automation model end to end against a test export filter. The first test plans a due
 * interval run and follows the status of the automated process through start and end. The second
 * fills the schedule dialog as a user would, then saves, edits, activates, deactivates, reloads
 * and deletes the schedule. Each test creates its own process with VorgangAnlegen and reaches
 * private dialog members through Feld and Aufrufen, which are imported statically from
 * TransferHistorieTests. NeuLaden builds a second model on the same process, so assertions on its
 * result only pass if the first model stored the settings.
 */
extern alias Hauptprogramm;

using System;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.General.Vorgaenge;
using Hauptprogramm::GalmeVio.Filter.Export;
using Hauptprogramm::GalmeVio.Framework.Filter.Automatisierung;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente;
using Xunit;
using static GalmeVio.Tests.Filter.TransferHistorieTests;

namespace GalmeVio.Tests.Filter
{
    [Collection("AppSettings")]
    public class AutomatisierungTests
    {
        /// <summary>Exportfilter des Tests: zählt die automatisierten Starts und meldet auf Wunsch das Ende.</summary>
        private class TestExportFilter : NcExportFilterController
        {
            /// <summary>
            /// Counts the calls of AutomatisieungStarten; in the first test it is the only sign
            /// that the schedule really launched a run.
            /// </summary>
            public int Starts;
            public TestExportFilter(NiVorgang pVorgang) : base(pVorgang, true) { }
            public override string FilterSystem { get { return "Test"; } }
            public override void Initialisierung() { }
            /// <summary>
            /// Runs no export and only increments the counter, so a started run stays in Gestartet
            /// until Beenden is called.
            /// </summary>
            public override void AutomatisieungStarten() { Starts++; }
            /// <summary>
            /// Calls the base class's VorgangBeendet so the test can end the run at a moment of its
            /// own choosing.
            /// </summary>
            public void Beenden() { VorgangBeendet(); }
        }

        [Fact]
        public void FaelligerZeitplanStartetLaufUndStatusKehrtNachDemEndeZurueck()
        {
            NiVorgang lVorgang = VorgangAnlegen();
            TestExportFilter lFilter = new TestExportFilter(lVorgang);
            NcAutomatisierungsModel lModel = new NcAutomatisierungsModel();
            lModel.AutomatischenVorgangHinzufuegen(lVorgang, lFilter);
            NcToAutomatischerVorgang lTo = lModel.AutomatischeVorgaenge.Single();
            // A freshly added automated process starts in Beendet before any activation or
            // schedule exists.
            Assert.Equal(NeAutomatisierungsStatus.Beendet, lTo.Status);
            // Activation is reported to the model before the schedule is added, and the assertions
            // right after ZeitplanHinzufuegen expect the run to be under way already.
            lTo.Aktiviert = true;
            lModel.AktivStatusGeandert(lTo);

            // Intervall über den ganzen Tag: der Timer löst beim Einplanen sofort aus
            lModel.ZeitplanHinzufuegen(new NcZeitplan(lTo) { AusfuehrungsArt = NeAusfuehrungsArten.Intervall, Intervall = 60, StartZeitIntervall = DateTime.Today, EndZeitIntervall = DateTime.Today.AddDays(1).AddTicks(-1) });

            // The window runs from today 00:00 to one tick before the next midnight, so it always
            // contains the current time, and exactly one start is expected.
            Assert.Equal(1, lFilter.Starts);
            Assert.Equal(NeAutomatisierungsStatus.Gestartet, lTo.Status);
            lFilter.Beenden();
            // After the end, the status returns to Eingeplant rather than Beendet because the
            // process is still activated with a schedule.
            Assert.Equal(NeAutomatisierungsStatus.Eingeplant, lTo.Status);
            lModel.AutomatischenVorgangEntfernen(lVorgang);
        }

        [Fact]
        public void ZeitplanAusDemDialogWirdBearbeitetGespeichertAbgeschaltetUndGeloescht()
        {
            NiVorgang lVorgang = VorgangAnlegen();
            NcAutomatisierungsModel lModel = new NcAutomatisierungsModel();
            lModel.AutomatischenVorgangHinzufuegen(lVorgang, new TestExportFilter(lVorgang));
            NcToAutomatischerVorgang lTo = lModel.AutomatischeVorgaenge.Single();

            // wöchentlich Mo und Fr um 08:00 und 17:30, wie im Dialog eingegeben
            NcZeitplanView lDialog = new NcZeitplanView(new NcZeitplan(lTo));
            // Feld reads the dialog's private controls by field name, so the values go in through
            // the same controls a user would change.
            Feld<NcComboBox>(lDialog, "cbxAusfuehrung").SetSelectedEnumEintrag(NeAusfuehrungsArten.Woechentlich);
            // Start times are entered as a semicolon-separated text; after reloading they appear
            // as the array { "08:00", "17:30" }.
            Feld<TextBox>(lDialog, "txtStartZeitpunkte").Text = "08:00;17:30";
            Feld<CheckBox>(lDialog, "cbMontag").Checked = true;
            Feld<CheckBox>(lDialog, "cbFreitag").Checked = true;
            // ZeitplanSpeichern copies the control values into lDialog.Zeitplan, which is why the
            // model only receives the schedule after this call.
            Aufrufen(lDialog, "ZeitplanSpeichern");
            lModel.ZeitplanHinzufuegen(lDialog.Zeitplan);

            // bearbeiten: monatlich am 1. und am letzten Tag, im Januar und Juli
            lDialog = new NcZeitplanView(lTo.Zeitplaene.Single());
            // Reopening the dialog on the stored schedule must show the weekly values entered
            // before.
            Assert.Equal("08:00;17:30", Feld<TextBox>(lDialog, "txtStartZeitpunkte").Text);
            Assert.True(Feld<CheckBox>(lDialog, "cbFreitag").Checked);
            Feld<NcComboBox>(lDialog, "cbxAusfuehrung").SetSelectedEnumEintrag(NeAusfuehrungsArten.Monatlich);
            Feld<RadioButton>(lDialog, "rbTage").Checked = true;
            NcCheckBoxComboBox lTage = Feld<NcCheckBoxComboBox>(lDialog, "cbcbxTage");
            // Days are stored under the item index: items 1 and 32 later come back as Tage { 1, 32
            // }. Following the comment above, 32 is the last-day entry and is kept as 32.
            lTage.CheckBoxItems[1].Checked = true;
            lTage.CheckBoxItems[32].Checked = true;
            // Month items 1 and 7 are read back as NeMonate.Januar and NeMonate.Juli.
            Feld<NcCheckBoxComboBox>(lDialog, "cbcbxMonate").CheckBoxItems[1].Checked = true;
            Feld<NcCheckBoxComboBox>(lDialog, "cbcbxMonate").CheckBoxItems[7].Checked = true;
            Aufrufen(lDialog, "ZeitplanSpeichern");
            // ZeitplanBearbeiten replaces the existing schedule, so lTo still holds exactly one.
            lModel.ZeitplanBearbeiten(lDialog.Zeitplan);

            lTo.Aktiviert = true;
            lModel.AktivStatusGeandert(lTo);
            // With a weekly or monthly schedule, activation only plans the run, so the status
            // becomes Eingeplant and no start happens.
            Assert.Equal(NeAutomatisierungsStatus.Eingeplant, lTo.Status);
            lTo.Aktiviert = false;
            lModel.AktivStatusGeandert(lTo);
            Assert.Equal(NeAutomatisierungsStatus.Beendet, lTo.Status);
            // Deactivation must clear the schedule's StartTimer as well as set the status to
            // Beendet.
            Assert.Empty(lTo.Zeitplaene.Single().StartTimer);

            // neu geladen (wie beim nächsten Programmstart)
            NcToAutomatischerVorgang lGeladen = NeuLaden(lVorgang);
            // The reloaded process keeps the last stored state, which here is deactivated.
            Assert.False(lGeladen.Aktiviert);
            NcZeitplan lZeitplan = lGeladen.Zeitplaene.Single();
            Assert.Equal(NeAusfuehrungsArten.Monatlich, lZeitplan.AusfuehrungsArt);
            Assert.Equal(NeAusfuehrungsArtenMonatlich.Tage, lZeitplan.AusfuehrungsArtMonatlich);
            Assert.Equal(new[] { "08:00", "17:30" }, lZeitplan.StartZeitpunkte);
            Assert.Equal(new[] { 1, 32 }, lZeitplan.Tage);
            Assert.Equal(new[] { NeMonate.Januar, NeMonate.Juli }, lZeitplan.Monate.ToArray());

            lModel.ZeitplanLoeschen(lTo.Zeitplaene.Single());
            Assert.Empty(lTo.Zeitplaene);
            // Deletion has to reach the stored settings too: a newly loaded model on the same
            // process finds no schedule.
            Assert.Empty(NeuLaden(lVorgang).Zeitplaene);
        }

        /// <summary>
        /// Creates a separate model with a fresh TestExportFilter on the same process. Single
        /// relies on this model holding only the one process added here.
        /// </summary>
        private static NcToAutomatischerVorgang NeuLaden(NiVorgang pVorgang)
        {
            NcAutomatisierungsModel lModel = new NcAutomatisierungsModel();
            lModel.AutomatischenVorgangHinzufuegen(pVorgang, new TestExportFilter(pVorgang));
            return lModel.AutomatischeVorgaenge.Single();
        }
    }
}
