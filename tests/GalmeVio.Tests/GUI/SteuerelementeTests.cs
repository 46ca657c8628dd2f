/*
 * Tests the program's own WinForms controls by driving them as a user would and checking what they
 * show and report: the tab strip and tab control, the menu bar, the status display with its cancel
 * button, the check-box combo box, the main design's collapsible areas, the table layout panel
 * without rights checks, split containers that keep a ratio, and the group control. Several tests
 * show a hidden form, because WinForms only reports a child as visible and lays it out once its
 * parent window is shown. Clicks go through PerformClick, so the controls' own event handling
 * runs.
 */
extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI.Design;
using Hauptprogramm::GalmeVio.Framework.GUI.Design;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente;
using Xunit;

namespace GalmeVio.Tests.GUI
{
    public class SteuerelementeTests
    {
        [Fact]
        public void TabStripWechseltReiterUndMeldetAuswahl()
        {
            // Two buttons, the first selected before anyone subscribes, so only changes made by
            // the click are recorded.
            NcTabStrip vTabStrip = new NcTabStrip();
            NcTabStripButton vErster = new NcTabStripButton("Artikel");
            NcTabStripButton vZweiter = new NcTabStripButton("Kunden");
            vTabStrip.Items.AddRange(new ToolStripItem[] { vErster, vZweiter });
            vTabStrip.SelectedTab = vErster;
            List<NcTabStripButton> vGemeldet = new List<NcTabStripButton>();
            vTabStrip.SelectedTabChanged += (s, e) => vGemeldet.Add(e.SelectedTab);

            // PerformClick runs the button's click handling, which is expected to switch the
            // selected tab.
            vZweiter.PerformClick();

            Assert.Same(vZweiter, vTabStrip.SelectedTab);
            Assert.True(vZweiter.IsSelected);
            Assert.False(vErster.IsSelected);
            // Exactly one notification, for the second button, proves that the change is reported
            // once.
            Assert.Equal(new[] { vZweiter }, vGemeldet);
        }

        /// <summary>
        /// A tab content that always refuses to be left: both BeforeControlVerlassen overloads
        /// return false.
        /// </summary>
        private class Verweigernd : UserControl, NiBenachrichtigungsControl
        {
            public void OnControlAngezeigt() { }
            public bool BeforeControlVerlassen() { return false; }
            public bool BeforeControlVerlassen(bool pSpeichernAbfragen) { return false; }
            public void KeyDownEvent(object sender, KeyEventArgs e) { }
        }

        // Ein Tab, der nicht verlassen werden darf, bleibt angezeigt und sein Reiter ausgewählt.
        [Fact]
        public void TabControlBleibtBeiVerweigertemWechsel()
        {
            // Each AddTab returns the tab; the content is set afterwards on the first one.
            NcTabControl vTabs = new NcTabControl();
            NiTab vErster = vTabs.AddTab("Artikel", "Artikel");
            vTabs.AddTab("Kunden", "Kunden");
            vErster.Control = new Verweigernd();
            // The tab control builds its header strip itself; exactly one is expected among its
            // controls.
            NcTabStrip vReiter = vTabs.Controls.OfType<NcTabStrip>().Single();

            // Clicking the second header asks the shown content to be left, which Verweigernd
            // refuses.
            vReiter.Items[1].PerformClick();

            // Both the tab control's selection and the strip's highlighted button must stay on the
            // first tab.
            Assert.Same(vErster, vTabs.SelectedItem);
            Assert.Same(vReiter.Items[0], vReiter.SelectedTab);
        }

