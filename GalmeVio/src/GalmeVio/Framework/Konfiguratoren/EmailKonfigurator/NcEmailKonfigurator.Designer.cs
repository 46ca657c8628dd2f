namespace GalmeVio.Framework.Konfiguratoren.EmailKonfigurator
{
	partial class NcEmailKonfigurator
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region Initialisierung
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcEmailKonfigurator));
            this.ncFlowLayoutPanel = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.gbxAbsender = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.ncEmailKontoSelektor = new GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator.NcEmailKontoSelektor();
            this.lbAbsender = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxBetreff = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbBetreff = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtBetreff = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.gbxEmail = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.pnlEmail = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.gbxAnhaenge = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.btnEntfernen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnHinzufuegen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbxAnhaenge = new GalmeVio.Framework.GUI.Steuerelemente.NcListBox(this.components);
            this.pnlEinstellungen.SuspendLayout();
            this.ncFlowLayoutPanel.SuspendLayout();
            this.gbxAbsender.SuspendLayout();
            this.gbxBetreff.SuspendLayout();
            this.gbxEmail.SuspendLayout();
            this.gbxAnhaenge.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            this.pnlEinstellungen.Controls.Add(this.ncFlowLayoutPanel);
            // 
            // ncFlowLayoutPanel
            // 
            resources.ApplyResources(this.ncFlowLayoutPanel, "ncFlowLayoutPanel");
            this.ncFlowLayoutPanel.Controls.Add(this.gbxAbsender);
            this.ncFlowLayoutPanel.Controls.Add(this.gbxBetreff);
            this.ncFlowLayoutPanel.Controls.Add(this.gbxEmail);
            this.ncFlowLayoutPanel.Controls.Add(this.gbxAnhaenge);
            this.ncFlowLayoutPanel.EmbeddedHelpIDs = null;
            this.ncFlowLayoutPanel.HelpID = null;
            this.ncFlowLayoutPanel.Name = "ncFlowLayoutPanel";
            // 
            // gbxAbsender
            // 
            this.gbxAbsender.Controls.Add(this.ncEmailKontoSelektor);
            this.gbxAbsender.Controls.Add(this.lbAbsender);
            this.gbxAbsender.EmbeddedHelpIDs = null;
            this.gbxAbsender.HelpID = null;
            resources.ApplyResources(this.gbxAbsender, "gbxAbsender");
            this.gbxAbsender.Name = "gbxAbsender";
            this.gbxAbsender.TabStop = false;
            // 
            // ncEmailKontoSelektor
            // 
            this.ncEmailKontoSelektor.EmbeddedHelpIDs = null;
            this.ncEmailKontoSelektor.HelpID = null;
            resources.ApplyResources(this.ncEmailKontoSelektor, "ncEmailKontoSelektor");
            this.ncEmailKontoSelektor.Name = "ncEmailKontoSelektor";
            // 
            // lbAbsender
            // 
            resources.ApplyResources(this.lbAbsender, "lbAbsender");
            this.lbAbsender.EmbeddedHelpIDs = null;
            this.lbAbsender.HelpID = null;
            this.lbAbsender.Name = "lbAbsender";
            // 
            // gbxBetreff
            // 
            this.gbxBetreff.Controls.Add(this.lbBetreff);
            this.gbxBetreff.Controls.Add(this.txtBetreff);
            this.gbxBetreff.EmbeddedHelpIDs = null;
            this.gbxBetreff.HelpID = null;
            resources.ApplyResources(this.gbxBetreff, "gbxBetreff");
            this.gbxBetreff.Name = "gbxBetreff";
            this.gbxBetreff.TabStop = false;
            // 
            // lbBetreff
            // 
            resources.ApplyResources(this.lbBetreff, "lbBetreff");
            this.lbBetreff.EmbeddedHelpIDs = null;
            this.lbBetreff.HelpID = null;
            this.lbBetreff.Name = "lbBetreff";
            // 
            // txtBetreff
            // 
            this.txtBetreff.EmbeddedHelpIDs = null;
            this.txtBetreff.HelpID = null;
            resources.ApplyResources(this.txtBetreff, "txtBetreff");
            this.txtBetreff.Name = "txtBetreff";
            // 
            // gbxEmail
            // 
            resources.ApplyResources(this.gbxEmail, "gbxEmail");
            this.gbxEmail.Controls.Add(this.pnlEmail);
            this.gbxEmail.EmbeddedHelpIDs = null;
            this.gbxEmail.HelpID = null;
            this.gbxEmail.Name = "gbxEmail";
            this.gbxEmail.TabStop = false;
            // 
            // pnlEmail
            // 
            resources.ApplyResources(this.pnlEmail, "pnlEmail");
            this.pnlEmail.EmbeddedHelpIDs = null;
            this.pnlEmail.HelpID = null;
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.OnlineHelpID = "ee893f98-5f5f-4808-b80c-cbaa61f1bc99";
            // 
            // gbxAnhaenge
            // 
            this.gbxAnhaenge.Controls.Add(this.btnEntfernen);
            this.gbxAnhaenge.Controls.Add(this.btnHinzufuegen);
            this.gbxAnhaenge.Controls.Add(this.lbxAnhaenge);
            this.gbxAnhaenge.EmbeddedHelpIDs = null;
            this.gbxAnhaenge.HelpID = null;
            resources.ApplyResources(this.gbxAnhaenge, "gbxAnhaenge");
            this.gbxAnhaenge.Name = "gbxAnhaenge";
            this.gbxAnhaenge.TabStop = false;
            // 
            // btnEntfernen
            // 
            this.btnEntfernen.EmbeddedHelpIDs = null;
            this.btnEntfernen.HelpID = null;
            resources.ApplyResources(this.btnEntfernen, "btnEntfernen");
            this.btnEntfernen.Name = "btnEntfernen";
            this.btnEntfernen.UseVisualStyleBackColor = true;
            this.btnEntfernen.Click += new System.EventHandler(this.btnEntfernen_Click);
            // 
            // btnHinzufuegen
            // 
            this.btnHinzufuegen.EmbeddedHelpIDs = null;
            this.btnHinzufuegen.HelpID = null;
            resources.ApplyResources(this.btnHinzufuegen, "btnHinzufuegen");
            this.btnHinzufuegen.Name = "btnHinzufuegen";
            this.btnHinzufuegen.UseVisualStyleBackColor = true;
            this.btnHinzufuegen.Click += new System.EventHandler(this.btnHinzufuegen_Click);
            // 
            // lbxAnhaenge
            // 
            this.lbxAnhaenge.EmbeddedHelpIDs = null;
            this.lbxAnhaenge.FormattingEnabled = true;
            this.lbxAnhaenge.HelpID = null;
            resources.ApplyResources(this.lbxAnhaenge, "lbxAnhaenge");
            this.lbxAnhaenge.Name = "lbxAnhaenge";
            // 
            // NcEmailKonfigurator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonLeisteAnzeigen = false;
            this.Name = "NcEmailKonfigurator";
            this.Load += new System.EventHandler(this.NcEmailKonfigurator_Load);
            this.pnlEinstellungen.ResumeLayout(false);
            this.pnlEinstellungen.PerformLayout();
            this.ncFlowLayoutPanel.ResumeLayout(false);
            this.ncFlowLayoutPanel.PerformLayout();
            this.gbxAbsender.ResumeLayout(false);
            this.gbxAbsender.PerformLayout();
            this.gbxBetreff.ResumeLayout(false);
            this.gbxBetreff.PerformLayout();
            this.gbxEmail.ResumeLayout(false);
            this.gbxEmail.PerformLayout();
            this.gbxAnhaenge.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private EmailKontenKonfigurator.NcEmailKontoSelektor ncEmailKontoSelektor;

        private GUI.Steuerelemente.NcFlowLayoutPanel ncFlowLayoutPanel;
        private GUI.Steuerelemente.NcGroupBox gbxAbsender;
        private GUI.Steuerelemente.NcLabel lbAbsender;
        private GUI.Steuerelemente.NcGroupBox gbxBetreff;
        private GUI.Steuerelemente.NcGroupBox gbxEmail;
        private GUI.Steuerelemente.NcPanel pnlEmail;
        private GUI.Steuerelemente.NcLabel lbBetreff;
        private GUI.Steuerelemente.NcTextBox txtBetreff;
        private GUI.Steuerelemente.NcGroupBox gbxAnhaenge;
        private GUI.Steuerelemente.NcListBox lbxAnhaenge;
        private GUI.Steuerelemente.NcButton btnEntfernen;
        private GUI.Steuerelemente.NcButton btnHinzufuegen;
		#endregion
	}
}
