using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GalmeVio.Framework.GUI.Steuerelemente;
using System.Data;

namespace GalmeVio.Framework.General.Speicher
{
  public class NcSQLCompactServerInterfaceAdminView : NcForm
  {
    private System.ComponentModel.IContainer components = null;
    public Button btnSqlAbfrageAusfuehren;
    public TextBox txtSQL;
    public DataGridView sgSqlTabelle;
    public ComboBox cbxTabellenAuswahl;
    private NcButton btnTransferHist;

    public NcSQLCompactServerInterfaceAdminView(NcSQLCompactServerInterfaceAdminModel pModel)
    {
      pModel.mNeueDatenVorhandenEvent -= DatenAnzeigen;
      pModel.mNeueDatenVorhandenEvent += DatenAnzeigen;
      pModel.mNeueTabellenVorhandenEvent -= TabellenAnzeigen;
      pModel.mNeueTabellenVorhandenEvent += TabellenAnzeigen;
      InitializeComponent();
    }

    private void DatenAnzeigen(DataTable pDaten)
    {
      sgSqlTabelle.DataSource = pDaten;
    }

    private void TabellenAnzeigen(List<string> pDaten)
    {
      cbxTabellenAuswahl.DataSource = null;
      cbxTabellenAuswahl.Items.Clear();
      cbxTabellenAuswahl.DataSource = pDaten;

      if (cbxTabellenAuswahl.Items.Count > 0)
      {
        cbxTabellenAuswahl.Text = cbxTabellenAuswahl.Items[0].ToString();
      }
    }

    private void btnSqlAbfrageAusfuehren_Click(object sender, EventArgs e)
    {
      string lTabelle = string.Empty;

      string lSQL = txtSQL.Text.ToString();
    }

    private void NcSQLCompactServerInterfaceAdminView_Load(object sender, EventArgs e)
    {

    }

    private void NcSQLCompactServerInterfaceAdminView_FormClosing(object sender, FormClosingEventArgs e)
    {
      e.Cancel = true;
      this.Hide();
    }

    private void btnTransferHist_Click(object sender, EventArgs e)
    {
      txtSQL.Text = @"DELETE FROM TransferHistorie";
    }

    #region from VS2005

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

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcSQLCompactServerInterfaceAdminView));
      this.btnSqlAbfrageAusfuehren = new System.Windows.Forms.Button();
      this.txtSQL = new System.Windows.Forms.TextBox();
      this.sgSqlTabelle = new System.Windows.Forms.DataGridView();
      this.cbxTabellenAuswahl = new System.Windows.Forms.ComboBox();
      this.btnTransferHist = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.sgSqlTabelle)).BeginInit();
      this.SuspendLayout();
      // 
      // btnSqlAbfrageAusfuehren
      // 
      resources.ApplyResources(this.btnSqlAbfrageAusfuehren, "btnSqlAbfrageAusfuehren");
      this.btnSqlAbfrageAusfuehren.Name = "btnSqlAbfrageAusfuehren";
      this.btnSqlAbfrageAusfuehren.UseVisualStyleBackColor = true;
      this.btnSqlAbfrageAusfuehren.Click += new System.EventHandler(this.btnSqlAbfrageAusfuehren_Click);
      // 
      // txtSQL
      // 
      resources.ApplyResources(this.txtSQL, "txtSQL");
      this.txtSQL.Name = "txtSQL";
      // 
      // sgSqlTabelle
      // 
      resources.ApplyResources(this.sgSqlTabelle, "sgSqlTabelle");
      this.sgSqlTabelle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.sgSqlTabelle.Name = "sgSqlTabelle";
      // 
      // cbxTabellenAuswahl
      // 
      this.cbxTabellenAuswahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxTabellenAuswahl.FormattingEnabled = true;
      resources.ApplyResources(this.cbxTabellenAuswahl, "cbxTabellenAuswahl");
      this.cbxTabellenAuswahl.Name = "cbxTabellenAuswahl";
      // 
      // btnTransferHist
      // 
      resources.ApplyResources(this.btnTransferHist, "btnTransferHist");
      this.btnTransferHist.EmbeddedHelpIDs = null;
      this.btnTransferHist.HelpID = null;
      this.btnTransferHist.Name = "btnTransferHist";
      this.btnTransferHist.UseVisualStyleBackColor = true;
      this.btnTransferHist.Click += new System.EventHandler(this.btnTransferHist_Click);
      // 
      // NcSQLCompactServerInterfaceAdminView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnTransferHist);
      this.Controls.Add(this.btnSqlAbfrageAusfuehren);
      this.Controls.Add(this.txtSQL);
      this.Controls.Add(this.sgSqlTabelle);
      this.Controls.Add(this.cbxTabellenAuswahl);
      this.Name = "NcSQLCompactServerInterfaceAdminView";
      this.ShowInTaskbar = false;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NcSQLCompactServerInterfaceAdminView_FormClosing);
      this.Load += new System.EventHandler(this.NcSQLCompactServerInterfaceAdminView_Load);
      ((System.ComponentModel.ISupportInitialize)(this.sgSqlTabelle)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

  }
}