        [Fact]
        public void MenueleisteFuegtHinzuFindetUndEntfernt()
        {
            NcMenueleiste vLeiste = new NcMenueleiste();
            // A menu with one sub entry, to check that sub entries become drop-down items.
            NcItem vService = new NcItem("Service");
            NcItem vTaskmanager = new NcItem("Taskmanager");
            vService.SubItems.Add(vTaskmanager);

            vLeiste.AddItem(vService);

            // The lookup in lower case finds the item named Service, so GetItem ignores case here.
            Assert.Same(vService, vLeiste.GetItem("service"));
            // Adding one NcItem creates exactly one ToolStripMenuItem on the bar.
            ToolStripMenuItem vEintrag = Assert.IsType<ToolStripMenuItem>(Assert.Single(vLeiste.Items.Cast<ToolStripItem>()));
            Assert.Equal("Service", vEintrag.Text);
            Assert.Equal("Taskmanager", Assert.Single(vEintrag.DropDownItems.Cast<ToolStripItem>()).Text);

            vLeiste.RemoveItem(vService);

            // After removal the lookup gives null and the bar has no items left.
            Assert.Null(vLeiste.GetItem("Service"));
            Assert.Empty(vLeiste.Items);
        }

        [Fact]
        public void StatusAnzeigeZeigtFortschrittUndMeldetAbbruch()
        {
            // Host ohne Fenster: die Steuerelemente bekommen kein Handle (und damit keine Hilfe).
            Panel vHost = new Panel();
            // The display attaches itself to the host given to it, as the Parent check below
            // shows.
            NcStatusAnzeige vAnzeige = new NcStatusAnzeige(vHost);
            int vAbbrueche = 0;
            vAnzeige.VorgangAbbrechenEvent += () => vAbbrueche++;

            // First argument is the heading and second the status line; setting StatusText
            // afterwards replaces the status line.
            vAnzeige.Anzeigen("Artikel abrufen", "Seite 1 von 3");
            vAnzeige.StatusText = "Seite 2 von 3";

            Assert.Same(vHost, vAnzeige.Parent);
            Assert.True(vAnzeige.Visible);
            Assert.Equal("Seite 2 von 3", vAnzeige.StatusText);
            // A marquee bar, as no progress figure is ever passed.
            Assert.Equal(ProgressBarStyle.Marquee, vAnzeige.Controls.OfType<ProgressBar>().Single().Style);

            NcButton vAbbrechen = vAnzeige.Controls.OfType<NcButton>().Single();
            // The second click after cancelling must not raise the event again: the count below
            // stays at 1.
            vAbbrechen.PerformClick();
            vAbbrechen.PerformClick();
            // Closing hides the display.
            vAnzeige.Schliessen();

            Assert.Equal(1, vAbbrueche);
            Assert.False(vAnzeige.Visible);
        }

        [Fact]
        public void CheckBoxComboBoxMeldetAngehakteEintraege()
        {
            NcCheckBoxComboBox vBox = new NcCheckBoxComboBox();
            // Three strings are added as items; the check-box list reports four entries for them.
            vBox.Items.AddRange(new object[] { "Montag", "Dienstag", "Mittwoch" });

            // Indexes 1 and 3 are Montag and Mittwoch, since the list holds one more entry before
            // the items, as the count of 4 shows.
            vBox.CheckBoxItems[1].Checked = true;
            vBox.CheckBoxItems[3].Checked = true;

            Assert.Equal(4, vBox.CheckBoxItems.Count);
            Assert.Equal(new[] { "Montag", "Mittwoch" }, vBox.CheckBoxItems.Where(c => c.Checked).Select(c => c.ComboBoxItem));
            // The box text lists the checked items joined by a comma and a space.
            Assert.Equal("Montag, Mittwoch", vBox.Text);
        }

