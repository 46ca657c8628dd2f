/*
 * Provides a main menu whose tab-strip buttons switch what fills pnlHauptFenster. The fixed pages
 * for apps, automation and configuration are handed in through SetAppSeite, SetAutomatisierung and
 * SetKonfiguration. Tasks arrive through AddVorgang, which puts them into one NcTabStripControl
 * group per task kind and shows that kind's button. The click handler chooses a branch by the
 * selected button's Name and shows either one fixed page or the matching task group inside
 * pnlVorgaenge. Button names, task kinds and NeVorgangsArten members are linked only by the text
 * after "tsb", so the three must agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Xsl;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente {
    /// <summary>
    /// UserControl mit TabStrip-Menueübersicht.
    /// </summary>
    public class NcTabMenue : UserControl, NiMenue {

        /// <summary>
        /// Apps page stored by SetAppSeite. It is null until then, so every use checks for null
        /// first.
        /// </summary>
        private Control mApps;

        /// <summary>
        /// Entries are only ever added, so a group stays here after RemoveVorgang takes out its
        /// last tab.
        /// </summary>
        private Dictionary<NeVorgangsArten, NcTabStripControl> mVorgangControls = new Dictionary<NeVorgangsArten, NcTabStripControl>();

        /// <summary>
        /// Automation page stored by SetAutomatisierung, and null until then.
        /// </summary>
        private Control mAutomatisierung;

        /// <summary>
        /// Configuration page stored by SetKonfiguration, and null until then.
        /// </summary>
        private Control mKonfiguration;
        /// <summary>
        /// Its ItemClicked event is wired to tsHauptMenue_ItemClicked in InitializeComponent, and
        /// it starts with tsbKonfiguration as SelectedTab.
        /// </summary>
        private NcTabStrip tsHauptMenue;
        private ToolStripLabel tslRenviTiaLogo;
        private ToolStripLabel tslRenviTiaLogoPlatzhalter;
        private NcTabStripButton tsbApps;
        private NcTabStripButton tsbBestellungen;
        private NcTabStripButton tsbBestellungenUpdate;
        private NcTabStripButton tsbArtikel;
        private NcTabStripButton tsbArtikelUpdate;
        private NcTabStripButton tsbKunden;
        private NcTabStripButton tsbKundenUpdate;
        private NcTabStripButton tsbBuchungen;
        private NcTabStripButton tsbAutomatisierung;
        private NcTabStripButton tsbKonfiguration;
        private System.ComponentModel.IContainer components;
        private NcPanel pnlHintergund;
        /// <summary>
        /// Parent of the three fixed pages and of pnlVorgaenge. All of them fill it, and the click
        /// handler's visibility switching keeps one in view.
        /// </summary>
        private NcPanel pnlHauptFenster;
        /// <summary>
        /// Holds at most one task group at a time.
        /// </summary>
        private NcPanel pnlVorgaenge;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcTabMenue() {
            // Must run before the loop below, which reads the items this call creates.
            InitializeComponent();

            // Only Apps, Automatisierung and Konfiguration start visible. Each task button stays
            // hidden until AddVorgang adds a task of its kind. The logo labels are not
            // NcTabStripButton and are left as they are.
            foreach (ToolStripItem vStripItem in this.tsHauptMenue.Items) {
                if (vStripItem is NcTabStripButton && vStripItem != this.tsbApps && vStripItem != this.tsbAutomatisierung && vStripItem != this.tsbKonfiguration) {
                    vStripItem.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reads SelectedTab rather than e, so it also works when SetKonfiguration calls it with
        /// null arguments.
        /// </summary>
        private void tsHauptMenue_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

            // Nothing happens while no tab is selected.
            if (this.tsHauptMenue.SelectedTab == null) return;

            // The case labels are the Name strings set in InitializeComponent. Renaming a button
            // sends it to the default branch and into Enum.Parse.
            switch (this.tsHauptMenue.SelectedTab.Name) {
                case "tsbKonfiguration":
                    // The three pages and pnlVorgaenge share pnlHauptFenster. Each branch hides
                    // the others so only one is visible.
                    this.pnlVorgaenge.Visible = false;

                    if (this.mApps != null) this.mApps.Visible = false;
                    if (this.mAutomatisierung != null) this.mAutomatisierung.Visible = false;

                    if (this.mKonfiguration != null) {
                        this.mKonfiguration.Visible = true;
                        // Pages implementing NiBenachrichtigungsControl are notified every time
                        // they are shown, not only the first time.
                        if (this.mKonfiguration as NiBenachrichtigungsControl != null)
                            ((NiBenachrichtigungsControl) this.mKonfiguration).OnControlAngezeigt();
                    }

                    break;

                case "tsbApps":
                    // The task panel is hidden as well, so a task group shown earlier disappears
                    // behind the apps page.
                    this.pnlVorgaenge.Visible = false;
                    if (this.mAutomatisierung != null) this.mAutomatisierung.Visible = false;
                    if (this.mKonfiguration != null) this.mKonfiguration.Visible = false;

                    if (this.mApps != null) {
                        this.mApps.Visible = true;
                        if (this.mApps as NiBenachrichtigungsControl != null)
                            ((NiBenachrichtigungsControl) this.mApps).OnControlAngezeigt();
                    }

                    break;

                case "tsbAutomatisierung":
                    // Same hiding pattern as the other fixed-page branches, with the automation
                    // page as the one shown.
                    this.pnlVorgaenge.Visible = false;

                    if (this.mApps != null) this.mApps.Visible = false;
                    if (this.mKonfiguration != null) this.mKonfiguration.Visible = false;

                    if (this.mAutomatisierung != null) {
                        this.mAutomatisierung.Visible = true;
                        if (this.mAutomatisierung as NiBenachrichtigungsControl != null)
                            ((NiBenachrichtigungsControl) this.mAutomatisierung).OnControlAngezeigt();
                    }

                    break;

                // Reached for every task button, such as tsbArtikel or tsbKundenUpdate.
                default:
                    {
                        // For example, tsbArtikel gives "tsbArtikel" here, which becomes "Artikel"
                        // below.
                        string vVorgangsArt = this.tsHauptMenue.SelectedTab.Name;
                        // Every "tsb" is removed, not just the prefix. For example,
                        // "tsbBestellungenUpdate" becomes "BestellungenUpdate".
                        vVorgangsArt = vVorgangsArt.Replace("tsb", "");
                        // The rest must match an NeVorgangsArten member exactly, because
                        // Enum.Parse is case-sensitive here. Otherwise it throws
                        // ArgumentException.
                        NeVorgangsArten vCurrentVorgangsArt = (NeVorgangsArten) Enum.Parse(typeof (NeVorgangsArten), vVorgangsArt);

                        // If no task of this kind was ever added, this returns before anything is
                        // hidden, so the previous page stays visible.
                        if (!this.mVorgangControls.ContainsKey(vCurrentVorgangsArt)) return;

                        // The panel holds one task group at a time. Clear detaches the old group
                        // without disposing it, and the group stays in mVorgangControls so it can
                        // be added again later.
                        this.pnlVorgaenge.Controls.Clear();

                        // Docking is set again on every display, so the group fills the panel
                        // however it was added.
                        this.mVorgangControls[vCurrentVorgangsArt].Dock = DockStyle.Fill;
                        this.pnlVorgaenge.Controls.Add(this.mVorgangControls[vCurrentVorgangsArt]);

                        if (this.mApps != null) this.mApps.Visible = false;
                        if (this.mAutomatisierung != null) this.mAutomatisierung.Visible = false;
                        if (this.mKonfiguration != null) this.mKonfiguration.Visible = false;

                        // The panel is made visible only after the fixed pages are hidden, so the
                        // group is the only content in view.
                        this.pnlVorgaenge.Visible = true;
                        // The tab placement is read from the program settings again every time a
                        // group is shown.
                        this.mVorgangControls[vCurrentVorgangsArt].PlatzierungReiter = NcEnvironment.ProgrammEinstellungen.PlatzierungReiter;
                        break;
                    }
            }
        }

        /// <summary>
        /// Fügt einen neuen Vorgang in das NcTabStrip-Steuerelement ein.
        /// </summary>
        /// <param name="pVorgang">Vorgang.</param>
        /// <param name="pView">GUI.</param>
        public void AddVorgang(NiVorgang pVorgang, UserControl pView) {
            // A null task or a null view is ignored without any effect.
            if (pVorgang == null || pView == null) return;
            if (!this.mVorgangControls.ContainsKey(pVorgang.VorgangsArt)) {
                // Each task kind gets one tab group, created when its first task arrives.
                this.mVorgangControls.Add(pVorgang.VorgangsArt, new NcTabStripControl());
            }
            // For a kind that already exists, this is the same group, and the new tab is added
            // next to the existing ones.
            NcTabStripControl vCurrentControl = this.mVorgangControls[pVorgang.VorgangsArt];
            // The tab key is the task ID as text. RemoveVorgang removes the tab by the same key.
            vCurrentControl.TabHinzufuegen(pVorgang.VorgangsID.ToString(), pVorgang.Bezeichnung, pView);

            // For example, a task of kind Kunden finds tsbKunden, which the constructor had
            // hidden.
            NcTabStripButton vCurrentMenueEintrag = this.GetMenueEintragZuVorgang(pVorgang.VorgangsArt);

            // Only AddVorgang changes this button's visibility, and RemoveVorgang leaves it
            // visible.
            if (vCurrentMenueEintrag != null) vCurrentMenueEintrag.Visible = true;
        }

        /// <summary>
        /// Scans the strip items in order and returns the first NcTabStripButton whose name, with
        /// "tsb" removed, equals the kind name regardless of case. For example, "tsbKundenUpdate"
        /// becomes "kundenupdate" and matches KundenUpdate.
        /// </summary>
        private NcTabStripButton GetMenueEintragZuVorgang(NeVorgangsArten pVorgangsArt) {
            foreach (ToolStripItem vStripItem in this.tsHauptMenue.Items) {
                if (vStripItem is NcTabStripButton) {
                    NcTabStripButton vCurrentTabButton = vStripItem as NcTabStripButton;
                    string vCurrentTabButtonName = vCurrentTabButton.Name;
                    vCurrentTabButtonName = vCurrentTabButtonName.Replace("tsb", "");
                    // This match ignores case, but the click handler's Enum.Parse does not. Button
                    // names must match the enum exactly for both to work.
                    if (vCurrentTabButtonName.ToLower() == pVorgangsArt.ToString().ToLower()) {
                        return vCurrentTabButton;
                    }
                }
            }
            // Returns null when no button matches, and the caller then leaves the menu unchanged.
            return null;
        }

        /// <summary>
        /// Entfernt einen Vorgang aus dem NcTabMenue
        /// </summary>
        /// <param name="pVorgang">Vorgang.</param>
        public void RemoveVorgang(NiVorgang pVorgang) {
            // A null task is ignored.
            if (pVorgang == null) return;
            // Removing a task of a kind that never had one does nothing.
            if (!this.mVorgangControls.ContainsKey(pVorgang.VorgangsArt)) return;
            // Only the tab is removed. The group stays in mVorgangControls, so a later AddVorgang
            // of this kind reuses it.
            this.mVorgangControls[pVorgang.VorgangsArt].TabEntfernen(pVorgang.VorgangsID.ToString());
        }

        /// <summary>
        /// The argument is dereferenced at once, so null throws NullReferenceException. A second
        /// call adds a further page to pnlHauptFenster and replaces the stored reference.
        /// </summary>
        public void SetAppSeite(Control pApps) {
            // The page is added hidden and docked to fill. It is shown only when its tab is
            // clicked.
            pApps.Dock = DockStyle.Fill;
            pApps.Visible = false;
            // Only the page stored here is shown or hidden by the click handler.
            this.mApps = pApps;
            this.pnlHauptFenster.Controls.Add(pApps);
        }

        /// <summary>
        /// Follows the same steps as SetAppSeite and then runs the click handler once.
        /// </summary>
        public void SetKonfiguration(Control pKonfiguration) {
            pKonfiguration.Dock = DockStyle.Fill;
            pKonfiguration.Visible = false;
            this.mKonfiguration = pKonfiguration;
            this.pnlHauptFenster.Controls.Add(pKonfiguration);
            // Der beim Start gewählte Reiter (Konfiguration) zeigt seine Seite wie nach einem Klick.
            this.tsHauptMenue_ItemClicked(this.tsHauptMenue, null);
        }

        /// <summary>
        /// Unlike SetKonfiguration, this runs no click handler, so the page stays hidden until its
        /// tab is clicked.
        /// </summary>
        public void SetAutomatisierung(Control pAutomatisierung) {
            pAutomatisierung.Dock = DockStyle.Fill;
            pAutomatisierung.Visible = false;
            this.mAutomatisierung = pAutomatisierung;
            this.pnlHauptFenster.Controls.Add(pAutomatisierung);
        }

        /// <summary>
        /// Wählt den Apps-Reiter.
        /// </summary>
        public void SelectAppSeite() {
            // Only changes the selection. This method itself does not call
            // tsHauptMenue_ItemClicked or change any page's visibility.
            this.tsHauptMenue.SelectedTab = this.tsbApps;
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTabMenue));
            this.pnlHintergund = new NcPanel(this.components);
            this.pnlHauptFenster = new NcPanel(this.components);
            this.pnlVorgaenge = new NcPanel(this.components);
            this.tsHauptMenue = new NcTabStrip();
            this.tslRenviTiaLogo = new System.Windows.Forms.ToolStripLabel();
            this.tslRenviTiaLogoPlatzhalter = new System.Windows.Forms.ToolStripLabel();
            this.tsbApps = new NcTabStripButton();
            this.tsbBestellungen = new NcTabStripButton();
            this.tsbBestellungenUpdate = new NcTabStripButton();
            this.tsbArtikel = new NcTabStripButton();
            this.tsbArtikelUpdate = new NcTabStripButton();
            this.tsbKunden = new NcTabStripButton();
            this.tsbKundenUpdate = new NcTabStripButton();
            this.tsbBuchungen = new NcTabStripButton();
            this.tsbAutomatisierung = new NcTabStripButton();
            this.tsbKonfiguration = new NcTabStripButton();
            this.pnlHintergund.SuspendLayout();
            this.pnlHauptFenster.SuspendLayout();
            this.tsHauptMenue.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHintergund
            // 
            this.pnlHintergund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.pnlHintergund.Controls.Add(this.pnlHauptFenster);
            resources.ApplyResources(this.pnlHintergund, "pnlHintergund");
            this.pnlHintergund.EmbeddedHelpIDs = null;
            this.pnlHintergund.HelpID = null;
            this.pnlHintergund.Name = "pnlHintergund";
            // 
            // pnlHauptFenster
            // 
            resources.ApplyResources(this.pnlHauptFenster, "pnlHauptFenster");
            this.pnlHauptFenster.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHauptFenster.Controls.Add(this.pnlVorgaenge);
            this.pnlHauptFenster.EmbeddedHelpIDs = null;
            this.pnlHauptFenster.HelpID = null;
            this.pnlHauptFenster.Name = "pnlHauptFenster";
            // 
            // pnlVorgaenge
            // 
            this.pnlVorgaenge.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pnlVorgaenge, "pnlVorgaenge");
            this.pnlVorgaenge.EmbeddedHelpIDs = null;
            this.pnlVorgaenge.HelpID = null;
            this.pnlVorgaenge.Name = "pnlVorgaenge";
            // 
            // tsHauptMenue
            // 
            resources.ApplyResources(this.tsHauptMenue, "tsHauptMenue");
            this.tsHauptMenue.DrawBoarderIfNotSelected = false;
            this.tsHauptMenue.FlipButtons = false;
            this.tsHauptMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsHauptMenue.HotTextColor = System.Drawing.SystemColors.ControlText;
            this.tsHauptMenue.HoverBackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.tsHauptMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslRenviTiaLogo,
            this.tslRenviTiaLogoPlatzhalter,
            this.tsbApps,
            this.tsbBestellungen,
            this.tsbBestellungenUpdate,
            this.tsbArtikel,
            this.tsbArtikelUpdate,
            this.tsbKunden,
            this.tsbKundenUpdate,
            this.tsbBuchungen,
            this.tsbAutomatisierung,
            this.tsbKonfiguration});
            this.tsHauptMenue.Name = "tsHauptMenue";
            this.tsHauptMenue.RenderStyle = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsHauptMenue.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.tsHauptMenue.SelectedFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsHauptMenue.SelectedTab = this.tsbKonfiguration;
            this.tsHauptMenue.SelectedTextColor = System.Drawing.SystemColors.ControlText;
            this.tsHauptMenue.UnselectedBackgroundColor = System.Drawing.Color.Transparent;
            this.tsHauptMenue.UseVisualStyles = false;
            this.tsHauptMenue.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsHauptMenue_ItemClicked);
            // 
            // tslRenviTiaLogo
            // 
            this.tslRenviTiaLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tslRenviTiaLogo.Image = global::GalmeVio.Framework.Properties.Resources.RenviTiaPro48x181Rand10;
            resources.ApplyResources(this.tslRenviTiaLogo, "tslRenviTiaLogo");
            this.tslRenviTiaLogo.Name = "tslRenviTiaLogo";
            // 
            // tslRenviTiaLogoPlatzhalter
            // 
            this.tslRenviTiaLogoPlatzhalter.Name = "tslRenviTiaLogoPlatzhalter";
            resources.ApplyResources(this.tslRenviTiaLogoPlatzhalter, "tslRenviTiaLogoPlatzhalter");
            // 
            // tsbApps
            // 
            this.tsbApps.BackColor = System.Drawing.SystemColors.Control;
            this.tsbApps.Image = global::GalmeVio.Framework.Properties.Resources.App_48x48;
            resources.ApplyResources(this.tsbApps, "tsbApps");
            this.tsbApps.IsSelected = false;
            this.tsbApps.Margin = new System.Windows.Forms.Padding(0);
            this.tsbApps.Name = "tsbApps";
            this.tsbApps.Padding = new System.Windows.Forms.Padding(0);
            // 
            // tsbBestellungen
            // 
            this.tsbBestellungen.Image = global::GalmeVio.Framework.Properties.Resources.Bestellungen_48x48;
            resources.ApplyResources(this.tsbBestellungen, "tsbBestellungen");
            this.tsbBestellungen.IsSelected = false;
            this.tsbBestellungen.Margin = new System.Windows.Forms.Padding(0);
            this.tsbBestellungen.Name = "tsbBestellungen";
            this.tsbBestellungen.Padding = new System.Windows.Forms.Padding(0);
            // 
            // tsbBestellungenUpdate
            // 
            this.tsbBestellungenUpdate.Image = global::GalmeVio.Framework.Properties.Resources.Bestellungen_U_48x48;
            resources.ApplyResources(this.tsbBestellungenUpdate, "tsbBestellungenUpdate");
            this.tsbBestellungenUpdate.IsSelected = false;
            this.tsbBestellungenUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.tsbBestellungenUpdate.Name = "tsbBestellungenUpdate";
            this.tsbBestellungenUpdate.Padding = new System.Windows.Forms.Padding(0);
            // 
            // tsbArtikel
            // 
            this.tsbArtikel.Image = global::GalmeVio.Framework.Properties.Resources.Artikel_48x48;
            resources.ApplyResources(this.tsbArtikel, "tsbArtikel");
            this.tsbArtikel.IsSelected = false;
            this.tsbArtikel.Margin = new System.Windows.Forms.Padding(0);
            this.tsbArtikel.Name = "tsbArtikel";
            this.tsbArtikel.Padding = new System.Windows.Forms.Padding(0);
            // 
            // tsbArtikelUpdate
            // 
            this.tsbArtikelUpdate.Image = global::GalmeVio.Framework.Properties.Resources.Artikel_U_48x48;
            resources.ApplyResources(this.tsbArtikelUpdate, "tsbArtikelUpdate");
            this.tsbArtikelUpdate.IsSelected = false;
            this.tsbArtikelUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.tsbArtikelUpdate.Name = "tsbArtikelUpdate";
            this.tsbArtikelUpdate.Padding = new System.Windows.Forms.Padding(0);
            // 
            // tsbKunden
            // 
            this.tsbKunden.Image = global::GalmeVio.Framework.Properties.Resources.Kunde_48x48;
            resources.ApplyResources(this.tsbKunden, "tsbKunden");
            this.tsbKunden.IsSelected = false;
            this.tsbKunden.Margin = new System.Windows.Forms.Padding(0);
            this.tsbKunden.Name = "tsbKunden";
            this.tsbKunden.Padding = new System.Windows.Forms.Padding(0);
            // 
            // tsbKundenUpdate
            // 
            this.tsbKundenUpdate.Image = global::GalmeVio.Framework.Properties.Resources.Kunden_U_48x48;
            resources.ApplyResources(this.tsbKundenUpdate, "tsbKundenUpdate");
            this.tsbKundenUpdate.IsSelected = false;
            this.tsbKundenUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.tsbKundenUpdate.Name = "tsbKundenUpdate";
            this.tsbKundenUpdate.Padding = new System.Windows.Forms.Padding(0);
            // 
            // tsbBuchungen
            // 
            this.tsbBuchungen.Image = global::GalmeVio.Framework.Properties.Resources.Buchungen_48x48;
            resources.ApplyResources(this.tsbBuchungen, "tsbBuchungen");
            this.tsbBuchungen.IsSelected = false;
            this.tsbBuchungen.Margin = new System.Windows.Forms.Padding(0);
            this.tsbBuchungen.Name = "tsbBuchungen";
            this.tsbBuchungen.Padding = new System.Windows.Forms.Padding(0);
            // 
            // tsbAutomatisierung
            // 
            this.tsbAutomatisierung.Image = global::GalmeVio.Framework.Properties.Resources.Automat_48x48;
            resources.ApplyResources(this.tsbAutomatisierung, "tsbAutomatisierung");
            this.tsbAutomatisierung.IsSelected = false;
            this.tsbAutomatisierung.Margin = new System.Windows.Forms.Padding(0);
            this.tsbAutomatisierung.Name = "tsbAutomatisierung";
            this.tsbAutomatisierung.Padding = new System.Windows.Forms.Padding(0);
            // 
            // tsbKonfiguration
            // 
            this.tsbKonfiguration.Checked = true;
            this.tsbKonfiguration.Image = global::GalmeVio.Framework.Properties.Resources.Konf_48x48;
            resources.ApplyResources(this.tsbKonfiguration, "tsbKonfiguration");
            this.tsbKonfiguration.IsSelected = true;
            this.tsbKonfiguration.Margin = new System.Windows.Forms.Padding(0);
            this.tsbKonfiguration.Name = "tsbKonfiguration";
            this.tsbKonfiguration.Padding = new System.Windows.Forms.Padding(0);
            // 
            // NcTabMenue2
            // 
            this.Controls.Add(this.pnlHintergund);
            this.Controls.Add(this.tsHauptMenue);
            this.Name = "NcTabMenue2";
            resources.ApplyResources(this, "$this");
            this.pnlHintergund.ResumeLayout(false);
            this.pnlHauptFenster.ResumeLayout(false);
            this.tsHauptMenue.ResumeLayout(false);
            this.tsHauptMenue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
