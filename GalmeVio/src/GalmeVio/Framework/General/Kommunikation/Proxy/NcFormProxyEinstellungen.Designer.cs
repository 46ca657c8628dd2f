namespace GalmeVio.Framework.General.Kommunikation.Proxy
{
    partial class NcFormProxyEinstellungen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcFormProxyEinstellungen));
            this.textBoxAdresse = new System.Windows.Forms.TextBox();
            this.labelAdresse = new System.Windows.Forms.Label();
            this.maskedTextBoxPort = new System.Windows.Forms.MaskedTextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.txtBenutzername = new System.Windows.Forms.TextBox();
            this.txtPasswort = new System.Windows.Forms.TextBox();
            this.labelBenutzername = new System.Windows.Forms.Label();
            this.labelPasswort = new System.Windows.Forms.Label();
            this.cbxProxyVerwenden = new System.Windows.Forms.CheckBox();
            this.gbxProxyEinstellungen = new System.Windows.Forms.GroupBox();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.buttonSpeichern = new System.Windows.Forms.Button();
            this.gbxProxyEinstellungen.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxAdresse
            // 
            resources.ApplyResources(this.textBoxAdresse, "textBoxAdresse");
            this.textBoxAdresse.Name = "textBoxAdresse";
            // 
            // labelAdresse
            // 
            resources.ApplyResources(this.labelAdresse, "labelAdresse");
            this.labelAdresse.Name = "labelAdresse";
            // 
            // maskedTextBoxPort
            // 
            resources.ApplyResources(this.maskedTextBoxPort, "maskedTextBoxPort");
            this.maskedTextBoxPort.Name = "maskedTextBoxPort";
            // 
            // labelPort
            // 
            resources.ApplyResources(this.labelPort, "labelPort");
            this.labelPort.Name = "labelPort";
            // 
            // txtBenutzername
            // 
            resources.ApplyResources(this.txtBenutzername, "txtBenutzername");
            this.txtBenutzername.Name = "txtBenutzername";
            // 
            // txtPasswort
            // 
            resources.ApplyResources(this.txtPasswort, "txtPasswort");
            this.txtPasswort.Name = "txtPasswort";
            // 
            // labelBenutzername
            // 
            resources.ApplyResources(this.labelBenutzername, "labelBenutzername");
            this.labelBenutzername.Name = "labelBenutzername";
            // 
            // labelPasswort
            // 
            resources.ApplyResources(this.labelPasswort, "labelPasswort");
            this.labelPasswort.Name = "labelPasswort";
            // 
            // cbxProxyVerwenden
            // 
            resources.ApplyResources(this.cbxProxyVerwenden, "cbxProxyVerwenden");
            this.cbxProxyVerwenden.Name = "cbxProxyVerwenden";
            this.cbxProxyVerwenden.UseVisualStyleBackColor = true;
            this.cbxProxyVerwenden.CheckedChanged += new System.EventHandler(this.checkBoxProxyVerwenden_CheckedChanged);
            // 
            // gbxProxyEinstellungen
            // 
            this.gbxProxyEinstellungen.Controls.Add(this.labelAdresse);
            this.gbxProxyEinstellungen.Controls.Add(this.textBoxAdresse);
            this.gbxProxyEinstellungen.Controls.Add(this.labelPasswort);
            this.gbxProxyEinstellungen.Controls.Add(this.maskedTextBoxPort);
            this.gbxProxyEinstellungen.Controls.Add(this.labelBenutzername);
            this.gbxProxyEinstellungen.Controls.Add(this.labelPort);
            this.gbxProxyEinstellungen.Controls.Add(this.txtPasswort);
            this.gbxProxyEinstellungen.Controls.Add(this.txtBenutzername);
            resources.ApplyResources(this.gbxProxyEinstellungen, "gbxProxyEinstellungen");
            this.gbxProxyEinstellungen.Name = "gbxProxyEinstellungen";
            this.gbxProxyEinstellungen.TabStop = false;
            // 
            // buttonAbbrechen
            // 
            resources.ApplyResources(this.buttonAbbrechen, "buttonAbbrechen");
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            // 
            // buttonSpeichern
            // 
            resources.ApplyResources(this.buttonSpeichern, "buttonSpeichern");
            this.buttonSpeichern.Name = "buttonSpeichern";
            this.buttonSpeichern.UseVisualStyleBackColor = true;
            this.buttonSpeichern.Click += new System.EventHandler(this.buttonSpeichern_Click);
            // 
            // NcFormProxyEinstellungen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSpeichern);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.gbxProxyEinstellungen);
            this.Controls.Add(this.cbxProxyVerwenden);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "NcFormProxyEinstellungen";
            this.gbxProxyEinstellungen.ResumeLayout(false);
            this.gbxProxyEinstellungen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxAdresse;
        private System.Windows.Forms.Label labelAdresse;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPort;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.TextBox txtBenutzername;
        private System.Windows.Forms.TextBox txtPasswort;
        private System.Windows.Forms.Label labelBenutzername;
        private System.Windows.Forms.Label labelPasswort;
        private System.Windows.Forms.CheckBox cbxProxyVerwenden;
        private System.Windows.Forms.GroupBox gbxProxyEinstellungen;
        private System.Windows.Forms.Button buttonAbbrechen;
        private System.Windows.Forms.Button buttonSpeichern;
    }
}
