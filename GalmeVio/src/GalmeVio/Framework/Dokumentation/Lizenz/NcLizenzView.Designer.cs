namespace GalmeVio.Framework.Dokumentation.Lizenz
{
    partial class NcLizenzView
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcLizenzView));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gbxKontingent = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lvLizenzdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcListView();
            this.lbHinweisHinformationen2 = new System.Windows.Forms.Label();
            this.lbHinweisInformationen = new System.Windows.Forms.Label();
            this.llRenviTiaHomepage = new System.Windows.Forms.LinkLabel();
            this.btnSchliessen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbxKontingent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GalmeVio.Framework.Properties.Resources.RenviTiaPro48x181Rand10;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // gbxKontingent
            // 
            this.gbxKontingent.Controls.Add(this.lvLizenzdaten);
            this.gbxKontingent.Controls.Add(this.lbHinweisHinformationen2);
            this.gbxKontingent.Controls.Add(this.lbHinweisInformationen);
            this.gbxKontingent.Controls.Add(this.llRenviTiaHomepage);
            this.gbxKontingent.EmbeddedHelpIDs = null;
            this.gbxKontingent.HelpID = null;
            resources.ApplyResources(this.gbxKontingent, "gbxKontingent");
            this.gbxKontingent.Name = "gbxKontingent";
            this.gbxKontingent.TabStop = false;
            // 
            // lvLizenzdaten
            // 
            this.lvLizenzdaten.FullRowSelect = true;
            this.lvLizenzdaten.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            resources.ApplyResources(this.lvLizenzdaten, "lvLizenzdaten");
            this.lvLizenzdaten.MultiSelect = false;
            this.lvLizenzdaten.Name = "lvLizenzdaten";
            this.lvLizenzdaten.UseCompatibleStateImageBehavior = false;
            // 
            // lbHinweisHinformationen2
            // 
            resources.ApplyResources(this.lbHinweisHinformationen2, "lbHinweisHinformationen2");
            this.lbHinweisHinformationen2.Name = "lbHinweisHinformationen2";
            // 
            // lbHinweisInformationen
            // 
            resources.ApplyResources(this.lbHinweisInformationen, "lbHinweisInformationen");
            this.lbHinweisInformationen.Name = "lbHinweisInformationen";
            // 
            // llRenviTiaHomepage
            // 
            resources.ApplyResources(this.llRenviTiaHomepage, "llRenviTiaHomepage");
            this.llRenviTiaHomepage.Name = "llRenviTiaHomepage";
            this.llRenviTiaHomepage.TabStop = true;
            this.llRenviTiaHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLink_LinkClicked);
            // 
            // btnSchliessen
            // 
            resources.ApplyResources(this.btnSchliessen, "btnSchliessen");
            this.btnSchliessen.EmbeddedHelpIDs = null;
            this.btnSchliessen.HelpID = null;
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // NcLizenzView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.gbxKontingent);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpID = "t_1351";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcLizenzView";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbxKontingent.ResumeLayout(false);
            this.gbxKontingent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxKontingent;
        private System.Windows.Forms.LinkLabel llRenviTiaHomepage;
        private System.Windows.Forms.Label lbHinweisHinformationen2;
        private System.Windows.Forms.Label lbHinweisInformationen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnSchliessen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcListView lvLizenzdaten;
    }
}
