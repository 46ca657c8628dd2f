namespace GalmeVio.Filter.Artikel.Export
{
    partial class NcExportFilterArtikelView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportFilterArtikelView));
            this.btnArtikelUebertragen = new System.Windows.Forms.Button();
            this.btnArtikelAbfragen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
            this.scDataGridSplitter.Panel2.SuspendLayout();
            this.scDataGridSplitter.SuspendLayout();
            this.pnlTransferDatenAuswahl.SuspendLayout();
            this.pnlButtonleite.SuspendLayout();
            this.SuspendLayout();
            // 
            // scDataGridSplitter
            // 
            resources.ApplyResources(this.scDataGridSplitter, "scDataGridSplitter");
            // 
            // pnlTransferDatenAuswahl
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahl, "pnlTransferDatenAuswahl");
            // 
            // pnlButtonleite
            // 
            this.pnlButtonleite.Controls.Add(this.btnArtikelUebertragen);
            this.pnlButtonleite.Controls.Add(this.btnArtikelAbfragen);
            resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
            this.pnlButtonleite.Controls.SetChildIndex(this.btnArtikelAbfragen, 0);
            this.pnlButtonleite.Controls.SetChildIndex(this.btnArtikelUebertragen, 0);
            // 
            // pnlTransferDatenAuswahlIconbar
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
            // 
            // pnlFilterIconbar
            // 
            resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
            // 
            // btnArtikelUebertragen
            // 
            resources.ApplyResources(this.btnArtikelUebertragen, "btnArtikelUebertragen");
            this.btnArtikelUebertragen.Name = "btnArtikelUebertragen";
            this.btnArtikelUebertragen.UseVisualStyleBackColor = true;
            // 
            // btnArtikelAbfragen
            // 
            resources.ApplyResources(this.btnArtikelAbfragen, "btnArtikelAbfragen");
            this.btnArtikelAbfragen.Name = "btnArtikelAbfragen";
            this.btnArtikelAbfragen.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcExportFilterArtikelView";
            this.scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlButtonleite.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnArtikelUebertragen;
        private System.Windows.Forms.Button btnArtikelAbfragen;
    }
}
