namespace GalmeVio.Framework.Filter.Vorgaenge
{
    partial class NcVorgangKonfigurationEinstellung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcVorgangKonfigurationEinstellung));
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.gbxVorgangsart = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.cbxVorgangsart = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.pbVorgangsart = new GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox(this.components);
            this.lbSchrittVorgangsTyp = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbSchrittQuelle = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxQuelle = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.ncFlowLayoutPanel1 = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.cbxQuellInterface = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.cbxQuellInterfaceItemGroups = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.cbxQuellInterfaceItems = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.pbQuelle = new GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox(this.components);
            this.gbxZiel = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.ncFlowLayoutPanel2 = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.cbxZielInterface = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.cbxZielInterfaceItemGroups = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.cbxZielInterfaceItems = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.pbZiel = new GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox(this.components);
            this.pbPfeil = new GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox(this.components);
            this.lbSchrittZiel = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtBeschreibungVorgangsart = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtBeschreibungQuelle = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtBeschreibungZiel = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtName = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbSchrittName = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtBeschreibungName = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.pnlEinstellungen.SuspendLayout();
            this.gbxVorgangsart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVorgangsart)).BeginInit();
            this.gbxQuelle.SuspendLayout();
            this.ncFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuelle)).BeginInit();
            this.gbxZiel.SuspendLayout();
            this.ncFlowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZiel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPfeil)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.txtBeschreibungName);
            this.pnlEinstellungen.Controls.Add(this.lbSchrittName);
            this.pnlEinstellungen.Controls.Add(this.txtName);
            this.pnlEinstellungen.Controls.Add(this.txtBeschreibungZiel);
            this.pnlEinstellungen.Controls.Add(this.txtBeschreibungQuelle);
            this.pnlEinstellungen.Controls.Add(this.txtBeschreibungVorgangsart);
            this.pnlEinstellungen.Controls.Add(this.lbSchrittZiel);
            this.pnlEinstellungen.Controls.Add(this.gbxZiel);
            this.pnlEinstellungen.Controls.Add(this.gbxQuelle);
            this.pnlEinstellungen.Controls.Add(this.lbSchrittQuelle);
            this.pnlEinstellungen.Controls.Add(this.lbSchrittVorgangsTyp);
            this.pnlEinstellungen.Controls.Add(this.pbPfeil);
            this.pnlEinstellungen.Controls.Add(this.gbxVorgangsart);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // btnSpeichern
            // 
            resources.ApplyResources(this.btnSpeichern, "btnSpeichern");
            this.btnSpeichern.Name = "btnSpeichern";
            // 
            // gbxVorgangsart
            // 
            this.gbxVorgangsart.Controls.Add(this.cbxVorgangsart);
            this.gbxVorgangsart.Controls.Add(this.pbVorgangsart);
            this.gbxVorgangsart.EmbeddedHelpIDs = null;
            this.gbxVorgangsart.HelpID = null;
            resources.ApplyResources(this.gbxVorgangsart, "gbxVorgangsart");
            this.gbxVorgangsart.Name = "gbxVorgangsart";
            this.gbxVorgangsart.TabStop = false;
            // 
            // cbxVorgangsart
            // 
            this.cbxVorgangsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVorgangsart.EmbeddedHelpIDs = null;
            this.cbxVorgangsart.EnumTyp = null;
            this.cbxVorgangsart.FormattingEnabled = true;
            this.cbxVorgangsart.HelpID = null;
            resources.ApplyResources(this.cbxVorgangsart, "cbxVorgangsart");
            this.cbxVorgangsart.Name = "cbxVorgangsart";
            // 
            // pbVorgangsart
            // 
            this.pbVorgangsart.EmbeddedHelpIDs = null;
            this.pbVorgangsart.HelpID = null;
            this.pbVorgangsart.Image = global::GalmeVio.Framework.Properties.Resources.Bestellungen_48x48;
            resources.ApplyResources(this.pbVorgangsart, "pbVorgangsart");
            this.pbVorgangsart.Name = "pbVorgangsart";
            this.pbVorgangsart.TabStop = false;
            // 
            // lbSchrittVorgangsTyp
            // 
            resources.ApplyResources(this.lbSchrittVorgangsTyp, "lbSchrittVorgangsTyp");
            this.lbSchrittVorgangsTyp.EmbeddedHelpIDs = null;
            this.lbSchrittVorgangsTyp.HelpID = null;
            this.lbSchrittVorgangsTyp.Name = "lbSchrittVorgangsTyp";
            // 
            // lbSchrittQuelle
            // 
            resources.ApplyResources(this.lbSchrittQuelle, "lbSchrittQuelle");
            this.lbSchrittQuelle.EmbeddedHelpIDs = null;
            this.lbSchrittQuelle.HelpID = null;
            this.lbSchrittQuelle.Name = "lbSchrittQuelle";
            // 
            // gbxQuelle
            // 
            this.gbxQuelle.Controls.Add(this.ncFlowLayoutPanel1);
            this.gbxQuelle.Controls.Add(this.pbQuelle);
            this.gbxQuelle.EmbeddedHelpIDs = null;
            this.gbxQuelle.HelpID = null;
            resources.ApplyResources(this.gbxQuelle, "gbxQuelle");
            this.gbxQuelle.Name = "gbxQuelle";
            this.gbxQuelle.TabStop = false;
            // 
            // ncFlowLayoutPanel1
            // 
            resources.ApplyResources(this.ncFlowLayoutPanel1, "ncFlowLayoutPanel1");
            this.ncFlowLayoutPanel1.Controls.Add(this.cbxQuellInterface);
            this.ncFlowLayoutPanel1.Controls.Add(this.cbxQuellInterfaceItemGroups);
            this.ncFlowLayoutPanel1.Controls.Add(this.cbxQuellInterfaceItems);
            this.ncFlowLayoutPanel1.EmbeddedHelpIDs = null;
            this.ncFlowLayoutPanel1.HelpID = null;
            this.ncFlowLayoutPanel1.Name = "ncFlowLayoutPanel1";
            // 
            // cbxQuellInterface
            // 
            this.cbxQuellInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxQuellInterface.EmbeddedHelpIDs = null;
            this.cbxQuellInterface.EnumTyp = null;
            this.cbxQuellInterface.FormattingEnabled = true;
            this.cbxQuellInterface.HelpID = null;
            resources.ApplyResources(this.cbxQuellInterface, "cbxQuellInterface");
            this.cbxQuellInterface.Name = "cbxQuellInterface";
            // 
            // cbxQuellInterfaceItemGroups
            // 
            this.cbxQuellInterfaceItemGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxQuellInterfaceItemGroups.EmbeddedHelpIDs = null;
            this.cbxQuellInterfaceItemGroups.EnumTyp = null;
            this.cbxQuellInterfaceItemGroups.FormattingEnabled = true;
            this.cbxQuellInterfaceItemGroups.HelpID = null;
            resources.ApplyResources(this.cbxQuellInterfaceItemGroups, "cbxQuellInterfaceItemGroups");
            this.cbxQuellInterfaceItemGroups.Name = "cbxQuellInterfaceItemGroups";
            // 
            // cbxQuellInterfaceItems
            // 
            this.cbxQuellInterfaceItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxQuellInterfaceItems.EmbeddedHelpIDs = null;
            this.cbxQuellInterfaceItems.EnumTyp = null;
            this.cbxQuellInterfaceItems.FormattingEnabled = true;
            this.cbxQuellInterfaceItems.HelpID = null;
            resources.ApplyResources(this.cbxQuellInterfaceItems, "cbxQuellInterfaceItems");
            this.cbxQuellInterfaceItems.Name = "cbxQuellInterfaceItems";
            this.cbxQuellInterfaceItems.SelectedIndexChanged += new System.EventHandler(this.cbxQuellInterfaceItems_SelectedIndexChanged);
            // 
            // pbQuelle
            // 
            this.pbQuelle.EmbeddedHelpIDs = null;
            this.pbQuelle.HelpID = null;
            this.pbQuelle.Image = global::GalmeVio.Framework.Properties.Resources.CSV_72x72;
            resources.ApplyResources(this.pbQuelle, "pbQuelle");
            this.pbQuelle.Name = "pbQuelle";
            this.pbQuelle.TabStop = false;
            // 
            // gbxZiel
            // 
            this.gbxZiel.Controls.Add(this.ncFlowLayoutPanel2);
            this.gbxZiel.Controls.Add(this.pbZiel);
            this.gbxZiel.EmbeddedHelpIDs = null;
            this.gbxZiel.HelpID = null;
            resources.ApplyResources(this.gbxZiel, "gbxZiel");
            this.gbxZiel.Name = "gbxZiel";
            this.gbxZiel.TabStop = false;
            // 
            // ncFlowLayoutPanel2
            // 
            resources.ApplyResources(this.ncFlowLayoutPanel2, "ncFlowLayoutPanel2");
            this.ncFlowLayoutPanel2.Controls.Add(this.cbxZielInterface);
            this.ncFlowLayoutPanel2.Controls.Add(this.cbxZielInterfaceItemGroups);
            this.ncFlowLayoutPanel2.Controls.Add(this.cbxZielInterfaceItems);
            this.ncFlowLayoutPanel2.EmbeddedHelpIDs = null;
            this.ncFlowLayoutPanel2.HelpID = null;
            this.ncFlowLayoutPanel2.Name = "ncFlowLayoutPanel2";
            // 
            // cbxZielInterface
            // 
            this.cbxZielInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxZielInterface.EmbeddedHelpIDs = null;
            this.cbxZielInterface.EnumTyp = null;
            this.cbxZielInterface.FormattingEnabled = true;
            this.cbxZielInterface.HelpID = null;
            resources.ApplyResources(this.cbxZielInterface, "cbxZielInterface");
            this.cbxZielInterface.Name = "cbxZielInterface";
            // 
            // cbxZielInterfaceItemGroups
            // 
            this.cbxZielInterfaceItemGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxZielInterfaceItemGroups.EmbeddedHelpIDs = null;
            this.cbxZielInterfaceItemGroups.EnumTyp = null;
            this.cbxZielInterfaceItemGroups.FormattingEnabled = true;
            this.cbxZielInterfaceItemGroups.HelpID = null;
            resources.ApplyResources(this.cbxZielInterfaceItemGroups, "cbxZielInterfaceItemGroups");
            this.cbxZielInterfaceItemGroups.Name = "cbxZielInterfaceItemGroups";
            // 
            // cbxZielInterfaceItems
            // 
            this.cbxZielInterfaceItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxZielInterfaceItems.EmbeddedHelpIDs = null;
            this.cbxZielInterfaceItems.EnumTyp = null;
            this.cbxZielInterfaceItems.FormattingEnabled = true;
            this.cbxZielInterfaceItems.HelpID = null;
            resources.ApplyResources(this.cbxZielInterfaceItems, "cbxZielInterfaceItems");
            this.cbxZielInterfaceItems.Name = "cbxZielInterfaceItems";
            this.cbxZielInterfaceItems.SelectedIndexChanged += new System.EventHandler(this.cbxZielInterfaceItems_SelectedIndexChanged);
            // 
            // pbZiel
            // 
            this.pbZiel.EmbeddedHelpIDs = null;
            this.pbZiel.HelpID = null;
            this.pbZiel.Image = global::GalmeVio.Framework.Properties.Resources.Firma_72x72;
            resources.ApplyResources(this.pbZiel, "pbZiel");
            this.pbZiel.Name = "pbZiel";
            this.pbZiel.TabStop = false;
            // 
            // pbPfeil
            // 
            this.pbPfeil.EmbeddedHelpIDs = null;
            this.pbPfeil.HelpID = null;
            this.pbPfeil.Image = global::GalmeVio.Framework.Properties.Resources.Gr_rechts_48x48;
            resources.ApplyResources(this.pbPfeil, "pbPfeil");
            this.pbPfeil.Name = "pbPfeil";
            this.pbPfeil.TabStop = false;
            // 
            // lbSchrittZiel
            // 
            resources.ApplyResources(this.lbSchrittZiel, "lbSchrittZiel");
            this.lbSchrittZiel.EmbeddedHelpIDs = null;
            this.lbSchrittZiel.HelpID = null;
            this.lbSchrittZiel.Name = "lbSchrittZiel";
            // 
            // txtBeschreibungVorgangsart
            // 
            this.txtBeschreibungVorgangsart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBeschreibungVorgangsart.EmbeddedHelpIDs = null;
            this.txtBeschreibungVorgangsart.HelpID = null;
            resources.ApplyResources(this.txtBeschreibungVorgangsart, "txtBeschreibungVorgangsart");
            this.txtBeschreibungVorgangsart.Name = "txtBeschreibungVorgangsart";
            this.txtBeschreibungVorgangsart.ReadOnly = true;
            // 
            // txtBeschreibungQuelle
            // 
            this.txtBeschreibungQuelle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBeschreibungQuelle.EmbeddedHelpIDs = null;
            this.txtBeschreibungQuelle.HelpID = null;
            resources.ApplyResources(this.txtBeschreibungQuelle, "txtBeschreibungQuelle");
            this.txtBeschreibungQuelle.Name = "txtBeschreibungQuelle";
            this.txtBeschreibungQuelle.ReadOnly = true;
            // 
            // txtBeschreibungZiel
            // 
            this.txtBeschreibungZiel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBeschreibungZiel.EmbeddedHelpIDs = null;
            this.txtBeschreibungZiel.HelpID = null;
            resources.ApplyResources(this.txtBeschreibungZiel, "txtBeschreibungZiel");
            this.txtBeschreibungZiel.Name = "txtBeschreibungZiel";
            this.txtBeschreibungZiel.ReadOnly = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.txtName.EmbeddedHelpIDs = null;
            this.txtName.HelpID = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // lbSchrittName
            // 
            resources.ApplyResources(this.lbSchrittName, "lbSchrittName");
            this.lbSchrittName.EmbeddedHelpIDs = null;
            this.lbSchrittName.HelpID = null;
            this.lbSchrittName.Name = "lbSchrittName";
            // 
            // txtBeschreibungName
            // 
            this.txtBeschreibungName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBeschreibungName.EmbeddedHelpIDs = null;
            this.txtBeschreibungName.HelpID = null;
            resources.ApplyResources(this.txtBeschreibungName, "txtBeschreibungName");
            this.txtBeschreibungName.Name = "txtBeschreibungName";
            this.txtBeschreibungName.ReadOnly = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HelpID = "t_1708";
            this.Name = "NcVorgangKonfigurationEinstellung";
            this.pnlEinstellungen.ResumeLayout(false);
            this.pnlEinstellungen.PerformLayout();
            this.gbxVorgangsart.ResumeLayout(false);
            this.gbxVorgangsart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVorgangsart)).EndInit();
            this.gbxQuelle.ResumeLayout(false);
            this.gbxQuelle.PerformLayout();
            this.ncFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbQuelle)).EndInit();
            this.gbxZiel.ResumeLayout(false);
            this.gbxZiel.PerformLayout();
            this.ncFlowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbZiel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPfeil)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnSpeichern;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxVorgangsart;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxVorgangsart;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox pbVorgangsart;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbSchrittVorgangsTyp;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbSchrittQuelle;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxQuelle;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxQuellInterfaceItems;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxQuellInterfaceItemGroups;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox pbQuelle;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxZiel;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxZielInterfaceItems;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxZielInterfaceItemGroups;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox pbZiel;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox pbPfeil;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbSchrittZiel;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtBeschreibungVorgangsart;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtBeschreibungQuelle;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtBeschreibungZiel;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxZielInterface;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxQuellInterface;
        private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel ncFlowLayoutPanel2;
        private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel ncFlowLayoutPanel1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtBeschreibungName;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbSchrittName;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtName;
    }
}
