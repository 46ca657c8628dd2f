using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.Steuerelemente.IconListe;

namespace GalmeVio.Framework.Konfiguration
{
    internal partial class NcKonfigurationenView
    {
        /// <summary>Erforderliche Designervariable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Verwendete Ressourcen bereinigen.</summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>Erforderliche Methode für die Designerunterstützung.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcKonfigurationenView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.btnInterfaceItemGroupEntfernen = new NcButton(this.components);
            this.ncLabel1 = new NcLabel(this.components);
            this.lbBeschreibungAllgemeineEinstellungen = new NcLabel(this.components);
            this.lbVerbindungKonfigurieren = new NcLabel(this.components);
            this.btnVorgangEntfernen = new NcButton(this.components);
            this.btnVorgangHinzufuegen = new NcButton(this.components);
            this.lbAllgemeineEinstellungen = new NcLabel(this.components);
            this.lbVerbindungen = new NcLabel(this.components);
            this.lbVorgaenge = new NcLabel(this.components);
            this.pnlTreeView = new NcPanel(this.components);
            this.trvInterfaceItemGroups = new NcTreeView(this.components);
            this.btnVorgangKonfigurieren = new NcButton(this.components);
            this.lstVorgaenge = new NcIconListe();
            this.lstInterfaceItems = new NcIconListe();
            this.btnInterfaceItemGroupHinzufuegen = new NcButton(this.components);
            this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren = new NcButton(this.components);
            this.btnItemInterfaceGroupKonfigurieren = new NcButton(this.components);
            this.btnUmbenennen = new NcButton(this.components);
            this.pnlTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstVorgaenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstInterfaceItems)).BeginInit();
            this.SuspendLayout();
            // 
            // ilIcons
            // 
            this.ilIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.ilIcons, "ilIcons");
            this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnInterfaceItemGroupEntfernen
            // 
            this.btnInterfaceItemGroupEntfernen.EmbeddedHelpIDs = null;
            this.btnInterfaceItemGroupEntfernen.HelpID = null;
            resources.ApplyResources(this.btnInterfaceItemGroupEntfernen, "btnInterfaceItemGroupEntfernen");
            this.btnInterfaceItemGroupEntfernen.Name = "btnInterfaceItemGroupEntfernen";
            this.btnInterfaceItemGroupEntfernen.UseVisualStyleBackColor = true;
            this.btnInterfaceItemGroupEntfernen.Click += new System.EventHandler(this.btnInterfaceItemGroupEntfernen_Click);
            // 
            // ncLabel1
            // 
            resources.ApplyResources(this.ncLabel1, "ncLabel1");
            this.ncLabel1.EmbeddedHelpIDs = null;
            this.ncLabel1.HelpID = null;
            this.ncLabel1.Name = "ncLabel1";
            // 
            // lbBeschreibungAllgemeineEinstellungen
            // 
            resources.ApplyResources(this.lbBeschreibungAllgemeineEinstellungen, "lbBeschreibungAllgemeineEinstellungen");
            this.lbBeschreibungAllgemeineEinstellungen.EmbeddedHelpIDs = null;
            this.lbBeschreibungAllgemeineEinstellungen.HelpID = null;
            this.lbBeschreibungAllgemeineEinstellungen.Name = "lbBeschreibungAllgemeineEinstellungen";
            // 
            // lbVerbindungKonfigurieren
            // 
            resources.ApplyResources(this.lbVerbindungKonfigurieren, "lbVerbindungKonfigurieren");
            this.lbVerbindungKonfigurieren.EmbeddedHelpIDs = null;
            this.lbVerbindungKonfigurieren.HelpID = null;
            this.lbVerbindungKonfigurieren.Name = "lbVerbindungKonfigurieren";
            // 
            // btnVorgangEntfernen
            // 
            resources.ApplyResources(this.btnVorgangEntfernen, "btnVorgangEntfernen");
            this.btnVorgangEntfernen.EmbeddedHelpIDs = null;
            this.btnVorgangEntfernen.HelpID = "t_1142";
            this.btnVorgangEntfernen.Name = "btnVorgangEntfernen";
            this.btnVorgangEntfernen.UseVisualStyleBackColor = true;
            this.btnVorgangEntfernen.Click += new System.EventHandler(this.btnVorgangEntfernen_Click);
            // 
            // btnVorgangHinzufuegen
            // 
            resources.ApplyResources(this.btnVorgangHinzufuegen, "btnVorgangHinzufuegen");
            this.btnVorgangHinzufuegen.EmbeddedHelpIDs = null;
            this.btnVorgangHinzufuegen.HelpID = "t_1142";
            this.btnVorgangHinzufuegen.Name = "btnVorgangHinzufuegen";
            this.btnVorgangHinzufuegen.UseVisualStyleBackColor = true;
            this.btnVorgangHinzufuegen.Click += new System.EventHandler(this.btnVorgangHinzufuegen_Click);
            // 
            // lbAllgemeineEinstellungen
            // 
            resources.ApplyResources(this.lbAllgemeineEinstellungen, "lbAllgemeineEinstellungen");
            this.lbAllgemeineEinstellungen.EmbeddedHelpIDs = null;
            this.lbAllgemeineEinstellungen.HelpID = null;
            this.lbAllgemeineEinstellungen.Name = "lbAllgemeineEinstellungen";
            // 
            // lbVerbindungen
            // 
            resources.ApplyResources(this.lbVerbindungen, "lbVerbindungen");
            this.lbVerbindungen.EmbeddedHelpIDs = null;
            this.lbVerbindungen.HelpID = null;
            this.lbVerbindungen.Name = "lbVerbindungen";
            // 
            // lbVorgaenge
            // 
            resources.ApplyResources(this.lbVorgaenge, "lbVorgaenge");
            this.lbVorgaenge.EmbeddedHelpIDs = null;
            this.lbVorgaenge.HelpID = null;
            this.lbVorgaenge.Name = "lbVorgaenge";
            // 
            // pnlTreeView
            // 
            resources.ApplyResources(this.pnlTreeView, "pnlTreeView");
            this.pnlTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTreeView.Controls.Add(this.trvInterfaceItemGroups);
            this.pnlTreeView.EmbeddedHelpIDs = null;
            this.pnlTreeView.HelpID = null;
            this.pnlTreeView.Name = "pnlTreeView";
            // 
            // trvInterfaceItemGroups
            // 
            this.trvInterfaceItemGroups.BackColor = System.Drawing.SystemColors.Control;
            this.trvInterfaceItemGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.trvInterfaceItemGroups, "trvInterfaceItemGroups");
            this.trvInterfaceItemGroups.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.trvInterfaceItemGroups.EmbeddedHelpIDs = null;
            this.trvInterfaceItemGroups.HelpID = null;
            this.trvInterfaceItemGroups.HideSelection = false;
            this.trvInterfaceItemGroups.ImageList = this.ilIcons;
            this.trvInterfaceItemGroups.ItemHeight = 24;
            this.trvInterfaceItemGroups.Name = "trvInterfaceItemGroups";
            // 
            // btnVorgangKonfigurieren
            // 
            resources.ApplyResources(this.btnVorgangKonfigurieren, "btnVorgangKonfigurieren");
            this.btnVorgangKonfigurieren.EmbeddedHelpIDs = null;
            this.btnVorgangKonfigurieren.HelpID = "t_1708";
            this.btnVorgangKonfigurieren.Name = "btnVorgangKonfigurieren";
            this.btnVorgangKonfigurieren.UseVisualStyleBackColor = true;
            this.btnVorgangKonfigurieren.Click += new System.EventHandler(this.btnVorgangKonfigurieren_Click);
            // 
            // lstVorgaenge
            // 
            this.lstVorgaenge.AllowUserToAddRows = false;
            this.lstVorgaenge.AllowUserToDeleteRows = false;
            this.lstVorgaenge.AllowUserToOrderColumns = true;
            this.lstVorgaenge.AllowUserToResizeRows = false;
            resources.ApplyResources(this.lstVorgaenge, "lstVorgaenge");
            this.lstVorgaenge.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lstVorgaenge.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.lstVorgaenge.BackgroundColor = System.Drawing.SystemColors.Control;
            this.lstVorgaenge.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.lstVorgaenge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstVorgaenge.DatensatzAuswahl = false;
            this.lstVorgaenge.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lstVorgaenge.DefaultCellStyle = dataGridViewCellStyle1;
            this.lstVorgaenge.EmbeddedHelpIDs = null;
            this.lstVorgaenge.EnableHeadersVisualStyles = false;
            this.lstVorgaenge.HelpID = "t_1142";
            this.lstVorgaenge.MultiSelect = false;
            this.lstVorgaenge.Name = "lstVorgaenge";
            this.lstVorgaenge.Nummerierung = true;
            this.lstVorgaenge.ReadOnly = true;
            this.lstVorgaenge.RowHeadersVisible = false;
            this.lstVorgaenge.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lstVorgaenge.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            this.lstVorgaenge.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstVorgaenge.SpaltenUeberschriftenAnzeigen = true;
            // 
            // lstInterfaceItems
            // 
            this.lstInterfaceItems.AllowUserToAddRows = false;
            this.lstInterfaceItems.AllowUserToDeleteRows = false;
            this.lstInterfaceItems.AllowUserToOrderColumns = true;
            this.lstInterfaceItems.AllowUserToResizeRows = false;
            resources.ApplyResources(this.lstInterfaceItems, "lstInterfaceItems");
            this.lstInterfaceItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.lstInterfaceItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.lstInterfaceItems.BackgroundColor = System.Drawing.SystemColors.Control;
            this.lstInterfaceItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.lstInterfaceItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstInterfaceItems.ColumnHeadersVisible = false;
            this.lstInterfaceItems.DatensatzAuswahl = false;
            this.lstInterfaceItems.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstInterfaceItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.lstInterfaceItems.EmbeddedHelpIDs = null;
            this.lstInterfaceItems.EnableHeadersVisualStyles = false;
            this.lstInterfaceItems.HelpID = null;
            this.lstInterfaceItems.MultiSelect = false;
            this.lstInterfaceItems.Name = "lstInterfaceItems";
            this.lstInterfaceItems.Nummerierung = true;
            this.lstInterfaceItems.ReadOnly = true;
            this.lstInterfaceItems.RowHeadersVisible = false;
            this.lstInterfaceItems.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lstInterfaceItems.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            this.lstInterfaceItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstInterfaceItems.SpaltenUeberschriftenAnzeigen = false;
            // 
            // btnInterfaceItemGroupHinzufuegen
            // 
            this.btnInterfaceItemGroupHinzufuegen.EmbeddedHelpIDs = null;
            this.btnInterfaceItemGroupHinzufuegen.HelpID = null;
            resources.ApplyResources(this.btnInterfaceItemGroupHinzufuegen, "btnInterfaceItemGroupHinzufuegen");
            this.btnInterfaceItemGroupHinzufuegen.Name = "btnInterfaceItemGroupHinzufuegen";
            this.btnInterfaceItemGroupHinzufuegen.UseVisualStyleBackColor = true;
            this.btnInterfaceItemGroupHinzufuegen.Click += new System.EventHandler(this.btnInterfaceItemGroupHinzufuegen_Click);
            // 
            // btnAllgemeineInterfaceItemEinstellungenKonfigurieren
            // 
            resources.ApplyResources(this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren, "btnAllgemeineInterfaceItemEinstellungenKonfigurieren");
            this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren.EmbeddedHelpIDs = null;
            this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren.HelpID = null;
            this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren.Name = "btnAllgemeineInterfaceItemEinstellungenKonfigurieren";
            this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren.UseVisualStyleBackColor = true;
            this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren.Click += new System.EventHandler(this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren_Click);
            // 
            // btnItemInterfaceGroupKonfigurieren
            // 
            this.btnItemInterfaceGroupKonfigurieren.EmbeddedHelpIDs = null;
            this.btnItemInterfaceGroupKonfigurieren.HelpID = null;
            resources.ApplyResources(this.btnItemInterfaceGroupKonfigurieren, "btnItemInterfaceGroupKonfigurieren");
            this.btnItemInterfaceGroupKonfigurieren.Name = "btnItemInterfaceGroupKonfigurieren";
            this.btnItemInterfaceGroupKonfigurieren.UseVisualStyleBackColor = true;
            this.btnItemInterfaceGroupKonfigurieren.Click += new System.EventHandler(this.btnItemInterfaceGroupKonfigurieren_Click);
            // 
            // btnUmbenennen
            // 
            resources.ApplyResources(this.btnUmbenennen, "btnUmbenennen");
            this.btnUmbenennen.EmbeddedHelpIDs = null;
            this.btnUmbenennen.HelpID = "t_1142";
            this.btnUmbenennen.Name = "btnUmbenennen";
            this.btnUmbenennen.UseVisualStyleBackColor = true;
            this.btnUmbenennen.Click += new System.EventHandler(this.btnUmbenennen_Click);
            // 
            // NcKonfigurationenView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnUmbenennen);
            this.Controls.Add(this.btnInterfaceItemGroupEntfernen);
            this.Controls.Add(this.ncLabel1);
            this.Controls.Add(this.lbBeschreibungAllgemeineEinstellungen);
            this.Controls.Add(this.lbVerbindungKonfigurieren);
            this.Controls.Add(this.btnVorgangEntfernen);
            this.Controls.Add(this.btnVorgangHinzufuegen);
            this.Controls.Add(this.lbAllgemeineEinstellungen);
            this.Controls.Add(this.lbVerbindungen);
            this.Controls.Add(this.lbVorgaenge);
            this.Controls.Add(this.pnlTreeView);
            this.Controls.Add(this.btnVorgangKonfigurieren);
            this.Controls.Add(this.lstVorgaenge);
            this.Controls.Add(this.lstInterfaceItems);
            this.Controls.Add(this.btnInterfaceItemGroupHinzufuegen);
            this.Controls.Add(this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren);
            this.Controls.Add(this.btnItemInterfaceGroupKonfigurieren);
            this.HelpID = "t_1140";
            this.Name = "NcKonfigurationenView";
            this.pnlTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstVorgaenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstInterfaceItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private NcTreeView trvInterfaceItemGroups;
        private NcButton btnItemInterfaceGroupKonfigurieren;
        private NcButton btnAllgemeineInterfaceItemEinstellungenKonfigurieren;
        private NcButton btnInterfaceItemGroupHinzufuegen;
        private NcIconListe lstInterfaceItems;
        private NcIconListe lstVorgaenge;
        private NcButton btnVorgangKonfigurieren;
        private NcPanel pnlTreeView;
        private NcLabel lbVorgaenge;
        private NcLabel lbVerbindungen;
        private NcLabel lbAllgemeineEinstellungen;
        private NcButton btnVorgangHinzufuegen;
        private NcButton btnVorgangEntfernen;
        private NcLabel lbVerbindungKonfigurieren;
        private NcLabel lbBeschreibungAllgemeineEinstellungen;
        private NcLabel ncLabel1;
        private NcButton btnInterfaceItemGroupEntfernen;
        private System.Windows.Forms.ImageList ilIcons;
        private NcButton btnUmbenennen;
    }
}
