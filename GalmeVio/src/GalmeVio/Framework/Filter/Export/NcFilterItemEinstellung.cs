/*
 * Base settings page for filter items: a user control with a panel that subclasses fill with their
 * fields, plus a button bar holding a save button. Subclasses override loading, saving, status
 * detection and the registration of change events. When the page is shown, OnControlAngezeigt
 * removes the change events, loads, and attaches them again, so only user edits set the changed
 * flag through TextChangedEventHandler. Before the page is left, BeforeControlVerlassen asks
 * whether to save pending changes and removes the events again. Errors during load and save are
 * logged through NcEnvironment.Log instead of being passed to the caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Filter;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Common.Framework.GUI;

namespace GalmeVio.Framework.Filter.Export
{
    public class NcFilterItemEinstellung : NcUserControl, NiFilterItemEinstellung, NiBenachrichtigungsControl
    {
        private IContainer components;
        private NcPanel pnlButtonleiste;
        private NcButton btnSpeichern;
        /// <summary>
        /// Protected so that subclasses can add their own controls to it in their designer code.
        /// </summary>
        protected NcPanel pnlEinstellungen;

        #region Eigenschaften
        public NiVorgang Vorgang { get; set; }
        public NiFilterItem ImportFilter { get; set; }
        public NiFilterItem ExportFilter { get; set; }

        private EventHandler mTextChangedEventHandler;
        public EventHandler TextChangedEventHandler
        {
            // Creates the delegate on first access and returns that same instance afterwards.
            // Subclasses attach it to their controls' change events so that any edit sets the
            // changed flag.
            get { return mTextChangedEventHandler ?? (mTextChangedEventHandler = TextChangedEventHandlerMethode); }
        }

        public string FilterKategorie { get; set; }
        public string Beschreibung { get; set; }

        [Browsable(false)]
        public bool ButtonLeisteAnzeigen
        {
            get { return pnlButtonleiste.Visible; }
            set { pnlButtonleiste.Visible = value; }
        }

        /// <summary>
        /// Null until a subclass's StatusErmitteln sets it; only subclasses can write it.
        /// </summary>
        private NeEinstellungenStatus? mStatus = null;
        public NeEinstellungenStatus? Status
        {
            get { return mStatus; }
            protected set { mStatus = value; }
        }

        private bool mControlWurdeGeandert;
        protected bool ControlWurdeGeandert
        {
            get { return mControlWurdeGeandert; }
            set { mControlWurdeGeandert = value; }
        }

        string NiFilterItemEinstellung.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }
        #endregion

        #region Events
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                EinstellungenSpeichern();
                // The flag is cleared only when EinstellungenSpeichern returns without throwing.
                // After a failed save it stays set, so leaving the page asks again.
                mControlWurdeGeandert = false;
            }
            catch (Exception lEx)
            {
                NcEnvironment.Log.Error(Vorgang, lEx, false, "Fehler beim Speichern der Einstellungen: {0}", lEx.Message);
            }
        }
        #endregion

        #region Konstruktor
        public NcFilterItemEinstellung()
        {
            InitializeComponent();
        }
        #endregion

        #region Methoden
        protected virtual void TextChangedEventHandlerMethode(object sender, EventArgs e)
        {
            mControlWurdeGeandert = true;
        }
        #region Einstellungen

        /// <summary>
        /// Hierin enthalten sind alle Aktionen, die beim Speichern der Einstellungen vorgenommen
        /// werden sollen (Z.B. die Daten in die Propertiedatei oder Datenbank zu schreiben)
        /// </summary>
        public virtual void EinstellungenSpeichern()
        {

        }

        /// <summary>
        /// Hierin enthalten sind alle Aktionen, die beim Laden der Einstellungen vorgenommen
        /// werden sollen (Z.B. die Daten aus der Propertiedatei oder Datenbank zu Lesen)
        /// </summary>
        public virtual void EinstellungenLaden()
        {

        }

        public virtual void StatusErmitteln()
        {
            // Every subclass must override this, because the base version always throws and names
            // the page.
            throw new NexException(Vorgang, "Keine Methode zur Ermittlung des Einstellung-Status der Einstellung {0} erstellt!",
                Name);
        }

        public virtual void EventsRegistrieren()
        {

        }

        public virtual void EventsDeRegistrieren()
        {

        }

        public void OnControlAngezeigt()
        {
            EinstellungenLadeVorgangDurchfuehren();
        }

        private delegate void NdEinstellungenLadeVorgangDurchfuehren();

        private void EinstellungenLadeVorgangDurchfuehren()
        {
            // Events are removed before loading so that values written into the controls do not
            // set the changed flag. They are attached again even when loading fails, because the
            // exception is caught and logged.
            EventsDeRegistrieren();

            try
            {
                EinstellungenLaden();
            }
            catch (Exception lEx)
            {
                NcEnvironment.Log.Error(Vorgang, lEx, false, "Fehler beim Laden der Einstellungen: {0}", lEx.Message);
            }
            EventsRegistrieren();
        }

        public bool BeforeControlVerlassen()
        {
            return BeforeControlVerlassen(true);
        }

        /// <summary>
        /// Returns false to keep the user on the page, both on Cancel and when saving throws. With
        /// pSpeichernAbfragen false, pending changes are saved without asking. Example: the flag is
        /// set and the user answers No, so nothing is saved, the flag is cleared and the result is
        /// true.
        /// </summary>
        public bool BeforeControlVerlassen(bool pSpeichernAbfragen)
        {
            try
            {
                if (mControlWurdeGeandert)
                {
                    if (pSpeichernAbfragen)
                    {
                        const string Nachricht = "Es wurden Änderungen vorgenommen, möchten Sie diese speichern?";
                        var lErgebnis = MessageBox.Show(Nachricht, "Änderungen speichern",
                                                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                        if (lErgebnis == DialogResult.Yes)
                        {
                            EinstellungenSpeichern();
                        }
                        else if (lErgebnis == DialogResult.Cancel)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        EinstellungenSpeichern();
                    }
                    // Reached after Yes, after No and after a save without asking. Answering No
                    // therefore drops the pending changes from the flag.
                    mControlWurdeGeandert = false;
                }
            }
            catch (Exception pEx)
            {
                NcEnvironment.Log.Error(Vorgang, pEx, false, pEx.Message);
                return false;
            }
            finally
            {
                // Runs on every exit path, including Cancel and a failed save. Errors from a
                // subclass's deregistration are swallowed, so they cannot replace the result.
                try
                {
                    EventsDeRegistrieren();
                }
                catch
                { }
            }
            return true;
        }
        #endregion
        #endregion

        #region Hilfe vorberietung und nachbereitung
        /// <summary>
        /// Die MethodeKeyDownEvent() stellt die Routine für den betreffenden Filter zum aktiven Exportieren
        /// der Hilfe zur Verfügung.
        /// </summary>
        public virtual void KeyDownEvent(object sender, KeyEventArgs e)
        {
            // Alt+S exports the help for this page in three steps: prepare, export, then reset.
            if (e.KeyData == (Keys.S | Keys.Alt))
            {
                var hiex = new NcHilfeExport(this);
                hiex.HilfeseiteVorbereiten();
                hiex.HilfeseiteExportieren();
                hiex.HilfeseiteZuruecksetzen();
            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns the panels and the button that InitializeComponent creates with
                // it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NcFilterItemEinstellung));
            pnlButtonleiste = new NcPanel(components);
            btnSpeichern = new NcButton(components);
            pnlEinstellungen = new NcPanel(components);
            pnlButtonleiste.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtonleiste
            // 
            pnlButtonleiste.Controls.Add(btnSpeichern);
            resources.ApplyResources(pnlButtonleiste, "pnlButtonleiste");
            pnlButtonleiste.EmbeddedHelpIDs = null;
            pnlButtonleiste.HelpID = null;
            pnlButtonleiste.Name = "pnlButtonleiste";
            // 
            // btnSpeichern
            // 
            btnSpeichern.EmbeddedHelpIDs = null;
            btnSpeichern.HelpID = null;
            resources.ApplyResources(btnSpeichern, "btnSpeichern");
            btnSpeichern.Name = "btnSpeichern";
            btnSpeichern.UseVisualStyleBackColor = true;
            btnSpeichern.Click += new EventHandler(btnSpeichern_Click);
            // 
            // pnlEinstellungen
            // 
            resources.ApplyResources(pnlEinstellungen, "pnlEinstellungen");
            pnlEinstellungen.EmbeddedHelpIDs = null;
            pnlEinstellungen.HelpID = null;
            pnlEinstellungen.Name = "pnlEinstellungen";
            // 
            // NcFilterItemEinstellung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(pnlEinstellungen);
            this.Controls.Add(pnlButtonleiste);
            this.Name = "NcFilterItemEinstellung";
            pnlButtonleiste.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
