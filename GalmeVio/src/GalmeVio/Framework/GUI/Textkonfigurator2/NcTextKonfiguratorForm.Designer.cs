namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
    partial class NcTextKonfiguratorForm
    {
        #region Designer

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen, andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTextKonfiguratorForm));
            this.btnSchliessen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pnlButtonleiste = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlTextKonfiguratorView = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlButtonleiste.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.EmbeddedHelpIDs = null;
            this.btnSchliessen.HelpID = null;
            resources.ApplyResources(this.btnSchliessen, "btnSchliessen");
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
            // pnlTextKonfiguratorView
            // 
            resources.ApplyResources(this.pnlTextKonfiguratorView, "pnlTextKonfiguratorView");
            this.pnlTextKonfiguratorView.EmbeddedHelpIDs = null;
            this.pnlTextKonfiguratorView.HelpID = null;
            this.pnlTextKonfiguratorView.Name = "pnlTextKonfiguratorView";
            // 
            // NcTextKonfiguratorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTextKonfiguratorView);
            this.Controls.Add(this.pnlButtonleiste);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcTextKonfiguratorForm";
            this.pnlButtonleiste.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Felder

        public Steuerelemente.NcButton btnSchliessen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlButtonleiste;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlTextKonfiguratorView;

        #endregion
    }
}
