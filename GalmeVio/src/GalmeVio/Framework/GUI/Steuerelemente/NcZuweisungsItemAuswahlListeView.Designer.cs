namespace GalmeVio.Framework.GUI.Steuerelemente
{
    partial class NcZuweisungsItemAuswahlListeView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcZuweisungsItemAuswahlListeView));
            this.lbxItems = new System.Windows.Forms.ListBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.txtSuche = new NcTextBox(this.components);
            this.lbFilter = new NcLabel(this.components);
            this.SuspendLayout();
            // 
            // lbxItems
            // 
            resources.ApplyResources(this.lbxItems, "lbxItems");
            this.lbxItems.FormattingEnabled = true;
            this.lbxItems.Name = "lbxItems";
            this.lbxItems.DoubleClick += new System.EventHandler(this.lbItems_DoubleClick);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAbbrechen
            // 
            resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // txtSuche
            // 
            resources.ApplyResources(this.txtSuche, "txtSuche");
            this.txtSuche.EmbeddedHelpIDs = null;
            this.txtSuche.HelpID = null;
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.TextChanged += new System.EventHandler(this.txtSuche_TextChanged);
            // 
            // lbFilter
            // 
            resources.ApplyResources(this.lbFilter, "lbFilter");
            this.lbFilter.EmbeddedHelpIDs = null;
            this.lbFilter.HelpID = null;
            this.lbFilter.Name = "lbFilter";
            // 
            // NcZuweisungsItemAuswahlListeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbFilter);
            this.Controls.Add(this.txtSuche);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lbxItems);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcZuweisungsItemAuswahlListeView";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Felder

        private System.Windows.Forms.ListBox lbxItems;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAbbrechen;
        private NcTextBox txtSuche;
        private NcLabel lbFilter;

        #endregion
    }
}
