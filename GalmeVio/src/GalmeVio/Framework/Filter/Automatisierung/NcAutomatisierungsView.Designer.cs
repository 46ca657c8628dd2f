namespace GalmeVio.Framework.Filter.Automatisierung
{
	partial class NcAutomatisierungsView
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcAutomatisierungsView));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlAutomatisierungsEinstellungen = new System.Windows.Forms.Panel();
			this.gbxZeitplaene = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
			this.btnBearbeiten = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
			this.btnLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
			this.btnHinzufuegen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
			this.lbxZeitplaene = new GalmeVio.Framework.GUI.Steuerelemente.NcListBox(this.components);
			this.dgvAutomatisierung = new GalmeVio.Framework.GUI.Steuerelemente.NcDataGridView();
			this.pnlAutomatisierungsEinstellungen.SuspendLayout();
			this.gbxZeitplaene.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvAutomatisierung)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlAutomatisierungsEinstellungen
			// 
			this.pnlAutomatisierungsEinstellungen.Controls.Add(this.gbxZeitplaene);
			resources.ApplyResources(this.pnlAutomatisierungsEinstellungen, "pnlAutomatisierungsEinstellungen");
			this.pnlAutomatisierungsEinstellungen.Name = "pnlAutomatisierungsEinstellungen";
			// 
			// gbxZeitplaene
			// 
			this.gbxZeitplaene.Controls.Add(this.btnBearbeiten);
			this.gbxZeitplaene.Controls.Add(this.btnLoeschen);
			this.gbxZeitplaene.Controls.Add(this.btnHinzufuegen);
			this.gbxZeitplaene.Controls.Add(this.lbxZeitplaene);
			this.gbxZeitplaene.EmbeddedHelpIDs = null;
			this.gbxZeitplaene.HelpID = null;
			resources.ApplyResources(this.gbxZeitplaene, "gbxZeitplaene");
			this.gbxZeitplaene.Name = "gbxZeitplaene";
			this.gbxZeitplaene.TabStop = false;
			// 
			// btnBearbeiten
			// 
			this.btnBearbeiten.EmbeddedHelpIDs = null;
			this.btnBearbeiten.HelpID = null;
			resources.ApplyResources(this.btnBearbeiten, "btnBearbeiten");
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.UseVisualStyleBackColor = true;
			this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.EmbeddedHelpIDs = null;
			this.btnLoeschen.HelpID = null;
			resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.UseVisualStyleBackColor = true;
			this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
			// 
			// btnHinzufuegen
			// 
			this.btnHinzufuegen.EmbeddedHelpIDs = null;
			this.btnHinzufuegen.HelpID = null;
			resources.ApplyResources(this.btnHinzufuegen, "btnHinzufuegen");
			this.btnHinzufuegen.Name = "btnHinzufuegen";
			this.btnHinzufuegen.UseVisualStyleBackColor = true;
			this.btnHinzufuegen.Click += new System.EventHandler(this.btnHinzufuegen_Click);
			// 
			// lbxZeitplaene
			// 
			this.lbxZeitplaene.EmbeddedHelpIDs = null;
			this.lbxZeitplaene.FormattingEnabled = true;
			this.lbxZeitplaene.HelpID = null;
			resources.ApplyResources(this.lbxZeitplaene, "lbxZeitplaene");
			this.lbxZeitplaene.Name = "lbxZeitplaene";
			// 
			// dgvAutomatisierung
			// 
			this.dgvAutomatisierung.AllowUserToAddRows = false;
			this.dgvAutomatisierung.AllowUserToDeleteRows = false;
			this.dgvAutomatisierung.AllowUserToOrderColumns = true;
			this.dgvAutomatisierung.AllowUserToResizeRows = false;
			this.dgvAutomatisierung.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvAutomatisierung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvAutomatisierung.DatensatzAuswahl = true;
			this.dgvAutomatisierung.DatensatzAuswahlStandardwert = true;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvAutomatisierung.DefaultCellStyle = dataGridViewCellStyle1;
			resources.ApplyResources(this.dgvAutomatisierung, "dgvAutomatisierung");
			this.dgvAutomatisierung.EmbeddedHelpIDs = null;
			this.dgvAutomatisierung.EnableHeadersVisualStyles = false;
			this.dgvAutomatisierung.HelpID = null;
			this.dgvAutomatisierung.MultiSelect = false;
			this.dgvAutomatisierung.Name = "dgvAutomatisierung";
			this.dgvAutomatisierung.Nummerierung = true;
			this.dgvAutomatisierung.OnlineHelpID = "864e6e56-eb02-426f-b580-43f9ad111738";
			this.dgvAutomatisierung.RowHeadersVisible = false;
			this.dgvAutomatisierung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// NcAutomatisierungsView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.dgvAutomatisierung);
			this.Controls.Add(this.pnlAutomatisierungsEinstellungen);
			this.HelpID = "t_1706";
			this.Name = "NcAutomatisierungsView";
			this.pnlAutomatisierungsEinstellungen.ResumeLayout(false);
			this.gbxZeitplaene.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvAutomatisierung)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel pnlAutomatisierungsEinstellungen;
		public GalmeVio.Framework.GUI.Steuerelemente.NcDataGridView dgvAutomatisierung;
		private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxZeitplaene;
		private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnBearbeiten;
		private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnLoeschen;
		private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnHinzufuegen;
		private GalmeVio.Framework.GUI.Steuerelemente.NcListBox lbxZeitplaene;
	}
}
