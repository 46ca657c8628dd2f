namespace GalmeVio.Framework.Einstellungen
{
    partial class NcVerbindungsEinstellungen
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcVerbindungsEinstellungen));
            this.gbxVerbindung = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.txtNeustart = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbTimeoutSekunden = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.mtxtTimeoutSekunden = new GalmeVio.Framework.GUI.Steuerelemente.NcMaskedTextBox(this.components);
            this.lbTimeout = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.hbtnTimeout = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.pnlEinstellungen.SuspendLayout();
            this.gbxVerbindung.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.hbtnTimeout);
            this.pnlEinstellungen.Controls.Add(this.gbxVerbindung);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // gbxVerbindung
            // 
            this.gbxVerbindung.Controls.Add(this.txtNeustart);
            this.gbxVerbindung.Controls.Add(this.lbTimeoutSekunden);
            this.gbxVerbindung.Controls.Add(this.mtxtTimeoutSekunden);
            this.gbxVerbindung.Controls.Add(this.lbTimeout);
            this.gbxVerbindung.EmbeddedHelpIDs = null;
            this.gbxVerbindung.HelpID = null;
            resources.ApplyResources(this.gbxVerbindung, "gbxVerbindung");
            this.gbxVerbindung.Name = "gbxVerbindung";
            this.gbxVerbindung.TabStop = false;
            // 
            // txtNeustart
            // 
            this.txtNeustart.BackColor = System.Drawing.SystemColors.Control;
            this.txtNeustart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNeustart.EmbeddedHelpIDs = null;
            this.txtNeustart.HelpID = null;
            resources.ApplyResources(this.txtNeustart, "txtNeustart");
            this.txtNeustart.Name = "txtNeustart";
            this.txtNeustart.ReadOnly = true;
            // 
            // lbTimeoutSekunden
            // 
            resources.ApplyResources(this.lbTimeoutSekunden, "lbTimeoutSekunden");
            this.lbTimeoutSekunden.EmbeddedHelpIDs = null;
            this.lbTimeoutSekunden.HelpID = null;
            this.lbTimeoutSekunden.Name = "lbTimeoutSekunden";
            // 
            // mtxtTimeoutSekunden
            // 
            this.mtxtTimeoutSekunden.EmbeddedHelpIDs = null;
            this.mtxtTimeoutSekunden.HelpID = null;
            resources.ApplyResources(this.mtxtTimeoutSekunden, "mtxtTimeoutSekunden");
            this.mtxtTimeoutSekunden.Name = "mtxtTimeoutSekunden";
            // 
            // lbTimeout
            // 
            resources.ApplyResources(this.lbTimeout, "lbTimeout");
            this.lbTimeout.EmbeddedHelpIDs = null;
            this.lbTimeout.HelpID = null;
            this.lbTimeout.Name = "lbTimeout";
            // 
            // hbtnTimeout
            // 
            resources.ApplyResources(this.hbtnTimeout, "hbtnTimeout");
            this.hbtnTimeout.EmbeddedHelpIDs = null;
            this.hbtnTimeout.FlatAppearance.BorderSize = 0;
            this.hbtnTimeout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnTimeout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnTimeout.HelpID = null;
            this.hbtnTimeout.Name = "hbtnTimeout";
            this.hbtnTimeout.OnlineHelpID = "a4c7b08b-3fd6-4f98-87ff-2ffc2a8ef193";
            this.hbtnTimeout.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HelpID = "t_1751";
            this.Name = "NcVerbindungsEinstellungen";
            this.pnlEinstellungen.ResumeLayout(false);
            this.pnlEinstellungen.PerformLayout();
            this.gbxVerbindung.ResumeLayout(false);
            this.gbxVerbindung.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxVerbindung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbTimeout;
        private GalmeVio.Framework.GUI.Steuerelemente.NcMaskedTextBox mtxtTimeoutSekunden;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbTimeoutSekunden;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtNeustart;
        private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnTimeout;

    }
}
