namespace GalmeVio.Filter.Vorlagen
{
    partial class NcIEVorlagenVerwaltung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcIEVorlagenVerwaltung));
            this.gbxVorlagen = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.hbtnLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.hbtnKopieren = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.hbtnUmbenennen = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.hbtnHinzufuegen = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.btnKopieren = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.txtName = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.btnLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnUmbenennen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnVorlageHinzufuegen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbxVorlagen = new GalmeVio.Framework.GUI.Steuerelemente.NcListBox(this.components);
            this.pnlEinstellungen.SuspendLayout();
            this.gbxVorlagen.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.gbxVorlagen);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // gbxVorlagen
            // 
            this.gbxVorlagen.Controls.Add(this.hbtnLoeschen);
            this.gbxVorlagen.Controls.Add(this.hbtnKopieren);
            this.gbxVorlagen.Controls.Add(this.hbtnUmbenennen);
            this.gbxVorlagen.Controls.Add(this.hbtnHinzufuegen);
            this.gbxVorlagen.Controls.Add(this.btnKopieren);
            this.gbxVorlagen.Controls.Add(this.txtName);
            this.gbxVorlagen.Controls.Add(this.btnLoeschen);
            this.gbxVorlagen.Controls.Add(this.btnUmbenennen);
            this.gbxVorlagen.Controls.Add(this.btnVorlageHinzufuegen);
            this.gbxVorlagen.Controls.Add(this.lbxVorlagen);
            this.gbxVorlagen.EmbeddedHelpIDs = null;
            this.gbxVorlagen.HelpID = null;
            resources.ApplyResources(this.gbxVorlagen, "gbxVorlagen");
            this.gbxVorlagen.Name = "gbxVorlagen";
            this.gbxVorlagen.TabStop = false;
            // 
            // hbtnLoeschen
            // 
            resources.ApplyResources(this.hbtnLoeschen, "hbtnLoeschen");
            this.hbtnLoeschen.EmbeddedHelpIDs = new string[] { "TD_0169" };
            this.hbtnLoeschen.FlatAppearance.BorderSize = 0;
            this.hbtnLoeschen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnLoeschen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnLoeschen.HelpID = "";
            this.hbtnLoeschen.Name = "hbtnLoeschen";
            this.hbtnLoeschen.OnlineHelpID = "e3afb92d-cd1b-4fcd-acc5-8ecaa58cb245";
            this.hbtnLoeschen.UseVisualStyleBackColor = true;
            // 
            // hbtnKopieren
            // 
            resources.ApplyResources(this.hbtnKopieren, "hbtnKopieren");
            this.hbtnKopieren.EmbeddedHelpIDs = new string[] { "TD_0168" };
            this.hbtnKopieren.FlatAppearance.BorderSize = 0;
            this.hbtnKopieren.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnKopieren.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnKopieren.HelpID = "";
            this.hbtnKopieren.Name = "hbtnKopieren";
            this.hbtnKopieren.OnlineHelpID = "23142cfc-c10a-4c29-add7-b6104f48953d";
            this.hbtnKopieren.UseVisualStyleBackColor = true;
            // 
            // hbtnUmbenennen
            // 
            resources.ApplyResources(this.hbtnUmbenennen, "hbtnUmbenennen");
            this.hbtnUmbenennen.EmbeddedHelpIDs = new string[] { "TD_0167" };
            this.hbtnUmbenennen.FlatAppearance.BorderSize = 0;
            this.hbtnUmbenennen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnUmbenennen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnUmbenennen.HelpID = "";
            this.hbtnUmbenennen.Name = "hbtnUmbenennen";
            this.hbtnUmbenennen.OnlineHelpID = "b67ccbab-90ad-4c1d-8cc2-f68be226131e";
            this.hbtnUmbenennen.UseVisualStyleBackColor = true;
            // 
            // hbtnHinzufuegen
            // 
            resources.ApplyResources(this.hbtnHinzufuegen, "hbtnHinzufuegen");
            this.hbtnHinzufuegen.EmbeddedHelpIDs = new string[] { "TD_0100" };
            this.hbtnHinzufuegen.FlatAppearance.BorderSize = 0;
            this.hbtnHinzufuegen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnHinzufuegen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(181, 207, 112);
            this.hbtnHinzufuegen.HelpID = "";
            this.hbtnHinzufuegen.Name = "hbtnHinzufuegen";
            this.hbtnHinzufuegen.OnlineHelpID = "0b42de69-02ec-4d50-97ef-48de9ec1fe47";
            this.hbtnHinzufuegen.UseVisualStyleBackColor = true;
            // 
            // btnKopieren
            // 
            this.btnKopieren.EmbeddedHelpIDs = null;
            this.btnKopieren.HelpID = null;
            resources.ApplyResources(this.btnKopieren, "btnKopieren");
            this.btnKopieren.Name = "btnKopieren";
            this.btnKopieren.UseVisualStyleBackColor = true;
            this.btnKopieren.Click += new System.EventHandler(this.btnKopieren_Click);
            // 
            // txtName
            // 
            this.txtName.EmbeddedHelpIDs = null;
            this.txtName.HelpID = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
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
            // btnUmbenennen
            // 
            this.btnUmbenennen.EmbeddedHelpIDs = null;
            this.btnUmbenennen.HelpID = null;
            resources.ApplyResources(this.btnUmbenennen, "btnUmbenennen");
            this.btnUmbenennen.Name = "btnUmbenennen";
            this.btnUmbenennen.UseVisualStyleBackColor = true;
            this.btnUmbenennen.Click += new System.EventHandler(this.btnUmbenennen_Click);
            // 
            // btnVorlageHinzufuegen
            // 
            this.btnVorlageHinzufuegen.EmbeddedHelpIDs = null;
            this.btnVorlageHinzufuegen.HelpID = null;
            resources.ApplyResources(this.btnVorlageHinzufuegen, "btnVorlageHinzufuegen");
            this.btnVorlageHinzufuegen.Name = "btnVorlageHinzufuegen";
            this.btnVorlageHinzufuegen.UseVisualStyleBackColor = true;
            this.btnVorlageHinzufuegen.Click += new System.EventHandler(this.btnVorlageHinzufuegen_Click);
            // 
            // lbxVorlagen
            // 
            this.lbxVorlagen.EmbeddedHelpIDs = null;
            this.lbxVorlagen.FormattingEnabled = true;
            this.lbxVorlagen.HelpID = null;
            resources.ApplyResources(this.lbxVorlagen, "lbxVorlagen");
            this.lbxVorlagen.Name = "lbxVorlagen";
            this.lbxVorlagen.Sorted = true;
            this.lbxVorlagen.SelectedIndexChanged += new System.EventHandler(this.lbxVorlagen_SelectedIndexChanged);
            // 
            // NcIEVorlagenVerwaltung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcIEVorlagenVerwaltung";
            this.pnlEinstellungen.ResumeLayout(false);
            this.gbxVorlagen.ResumeLayout(false);
            this.gbxVorlagen.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxVorlagen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnLoeschen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnUmbenennen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnVorlageHinzufuegen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcListBox lbxVorlagen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtName;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnKopieren;
        private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnLoeschen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnKopieren;
        private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnUmbenennen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnHinzufuegen;
    }
}
