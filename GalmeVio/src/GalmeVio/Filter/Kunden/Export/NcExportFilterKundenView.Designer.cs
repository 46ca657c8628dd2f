namespace GalmeVio.Filter.Kunden.Export
{
    partial class NcExportFilterKundenView
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportFilterKundenView));
            this.btnKundenUebertragen = new System.Windows.Forms.Button();
            this.btnKundenAbfragen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
            this.scDataGridSplitter.Panel2.SuspendLayout();
            this.scDataGridSplitter.SuspendLayout();
            this.pnlTransferDatenAuswahl.SuspendLayout();
            this.pnlButtonleite.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            resources.ApplyResources(this.pnlFilter, "pnlFilter");
            // 
            // scDataGridSplitter
            // 
            this.scDataGridSplitter.Panel2Collapsed = true;
            resources.ApplyResources(this.scDataGridSplitter, "scDataGridSplitter");
            // 
            // pnlTransferDatenAuswahl
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahl, "pnlTransferDatenAuswahl");
            // 
            // pnlButtonleite
            // 
            this.pnlButtonleite.Controls.Add(this.btnKundenUebertragen);
            this.pnlButtonleite.Controls.Add(this.btnKundenAbfragen);
            resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
            // 
            // pnlTransferDatenAuswahlIconbar
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
            // 
            // pnlFilterIconbar
            // 
            resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
            // 
            // TKSelektor
            // 
            this.TKSelektor.LineColor = System.Drawing.Color.Black;
            // 
            // btnKundenUebertragen
            // 
            resources.ApplyResources(this.btnKundenUebertragen, "btnKundenUebertragen");
            this.btnKundenUebertragen.Name = "btnKundenUebertragen";
            this.btnKundenUebertragen.UseVisualStyleBackColor = true;
            this.btnKundenUebertragen.Click += new System.EventHandler(this.buttonKundenUebertragen_Click);
            // 
            // btnKundenAbfragen
            // 
            resources.ApplyResources(this.btnKundenAbfragen, "btnKundenAbfragen");
            this.btnKundenAbfragen.Name = "btnKundenAbfragen";
            this.btnKundenAbfragen.UseVisualStyleBackColor = true;
            this.btnKundenAbfragen.Click += new System.EventHandler(this.buttonKundenAbfragen_Click);
            // 
            // NcExportFilterKundenView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HelpID = "t_1136";
            this.Name = "NcExportFilterKundenView";
            this.SubDatenGridAktiv = false;
            this.scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlButtonleite.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnKundenUebertragen;
        private System.Windows.Forms.Button btnKundenAbfragen;
    }
}