        // Ein ausgeblendeter Bereich klappt seinen Teil zu; wieder eingeblendet klappt er ihn wieder auf.
        [Fact]
        public void DesignBereichKlapptBeimEinblendenWiederAuf()
        {
            NcGUIDesign vDesign = new NcGUIDesign();
            // ShowInTaskbar false keeps the test window out of the taskbar; using disposes the
            // form and the design with it.
            using (Form vFenster = new Form { ShowInTaskbar = false })
            {
                vFenster.Controls.Add(vDesign);
                // The form must be shown: before that, WinForms reports every child as invisible
                // and the collapse logic has nothing to react to.
                vFenster.Show();
                // Find with true searches nested controls; each split container name is expected
                // exactly once.
                SplitContainer vLogging = (SplitContainer)vDesign.Controls.Find("splitLoggingHauptmenueMitte", true).Single();
                SplitContainer vHauptmenue = (SplitContainer)vDesign.Controls.Find("splitHauptmenueMitte", true).Single();
                SplitContainer vWerbung = (SplitContainer)vDesign.Controls.Find("splitHauptmenueWerbung", true).Single();

                // Hiding logging collapses the second panel of its split container, hiding the
                // main menu collapses the first panel of the other one.
                vDesign.Logging.Visible = false;
                vDesign.Hauptmenue.Visible = false;
                Assert.True(vLogging.Panel2Collapsed);
                Assert.True(vHauptmenue.Panel1Collapsed);

                vDesign.Logging.Visible = true;
                vDesign.Hauptmenue.Visible = true;
                Assert.False(vLogging.Panel2Collapsed);
                Assert.False(vHauptmenue.Panel1Collapsed);

                // The advertising area works on its own split container and is checked separately.
                vDesign.Werbung.Visible = false;
                Assert.True(vWerbung.Panel2Collapsed);
                vDesign.Werbung.Visible = true;
                Assert.False(vWerbung.Panel2Collapsed);
            }
        }

        // Ohne RechteAktiviert prüft das Panel keine Rechte und bleibt sichtbar und bedienbar.
        [Fact]
        public void TableLayoutPanelOhneRechteverwaltungBleibtBedienbar()
        {
            using (Form vFenster = new Form { ShowInTaskbar = false })
            {
                NcTableLayoutPanel vPanel = new NcTableLayoutPanel { Name = "tlpInhalt" };
                vFenster.Controls.Add(vPanel);
                // Shown so that Visible reports the panel's real state instead of false from an
                // unshown parent.
                vFenster.Show();

                Assert.True(vPanel.Visible);
                Assert.True(vPanel.Enabled);
            }
        }

        // Auch ein ohne Designer-Container erzeugter Splitter wird beim Einpassen ins Verhältnis gesetzt, entlang seiner Ausrichtung.
        [Theory]
        [InlineData(Orientation.Horizontal, 266)]
        [InlineData(Orientation.Vertical, 200)]
        public void SplitContainerOhneDesignerContainerSetztDasVerhaeltnis(Orientation pAusrichtung, int pAbstand)
        {
            // NcForm is used as the host; the ratio is applied when the container is fitted after
            // a size change.
            using (NcForm vFenster = new NcForm { ShowInTaskbar = false })
            {
                NcSplitContainer vSplit = new NcSplitContainer
                {
                    Orientation = pAusrichtung,
                    SplitterVerhaeltnisVerwenden = true,
                    SplitterVerhaeltnis = NcSplitContainer.NeSplitterVerhaeltnis.ZweiDrittelEinDrittel
                };
                vFenster.Controls.Add(vSplit);

                // Horizontal splits the height of 400, two thirds of which is 266 when truncated;
                // Vertical splits the width of 300, giving 200.
                vSplit.Size = new System.Drawing.Size(300, 400);

                Assert.Equal(pAbstand, vSplit.SplitterDistance);
            }
        }

        // Wird die angezeigte Gruppe entfernt, zeigt das Steuerelement die verbliebene.
        [Fact]
        public void GroupControlZeigtNachEntfernenDerAngezeigtenGruppeDieNaechste()
        {
            NcGroupControl vGruppen = new NcGroupControl();
            // The first group added is the one shown.
            vGruppen.AddGroup("Artikel", "Artikel");
            NiGroup vKunden = vGruppen.AddGroup("Kunden", "Kunden");

            // Removing the shown group must make the remaining Kunden group the selected one.
            vGruppen.RemoveGroup("Artikel");
            Label vInhalt = new Label();
            // Content set after the switch must land in the shared content panel as its only
            // control.
            vKunden.Control = vInhalt;

            Assert.Same(vKunden, vGruppen.cbxGroups.SelectedItem);
            Assert.Same(vInhalt, vGruppen.pnlControl.Controls.Cast<Control>().Single());
        }
    }
}
