namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    partial class NcTextKonfiguratorForm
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTextKonfiguratorForm));
            this.btnSchliessen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pnlButtonleiste = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.lbBeispiel2Text = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBeispiel2 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBeispiel1Text = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBeispiel1 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlTextKonfiguratorView = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlButtonleiste.SuspendLayout();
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
            this.pnlButtonleiste.Controls.Add(this.lbBeispiel2Text);
            this.pnlButtonleiste.Controls.Add(this.lbBeispiel2);
            this.pnlButtonleiste.Controls.Add(this.lbBeispiel1Text);
            this.pnlButtonleiste.Controls.Add(this.lbBeispiel1);
            resources.ApplyResources(this.pnlButtonleiste, "pnlButtonleiste");
            this.pnlButtonleiste.EmbeddedHelpIDs = null;
            this.pnlButtonleiste.HelpID = null;
            this.pnlButtonleiste.Name = "pnlButtonleiste";
            // 
            // lbBeispiel2Text
            // 
            resources.ApplyResources(this.lbBeispiel2Text, "lbBeispiel2Text");
            this.lbBeispiel2Text.EmbeddedHelpIDs = null;
            this.lbBeispiel2Text.HelpID = null;
            this.lbBeispiel2Text.Name = "lbBeispiel2Text";
            // 
            // lbBeispiel2
            // 
            resources.ApplyResources(this.lbBeispiel2, "lbBeispiel2");
            this.lbBeispiel2.EmbeddedHelpIDs = null;
            this.lbBeispiel2.HelpID = null;
            this.lbBeispiel2.Name = "lbBeispiel2";
            // 
            // lbBeispiel1Text
            // 
            resources.ApplyResources(this.lbBeispiel1Text, "lbBeispiel1Text");
            this.lbBeispiel1Text.EmbeddedHelpIDs = null;
            this.lbBeispiel1Text.HelpID = null;
            this.lbBeispiel1Text.Name = "lbBeispiel1Text";
            // 
            // lbBeispiel1
            // 
            resources.ApplyResources(this.lbBeispiel1, "lbBeispiel1");
            this.lbBeispiel1.EmbeddedHelpIDs = null;
            this.lbBeispiel1.HelpID = null;
            this.lbBeispiel1.Name = "lbBeispiel1";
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
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcTextKonfiguratorForm";
            this.pnlButtonleiste.ResumeLayout(false);
            this.pnlButtonleiste.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GalmeVio.Framework.GUI.Steuerelemente.NcButton btnSchliessen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlButtonleiste;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlTextKonfiguratorView;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBeispiel2Text;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBeispiel2;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBeispiel1Text;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBeispiel1;
    }
}
