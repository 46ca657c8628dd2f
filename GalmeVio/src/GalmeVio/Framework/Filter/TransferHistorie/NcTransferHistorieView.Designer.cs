namespace GalmeVio.Framework.Filter.TransferHistorie
{
    partial class NcTransferHistorieView
    {
        #region privat
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region METHODEN
        #region privat

        #region Vom Windows Form-Designer generierter Code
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
        #endregion
        #endregion
        #endregion

        #region primär
        #region WinForms-Designer: 
        /// <summary>
        ///  Zum Ändern den Code mit dem Formularsdesigner bearbeiten.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTransferHistorieView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlAutomatisierungsEinstellungen = new System.Windows.Forms.Panel();
            this.lbAnzahltageLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.nudAnzahlTage = new GalmeVio.Framework.GUI.Steuerelemente.NcNumericUpDown(this.components);
            this.rbtnAnzahlTageLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.rbtnSelektierteEintraege = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.btnLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnAbfragen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.lbID = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtID = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbVorgang = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxVorgaenge = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.dgvHistorieEintraege = new GalmeVio.Framework.GUI.Steuerelemente.NcDataGridView();
            this.pnlAutomatisierungsEinstellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlTage)).BeginInit();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorieEintraege)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAutomatisierungsEinstellungen
            // 
            this.pnlAutomatisierungsEinstellungen.Controls.Add(this.lbAnzahltageLoeschen);
            this.pnlAutomatisierungsEinstellungen.Controls.Add(this.nudAnzahlTage);
            this.pnlAutomatisierungsEinstellungen.Controls.Add(this.rbtnAnzahlTageLoeschen);
            this.pnlAutomatisierungsEinstellungen.Controls.Add(this.rbtnSelektierteEintraege);
            this.pnlAutomatisierungsEinstellungen.Controls.Add(this.btnLoeschen);
            resources.ApplyResources(this.pnlAutomatisierungsEinstellungen, "pnlAutomatisierungsEinstellungen");
            this.pnlAutomatisierungsEinstellungen.Name = "pnlAutomatisierungsEinstellungen";
            // 
            // lbAnzahltageLoeschen
            // 
            resources.ApplyResources(this.lbAnzahltageLoeschen, "lbAnzahltageLoeschen");
            this.lbAnzahltageLoeschen.EmbeddedHelpIDs = null;
            this.lbAnzahltageLoeschen.HelpID = null;
            this.lbAnzahltageLoeschen.Name = "lbAnzahltageLoeschen";
            // 
            // nudAnzahlTage
            // 
            this.nudAnzahlTage.EmbeddedHelpIDs = null;
            this.nudAnzahlTage.HelpID = null;
            resources.ApplyResources(this.nudAnzahlTage, "nudAnzahlTage");
            this.nudAnzahlTage.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudAnzahlTage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnzahlTage.Name = "nudAnzahlTage";
            this.nudAnzahlTage.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // rbtnAnzahlTageLoeschen
            // 
            resources.ApplyResources(this.rbtnAnzahlTageLoeschen, "rbtnAnzahlTageLoeschen");
            this.rbtnAnzahlTageLoeschen.EmbeddedHelpIDs = null;
            this.rbtnAnzahlTageLoeschen.HelpID = null;
            this.rbtnAnzahlTageLoeschen.Name = "rbtnAnzahlTageLoeschen";
            this.rbtnAnzahlTageLoeschen.UseVisualStyleBackColor = true;
            this.rbtnAnzahlTageLoeschen.CheckedChanged += new System.EventHandler(this.rbtnLoeschen_CheckedChanged);
            // 
            // rbtnSelektierteEintraege
            // 
            resources.ApplyResources(this.rbtnSelektierteEintraege, "rbtnSelektierteEintraege");
            this.rbtnSelektierteEintraege.Checked = true;
            this.rbtnSelektierteEintraege.EmbeddedHelpIDs = null;
            this.rbtnSelektierteEintraege.HelpID = null;
            this.rbtnSelektierteEintraege.Name = "rbtnSelektierteEintraege";
            this.rbtnSelektierteEintraege.TabStop = true;
            this.rbtnSelektierteEintraege.UseVisualStyleBackColor = true;
            this.rbtnSelektierteEintraege.CheckedChanged += new System.EventHandler(this.rbtnLoeschen_CheckedChanged);
            // 
            // btnLoeschen
            // 
            resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
            this.btnLoeschen.EmbeddedHelpIDs = null;
            this.btnLoeschen.HelpID = null;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnAbfragen
            // 
            resources.ApplyResources(this.btnAbfragen, "btnAbfragen");
            this.btnAbfragen.EmbeddedHelpIDs = null;
            this.btnAbfragen.HelpID = null;
            this.btnAbfragen.Name = "btnAbfragen";
            this.btnAbfragen.UseVisualStyleBackColor = true;
            this.btnAbfragen.Click += new System.EventHandler(this.btnAbfragen_Click);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnAbfragen);
            this.pnlFilter.Controls.Add(this.lbID);
            this.pnlFilter.Controls.Add(this.txtID);
            this.pnlFilter.Controls.Add(this.lbVorgang);
            this.pnlFilter.Controls.Add(this.cbxVorgaenge);
            resources.ApplyResources(this.pnlFilter, "pnlFilter");
            this.pnlFilter.Name = "pnlFilter";
            // 
            // lbID
            // 
            resources.ApplyResources(this.lbID, "lbID");
            this.lbID.EmbeddedHelpIDs = null;
            this.lbID.HelpID = null;
            this.lbID.Name = "lbID";
            // 
            // txtID
            // 
            this.txtID.EmbeddedHelpIDs = null;
            this.txtID.HelpID = null;
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            // 
            // lbVorgang
            // 
            resources.ApplyResources(this.lbVorgang, "lbVorgang");
            this.lbVorgang.EmbeddedHelpIDs = null;
            this.lbVorgang.HelpID = null;
            this.lbVorgang.Name = "lbVorgang";
            // 
            // cbxVorgaenge
            // 
            this.cbxVorgaenge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVorgaenge.EmbeddedHelpIDs = null;
            this.cbxVorgaenge.EnumTyp = null;
            this.cbxVorgaenge.FormattingEnabled = true;
            this.cbxVorgaenge.HelpID = null;
            resources.ApplyResources(this.cbxVorgaenge, "cbxVorgaenge");
            this.cbxVorgaenge.Name = "cbxVorgaenge";
            // 
            // dgvHistorieEintraege
            // 
            this.dgvHistorieEintraege.AllowUserToAddRows = false;
            this.dgvHistorieEintraege.AllowUserToDeleteRows = false;
            this.dgvHistorieEintraege.AllowUserToOrderColumns = true;
            this.dgvHistorieEintraege.AllowUserToResizeRows = false;
            this.dgvHistorieEintraege.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvHistorieEintraege.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistorieEintraege.DatensatzAuswahl = true;
            this.dgvHistorieEintraege.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistorieEintraege.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvHistorieEintraege, "dgvHistorieEintraege");
            this.dgvHistorieEintraege.EmbeddedHelpIDs = null;
            this.dgvHistorieEintraege.EnableHeadersVisualStyles = false;
            this.dgvHistorieEintraege.HelpID = null;
            this.dgvHistorieEintraege.MultiSelect = false;
            this.dgvHistorieEintraege.Name = "dgvHistorieEintraege";
            this.dgvHistorieEintraege.Nummerierung = true;
            this.dgvHistorieEintraege.RowHeadersVisible = false;
            this.dgvHistorieEintraege.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvHistorieEintraege);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.pnlAutomatisierungsEinstellungen);
            this.Name = "NcTransferHistorieView";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.TransferHistorieViewShownEventHandler);
            this.pnlAutomatisierungsEinstellungen.ResumeLayout(false);
            this.pnlAutomatisierungsEinstellungen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlTage)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorieEintraege)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region VARIABLEN
        #region privat
        private System.Windows.Forms.Panel pnlAutomatisierungsEinstellungen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnLoeschen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnAbfragen;
        private System.Windows.Forms.Panel pnlFilter;
        #endregion
        #region public
        // 
        // BEGIN Steuerelemente
        // 
        public GalmeVio.Framework.GUI.Steuerelemente.NcDataGridView dgvHistorieEintraege;
        private GUI.Steuerelemente.NcLabel lbVorgang;
        private GUI.Steuerelemente.NcComboBox cbxVorgaenge;
        private GUI.Steuerelemente.NcLabel lbID;
        private GUI.Steuerelemente.NcTextBox txtID;
        private GUI.Steuerelemente.NcLabel lbAnzahltageLoeschen;
        private GUI.Steuerelemente.NcNumericUpDown nudAnzahlTage;
        private GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbtnAnzahlTageLoeschen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbtnSelektierteEintraege;
        // 
        // END Steuerelemente
        // 
        #endregion
        #endregion
    }
}
