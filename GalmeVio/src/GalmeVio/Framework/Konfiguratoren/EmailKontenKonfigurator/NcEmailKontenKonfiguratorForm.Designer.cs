namespace GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator 
{
    partial class NcEmailKontenKonfiguratorForm 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GalmeVio.Framework.GUI.Steuerelemente.NcButton btnSchliessen;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcEmailKontenKonfiguratorForm));
            this.btnSchliessen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pnlButtonleiste = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.gbxEmailKontenPanel = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.pnlEmailKonfiguratorView = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlButtonleiste.SuspendLayout();
            this.gbxEmailKontenPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSchliessen
            // 
            resources.ApplyResources(this.btnSchliessen, "btnSchliessen");
            this.btnSchliessen.EmbeddedHelpIDs = null;
            this.btnSchliessen.HelpID = null;
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.ToolTipText = "Schliessen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // pnlButtonleiste
            // 
            this.pnlButtonleiste.Controls.Add(this.btnSchliessen);
            resources.ApplyResources(this.pnlButtonleiste, "pnlButtonleiste");
            this.pnlButtonleiste.EmbeddedHelpIDs = null;
            this.pnlButtonleiste.HelpID = null;
            this.pnlButtonleiste.Name = "pnlButtonleiste";
            // 
            // gbxEmailKontenPanel
            // 
            resources.ApplyResources(this.gbxEmailKontenPanel, "gbxEmailKontenPanel");
            this.gbxEmailKontenPanel.Controls.Add(this.pnlEmailKonfiguratorView);
            this.gbxEmailKontenPanel.EmbeddedHelpIDs = null;
            this.gbxEmailKontenPanel.HelpID = null;
            this.gbxEmailKontenPanel.Name = "gbxEmailKontenPanel";
            this.gbxEmailKontenPanel.TabStop = false;
            // 
            // pnlEmailKonfiguratorView
            // 
            resources.ApplyResources(this.pnlEmailKonfiguratorView, "pnlEmailKonfiguratorView");
            this.pnlEmailKonfiguratorView.EmbeddedHelpIDs = null;
            this.pnlEmailKonfiguratorView.HelpID = null;
            this.pnlEmailKonfiguratorView.Name = "pnlEmailKonfiguratorView";
            // 
            // NcEmailKontenKonfiguratorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxEmailKontenPanel);
            this.Controls.Add(this.pnlButtonleiste);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcEmailKontenKonfiguratorForm";
            this.pnlButtonleiste.ResumeLayout(false);
            this.gbxEmailKontenPanel.ResumeLayout(false);
            this.gbxEmailKontenPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GUI.Steuerelemente.NcPanel pnlButtonleiste;
        private GUI.Steuerelemente.NcGroupBox gbxEmailKontenPanel;
        private GUI.Steuerelemente.NcPanel pnlEmailKonfiguratorView;
    }
}
