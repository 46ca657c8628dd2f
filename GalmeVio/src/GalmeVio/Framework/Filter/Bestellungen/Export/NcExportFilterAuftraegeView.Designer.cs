#pragma warning disable 1591

namespace GalmeVio.Framework.Filter.Bestellungen.Export {
    partial class NcExportFilterAuftraegeView {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalmeVio.Framework.Filter.Bestellungen.Export.NcExportFilterAuftraegeView));
            this.btnBestellungenAbrufen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnBestellungenUebertragen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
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
            this.pnlButtonleite.Controls.Add(this.btnBestellungenUebertragen);
            this.pnlButtonleite.Controls.Add(this.btnBestellungenAbrufen);
            resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
            this.pnlButtonleite.Controls.SetChildIndex(this.btnBestellungenAbrufen, 0);
            this.pnlButtonleite.Controls.SetChildIndex(this.btnBestellungenUebertragen, 0);
            // 
            // pnlTransferDatenAuswahlIconbar
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
            // 
            // pnlFilterIconbar
            // 
            resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
            // 
            // btnBestellungenAbrufen
            // 
            this.btnBestellungenAbrufen.EmbeddedHelpIDs = null;
            this.btnBestellungenAbrufen.HelpID = null;
            resources.ApplyResources(this.btnBestellungenAbrufen, "btnBestellungenAbrufen");
            this.btnBestellungenAbrufen.Name = "btnBestellungenAbrufen";
            this.btnBestellungenAbrufen.UseVisualStyleBackColor = true;
            // 
            // btnBestellungenUebertragen
            // 
            this.btnBestellungenUebertragen.EmbeddedHelpIDs = null;
            this.btnBestellungenUebertragen.HelpID = null;
            resources.ApplyResources(this.btnBestellungenUebertragen, "btnBestellungenUebertragen");
            this.btnBestellungenUebertragen.Name = "btnBestellungenUebertragen";
            this.btnBestellungenUebertragen.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcExportFilterAuftraegeView";
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlButtonleite.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GUI.Steuerelemente.NcButton btnBestellungenAbrufen;
        private GUI.Steuerelemente.NcButton btnBestellungenUebertragen;
    }

}
#pragma warning restore 1591
