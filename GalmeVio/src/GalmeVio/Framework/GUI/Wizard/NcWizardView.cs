/*
 * Hosts a step-by-step wizard as a modal form: a left icon list names the steps, a group box shows
 * the current step's view, and a help pane shows embedded RTF help. The model drives the form
 * through the events subscribed in the constructor, which deliver step switches, refusals, status
 * changes and the end of the wizard. Buttons and list clicks only invoke public delegates for
 * another party to act on. Initialisieren fills the list, and ShowLockedDialog shows the first
 * step and turns the dialog result into a wizard result. Page, help and button updates are
 * marshalled with Invoke when called off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Filter;
using GalmeVio.Filter;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente.IconListe;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.WizardNeu;

namespace GalmeVio.Framework.GUI.Wizard
{
    /// <summary>
    /// Base form for wizards; derived views set Titel and HelpID in their constructors before
    /// Initialisieren copies Titel into the caption.
    /// </summary>
    public class NcWizardView : NcForm
    {
        #region Delegates
        /// <summary>
        /// The argument is whatever GetDaten returns for the view registered under the model's
        /// current state.
        /// </summary>
        public delegate void NdWizardButtonClick(object pDaten);
        /// <summary>
        /// The argument is a state name, which is also the key of the model's view dictionary and
        /// of the list entries.
        /// </summary>
        public delegate void NdWizardZustandWechselnClick(string pWizardZustandNeu);
        #endregion

        #region Attribute
        /// <summary>
        /// Owns the step views keyed by state name, plus the first, last and current state that
        /// this form reads.
        /// </summary>
        protected NcWizardModel mModel;

        /// <summary>
        /// Public delegate fields rather than events, so holders assign or invoke them directly; a
        /// null field makes the matching button click do nothing.
        /// </summary>
        public NdWizardButtonClick WeiterButtonClickEvent;
        public NdWizardButtonClick ZurueckButtonClickEvent;
        public NdWizardButtonClick AbbrechenButtonClickEvent;
        public NdWizardButtonClick FertigstellenButtonClickEvent;
        /// <summary>
        /// Invoked on a list click; the form does not switch pages itself, switching happens only
        /// in WizardZustandWechseln.
        /// </summary>
        public NdWizardZustandWechselnClick WizardZustandWechselnEvent;
        #endregion

        #region Propertys
        [System.ComponentModel.Browsable(true)]
        public bool MenueAnzeigen
        {
            get
            {
                // True means the step list panel is visible; hiding it collapses the left split
                // panel.
                return !scMenueEinstellungen.Panel1Collapsed;
            }
            set
            {
                scMenueEinstellungen.Panel1Collapsed = !value;
            }
        }

        /// <summary>
        /// Read only by Initialisieren, so a value set after that call does not reach the caption.
        /// </summary>
        public string Titel { get; protected set; }
        #endregion

        #region Konstruktoren
        public NcWizardView(NcWizardModel pModel)
        {
            // Controls are created before subscribing, so a model event can never reach a handler
            // while the designer fields are still null.
            InitializeComponent();

            //Daten
            this.mModel = pModel;
            // Status changes refresh a list icon, switch requests swap the page, refusals show a
            // message box and the end event closes the form.
            this.mModel.WizardZustandGeandertEvent += WizardZustandGeandert;
            this.mModel.WizardZustandWechselnEvent += WizardZustandWechselnEventHaendler;
            this.mModel.WizardZustandKonnteNichtGewechseltWerdenEvent += WizardZustandKonnteNichtGeandertWerdenEventHaendler;
            this.mModel.WizardBeenden += WizardBeendenEventHanlder;
        }
        #endregion

        #region Events
        private void btnWeiter_Click(object sender, EventArgs e)
        {
            // Forwards only when a delegate is assigned and the current state has a view; the data
            // comes from the model's view, not from whatever sits in the group box.
            if (WeiterButtonClickEvent != null && mModel.WizardZustaendeMitViews.ContainsKey(mModel.AktuellerWizardZustand))
            {
                WeiterButtonClickEvent(mModel.WizardZustaendeMitViews[mModel.AktuellerWizardZustand].GetDaten());
            }
        }

        /// <summary>
        /// Zurueck, Abbrechen and Fertigstellen follow the same guard and data source as Weiter;
        /// only the delegate differs.
        /// </summary>
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            if (ZurueckButtonClickEvent != null && mModel.WizardZustaendeMitViews.ContainsKey(mModel.AktuellerWizardZustand))
            {
                ZurueckButtonClickEvent(mModel.WizardZustaendeMitViews[mModel.AktuellerWizardZustand].GetDaten());
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            if (AbbrechenButtonClickEvent != null && mModel.WizardZustaendeMitViews.ContainsKey(mModel.AktuellerWizardZustand))
            {
                AbbrechenButtonClickEvent(mModel.WizardZustaendeMitViews[mModel.AktuellerWizardZustand].GetDaten());
            }
        }

        private void btnFertigstellen_Click(object sender, EventArgs e)
        {
            if (FertigstellenButtonClickEvent != null && mModel.WizardZustaendeMitViews.ContainsKey(mModel.AktuellerWizardZustand))
            {
                FertigstellenButtonClickEvent(mModel.WizardZustaendeMitViews[mModel.AktuellerWizardZustand].GetDaten());
            }
        }

        #region NC Wizard
        #region NiWizard
        /// <summary>
        /// Enables Zurueck except on the first state and Weiter except on the last; with a single
        /// state both end up disabled.
        /// </summary>
        private void WizardZustandWechselnEventHaendler(string pNeuerWizardZustand)
        {
            if (pNeuerWizardZustand.Equals(mModel.ErsterWizardZustand))
            {
                btnZurueck.Enabled = false;
            }
            else
            {
                btnZurueck.Enabled = true;
            }

            if (pNeuerWizardZustand.Equals(mModel.LetzterWizardZustand))
            {
                btnWeiter.Enabled = false;
            }
            else
            {
                btnWeiter.Enabled = true;
            }

            // True makes the page being left run BeforeControlVerlassen before it is removed.
            WizardZustandWechseln(pNeuerWizardZustand, true);
        }

        /// <summary>
        /// A null or empty hint suppresses the message box entirely, even when a title is given.
        /// </summary>
        private void WizardZustandKonnteNichtGeandertWerdenEventHaendler(string  pHinweis, string  pTitel)
        {
            if (!string.IsNullOrEmpty(pHinweis))
            {
                System.Windows.Forms.MessageBox.Show(pHinweis, pTitel, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Removes the page before closing so it is not disposed together with the form and can be
        /// shown again; Abort stands for every result other than Erfolgreich.
        /// </summary>
        private void WizardBeendenEventHanlder(NeWizardErgebnis  pErgebnis)
        {
            gbxEinstellungen.Controls.Clear();
            if (pErgebnis == NeWizardErgebnis.Erfolgreich)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            }
            // Ends the modal loop of ShowLockedDialog, which receives the DialogResult set just
            // above.
            this.Close();
        }
        #endregion
        #endregion

        #region Key Down
        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form see key presses first and pass
        /// them to the current page if it implements the notification interface.
        /// </summary>
        private void NcWizardView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.gbxEinstellungen.Controls.Count > 0 && this.gbxEinstellungen.Controls[0] is GalmeVio.Common.Framework.GUI.NiBenachrichtigungsControl)
            {
                (this.gbxEinstellungen.Controls[0] as GalmeVio.Common.Framework.GUI.NiBenachrichtigungsControl).KeyDownEvent(sender, e);
            }
        }
        #endregion
        #endregion

        #region Weitere Funktionen
        #region Control bzw Zustand
        /// <summary>
        /// Unknown or null state names are ignored. Order: optionally save the outgoing page,
        /// refresh its list icon, remove it, notify the incoming control, load help, dock and add
        /// it, then set buttons and list selection.
        /// </summary>
        public virtual void WizardZustandWechseln(string pNeuerWizardZustand, bool pBeimVerlassenSpeichern)
        {
            if (pNeuerWizardZustand != null && mModel.WizardZustaendeMitViews.ContainsKey(pNeuerWizardZustand))
            {
                // ShowLockedDialog passes false because no page has been shown yet when the dialog
                // opens.
                if (pBeimVerlassenSpeichern && this.gbxEinstellungen.Controls.Count > 0 && this.gbxEinstellungen.Controls[0] is GalmeVio.Common.Framework.GUI.NiBenachrichtigungsControl)
                {
                    (this.gbxEinstellungen.Controls[0] as GalmeVio.Common.Framework.GUI.NiBenachrichtigungsControl).BeforeControlVerlassen();
                }

                #region Menüeintrag aktuallisieren
                // The outgoing page's status may have changed while it was edited, so its icon is
                // refreshed before it is removed.
                if (this.gbxEinstellungen.Controls.Count > 0 && this.gbxEinstellungen.Controls[0] is NiWizardDataView && this.lstWizardZustaendeListe.Eintraege.ContainsKey((this.gbxEinstellungen.Controls[0] as NiWizardDataView).WizardZustandName))
                {
                    NcListenEintrag tmpEintrag = this.lstWizardZustaendeListe.Eintraege[(this.gbxEinstellungen.Controls[0] as NiWizardDataView).WizardZustandName];
                    this.MenueEintragAktuallisieren(this.gbxEinstellungen.Controls[0] as NiWizardDataView, tmpEintrag);
                }
                #endregion

                #region Control aktuallisieren
                // When the page was created on another thread, only that first control is removed,
                // on its own thread; otherwise the whole group box is cleared.
                if (this.gbxEinstellungen.Controls.Count > 0 && this.gbxEinstellungen.Controls[0].InvokeRequired)
                {
                    this.gbxEinstellungen.Controls[0].Invoke(new MethodInvoker(delegate { this.gbxEinstellungen.Controls.Remove(gbxEinstellungen.Controls[0]); }));
                }
                else
                {
                    this.gbxEinstellungen.Controls.Clear();
                }

                // Precondition: every step view is a Control, since the result is docked and added
                // below.
                Control tmpControl = mModel.WizardZustaendeMitViews[pNeuerWizardZustand] as Control;
                // The incoming control is notified before it is added to the group box.
                if (tmpControl is GalmeVio.Common.Framework.GUI.NiBenachrichtigungsControl)
                {
                    (tmpControl as GalmeVio.Common.Framework.GUI.NiBenachrichtigungsControl).OnControlAngezeigt();
                }
                #endregion

                // Defaults leave the help pane collapsed and empty unless a lookup succeeds.
                string tmpHilfeText = string.Empty;
                System.Boolean tmpHilfeAusblenden = true;

                #region Text aktuallisieren
                // For example, a view implementing both interfaces with two embedded help IDs gets
                // RTF from the help service; a null or zero-length array keeps the pane collapsed.
                if (tmpControl is NiWizardDataView && tmpControl is NiHelpControl && (tmpControl as NiHelpControl).EmbeddedHelpIDs != null && (tmpControl as NiHelpControl).EmbeddedHelpIDs.Length > 0)
                {
                    tmpHilfeText = NcEnvironment.Hilfe.EmbeddedHilfeAbrufen((tmpControl as NiHelpControl).EmbeddedHelpIDs, GalmeVio.Common.Enumerations.NeEmbeddedHilfeAusgabeFormate.RTFText);
                    if (!string.IsNullOrEmpty(tmpHilfeText))
                    {
                        tmpHilfeAusblenden = false;
                    }
                }
                else
                {
                    tmpHilfeAusblenden = true;
                }


                // Rtf is assigned even when empty, so the previous step's help text does not
                // remain visible.
                if (rtbBeschreibung.InvokeRequired)
                {
                    rtbBeschreibung.Invoke(new MethodInvoker(delegate { rtbBeschreibung.Rtf = tmpHilfeText; scEinstellungenBeschreibung.Panel2Collapsed = tmpHilfeAusblenden; }));
                }
                else
                {
                    rtbBeschreibung.Rtf = tmpHilfeText;
                    scEinstellungenBeschreibung.Panel2Collapsed = tmpHilfeAusblenden;
                }
                #endregion

                // Fill makes the page occupy the whole group box.
                tmpControl.Dock = System.Windows.Forms.DockStyle.Fill;

                if (gbxEinstellungen.InvokeRequired)
                {
                    gbxEinstellungen.Invoke(new MethodInvoker(delegate { gbxEinstellungen.Controls.Add(tmpControl); }));
                }
                else
                {
                    gbxEinstellungen.Controls.Add(tmpControl);
                }

                #region Button
                // Button states and list selection are bundled so that together they run once on
                // the form's thread.
                MethodInvoker tmpButtonsUndListeAktualisieren = delegate
                {
                // This repeats the checks of WizardZustandWechselnEventHaendler, so direct callers
                // such as ShowLockedDialog also get correct buttons.
                if (pNeuerWizardZustand.Equals(mModel.ErsterWizardZustand))
                {
                    btnZurueck.Enabled = false;
                }
                else
                {
                    btnZurueck.Enabled = true;
                }

                if (pNeuerWizardZustand.Equals(mModel.LetzterWizardZustand))
                {
                    btnWeiter.Enabled = false;
                }
                else
                {
                    btnWeiter.Enabled = true;
                }
                #endregion

                // Requires a list entry for the state, which Initialisieren creates for every key
                // where NeuerListenEintrag returned an entry.
                this.lstWizardZustaendeListe.ListenEintragSelektieren(this.lstWizardZustaendeListe.Eintraege[pNeuerWizardZustand.ToString()], false);
                };

                if (this.InvokeRequired)
                {
                    this.Invoke(tmpButtonsUndListeAktualisieren);
                }
                else
                {
                    tmpButtonsUndListeAktualisieren();
                }
            }
        }

        /// <summary>
        /// Serialises concurrent calls of WizardZustandGeandert.
        /// </summary>
        private object mLockWizardZustandGeandert = 1;
        /// <summary>
        /// Ignores null or empty names, states without a view and states without a list entry;
        /// otherwise it updates that one entry's icon.
        /// </summary>
        public virtual void WizardZustandGeandert(string pWizardZustand)
        {
            lock (mLockWizardZustandGeandert)
            {
                if (!string.IsNullOrEmpty(pWizardZustand) && mModel.WizardZustaendeMitViews.ContainsKey(pWizardZustand) && mModel.WizardZustaendeMitViews[pWizardZustand] != null && this.lstWizardZustaendeListe.Eintraege.ContainsKey(pWizardZustand))
                {
                    NcListenEintrag tmpEintrag = this.lstWizardZustaendeListe.Eintraege[pWizardZustand];
                    MenueEintragAktuallisieren(mModel.WizardZustaendeMitViews[pWizardZustand], tmpEintrag);
                }
            }
        }
        #endregion
        #region Menü
        private object mLockInitialisieren = 1;
        /// <summary>
        /// Clears entries and element definitions first, so calling it again rebuilds the list
        /// instead of duplicating rows.
        /// </summary>
        public void Initialisieren()
        {
            lock (mLockInitialisieren)
            {
                this.lstWizardZustaendeListe.Eintraege.Clear();
                this.lstWizardZustaendeListe.Elemente.Clear();

                #region Listeneintrag Elemente
                // The names Icon and Text are the keys that the loop below and
                // MenueEintragAktuallisieren look up in each entry.
                NcListenEintragElement tmpElement = new NcListenEintragElement("Icon");
                tmpElement.Typ = NeElementTypen.Bild;
                tmpElement.AutoSize = true;
                this.lstWizardZustaendeListe.Elemente.Add(tmpElement);

                tmpElement = new NcListenEintragElement("Text");
                tmpElement.Typ = NeElementTypen.Text;
                tmpElement.AutoSize = false;
                this.lstWizardZustaendeListe.Elemente.Add(tmpElement);
                #endregion

                #region Filter Maskenmenü hinzufügen
                // Enumerates a copy of the model's dictionary, so changes to the model's
                // collection during the loop do not break enumeration; the rows follow the copy's
                // order.
                Dictionary<string, NiWizardDataView> tmpWizardZustaendeMitViews = mModel.WizardZustaendeMitViews.ToDictionary(x => x.Key, x => x.Value);
                foreach (KeyValuePair<string, NiWizardDataView> tmpDataView in tmpWizardZustaendeMitViews)
                {
                    NcListenEintrag tmpEintrag = this.lstWizardZustaendeListe.NeuerListenEintrag(tmpDataView.Key);
                    // A null entry skips the state: it gets no row, no click handler and no icon
                    // updates.
                    if (tmpEintrag != null)
                    {
                        tmpEintrag.Elemente["Text"].Value = tmpDataView.Value.Bezeichnung;
                        tmpEintrag.OnClickListenEintragEvent += new NcListenEintrag.NdClickListenEintrag(ListenEintragOnClickListenEintragEventHandler);
                        MenueEintragAktuallisieren(tmpDataView.Value, tmpEintrag);
                        this.lstWizardZustaendeListe.Eintraege.Add(tmpDataView.Key, tmpEintrag);
                    }
                }
                #endregion
                this.Text = Titel; // Titel ändern
            }
        }

        /// <summary>
        /// Maps the status to an icon: null shows the waiting icon and the three known statuses
        /// their own icons; any other value leaves the icon unchanged. Entries without an Icon
        /// element are skipped.
        /// </summary>
        private void MenueEintragAktuallisieren(NiWizardDataView pFilterEinstellung, NcListenEintrag pEintrag)
        {
            if (pEintrag != null && pFilterEinstellung != null && pEintrag.Elemente.ContainsKey("Icon"))
            {
                if (pFilterEinstellung.Status == null)
                {
                    pEintrag.Elemente["Icon"].Value = Framework.Properties.Resources.Warte_24x24;
                }
                else
                {
                    switch (pFilterEinstellung.Status)
                    {
                        case NeEinstellungenStatus.Vollstaendig:
                            pEintrag.Elemente["Icon"].Value = Framework.Properties.Resources.Konf_E_24x24;
                            break;
                        case NeEinstellungenStatus.TeilweiseVollstaendig:
                            pEintrag.Elemente["Icon"].Value = Framework.Properties.Resources.Konf_T_24x24;
                            break;
                        case NeEinstellungenStatus.Unvollstaendig:
                            pEintrag.Elemente["Icon"].Value = Framework.Properties.Resources.Konf_U_24x24;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The new entry's name is the state key given to NeuerListenEintrag; the previously
        /// selected entry is not used.
        /// </summary>
        private void ListenEintragOnClickListenEintragEventHandler(NcListenEintrag pListenEintragNeu, NcListenEintrag pListenEintragAlt)
        {
            if (this.WizardZustandWechselnEvent != null)
            {
                WizardZustandWechselnEvent(pListenEintragNeu.Name);
            }
        }
        #endregion

        /// <summary>
        /// Blocks until the form closes. It shows the first step without saving, then opens modally
        /// over the main GUI form. OK maps to Erfolgreich, and every other result, including
        /// closing via the window box, maps to Fehlgeschlagen.
        /// </summary>
        public NeWizardErgebnis ShowLockedDialog()
        {
            WizardZustandWechseln(mModel.ErsterWizardZustand, false);
            DialogResult tmpDialogResult = System.Windows.Forms.DialogResult.None;

            tmpDialogResult = this.ShowDialog(NcEnvironment.GUIForm);
            

            if (tmpDialogResult == System.Windows.Forms.DialogResult.OK)
            {
                return NeWizardErgebnis.Erfolgreich;
            }
            else
            {
                return NeWizardErgebnis.Fehlgeschlagen;
            }
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The step list sits in the left split panel; the right panel nests a second split with
        /// the page group box and the help group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcWizardView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnFertigstellen = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnWeiter = new System.Windows.Forms.Button();
            this.scMenueEinstellungen = new GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer(this.components);
            this.lstWizardZustaendeListe = new GalmeVio.Framework.GUI.Steuerelemente.IconListe.NcIconListe();
            this.pnlEinstellungen = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.scEinstellungenBeschreibung = new GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer(this.components);
            this.gbxEinstellungen = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.gbxHilfe = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.rtbBeschreibung = new GalmeVio.Framework.GUI.Steuerelemente.NcRichTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMenueEinstellungen)).BeginInit();
            this.scMenueEinstellungen.Panel1.SuspendLayout();
            this.scMenueEinstellungen.Panel2.SuspendLayout();
            this.scMenueEinstellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstWizardZustaendeListe)).BeginInit();
            this.pnlEinstellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scEinstellungenBeschreibung)).BeginInit();
            this.scEinstellungenBeschreibung.Panel1.SuspendLayout();
            this.scEinstellungenBeschreibung.Panel2.SuspendLayout();
            this.scEinstellungenBeschreibung.SuspendLayout();
            this.gbxHilfe.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFertigstellen
            // 
            resources.ApplyResources(this.btnFertigstellen, "btnFertigstellen");
            this.btnFertigstellen.Name = "btnFertigstellen";
            this.btnFertigstellen.UseVisualStyleBackColor = true;
            this.btnFertigstellen.Click += new System.EventHandler(this.btnFertigstellen_Click);
            // 
            // btnZurueck
            // 
            resources.ApplyResources(this.btnZurueck, "btnZurueck");
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.UseVisualStyleBackColor = true;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // btnAbbrechen
            // 
            resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnWeiter
            // 
            resources.ApplyResources(this.btnWeiter, "btnWeiter");
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.UseVisualStyleBackColor = true;
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            // 
            // scMenueEinstellungen
            // 
            resources.ApplyResources(this.scMenueEinstellungen, "scMenueEinstellungen");
            this.scMenueEinstellungen.EmbeddedHelpIDs = null;
            this.scMenueEinstellungen.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMenueEinstellungen.HelpID = null;
            this.scMenueEinstellungen.Name = "scMenueEinstellungen";
            // 
            // scMenueEinstellungen.Panel1
            // 
            this.scMenueEinstellungen.Panel1.Controls.Add(this.lstWizardZustaendeListe);
            // 
            // scMenueEinstellungen.Panel2
            // 
            this.scMenueEinstellungen.Panel2.Controls.Add(this.pnlEinstellungen);
            this.scMenueEinstellungen.SplitterVerhaeltnis = GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer.NeSplitterVerhaeltnis.ZweiDrittelEinDrittel;
            this.scMenueEinstellungen.SplitterVerhaeltnisVerwenden = false;
            // 
            // lstWizardZustaendeListe
            // 
            this.lstWizardZustaendeListe.AllowUserToAddRows = false;
            this.lstWizardZustaendeListe.AllowUserToDeleteRows = false;
            this.lstWizardZustaendeListe.AllowUserToOrderColumns = true;
            this.lstWizardZustaendeListe.AllowUserToResizeRows = false;
            resources.ApplyResources(this.lstWizardZustaendeListe, "lstWizardZustaendeListe");
            this.lstWizardZustaendeListe.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.lstWizardZustaendeListe.BackgroundColor = System.Drawing.SystemColors.Control;
            this.lstWizardZustaendeListe.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.lstWizardZustaendeListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstWizardZustaendeListe.ColumnHeadersVisible = false;
            this.lstWizardZustaendeListe.DatensatzAuswahl = false;
            this.lstWizardZustaendeListe.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lstWizardZustaendeListe.DefaultCellStyle = dataGridViewCellStyle1;
            this.lstWizardZustaendeListe.EmbeddedHelpIDs = null;
            this.lstWizardZustaendeListe.EnableHeadersVisualStyles = false;
            this.lstWizardZustaendeListe.HelpID = null;
            this.lstWizardZustaendeListe.MultiSelect = false;
            this.lstWizardZustaendeListe.Name = "lstWizardZustaendeListe";
            this.lstWizardZustaendeListe.Nummerierung = true;
            this.lstWizardZustaendeListe.ReadOnly = true;
            this.lstWizardZustaendeListe.RowHeadersVisible = false;
            this.lstWizardZustaendeListe.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lstWizardZustaendeListe.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            this.lstWizardZustaendeListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstWizardZustaendeListe.SpaltenUeberschriftenAnzeigen = false;
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.scEinstellungenBeschreibung);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            this.pnlEinstellungen.EmbeddedHelpIDs = null;
            this.pnlEinstellungen.HelpID = null;
            this.pnlEinstellungen.Name = "pnlEinstellungen";
            // 
            // scEinstellungenBeschreibung
            // 
            resources.ApplyResources(this.scEinstellungenBeschreibung, "scEinstellungenBeschreibung");
            this.scEinstellungenBeschreibung.EmbeddedHelpIDs = null;
            this.scEinstellungenBeschreibung.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scEinstellungenBeschreibung.HelpID = null;
            this.scEinstellungenBeschreibung.Name = "scEinstellungenBeschreibung";
            // 
            // scEinstellungenBeschreibung.Panel1
            // 
            this.scEinstellungenBeschreibung.Panel1.Controls.Add(this.gbxEinstellungen);
            // 
            // scEinstellungenBeschreibung.Panel2
            // 
            this.scEinstellungenBeschreibung.Panel2.Controls.Add(this.gbxHilfe);
            this.scEinstellungenBeschreibung.SplitterVerhaeltnis = GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer.NeSplitterVerhaeltnis.ZweiDrittelEinDrittel;
            this.scEinstellungenBeschreibung.SplitterVerhaeltnisVerwenden = false;
            // 
            // gbxEinstellungen
            // 
            resources.ApplyResources(this.gbxEinstellungen, "gbxEinstellungen");
            this.gbxEinstellungen.EmbeddedHelpIDs = null;
            this.gbxEinstellungen.HelpID = null;
            this.gbxEinstellungen.Name = "gbxEinstellungen";
            this.gbxEinstellungen.TabStop = false;
            // 
            // gbxHilfe
            // 
            resources.ApplyResources(this.gbxHilfe, "gbxHilfe");
            this.gbxHilfe.Controls.Add(this.rtbBeschreibung);
            this.gbxHilfe.EmbeddedHelpIDs = null;
            this.gbxHilfe.HelpID = null;
            this.gbxHilfe.Name = "gbxHilfe";
            this.gbxHilfe.TabStop = false;
            // 
            // rtbBeschreibung
            // 
            resources.ApplyResources(this.rtbBeschreibung, "rtbBeschreibung");
            this.rtbBeschreibung.BackColor = System.Drawing.SystemColors.Control;
            this.rtbBeschreibung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbBeschreibung.EmbeddedHelpIDs = null;
            this.rtbBeschreibung.HelpID = null;
            this.rtbBeschreibung.Name = "rtbBeschreibung";
            this.rtbBeschreibung.ReadOnly = true;
            // 
            // NcWizardView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFertigstellen);
            this.Controls.Add(this.scMenueEinstellungen);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnWeiter);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcWizardView";
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NcWizardView_KeyDown);
            this.scMenueEinstellungen.Panel1.ResumeLayout(false);
            this.scMenueEinstellungen.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMenueEinstellungen)).EndInit();
            this.scMenueEinstellungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstWizardZustaendeListe)).EndInit();
            this.pnlEinstellungen.ResumeLayout(false);
            this.scEinstellungenBeschreibung.Panel1.ResumeLayout(false);
            this.scEinstellungenBeschreibung.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scEinstellungenBeschreibung)).EndInit();
            this.scEinstellungenBeschreibung.ResumeLayout(false);
            this.gbxHilfe.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer scMenueEinstellungen;
        private GalmeVio.Framework.GUI.Steuerelemente.IconListe.NcIconListe lstWizardZustaendeListe;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlEinstellungen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer scEinstellungenBeschreibung;
        /// <summary>
        /// Code throughout treats Controls[0] of this box as the page currently shown.
        /// </summary>
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxEinstellungen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxHilfe;
        private System.Windows.Forms.Button btnFertigstellen;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnWeiter;
        /// <summary>
        /// Holds the current step's help RTF; its split panel collapses when the step has no help.
        /// </summary>
        private GalmeVio.Framework.GUI.Steuerelemente.NcRichTextBox rtbBeschreibung;
        #endregion
    }
}
