using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.Export.Buchungen
{
    partial class NcExportFilterBuchungsZuordnungView
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportFilterBuchungsZuordnungView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDatenContainer = new NcPanel(this.components);
            this.scDataGridSplitter = new NcSplitContainer(this.components);
            this.dgvNichtZugeordneteBuchungen = new NcDataGridView();
            this.pnlNichtZugeordneteBuchungenButtonleiste = new System.Windows.Forms.Panel();
            this.btnZuordnungAufheben = new NcButton(this.components);
            this.btnBuchungZuordnen = new NcButton(this.components);
            this.dgvZugeordneteBuchungen = new NcDataGridView();
            this.pnlZugeordneteBuchunngenIconbar = new NcPanel(this.components);
            this.btnZugeordneteBuchungenDatensaetzeSelektieren = new NcButton(this.components);
            this.btnZugeordneteBuchungenDatensaetzeDeSelektieren = new NcButton(this.components);
            this.lbZugeordneteBuchungen = new NcLabel(this.components);
            this.flpZugeordneteBuchungenIconBar = new NcFlowLayoutPanel(this.components);
            this.lbZugeordneteBuchungenDatensatzAnzahl = new NcLabel(this.components);
            this.pnlZugeordneteBuchungenButtonleiste = new NcPanel(this.components);
            this.btnBuchungenUebertragen = new NcButton(this.components);
            this.btnBuchungenAbrufen = new NcButton(this.components);
            this.pnlNichtZugeordneteBuchunngenIconbar = new NcPanel(this.components);
            this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren = new NcButton(this.components);
            this.lbNichtZugeordneteBuchungen = new NcLabel(this.components);
            this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren = new NcButton(this.components);
            this.flpNichtZugeordneteBuchungenIconBar = new NcFlowLayoutPanel(this.components);
            this.lbNichtZugeordneteBuchungenDatensatzAnzahl = new NcLabel(this.components);
            this.btnNichtZugeordneteBuchungenFilter = new NcButton(this.components);
            this.pnlFilter = new NcPanel(this.components);
            this.pnlDatenContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
            this.scDataGridSplitter.Panel1.SuspendLayout();
            this.scDataGridSplitter.Panel2.SuspendLayout();
            this.scDataGridSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNichtZugeordneteBuchungen)).BeginInit();
            this.pnlNichtZugeordneteBuchungenButtonleiste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZugeordneteBuchungen)).BeginInit();
            this.pnlZugeordneteBuchunngenIconbar.SuspendLayout();
            this.flpZugeordneteBuchungenIconBar.SuspendLayout();
            this.pnlZugeordneteBuchungenButtonleiste.SuspendLayout();
            this.pnlNichtZugeordneteBuchunngenIconbar.SuspendLayout();
            this.flpNichtZugeordneteBuchungenIconBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDatenContainer
            // 
            this.pnlDatenContainer.Controls.Add(this.scDataGridSplitter);
            this.pnlDatenContainer.Controls.Add(this.pnlZugeordneteBuchungenButtonleiste);
            this.pnlDatenContainer.Controls.Add(this.pnlNichtZugeordneteBuchunngenIconbar);
            resources.ApplyResources(this.pnlDatenContainer, "pnlDatenContainer");
            this.pnlDatenContainer.EmbeddedHelpIDs = null;
            this.pnlDatenContainer.HelpID = null;
            this.pnlDatenContainer.Name = "pnlDatenContainer";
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
            this.scDataGridSplitter.Panel1.Controls.Add(this.dgvNichtZugeordneteBuchungen);
            this.scDataGridSplitter.Panel1.Controls.Add(this.pnlNichtZugeordneteBuchungenButtonleiste);
            // 
            // scDataGridSplitter.Panel2
            // 
            this.scDataGridSplitter.Panel2.Controls.Add(this.dgvZugeordneteBuchungen);
            this.scDataGridSplitter.Panel2.Controls.Add(this.pnlZugeordneteBuchunngenIconbar);
            this.scDataGridSplitter.SplitterVerhaeltnis = NcSplitContainer.NeSplitterVerhaeltnis.HalbHalb;
            this.scDataGridSplitter.SplitterVerhaeltnisVerwenden = true;
            // 
            // dgvNichtZugeordneteBuchungen
            // 
            this.dgvNichtZugeordneteBuchungen.AllowUserToAddRows = false;
            this.dgvNichtZugeordneteBuchungen.AllowUserToDeleteRows = false;
            this.dgvNichtZugeordneteBuchungen.AllowUserToOrderColumns = true;
            this.dgvNichtZugeordneteBuchungen.AllowUserToResizeRows = false;
            this.dgvNichtZugeordneteBuchungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNichtZugeordneteBuchungen.DatensatzAuswahl = true;
            this.dgvNichtZugeordneteBuchungen.DatensatzAuswahlStandardwert = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNichtZugeordneteBuchungen.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvNichtZugeordneteBuchungen, "dgvNichtZugeordneteBuchungen");
            this.dgvNichtZugeordneteBuchungen.EmbeddedHelpIDs = null;
            this.dgvNichtZugeordneteBuchungen.EnableHeadersVisualStyles = false;
            this.dgvNichtZugeordneteBuchungen.HelpID = null;
            this.dgvNichtZugeordneteBuchungen.Name = "dgvNichtZugeordneteBuchungen";
            this.dgvNichtZugeordneteBuchungen.Nummerierung = true;
            this.dgvNichtZugeordneteBuchungen.RowHeadersVisible = false;
            this.dgvNichtZugeordneteBuchungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNichtZugeordneteBuchungen.DataSourceChanged += new System.EventHandler(this.dgvNichtZugeordneteBuchungen_DataSourceChanged);
            // 
            // pnlNichtZugeordneteBuchungenButtonleiste
            // 
            this.pnlNichtZugeordneteBuchungenButtonleiste.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlNichtZugeordneteBuchungenButtonleiste.Controls.Add(this.btnZuordnungAufheben);
            this.pnlNichtZugeordneteBuchungenButtonleiste.Controls.Add(this.btnBuchungZuordnen);
            resources.ApplyResources(this.pnlNichtZugeordneteBuchungenButtonleiste, "pnlNichtZugeordneteBuchungenButtonleiste");
            this.pnlNichtZugeordneteBuchungenButtonleiste.Name = "pnlNichtZugeordneteBuchungenButtonleiste";
            // 
            // btnZuordnungAufheben
            // 
            this.btnZuordnungAufheben.EmbeddedHelpIDs = null;
            this.btnZuordnungAufheben.HelpID = null;
            resources.ApplyResources(this.btnZuordnungAufheben, "btnZuordnungAufheben");
            this.btnZuordnungAufheben.Name = "btnZuordnungAufheben";
            this.btnZuordnungAufheben.UseVisualStyleBackColor = true;
            this.btnZuordnungAufheben.Click += new System.EventHandler(this.btnZuordnungAufheben_Click);
            // 
            // btnBuchungZuordnen
            // 
            this.btnBuchungZuordnen.EmbeddedHelpIDs = null;
            this.btnBuchungZuordnen.HelpID = null;
            resources.ApplyResources(this.btnBuchungZuordnen, "btnBuchungZuordnen");
            this.btnBuchungZuordnen.Name = "btnBuchungZuordnen";
            this.btnBuchungZuordnen.UseVisualStyleBackColor = true;
            this.btnBuchungZuordnen.Click += new System.EventHandler(this.btnBuchungZuordnen_Click);
            // 
            // dgvZugeordneteBuchungen
            // 
            this.dgvZugeordneteBuchungen.AllowUserToAddRows = false;
            this.dgvZugeordneteBuchungen.AllowUserToDeleteRows = false;
            this.dgvZugeordneteBuchungen.AllowUserToOrderColumns = true;
            this.dgvZugeordneteBuchungen.AllowUserToResizeRows = false;
            this.dgvZugeordneteBuchungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZugeordneteBuchungen.DatensatzAuswahl = true;
            this.dgvZugeordneteBuchungen.DatensatzAuswahlStandardwert = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZugeordneteBuchungen.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvZugeordneteBuchungen, "dgvZugeordneteBuchungen");
            this.dgvZugeordneteBuchungen.EmbeddedHelpIDs = null;
            this.dgvZugeordneteBuchungen.EnableHeadersVisualStyles = false;
            this.dgvZugeordneteBuchungen.HelpID = null;
            this.dgvZugeordneteBuchungen.Name = "dgvZugeordneteBuchungen";
            this.dgvZugeordneteBuchungen.Nummerierung = true;
            this.dgvZugeordneteBuchungen.RowHeadersVisible = false;
            this.dgvZugeordneteBuchungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZugeordneteBuchungen.DataSourceChanged += new System.EventHandler(this.dgvZugeordneteBuchungen_DataSourceChanged);
            // 
            // pnlZugeordneteBuchunngenIconbar
            // 
            this.pnlZugeordneteBuchunngenIconbar.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlZugeordneteBuchunngenIconbar.Controls.Add(this.btnZugeordneteBuchungenDatensaetzeSelektieren);
            this.pnlZugeordneteBuchunngenIconbar.Controls.Add(this.btnZugeordneteBuchungenDatensaetzeDeSelektieren);
            this.pnlZugeordneteBuchunngenIconbar.Controls.Add(this.lbZugeordneteBuchungen);
            this.pnlZugeordneteBuchunngenIconbar.Controls.Add(this.flpZugeordneteBuchungenIconBar);
            resources.ApplyResources(this.pnlZugeordneteBuchunngenIconbar, "pnlZugeordneteBuchunngenIconbar");
            this.pnlZugeordneteBuchunngenIconbar.EmbeddedHelpIDs = null;
            this.pnlZugeordneteBuchunngenIconbar.HelpID = null;
            this.pnlZugeordneteBuchunngenIconbar.Name = "pnlZugeordneteBuchunngenIconbar";
            // 
            // btnZugeordneteBuchungenDatensaetzeSelektieren
            // 
            resources.ApplyResources(this.btnZugeordneteBuchungenDatensaetzeSelektieren, "btnZugeordneteBuchungenDatensaetzeSelektieren");
            this.btnZugeordneteBuchungenDatensaetzeSelektieren.EmbeddedHelpIDs = null;
            this.btnZugeordneteBuchungenDatensaetzeSelektieren.HelpID = null;
            this.btnZugeordneteBuchungenDatensaetzeSelektieren.Name = "btnZugeordneteBuchungenDatensaetzeSelektieren";
            this.btnZugeordneteBuchungenDatensaetzeSelektieren.ToolTipText = "Selektiert alle Datensätze";
            this.btnZugeordneteBuchungenDatensaetzeSelektieren.ToolTipTitle = "Datensätze selektieren";
            this.btnZugeordneteBuchungenDatensaetzeSelektieren.UseVisualStyleBackColor = true;
            this.btnZugeordneteBuchungenDatensaetzeSelektieren.Click += new System.EventHandler(this.btnZugeordneteBuchungenDatensaetzeSelektieren_Click);
            // 
            // btnZugeordneteBuchungenDatensaetzeDeSelektieren
            // 
            resources.ApplyResources(this.btnZugeordneteBuchungenDatensaetzeDeSelektieren, "btnZugeordneteBuchungenDatensaetzeDeSelektieren");
            this.btnZugeordneteBuchungenDatensaetzeDeSelektieren.EmbeddedHelpIDs = null;
            this.btnZugeordneteBuchungenDatensaetzeDeSelektieren.HelpID = null;
            this.btnZugeordneteBuchungenDatensaetzeDeSelektieren.Name = "btnZugeordneteBuchungenDatensaetzeDeSelektieren";
            this.btnZugeordneteBuchungenDatensaetzeDeSelektieren.ToolTipText = "Deselektiert alle Datensätze";
            this.btnZugeordneteBuchungenDatensaetzeDeSelektieren.ToolTipTitle = "Datensätze deselektieren";
            this.btnZugeordneteBuchungenDatensaetzeDeSelektieren.UseVisualStyleBackColor = true;
            this.btnZugeordneteBuchungenDatensaetzeDeSelektieren.Click += new System.EventHandler(this.btnZugeordneteBuchungenDatensaetzeDeSelektieren_Click);
            // 
            // lbZugeordneteBuchungen
            // 
            resources.ApplyResources(this.lbZugeordneteBuchungen, "lbZugeordneteBuchungen");
            this.lbZugeordneteBuchungen.EmbeddedHelpIDs = null;
            this.lbZugeordneteBuchungen.HelpID = null;
            this.lbZugeordneteBuchungen.Name = "lbZugeordneteBuchungen";
            // 
            // flpZugeordneteBuchungenIconBar
            // 
            resources.ApplyResources(this.flpZugeordneteBuchungenIconBar, "flpZugeordneteBuchungenIconBar");
            this.flpZugeordneteBuchungenIconBar.Controls.Add(this.lbZugeordneteBuchungenDatensatzAnzahl);
            this.flpZugeordneteBuchungenIconBar.EmbeddedHelpIDs = null;
            this.flpZugeordneteBuchungenIconBar.HelpID = null;
            this.flpZugeordneteBuchungenIconBar.Name = "flpZugeordneteBuchungenIconBar";
            // 
            // lbZugeordneteBuchungenDatensatzAnzahl
            // 
            resources.ApplyResources(this.lbZugeordneteBuchungenDatensatzAnzahl, "lbZugeordneteBuchungenDatensatzAnzahl");
            this.lbZugeordneteBuchungenDatensatzAnzahl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbZugeordneteBuchungenDatensatzAnzahl.EmbeddedHelpIDs = null;
            this.lbZugeordneteBuchungenDatensatzAnzahl.HelpID = null;
            this.lbZugeordneteBuchungenDatensatzAnzahl.Name = "lbZugeordneteBuchungenDatensatzAnzahl";
            this.lbZugeordneteBuchungenDatensatzAnzahl.ToolTipText = "Zeigt die Anzahl der abgerufenen Datensätze an";
            this.lbZugeordneteBuchungenDatensatzAnzahl.ToolTipTitle = "Anzahl Datensätze";
            // 
            // pnlZugeordneteBuchungenButtonleiste
            // 
            this.pnlZugeordneteBuchungenButtonleiste.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZugeordneteBuchungenButtonleiste.Controls.Add(this.btnBuchungenUebertragen);
            this.pnlZugeordneteBuchungenButtonleiste.Controls.Add(this.btnBuchungenAbrufen);
            resources.ApplyResources(this.pnlZugeordneteBuchungenButtonleiste, "pnlZugeordneteBuchungenButtonleiste");
            this.pnlZugeordneteBuchungenButtonleiste.EmbeddedHelpIDs = null;
            this.pnlZugeordneteBuchungenButtonleiste.HelpID = null;
            this.pnlZugeordneteBuchungenButtonleiste.Name = "pnlZugeordneteBuchungenButtonleiste";
            this.pnlZugeordneteBuchungenButtonleiste.Resize += new System.EventHandler(this.pnlButtonleiste_Resize);
            // 
            // btnBuchungenUebertragen
            // 
            this.btnBuchungenUebertragen.EmbeddedHelpIDs = null;
            this.btnBuchungenUebertragen.HelpID = null;
            resources.ApplyResources(this.btnBuchungenUebertragen, "btnBuchungenUebertragen");
            this.btnBuchungenUebertragen.Name = "btnBuchungenUebertragen";
            this.btnBuchungenUebertragen.UseVisualStyleBackColor = true;
            this.btnBuchungenUebertragen.Click += new System.EventHandler(this.btnBuchungenUebertragen_Click);
            // 
            // btnBuchungenAbrufen
            // 
            this.btnBuchungenAbrufen.EmbeddedHelpIDs = null;
            this.btnBuchungenAbrufen.HelpID = null;
            resources.ApplyResources(this.btnBuchungenAbrufen, "btnBuchungenAbrufen");
            this.btnBuchungenAbrufen.Name = "btnBuchungenAbrufen";
            this.btnBuchungenAbrufen.UseVisualStyleBackColor = true;
            this.btnBuchungenAbrufen.Click += new System.EventHandler(this.btnBuchungenAbrufen_Click);
            // 
            // pnlNichtZugeordneteBuchunngenIconbar
            // 
            this.pnlNichtZugeordneteBuchunngenIconbar.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlNichtZugeordneteBuchunngenIconbar.Controls.Add(this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren);
            this.pnlNichtZugeordneteBuchunngenIconbar.Controls.Add(this.lbNichtZugeordneteBuchungen);
            this.pnlNichtZugeordneteBuchunngenIconbar.Controls.Add(this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren);
            this.pnlNichtZugeordneteBuchunngenIconbar.Controls.Add(this.flpNichtZugeordneteBuchungenIconBar);
            resources.ApplyResources(this.pnlNichtZugeordneteBuchunngenIconbar, "pnlNichtZugeordneteBuchunngenIconbar");
            this.pnlNichtZugeordneteBuchunngenIconbar.EmbeddedHelpIDs = null;
            this.pnlNichtZugeordneteBuchunngenIconbar.HelpID = null;
            this.pnlNichtZugeordneteBuchunngenIconbar.Name = "pnlNichtZugeordneteBuchunngenIconbar";
            // 
            // btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren
            // 
            resources.ApplyResources(this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren, "btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren");
            this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.EmbeddedHelpIDs = null;
            this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.HelpID = null;
            this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.Name = "btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren";
            this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.ToolTipText = "Deselektiert alle Datensätze";
            this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.ToolTipTitle = "Datensätze deselektieren";
            this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.UseVisualStyleBackColor = true;
            this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.Click += new System.EventHandler(this.btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren_Click);
            // 
            // lbNichtZugeordneteBuchungen
            // 
            resources.ApplyResources(this.lbNichtZugeordneteBuchungen, "lbNichtZugeordneteBuchungen");
            this.lbNichtZugeordneteBuchungen.EmbeddedHelpIDs = null;
            this.lbNichtZugeordneteBuchungen.HelpID = null;
            this.lbNichtZugeordneteBuchungen.Name = "lbNichtZugeordneteBuchungen";
            // 
            // btnNichtZugeordneteBuchungenDatensaetzeSelektieren
            // 
            resources.ApplyResources(this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren, "btnNichtZugeordneteBuchungenDatensaetzeSelektieren");
            this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren.EmbeddedHelpIDs = null;
            this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren.HelpID = null;
            this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren.Name = "btnNichtZugeordneteBuchungenDatensaetzeSelektieren";
            this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren.ToolTipText = "Selektiert alle Datensätze";
            this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren.ToolTipTitle = "Datensätze selektieren";
            this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren.UseVisualStyleBackColor = true;
            this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren.Click += new System.EventHandler(this.btnNichtZugeordneteBuchungenDatensaetzeSelektieren_Click);
            // 
            // flpNichtZugeordneteBuchungenIconBar
            // 
            resources.ApplyResources(this.flpNichtZugeordneteBuchungenIconBar, "flpNichtZugeordneteBuchungenIconBar");
            this.flpNichtZugeordneteBuchungenIconBar.Controls.Add(this.lbNichtZugeordneteBuchungenDatensatzAnzahl);
            this.flpNichtZugeordneteBuchungenIconBar.Controls.Add(this.btnNichtZugeordneteBuchungenFilter);
            this.flpNichtZugeordneteBuchungenIconBar.EmbeddedHelpIDs = null;
            this.flpNichtZugeordneteBuchungenIconBar.HelpID = null;
            this.flpNichtZugeordneteBuchungenIconBar.Name = "flpNichtZugeordneteBuchungenIconBar";
            // 
            // lbNichtZugeordneteBuchungenDatensatzAnzahl
            // 
            resources.ApplyResources(this.lbNichtZugeordneteBuchungenDatensatzAnzahl, "lbNichtZugeordneteBuchungenDatensatzAnzahl");
            this.lbNichtZugeordneteBuchungenDatensatzAnzahl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbNichtZugeordneteBuchungenDatensatzAnzahl.EmbeddedHelpIDs = null;
            this.lbNichtZugeordneteBuchungenDatensatzAnzahl.HelpID = null;
            this.lbNichtZugeordneteBuchungenDatensatzAnzahl.Name = "lbNichtZugeordneteBuchungenDatensatzAnzahl";
            this.lbNichtZugeordneteBuchungenDatensatzAnzahl.ToolTipText = "Zeigt die Anzahl der abgerufenen Datensätze an";
            this.lbNichtZugeordneteBuchungenDatensatzAnzahl.ToolTipTitle = "Anzahl Datensätze";
            // 
            // btnNichtZugeordneteBuchungenFilter
            // 
            resources.ApplyResources(this.btnNichtZugeordneteBuchungenFilter, "btnNichtZugeordneteBuchungenFilter");
            this.btnNichtZugeordneteBuchungenFilter.EmbeddedHelpIDs = null;
            this.btnNichtZugeordneteBuchungenFilter.HelpID = null;
            this.btnNichtZugeordneteBuchungenFilter.Name = "btnNichtZugeordneteBuchungenFilter";
            this.btnNichtZugeordneteBuchungenFilter.ToolTipText = "Blendet den Filter ein oder aus";
            this.btnNichtZugeordneteBuchungenFilter.ToolTipTitle = "Filter Ein/Ausblenden";
            this.btnNichtZugeordneteBuchungenFilter.UseVisualStyleBackColor = true;
            this.btnNichtZugeordneteBuchungenFilter.Click += new System.EventHandler(this.btnFilterlAusblenden_Click);
            // 
            // pnlFilter
            // 
            resources.ApplyResources(this.pnlFilter, "pnlFilter");
            this.pnlFilter.EmbeddedHelpIDs = null;
            this.pnlFilter.HelpID = null;
            this.pnlFilter.Name = "pnlFilter";
            // 
            // NcExportFilterBuchungsZuordnungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDatenContainer);
            this.Controls.Add(this.pnlFilter);
            this.HelpID = "t_1639";
            this.Name = "NcExportFilterBuchungsZuordnungView";
            this.pnlDatenContainer.ResumeLayout(false);
            this.scDataGridSplitter.Panel1.ResumeLayout(false);
            this.scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNichtZugeordneteBuchungen)).EndInit();
            this.pnlNichtZugeordneteBuchungenButtonleiste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZugeordneteBuchungen)).EndInit();
            this.pnlZugeordneteBuchunngenIconbar.ResumeLayout(false);
            this.flpZugeordneteBuchungenIconBar.ResumeLayout(false);
            this.pnlZugeordneteBuchungenButtonleiste.ResumeLayout(false);
            this.pnlNichtZugeordneteBuchunngenIconbar.ResumeLayout(false);
            this.flpNichtZugeordneteBuchungenIconBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private NcPanel pnlDatenContainer;
        protected NcPanel pnlFilter;
        protected NcSplitContainer scDataGridSplitter;
        protected NcPanel pnlZugeordneteBuchungenButtonleiste;
        private NcFlowLayoutPanel flpNichtZugeordneteBuchungenIconBar;
        private NcButton btnNichtZugeordneteBuchungenFilter;
        private NcLabel lbNichtZugeordneteBuchungenDatensatzAnzahl;
        private System.Windows.Forms.Panel pnlNichtZugeordneteBuchungenButtonleiste;
        protected NcDataGridView dgvZugeordneteBuchungen;
        protected NcPanel pnlZugeordneteBuchunngenIconbar;
        private NcFlowLayoutPanel flpZugeordneteBuchungenIconBar;
        private NcLabel lbZugeordneteBuchungenDatensatzAnzahl;
        private NcButton btnZugeordneteBuchungenDatensaetzeSelektieren;
        private NcButton btnZugeordneteBuchungenDatensaetzeDeSelektieren;
        protected NcPanel pnlNichtZugeordneteBuchunngenIconbar;
        private NcLabel lbNichtZugeordneteBuchungen;
        private NcLabel lbZugeordneteBuchungen;
        private NcButton btnBuchungZuordnen;
        private NcButton btnZuordnungAufheben;
        protected NcDataGridView dgvNichtZugeordneteBuchungen;
        private NcButton btnBuchungenUebertragen;
        private NcButton btnBuchungenAbrufen;
        private NcButton btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren;
        private NcButton btnNichtZugeordneteBuchungenDatensaetzeSelektieren;
    }
}
