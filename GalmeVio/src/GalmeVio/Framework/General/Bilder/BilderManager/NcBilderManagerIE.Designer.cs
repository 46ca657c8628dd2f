namespace GalmeVio.Framework.General.Bilder.BilderManager
{
    partial class NcBilderManagerIE
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcBilderManagerIE));
            this.pnlPHPConnector = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.gbxZugangsdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.flpBilderManager = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.gbxPfade = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbBildURL = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbUrlArtikelBilder = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtBilderURL = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtBilderOrdner = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbBildPfad = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.hbtnBilderordner = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.hbtnBildUrl = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.pnlEinstellungen.SuspendLayout();
            this.gbxZugangsdaten.SuspendLayout();
            this.flpBilderManager.SuspendLayout();
            this.gbxPfade.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.flpBilderManager);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // pnlPHPConnector
            // 
            resources.ApplyResources(this.pnlPHPConnector, "pnlPHPConnector");
            this.pnlPHPConnector.EmbeddedHelpIDs = null;
            this.pnlPHPConnector.HelpID = null;
            this.pnlPHPConnector.Name = "pnlPHPConnector";
            this.pnlPHPConnector.OnlineHelpID = "62b38040-c813-4bd1-8c49-a48dd7e97de1";
            // 
            // gbxZugangsdaten
            // 
            resources.ApplyResources(this.gbxZugangsdaten, "gbxZugangsdaten");
            this.gbxZugangsdaten.Controls.Add(this.pnlPHPConnector);
            this.gbxZugangsdaten.EmbeddedHelpIDs = null;
            this.gbxZugangsdaten.HelpID = null;
            this.gbxZugangsdaten.Name = "gbxZugangsdaten";
            this.gbxZugangsdaten.TabStop = false;
            // 
            // flpBilderManager
            // 
            resources.ApplyResources(this.flpBilderManager, "flpBilderManager");
            this.flpBilderManager.Controls.Add(this.gbxZugangsdaten);
            this.flpBilderManager.Controls.Add(this.gbxPfade);
            this.flpBilderManager.EmbeddedHelpIDs = null;
            this.flpBilderManager.HelpID = null;
            this.flpBilderManager.Name = "flpBilderManager";
            // 
            // gbxPfade
            // 
            this.gbxPfade.Controls.Add(this.hbtnBildUrl);
            this.gbxPfade.Controls.Add(this.hbtnBilderordner);
            this.gbxPfade.Controls.Add(this.lbBildURL);
            this.gbxPfade.Controls.Add(this.lbUrlArtikelBilder);
            this.gbxPfade.Controls.Add(this.txtBilderURL);
            this.gbxPfade.Controls.Add(this.txtBilderOrdner);
            this.gbxPfade.Controls.Add(this.lbBildPfad);
            this.gbxPfade.EmbeddedHelpIDs = null;
            this.gbxPfade.HelpID = null;
            resources.ApplyResources(this.gbxPfade, "gbxPfade");
            this.gbxPfade.Name = "gbxPfade";
            this.gbxPfade.TabStop = false;
            // 
            // lbBildURL
            // 
            resources.ApplyResources(this.lbBildURL, "lbBildURL");
            this.lbBildURL.EmbeddedHelpIDs = null;
            this.lbBildURL.HelpID = null;
            this.lbBildURL.Name = "lbBildURL";
            // 
            // lbUrlArtikelBilder
            // 
            resources.ApplyResources(this.lbUrlArtikelBilder, "lbUrlArtikelBilder");
            this.lbUrlArtikelBilder.EmbeddedHelpIDs = null;
            this.lbUrlArtikelBilder.HelpID = null;
            this.lbUrlArtikelBilder.Name = "lbUrlArtikelBilder";
            // 
            // txtBilderURL
            // 
            this.txtBilderURL.EmbeddedHelpIDs = null;
            this.txtBilderURL.HelpID = null;
            resources.ApplyResources(this.txtBilderURL, "txtBilderURL");
            this.txtBilderURL.Name = "txtBilderURL";
            // 
            // txtBilderOrdner
            // 
            this.txtBilderOrdner.EmbeddedHelpIDs = null;
            this.txtBilderOrdner.HelpID = null;
            resources.ApplyResources(this.txtBilderOrdner, "txtBilderOrdner");
            this.txtBilderOrdner.Name = "txtBilderOrdner";
            // 
            // lbBildPfad
            // 
            resources.ApplyResources(this.lbBildPfad, "lbBildPfad");
            this.lbBildPfad.EmbeddedHelpIDs = null;
            this.lbBildPfad.HelpID = null;
            this.lbBildPfad.Name = "lbBildPfad";
            // 
            // hbtnBilderordner
            // 
            resources.ApplyResources(this.hbtnBilderordner, "hbtnBilderordner");
            this.hbtnBilderordner.EmbeddedHelpIDs = null;
            this.hbtnBilderordner.FlatAppearance.BorderSize = 0;
            this.hbtnBilderordner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnBilderordner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnBilderordner.HelpID = null;
            this.hbtnBilderordner.Name = "hbtnBilderordner";
            this.hbtnBilderordner.OnlineHelpID = "c0759489-32a8-4d12-b73c-375204b3f32d";
            this.hbtnBilderordner.UseVisualStyleBackColor = true;
            // 
            // hbtnBildUrl
            // 
            resources.ApplyResources(this.hbtnBildUrl, "hbtnBildUrl");
            this.hbtnBildUrl.EmbeddedHelpIDs = null;
            this.hbtnBildUrl.FlatAppearance.BorderSize = 0;
            this.hbtnBildUrl.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnBildUrl.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnBildUrl.HelpID = null;
            this.hbtnBildUrl.Name = "hbtnBildUrl";
            this.hbtnBildUrl.OnlineHelpID = "24f56745-d64e-4765-af28-cb5b3d6f8497";
            this.hbtnBildUrl.UseVisualStyleBackColor = true;
            // 
            // NcBilderManagerIE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HelpID = "t_1203";
            this.Name = "NcBilderManagerIE";
            this.pnlEinstellungen.ResumeLayout(false);
            this.pnlEinstellungen.PerformLayout();
            this.gbxZugangsdaten.ResumeLayout(false);
            this.gbxZugangsdaten.PerformLayout();
            this.flpBilderManager.ResumeLayout(false);
            this.flpBilderManager.PerformLayout();
            this.gbxPfade.ResumeLayout(false);
            this.gbxPfade.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlPHPConnector;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxZugangsdaten;
        private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel flpBilderManager;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxPfade;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtBilderOrdner;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBildPfad;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtBilderURL;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBildURL;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbUrlArtikelBilder;
        private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnBildUrl;
        private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnBilderordner;
    }
}
