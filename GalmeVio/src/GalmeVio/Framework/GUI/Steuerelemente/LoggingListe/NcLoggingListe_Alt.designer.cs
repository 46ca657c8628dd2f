namespace GalmeVio.Framework.GUI.Steuerelemente.LoggingListe
{
    partial class NcLoggingListe_Alt
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcLoggingListe_Alt));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbxDebug = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.btnEintraegeLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.cbxFehler = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbxWarnungen = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbxInformationen = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.icLoggingListe = new GalmeVio.Framework.GUI.Steuerelemente.IconListe.NcIconListe();
            ((System.ComponentModel.ISupportInitialize)(this.icLoggingListe)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxDebug
            // 
            resources.ApplyResources(this.cbxDebug, "cbxDebug");
            this.cbxDebug.EmbeddedHelpIDs = null;
            this.cbxDebug.HelpID = null;
            this.cbxDebug.Name = "cbxDebug";
            this.cbxDebug.RechteAktiviert = true;
            this.cbxDebug.RechteVerwaltung = "Service";
            this.cbxDebug.ToolTipText = "Aktiviern/Deaktivieren Sie die Logginganzeige der Debugmeldungen";
            this.cbxDebug.ToolTipTitle = "Fehler";
            this.cbxDebug.UseVisualStyleBackColor = true;
            // 
            // btnEintraegeLoeschen
            // 
            resources.ApplyResources(this.btnEintraegeLoeschen, "btnEintraegeLoeschen");
            this.btnEintraegeLoeschen.EmbeddedHelpIDs = null;
            this.btnEintraegeLoeschen.HelpID = null;
            this.btnEintraegeLoeschen.Name = "btnEintraegeLoeschen";
            this.btnEintraegeLoeschen.ToolTipText = "Löschen Sie alle Einträge aus der Logginganzeige";
            this.btnEintraegeLoeschen.ToolTipTitle = "Logginganzeige löschen";
            this.btnEintraegeLoeschen.UseVisualStyleBackColor = true;
            // 
            // cbxFehler
            // 
            resources.ApplyResources(this.cbxFehler, "cbxFehler");
            this.cbxFehler.EmbeddedHelpIDs = null;
            this.cbxFehler.HelpID = null;
            this.cbxFehler.Name = "cbxFehler";
            this.cbxFehler.ToolTipText = "Aktiviern/Deaktivieren Sie die Logginganzeige der Fehler";
            this.cbxFehler.ToolTipTitle = "Fehler";
            this.cbxFehler.UseVisualStyleBackColor = true;
            // 
            // cbxWarnungen
            // 
            resources.ApplyResources(this.cbxWarnungen, "cbxWarnungen");
            this.cbxWarnungen.EmbeddedHelpIDs = null;
            this.cbxWarnungen.HelpID = null;
            this.cbxWarnungen.Name = "cbxWarnungen";
            this.cbxWarnungen.ToolTipText = "Aktiviern/Deaktivieren Sie die Logginganzeige der Warnungen";
            this.cbxWarnungen.ToolTipTitle = "Warnungen";
            this.cbxWarnungen.UseVisualStyleBackColor = true;
            // 
            // cbxInformationen
            // 
            resources.ApplyResources(this.cbxInformationen, "cbxInformationen");
            this.cbxInformationen.EmbeddedHelpIDs = null;
            this.cbxInformationen.HelpID = null;
            this.cbxInformationen.Name = "cbxInformationen";
            this.cbxInformationen.ToolTipText = "Aktiviern/Deaktivieren Sie die Logginganzeige der Informationen";
            this.cbxInformationen.ToolTipTitle = "Informationen";
            this.cbxInformationen.UseVisualStyleBackColor = true;
            // 
            // icLoggingListe
            // 
            this.icLoggingListe.AllowUserToAddRows = false;
            this.icLoggingListe.AllowUserToDeleteRows = false;
            this.icLoggingListe.AllowUserToOrderColumns = true;
            this.icLoggingListe.AllowUserToResizeRows = false;
            resources.ApplyResources(this.icLoggingListe, "icLoggingListe");
            this.icLoggingListe.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.icLoggingListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.icLoggingListe.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.icLoggingListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.icLoggingListe.ColumnHeadersVisible = false;
            this.icLoggingListe.DatensatzAuswahl = false;
            this.icLoggingListe.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.icLoggingListe.DefaultCellStyle = dataGridViewCellStyle3;
            this.icLoggingListe.EmbeddedHelpIDs = null;
            this.icLoggingListe.EnableHeadersVisualStyles = false;
            this.icLoggingListe.HelpID = null;
            this.icLoggingListe.MultiSelect = false;
            this.icLoggingListe.Name = "icLoggingListe";
            this.icLoggingListe.Nummerierung = true;
            this.icLoggingListe.ReadOnly = true;
            this.icLoggingListe.RowHeadersVisible = false;
            this.icLoggingListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.icLoggingListe.SpaltenUeberschriftenAnzeigen = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxDebug);
            this.Controls.Add(this.btnEintraegeLoeschen);
            this.Controls.Add(this.cbxFehler);
            this.Controls.Add(this.cbxWarnungen);
            this.Controls.Add(this.cbxInformationen);
            this.Controls.Add(this.icLoggingListe);
            this.Name = "NcLoggingListe";
            ((System.ComponentModel.ISupportInitialize)(this.icLoggingListe)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.IconListe.NcIconListe icLoggingListe;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxInformationen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxWarnungen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxFehler;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnEintraegeLoeschen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxDebug;
    }
}
