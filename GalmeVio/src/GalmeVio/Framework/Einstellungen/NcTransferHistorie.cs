/*
 * Settings page for automatic clean-up of the transfer history: a check box turns clean-up on, and
 * an integer text box holds the interval in days. The base page drives it. When the page is shown,
 * it removes the change events, calls EinstellungenLaden to copy the values from a new
 * NcPropEinstellungen into the controls, and then attaches the events again, so only user edits
 * set the changed flag. EinstellungenSpeichern writes the control values back to that same
 * settings object and replaces the global program settings with a new instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Einstellungen
{
    public class NcTransferHistorie : NcFilterItemEinstellung
    {
        /// <summary>
        /// Created in EinstellungenLaden and reused by EinstellungenSpeichern, so saving relies on
        /// a load having run first.
        /// </summary>
        private NcPropEinstellungen mPropEinstellungen;

        private IContainer components;
        private NcGroupBox gbxTransferHistorieBereinigung;
        private NcCheckBox cbAutomatischeBereinigung;
        private NcHelpButton hbtnAnzahlDerTage;
        private NcHelpButton hbtnAutomatischeBereinigung;
        private NcLabel lbAnzahlDerTage;
        private NcExtendedTextBox etxtAnzahlDerTage;

        #region Konstruktor
        public NcTransferHistorie()
        {
            InitializeComponent();
        }
        #endregion

        #region Methoden
        public override void EventsRegistrieren()
        {
            cbAutomatischeBereinigung.CheckedChanged += TextChangedEventHandler;
            etxtAnzahlDerTage.TextChanged += TextChangedEventHandler;
        }

        public override void EventsDeRegistrieren()
        {
            cbAutomatischeBereinigung.CheckedChanged -= TextChangedEventHandler;
            etxtAnzahlDerTage.TextChanged -= TextChangedEventHandler;
        }
        /// <summary>
        /// Overrides the base version, which would throw; this page always reports itself complete.
        /// </summary>
        public override void StatusErmitteln()
        {
            Status = NeEinstellungenStatus.Vollstaendig;
        }

        public override void EinstellungenLaden()
        {
            mPropEinstellungen = new NcPropEinstellungen();

            cbAutomatischeBereinigung.Checked = mPropEinstellungen.TransferHistorieAutomatischBereinigen;
            etxtAnzahlDerTage.Text = mPropEinstellungen.TransferHistorieBereinigungsintervallInTagen.ToString();
        }

        public override void EinstellungenSpeichern()
        {
            mPropEinstellungen.TransferHistorieAutomatischBereinigen = cbAutomatischeBereinigung.Checked;
            // Convert.ToInt32 throws on empty or non-numeric text. The base class callers catch
            // and log this, and the check-box value assigned just before stays set.
            mPropEinstellungen.TransferHistorieBereinigungsintervallInTagen = Convert.ToInt32(etxtAnzahlDerTage.Text.ToString());
           
            NcEnvironment.ProgrammEinstellungen = new NcPropEinstellungen();
        }
        #endregion

        private void cbAutomatischeBereinigung_CheckedChanged(object sender, EventArgs e)
        {
            // Wired in the designer code and not through EventsRegistrieren, so it also runs when
            // loading changes the check box; the day field then follows the loaded value.
            etxtAnzahlDerTage.Enabled = ((NcCheckBox) sender).Checked;
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NcTransferHistorie));
            gbxTransferHistorieBereinigung = new NcGroupBox(components);
            etxtAnzahlDerTage = new NcExtendedTextBox(components);
            cbAutomatischeBereinigung = new NcCheckBox();
            lbAnzahlDerTage = new NcLabel(components);
            hbtnAutomatischeBereinigung = new NcHelpButton();
            hbtnAnzahlDerTage = new NcHelpButton();
            pnlEinstellungen.SuspendLayout();
            gbxTransferHistorieBereinigung.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            pnlEinstellungen.Controls.Add(hbtnAnzahlDerTage);
            pnlEinstellungen.Controls.Add(hbtnAutomatischeBereinigung);
            pnlEinstellungen.Controls.Add(gbxTransferHistorieBereinigung);
            resources.ApplyResources(pnlEinstellungen, "pnlEinstellungen");
            // 
            // gbxTransferHistorieBereinigung
            // 
            gbxTransferHistorieBereinigung.Controls.Add(etxtAnzahlDerTage);
            gbxTransferHistorieBereinigung.Controls.Add(cbAutomatischeBereinigung);
            gbxTransferHistorieBereinigung.Controls.Add(lbAnzahlDerTage);
            gbxTransferHistorieBereinigung.EmbeddedHelpIDs = null;
            gbxTransferHistorieBereinigung.HelpID = "";
            resources.ApplyResources(gbxTransferHistorieBereinigung, "gbxTransferHistorieBereinigung");
            gbxTransferHistorieBereinigung.Name = "gbxTransferHistorieBereinigung";
            gbxTransferHistorieBereinigung.TabStop = false;
            // 
            // etxtAnzahlDerTage
            // 
            etxtAnzahlDerTage.EmbeddedHelpIDs = null;
            resources.ApplyResources(etxtAnzahlDerTage, "etxtAnzahlDerTage");
            etxtAnzahlDerTage.HelpID = null;
            etxtAnzahlDerTage.Nachkommastellen = 0;
            etxtAnzahlDerTage.Name = "etxtAnzahlDerTage";
            etxtAnzahlDerTage.NegativeZahlenErlaubt = false;
            etxtAnzahlDerTage.TextBoxTyp = NeTextBoxTyp.Integer;
            // 
            // cbAutomatischeBereinigung
            // 
            resources.ApplyResources(cbAutomatischeBereinigung, "cbAutomatischeBereinigung");
            cbAutomatischeBereinigung.EmbeddedHelpIDs = null;
            cbAutomatischeBereinigung.HelpID = null;
            cbAutomatischeBereinigung.Name = "cbAutomatischeBereinigung";
            cbAutomatischeBereinigung.UseVisualStyleBackColor = true;
            cbAutomatischeBereinigung.CheckedChanged += new EventHandler(cbAutomatischeBereinigung_CheckedChanged);
            // 
            // lbAnzahlDerTage
            // 
            resources.ApplyResources(lbAnzahlDerTage, "lbAnzahlDerTage");
            lbAnzahlDerTage.EmbeddedHelpIDs = null;
            lbAnzahlDerTage.HelpID = null;
            lbAnzahlDerTage.Name = "lbAnzahlDerTage";
            // 
            // hbtnAutomatischeBereinigung
            // 
            resources.ApplyResources(hbtnAutomatischeBereinigung, "hbtnAutomatischeBereinigung");
            hbtnAutomatischeBereinigung.EmbeddedHelpIDs = null;
            hbtnAutomatischeBereinigung.FlatAppearance.BorderSize = 0;
            hbtnAutomatischeBereinigung.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            hbtnAutomatischeBereinigung.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            hbtnAutomatischeBereinigung.HelpID = null;
            hbtnAutomatischeBereinigung.Name = "hbtnAutomatischeBereinigung";
            hbtnAutomatischeBereinigung.OnlineHelpID = "ff46c04f-5bee-4402-8cff-ca51d3277b31";
            hbtnAutomatischeBereinigung.UseVisualStyleBackColor = true;
            // 
            // hbtnAnzahlDerTage
            // 
            resources.ApplyResources(hbtnAnzahlDerTage, "hbtnAnzahlDerTage");
            hbtnAnzahlDerTage.EmbeddedHelpIDs = null;
            hbtnAnzahlDerTage.FlatAppearance.BorderSize = 0;
            hbtnAnzahlDerTage.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            hbtnAnzahlDerTage.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            hbtnAnzahlDerTage.HelpID = null;
            hbtnAnzahlDerTage.Name = "hbtnAnzahlDerTage";
            hbtnAnzahlDerTage.OnlineHelpID = "90e718d4-06d8-4baa-8d6d-f107b039458e";
            hbtnAnzahlDerTage.UseVisualStyleBackColor = true;
            // 
            // NcTransferHistorie
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "NcTransferHistorie";
            pnlEinstellungen.ResumeLayout(false);
            pnlEinstellungen.PerformLayout();
            gbxTransferHistorieBereinigung.ResumeLayout(false);
            gbxTransferHistorieBereinigung.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
