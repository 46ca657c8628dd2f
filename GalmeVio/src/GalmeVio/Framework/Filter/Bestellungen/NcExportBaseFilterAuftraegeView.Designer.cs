using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
namespace GalmeVio.Framework.Filter.Bestellungen
{
  partial class NcExportBaseFilterAuftraegeView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;
      private NcButton btnBestellungenAbrufen;
      private NcButton btnBestellungenUebertragen;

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


    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportBaseFilterAuftraegeView));
      this.btnBestellungenAbrufen = new NcButton(this.components);
      this.btnBestellungenUebertragen = new NcButton(this.components);
      ((global::System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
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
      this.TKSelektor.LineColor = global::System.Drawing.Color.Black;
      // 
      // btnBestellungenAbrufen
      // 
      this.btnBestellungenAbrufen.EmbeddedHelpIDs = null;
      this.btnBestellungenAbrufen.HelpID = null;
      resources.ApplyResources(this.btnBestellungenAbrufen, "btnBestellungenAbrufen");
      this.btnBestellungenAbrufen.Name = "btnBestellungenAbrufen";
      this.btnBestellungenAbrufen.UseVisualStyleBackColor = true;
      this.btnBestellungenAbrufen.Click += new global::System.EventHandler(this.buttonBestellungenAbfragen_Click);
      // 
      // btnBestellungenUebertragen
      // 
      this.btnBestellungenUebertragen.EmbeddedHelpIDs = null;
      this.btnBestellungenUebertragen.HelpID = null;
      resources.ApplyResources(this.btnBestellungenUebertragen, "btnBestellungenUebertragen");
      this.btnBestellungenUebertragen.Name = "btnBestellungenUebertragen";
      this.btnBestellungenUebertragen.UseVisualStyleBackColor = true;
      this.btnBestellungenUebertragen.Click += new global::System.EventHandler(this.buttonBestellungenUebertragen_Click);
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
      this.DatenAuswahlPanelAktiv = false;
      this.Name = "NcExportBaseFilterAuftraegeView";
      this.scDataGridSplitter.Panel2.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
      this.scDataGridSplitter.ResumeLayout(false);
      this.pnlTransferDatenAuswahl.ResumeLayout(false);
      this.pnlButtonleite.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
