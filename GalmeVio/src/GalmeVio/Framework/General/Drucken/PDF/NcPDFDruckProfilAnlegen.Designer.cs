namespace GalmeVio.Framework.General.Drucken.PDF
{
    partial class NcPDFDruckProfilAnlegen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcPDFDruckProfilAnlegen));
            this.txtName = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbBeschreibung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnOK = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnAbbrechen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.EmbeddedHelpIDs = null;
            this.txtName.HelpID = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // lbBeschreibung
            // 
            resources.ApplyResources(this.lbBeschreibung, "lbBeschreibung");
            this.lbBeschreibung.EmbeddedHelpIDs = null;
            this.lbBeschreibung.HelpID = null;
            this.lbBeschreibung.Name = "lbBeschreibung";
            // 
            // btnOK
            // 
            this.btnOK.EmbeddedHelpIDs = null;
            this.btnOK.HelpID = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.EmbeddedHelpIDs = null;
            this.btnAbbrechen.HelpID = null;
            resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // NcPDFDruckProfilAnlegen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbBeschreibung);
            this.Controls.Add(this.txtName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcPDFDruckProfilAnlegen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtName;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBeschreibung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnOK;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnAbbrechen;
    }
}
