#pragma warning disable 1591

namespace GalmeVio.Framework.Filter.Export
{
    partial class NcExportFilterDatenAuswahlView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportFilterDatenAuswahlView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.scSubItems = new GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer(this.components);
            this.ncPanel1 = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.lbxDetailElemente = new GalmeVio.Framework.GUI.Steuerelemente.NcListBox(this.components);
            this.ncPanel2 = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.lbDatensaetze = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.tscSubDaten = new GalmeVio.Framework.GUI.Steuerelemente.NcTabStripControl();
            this.pnlTab = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlSubTabs = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlFilter = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlDatenContainer = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.scDataGridSplitter = new GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer(this.components);
            this.dgvDaten = new GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView.NcExtendedDataGridView();
            this.pnlTransferDatenAuswahlIconbar = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.lbTransferDatenAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnTransferDatenAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pnlTransferDatenAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.TKSelektor = new GalmeVio.Framework.GUI.Steuerelemente.NcTKSelektor();
            this.pnlButtonleite = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlFilterIconbar = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.btnKonfiguration = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.flpFilterIconBar = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.btnFilter = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbDatensatzAnzahl = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnDatensaetzeSelektieren = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnDatensaetzeDeSelektieren = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scSubItems)).BeginInit();
            this.scSubItems.Panel1.SuspendLayout();
            this.scSubItems.Panel2.SuspendLayout();
            this.scSubItems.SuspendLayout();
            this.ncPanel1.SuspendLayout();
            this.ncPanel2.SuspendLayout();
            this.tscSubDaten.SuspendLayout();
            this.pnlDatenContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
            this.scDataGridSplitter.Panel1.SuspendLayout();
            this.scDataGridSplitter.Panel2.SuspendLayout();
            this.scDataGridSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).BeginInit();
            this.pnlTransferDatenAuswahlIconbar.SuspendLayout();
            this.pnlTransferDatenAuswahl.SuspendLayout();
            this.pnlFilterIconbar.SuspendLayout();
            this.flpFilterIconBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // scSubItems
            // 
            resources.ApplyResources(this.scSubItems, "scSubItems");
            this.scSubItems.EmbeddedHelpIDs = null;
            this.scSubItems.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scSubItems.HelpID = null;
            this.scSubItems.Name = "scSubItems";
            // 
            // scSubItems.Panel1
            // 
            this.scSubItems.Panel1.BackColor = System.Drawing.Color.Black;
            this.scSubItems.Panel1.Controls.Add(this.ncPanel1);
            // 
            // scSubItems.Panel2
            // 
            this.scSubItems.Panel2.Controls.Add(this.tscSubDaten);
            this.scSubItems.SplitterVerhaeltnis = GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer.NeSplitterVerhaeltnis.ZweiDrittelEinDrittel;
            this.scSubItems.SplitterVerhaeltnisVerwenden = false;
            // 
            // ncPanel1
            // 
            this.ncPanel1.BackColor = System.Drawing.Color.Black;
            this.ncPanel1.Controls.Add(this.lbxDetailElemente);
            this.ncPanel1.Controls.Add(this.ncPanel2);
            resources.ApplyResources(this.ncPanel1, "ncPanel1");
            this.ncPanel1.EmbeddedHelpIDs = null;
            this.ncPanel1.HelpID = null;
            this.ncPanel1.Name = "ncPanel1";
            this.ncPanel1.OnlineHelpID = null;
            // 
            // lbxDetailElemente
            // 
            resources.ApplyResources(this.lbxDetailElemente, "lbxDetailElemente");
            this.lbxDetailElemente.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbxDetailElemente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbxDetailElemente.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbxDetailElemente.EmbeddedHelpIDs = null;
            this.lbxDetailElemente.FormattingEnabled = true;
            this.lbxDetailElemente.HelpID = null;
            this.lbxDetailElemente.Name = "lbxDetailElemente";
            this.lbxDetailElemente.SelectedIndexChanged += new System.EventHandler(this.lbxDetailElemente_SelectedIndexChanged);
            // 
            // ncPanel2
            // 
            this.ncPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.ncPanel2.Controls.Add(this.lbDatensaetze);
            resources.ApplyResources(this.ncPanel2, "ncPanel2");
            this.ncPanel2.EmbeddedHelpIDs = null;
            this.ncPanel2.HelpID = null;
            this.ncPanel2.Name = "ncPanel2";
            this.ncPanel2.OnlineHelpID = null;
            // 
            // lbDatensaetze
            // 
            resources.ApplyResources(this.lbDatensaetze, "lbDatensaetze");
            this.lbDatensaetze.EmbeddedHelpIDs = null;
            this.lbDatensaetze.HelpID = null;
            this.lbDatensaetze.Name = "lbDatensaetze";
            // 
            // tscSubDaten
            // 
            this.tscSubDaten.Controls.Add(this.pnlTab);
            this.tscSubDaten.Controls.Add(this.pnlSubTabs);
            resources.ApplyResources(this.tscSubDaten, "tscSubDaten");
            this.tscSubDaten.Name = "tscSubDaten";
            this.tscSubDaten.PlatzierungReiter = GalmeVio.Framework.Einstellungen.NePlatzierungReiter.Oben;
            // 
            // pnlTab
            // 
            resources.ApplyResources(this.pnlTab, "pnlTab");
            this.pnlTab.EmbeddedHelpIDs = null;
            this.pnlTab.HelpID = null;
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.OnlineHelpID = null;
            // 
            // pnlSubTabs
            // 
            resources.ApplyResources(this.pnlSubTabs, "pnlSubTabs");
            this.pnlSubTabs.EmbeddedHelpIDs = null;
            this.pnlSubTabs.HelpID = null;
            this.pnlSubTabs.Name = "pnlSubTabs";
            this.pnlSubTabs.OnlineHelpID = null;
            // 
            // pnlFilter
            // 
            resources.ApplyResources(this.pnlFilter, "pnlFilter");
            this.pnlFilter.EmbeddedHelpIDs = null;
            this.pnlFilter.HelpID = null;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.OnlineHelpID = null;
            // 
            // pnlDatenContainer
            // 
            this.pnlDatenContainer.Controls.Add(this.scDataGridSplitter);
            this.pnlDatenContainer.Controls.Add(this.pnlTransferDatenAuswahlIconbar);
            this.pnlDatenContainer.Controls.Add(this.pnlTransferDatenAuswahl);
            this.pnlDatenContainer.Controls.Add(this.pnlButtonleite);
            this.pnlDatenContainer.Controls.Add(this.pnlFilterIconbar);
            resources.ApplyResources(this.pnlDatenContainer, "pnlDatenContainer");
            this.pnlDatenContainer.EmbeddedHelpIDs = null;
            this.pnlDatenContainer.HelpID = null;
            this.pnlDatenContainer.Name = "pnlDatenContainer";
            this.pnlDatenContainer.OnlineHelpID = null;
            // 
            // scDataGridSplitter
            // 
            resources.ApplyResources(this.scDataGridSplitter, "scDataGridSplitter");
            this.scDataGridSplitter.EmbeddedHelpIDs = null;
            this.scDataGridSplitter.HelpID = null;
            this.scDataGridSplitter.Name = "scDataGridSplitter";
            // 
            // scDataGridSplitter.Panel1
            // 
            this.scDataGridSplitter.Panel1.Controls.Add(this.dgvDaten);
            // 
            // scDataGridSplitter.Panel2
            // 
            this.scDataGridSplitter.Panel2.Controls.Add(this.scSubItems);
            this.scDataGridSplitter.SplitterVerhaeltnis = GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer.NeSplitterVerhaeltnis.ZweiDrittelEinDrittel;
            this.scDataGridSplitter.SplitterVerhaeltnisVerwenden = true;
            // 
            // dgvDaten
            // 
            this.dgvDaten.AllowUserToAddRows = false;
            this.dgvDaten.AllowUserToDeleteRows = false;
            this.dgvDaten.AllowUserToOrderColumns = true;
            this.dgvDaten.AllowUserToResizeRows = false;
            this.dgvDaten.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvDaten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDaten.DatensatzAuswahl = false;
            this.dgvDaten.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDaten.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvDaten, "dgvDaten");
            this.dgvDaten.EmbeddedHelpIDs = null;
            this.dgvDaten.EnableHeadersVisualStyles = false;
            this.dgvDaten.HelpID = null;
            this.dgvDaten.Name = "dgvDaten";
            this.dgvDaten.Nummerierung = true;
            this.dgvDaten.OnlineHelpID = null;
            this.dgvDaten.RowHeadersVisible = false;
            this.dgvDaten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDaten.Vorgang = null;
            this.dgvDaten.VorgangInstanz = null;
            this.dgvDaten.DataSourceChanged += new System.EventHandler(this.dgvDaten_DataSourceChanged);
            // 
            // pnlTransferDatenAuswahlIconbar
            // 
            this.pnlTransferDatenAuswahlIconbar.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlTransferDatenAuswahlIconbar.Controls.Add(this.lbTransferDatenAuswahl);
            this.pnlTransferDatenAuswahlIconbar.Controls.Add(this.btnTransferDatenAuswahl);
            resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
            this.pnlTransferDatenAuswahlIconbar.EmbeddedHelpIDs = null;
            this.pnlTransferDatenAuswahlIconbar.HelpID = null;
            this.pnlTransferDatenAuswahlIconbar.Name = "pnlTransferDatenAuswahlIconbar";
            this.pnlTransferDatenAuswahlIconbar.OnlineHelpID = null;
            // 
            // lbTransferDatenAuswahl
            // 
            resources.ApplyResources(this.lbTransferDatenAuswahl, "lbTransferDatenAuswahl");
            this.lbTransferDatenAuswahl.EmbeddedHelpIDs = null;
            this.lbTransferDatenAuswahl.HelpID = null;
            this.lbTransferDatenAuswahl.Name = "lbTransferDatenAuswahl";
            // 
            // btnTransferDatenAuswahl
            // 
            resources.ApplyResources(this.btnTransferDatenAuswahl, "btnTransferDatenAuswahl");
            this.btnTransferDatenAuswahl.EmbeddedHelpIDs = null;
            this.btnTransferDatenAuswahl.HelpID = null;
            this.btnTransferDatenAuswahl.Name = "btnTransferDatenAuswahl";
            this.btnTransferDatenAuswahl.ToolTipText = "Blendet die Datenauswahl ein oder aus";
            this.btnTransferDatenAuswahl.ToolTipTitle = "Datenauswahl Ein/Ausblenden";
            this.btnTransferDatenAuswahl.UseVisualStyleBackColor = true;
            this.btnTransferDatenAuswahl.Click += new System.EventHandler(this.btnTransferdatenAuswahlAusblenden_Click);
            // 
            // pnlTransferDatenAuswahl
            // 
            this.pnlTransferDatenAuswahl.Controls.Add(this.TKSelektor);
            resources.ApplyResources(this.pnlTransferDatenAuswahl, "pnlTransferDatenAuswahl");
            this.pnlTransferDatenAuswahl.EmbeddedHelpIDs = null;
            this.pnlTransferDatenAuswahl.HelpID = null;
            this.pnlTransferDatenAuswahl.Name = "pnlTransferDatenAuswahl";
            this.pnlTransferDatenAuswahl.OnlineHelpID = null;
            // 
            // TKSelektor
            // 
            resources.ApplyResources(this.TKSelektor, "TKSelektor");
            this.TKSelektor.CheckBoxes = true;
            this.TKSelektor.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.TKSelektor.EmbeddedHelpIDs = null;
            this.TKSelektor.HelpID = null;
            this.TKSelektor.Name = "TKSelektor";
            // 
            // pnlButtonleite
            // 
            this.pnlButtonleite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
            this.pnlButtonleite.EmbeddedHelpIDs = null;
            this.pnlButtonleite.HelpID = null;
            this.pnlButtonleite.Name = "pnlButtonleite";
            this.pnlButtonleite.OnlineHelpID = null;
            this.pnlButtonleite.Resize += new System.EventHandler(this.pnlButtonleiste_Resize);
            // 
            // pnlFilterIconbar
            // 
            this.pnlFilterIconbar.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlFilterIconbar.Controls.Add(this.btnKonfiguration);
            this.pnlFilterIconbar.Controls.Add(this.flpFilterIconBar);
            this.pnlFilterIconbar.Controls.Add(this.btnDatensaetzeSelektieren);
            this.pnlFilterIconbar.Controls.Add(this.btnDatensaetzeDeSelektieren);
            resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
            this.pnlFilterIconbar.EmbeddedHelpIDs = null;
            this.pnlFilterIconbar.HelpID = null;
            this.pnlFilterIconbar.Name = "pnlFilterIconbar";
            this.pnlFilterIconbar.OnlineHelpID = null;
            // 
            // btnKonfiguration
            // 
            resources.ApplyResources(this.btnKonfiguration, "btnKonfiguration");
            this.btnKonfiguration.EmbeddedHelpIDs = null;
            this.btnKonfiguration.HelpID = null;
            this.btnKonfiguration.Name = "btnKonfiguration";
            this.btnKonfiguration.ToolTipText = "Selektiert alle Datensätze";
            this.btnKonfiguration.ToolTipTitle = "Datensätze selektieren";
            this.btnKonfiguration.UseVisualStyleBackColor = true;
            this.btnKonfiguration.Click += new System.EventHandler(this.btnKonfiguration_Click);
            // 
            // flpFilterIconBar
            // 
            resources.ApplyResources(this.flpFilterIconBar, "flpFilterIconBar");
            this.flpFilterIconBar.Controls.Add(this.btnFilter);
            this.flpFilterIconBar.Controls.Add(this.lbDatensatzAnzahl);
            this.flpFilterIconBar.EmbeddedHelpIDs = null;
            this.flpFilterIconBar.HelpID = null;
            this.flpFilterIconBar.Name = "flpFilterIconBar";
            // 
            // btnFilter
            // 
            resources.ApplyResources(this.btnFilter, "btnFilter");
            this.btnFilter.EmbeddedHelpIDs = null;
            this.btnFilter.HelpID = null;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.ToolTipText = "Blendet den Filter ein oder aus";
            this.btnFilter.ToolTipTitle = "Filter Ein/Ausblenden";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilterlAusblenden_Click);
            // 
            // lbDatensatzAnzahl
            // 
            resources.ApplyResources(this.lbDatensatzAnzahl, "lbDatensatzAnzahl");
            this.lbDatensatzAnzahl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDatensatzAnzahl.EmbeddedHelpIDs = null;
            this.lbDatensatzAnzahl.HelpID = null;
            this.lbDatensatzAnzahl.Name = "lbDatensatzAnzahl";
            this.lbDatensatzAnzahl.ToolTipText = "Zeigt die Anzahl der abgerufenen Datensätze an";
            this.lbDatensatzAnzahl.ToolTipTitle = "Anzahl Datensätze";
            // 
            // btnDatensaetzeSelektieren
            // 
            resources.ApplyResources(this.btnDatensaetzeSelektieren, "btnDatensaetzeSelektieren");
            this.btnDatensaetzeSelektieren.EmbeddedHelpIDs = null;
            this.btnDatensaetzeSelektieren.HelpID = null;
            this.btnDatensaetzeSelektieren.Name = "btnDatensaetzeSelektieren";
            this.btnDatensaetzeSelektieren.ToolTipText = "Selektiert alle Datensätze";
            this.btnDatensaetzeSelektieren.ToolTipTitle = "Datensätze selektieren";
            this.btnDatensaetzeSelektieren.UseVisualStyleBackColor = true;
            this.btnDatensaetzeSelektieren.Click += new System.EventHandler(this.btnDatensaetzeSelektieren_Click);
            // 
            // btnDatensaetzeDeSelektieren
            // 
            resources.ApplyResources(this.btnDatensaetzeDeSelektieren, "btnDatensaetzeDeSelektieren");
            this.btnDatensaetzeDeSelektieren.EmbeddedHelpIDs = null;
            this.btnDatensaetzeDeSelektieren.HelpID = null;
            this.btnDatensaetzeDeSelektieren.Name = "btnDatensaetzeDeSelektieren";
            this.btnDatensaetzeDeSelektieren.ToolTipText = "Deselektiert alle Datensätze";
            this.btnDatensaetzeDeSelektieren.ToolTipTitle = "Datensätze deselektieren";
            this.btnDatensaetzeDeSelektieren.UseVisualStyleBackColor = true;
            this.btnDatensaetzeDeSelektieren.Click += new System.EventHandler(this.btnDatensaetzeDeSelektieren_Click);
            // 
            // NcExportFilterDatenAuswahlView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDatenContainer);
            this.Controls.Add(this.pnlFilter);
            this.HelpID = "t_1639";
            this.Name = "NcExportFilterDatenAuswahlView";
            this.scSubItems.Panel1.ResumeLayout(false);
            this.scSubItems.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSubItems)).EndInit();
            this.scSubItems.ResumeLayout(false);
            this.ncPanel1.ResumeLayout(false);
            this.ncPanel2.ResumeLayout(false);
            this.ncPanel2.PerformLayout();
            this.tscSubDaten.ResumeLayout(false);
            this.tscSubDaten.PerformLayout();
            this.pnlDatenContainer.ResumeLayout(false);
            this.scDataGridSplitter.Panel1.ResumeLayout(false);
            this.scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).EndInit();
            this.pnlTransferDatenAuswahlIconbar.ResumeLayout(false);
            this.pnlTransferDatenAuswahlIconbar.PerformLayout();
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlFilterIconbar.ResumeLayout(false);
            this.flpFilterIconBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFilter;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlDatenContainer;
        protected GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer scDataGridSplitter;
        protected GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView.NcExtendedDataGridView dgvDaten;
        protected GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlTransferDatenAuswahlIconbar;
        protected GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlTransferDatenAuswahl;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnTransferDatenAuswahl;
        protected GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlButtonleite;
        protected GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFilterIconbar;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnFilter;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbTransferDatenAuswahl;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnDatensaetzeDeSelektieren;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnDatensaetzeSelektieren;
        private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel flpFilterIconBar;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDatensatzAnzahl;
        protected GalmeVio.Framework.GUI.Steuerelemente.NcTKSelektor TKSelektor;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnKonfiguration;
        protected GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer scSubItems;
        private GalmeVio.Framework.GUI.Steuerelemente.NcListBox lbxDetailElemente;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTabStripControl tscSubDaten;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlTab;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlSubTabs;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel ncPanel1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel ncPanel2;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDatensaetze;
    }
}
