using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Filter.Artikel
{
    partial class NcIEArtikelPreisanpassung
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcIEArtikelPreisanpassung));
            this.gbxPreisProfile = new NcGroupBox();
            this.hbtnPreisProfile = new NcHelpButton();
            this.btnProfilUmbenennen = new NcButton();
            this.btnProfilLoeschen = new NcButton();
            this.btnProfilHinzufuegen = new NcButton();
            this.txtProfilBezeichnung = new NcTextBox();
            this.lbProfilName = new NcLabel();
            this.lbxPreisProfile = new NcListBox();
            this.gbxPreisbereich1 = new NcGroupBox();
            this.hbtnPreisbereich1 = new NcHelpButton();
            this.cbxRundungsArt1 = new NcComboBox();
            this.lbRundenAuf1 = new NcLabel();
            this.lbPreisbereich1 = new NcLabel();
            this.cbxPreisErhoehungArt1 = new NcComboBox();
            this.etxtPreisBereichAb1 = new NcExtendedTextBox();
            this.etxtPreisErhoehung1 = new NcExtendedTextBox();
            this.lbPreisbereichBis1 = new NcLabel();
            this.lbPreiseErhoehen1 = new NcLabel();
            this.etxtPreisbereichBis1 = new NcExtendedTextBox();
            this.cbPreisbereichUnbegrenzt1 = new NcCheckBox();
            this.lbPreisbereichBisEuro1 = new NcLabel();
            this.flpPreise = new NcFlowLayoutPanel();
            this.gbxEinstellungen = new NcGroupBox();
            this.hbtnAufSonderpreiseAnwenden = new NcHelpButton();
            this.lbAufSonderpreiseAnwenden = new NcLabel();
            this.cbAufSonderpreiseAnwenden = new NcCheckBox();
            this.gbxPreisbereich2 = new NcGroupBox();
            this.hbtnPreisbereich2 = new NcHelpButton();
            this.cbxRundungsArt2 = new NcComboBox();
            this.lbRundenAuf2 = new NcLabel();
            this.lbPreisbereich2 = new NcLabel();
            this.cbxPreisErhoehungArt2 = new NcComboBox();
            this.etxtPreisBereichAb2 = new NcExtendedTextBox();
            this.etxtPreisErhoehung2 = new NcExtendedTextBox();
            this.lbPreisbereichBis2 = new NcLabel();
            this.lbPreiseErhoehen2 = new NcLabel();
            this.etxtPreisbereichBis2 = new NcExtendedTextBox();
            this.cbPreisbereichUnbegrenzt2 = new NcCheckBox();
            this.lbPreisbereichBisEuro2 = new NcLabel();
            this.gbxPreisbereich3 = new NcGroupBox();
            this.hbtnPreisbereich3 = new NcHelpButton();
            this.cbxRundungsArt3 = new NcComboBox();
            this.lbRundenAuf3 = new NcLabel();
            this.lbPreisbereich3 = new NcLabel();
            this.cbxPreisErhoehungArt3 = new NcComboBox();
            this.etxtPreisBereichAb3 = new NcExtendedTextBox();
            this.etxtPreisErhoehung3 = new NcExtendedTextBox();
            this.lbPreisbereichBis3 = new NcLabel();
            this.lbPreiseErhoehen3 = new NcLabel();
            this.etxtPreisbereichBis3 = new NcExtendedTextBox();
            this.cbPreisbereichUnbegrenzt3 = new NcCheckBox();
            this.lbPreisbereichBisEuro3 = new NcLabel();
            this.gbxPreisbereich4 = new NcGroupBox();
            this.hbtnPreisbereich4 = new NcHelpButton();
            this.cbxRundungsArt4 = new NcComboBox();
            this.lbRundenAuf4 = new NcLabel();
            this.lbPreisbereich4 = new NcLabel();
            this.cbxPreisErhoehungArt4 = new NcComboBox();
            this.etxtPreisBereichAb4 = new NcExtendedTextBox();
            this.etxtPreisErhoehung4 = new NcExtendedTextBox();
            this.lbPreisbereichBis4 = new NcLabel();
            this.lbPreiseErhoehen4 = new NcLabel();
            this.etxtPreisbereichBis4 = new NcExtendedTextBox();
            this.cbPreisbereichUnbegrenzt4 = new NcCheckBox();
            this.lbPreisbereichBisEuro4 = new NcLabel();
            this.gbxPreisbereich5 = new NcGroupBox();
            this.hbtnPreisbereich5 = new NcHelpButton();
            this.cbxRundungsArt5 = new NcComboBox();
            this.lbRundenAuf5 = new NcLabel();
            this.lbPreisbereich5 = new NcLabel();
            this.cbxPreisErhoehungArt5 = new NcComboBox();
            this.etxtPreisBereichAb5 = new NcExtendedTextBox();
            this.etxtPreisErhoehung5 = new NcExtendedTextBox();
            this.lbPreisbereichBis5 = new NcLabel();
            this.lbPreiseErhoehen5 = new NcLabel();
            this.etxtPreisbereichBis5 = new NcExtendedTextBox();
            this.cbPreisbereichUnbegrenzt5 = new NcCheckBox();
            this.lbPreisbereichBisEuro5 = new NcLabel();
            this.hbtnProfilname = new NcHelpButton();
            this.pnlEinstellungen.SuspendLayout();
            this.gbxPreisProfile.SuspendLayout();
            this.gbxPreisbereich1.SuspendLayout();
            this.flpPreise.SuspendLayout();
            this.gbxEinstellungen.SuspendLayout();
            this.gbxPreisbereich2.SuspendLayout();
            this.gbxPreisbereich3.SuspendLayout();
            this.gbxPreisbereich4.SuspendLayout();
            this.gbxPreisbereich5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.flpPreise);
            this.pnlEinstellungen.Size = new Size(435, 665);
            // 
            // gbxPreisProfile
            // 
            this.gbxPreisProfile.Controls.Add(this.hbtnProfilname);
            this.gbxPreisProfile.Controls.Add(this.hbtnPreisProfile);
            this.gbxPreisProfile.Controls.Add(this.btnProfilUmbenennen);
            this.gbxPreisProfile.Controls.Add(this.btnProfilLoeschen);
            this.gbxPreisProfile.Controls.Add(this.btnProfilHinzufuegen);
            this.gbxPreisProfile.Controls.Add(this.txtProfilBezeichnung);
            this.gbxPreisProfile.Controls.Add(this.lbProfilName);
            this.gbxPreisProfile.Controls.Add(this.lbxPreisProfile);
            this.gbxPreisProfile.EmbeddedHelpIDs = null;
            this.gbxPreisProfile.HelpID = null;
            this.gbxPreisProfile.Location = new Point(3, 3);
            this.gbxPreisProfile.Name = "gbxPreisProfile";
            this.gbxPreisProfile.Size = new Size(422, 186);
            this.gbxPreisProfile.TabIndex = 31;
            this.gbxPreisProfile.TabStop = false;
            this.gbxPreisProfile.Text = "Preisprofile";
            // 
            // hbtnPreisProfile
            // 
            this.hbtnPreisProfile.Appearance = Appearance.Button;
            this.hbtnPreisProfile.AutoSize = true;
            this.hbtnPreisProfile.BackgroundImage = ((Image)(resources.GetObject("hbtnPreisProfile.BackgroundImage")));
            this.hbtnPreisProfile.BackgroundImageLayout = ImageLayout.Center;
            this.hbtnPreisProfile.EmbeddedHelpIDs = null;
            this.hbtnPreisProfile.FlatAppearance.BorderSize = 0;
            this.hbtnPreisProfile.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisProfile.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisProfile.FlatStyle = FlatStyle.Flat;
            this.hbtnPreisProfile.HelpID = null;
            this.hbtnPreisProfile.Location = new Point(396, 19);
            this.hbtnPreisProfile.Name = "hbtnPreisProfile";
            this.hbtnPreisProfile.OnlineHelpID = "8a26bd98-7aad-43b3-9889-e402083ee876";
            this.hbtnPreisProfile.Size = new Size(20, 20);
            this.hbtnPreisProfile.TabIndex = 128;
            this.hbtnPreisProfile.UseVisualStyleBackColor = true;
            // 
            // btnProfilUmbenennen
            // 
            this.btnProfilUmbenennen.EmbeddedHelpIDs = null;
            this.btnProfilUmbenennen.HelpID = null;
            this.btnProfilUmbenennen.Location = new Point(304, 77);
            this.btnProfilUmbenennen.Name = "btnProfilUmbenennen";
            this.btnProfilUmbenennen.Size = new Size(83, 23);
            this.btnProfilUmbenennen.TabIndex = 5;
            this.btnProfilUmbenennen.Text = "Umbenennen";
            this.btnProfilUmbenennen.UseVisualStyleBackColor = true;
            this.btnProfilUmbenennen.Click += new System.EventHandler(this.btnProfilUmbenennen_Click);
            // 
            // btnProfilLoeschen
            // 
            this.btnProfilLoeschen.EmbeddedHelpIDs = null;
            this.btnProfilLoeschen.HelpID = null;
            this.btnProfilLoeschen.Location = new Point(304, 48);
            this.btnProfilLoeschen.Name = "btnProfilLoeschen";
            this.btnProfilLoeschen.Size = new Size(83, 23);
            this.btnProfilLoeschen.TabIndex = 4;
            this.btnProfilLoeschen.Text = "Löschen";
            this.btnProfilLoeschen.UseVisualStyleBackColor = true;
            this.btnProfilLoeschen.Click += new System.EventHandler(this.btnProfilLoeschen_Click);
            // 
            // btnProfilHinzufuegen
            // 
            this.btnProfilHinzufuegen.EmbeddedHelpIDs = null;
            this.btnProfilHinzufuegen.HelpID = null;
            this.btnProfilHinzufuegen.Location = new Point(304, 19);
            this.btnProfilHinzufuegen.Name = "btnProfilHinzufuegen";
            this.btnProfilHinzufuegen.Size = new Size(83, 23);
            this.btnProfilHinzufuegen.TabIndex = 3;
            this.btnProfilHinzufuegen.Text = "Hinzufügen";
            this.btnProfilHinzufuegen.UseVisualStyleBackColor = true;
            this.btnProfilHinzufuegen.Click += new System.EventHandler(this.btnProfilHinzufuegen_Click);
            // 
            // txtProfilBezeichnung
            // 
            this.txtProfilBezeichnung.EmbeddedHelpIDs = null;
            this.txtProfilBezeichnung.HelpID = null;
            this.txtProfilBezeichnung.Location = new Point(71, 159);
            this.txtProfilBezeichnung.Name = "txtProfilBezeichnung";
            this.txtProfilBezeichnung.Size = new Size(227, 20);
            this.txtProfilBezeichnung.TabIndex = 2;
            // 
            // lbProfilName
            // 
            this.lbProfilName.AutoSize = true;
            this.lbProfilName.EmbeddedHelpIDs = null;
            this.lbProfilName.HelpID = null;
            this.lbProfilName.Location = new Point(6, 162);
            this.lbProfilName.Name = "lbProfilName";
            this.lbProfilName.Size = new Size(59, 13);
            this.lbProfilName.TabIndex = 1;
            this.lbProfilName.Text = "Profilname:";
            // 
            // lbxPreisProfile
            // 
            this.lbxPreisProfile.EmbeddedHelpIDs = null;
            this.lbxPreisProfile.FormattingEnabled = true;
            this.lbxPreisProfile.HelpID = null;
            this.lbxPreisProfile.Location = new Point(6, 19);
            this.lbxPreisProfile.Name = "lbxPreisProfile";
            this.lbxPreisProfile.Size = new Size(292, 134);
            this.lbxPreisProfile.TabIndex = 0;
            this.lbxPreisProfile.SelectedIndexChanged += new System.EventHandler(this.lbxPreisProfile_SelectedIndexChanged);
            // 
            // gbxPreisbereich1
            // 
            this.gbxPreisbereich1.Controls.Add(this.hbtnPreisbereich1);
            this.gbxPreisbereich1.Controls.Add(this.cbxRundungsArt1);
            this.gbxPreisbereich1.Controls.Add(this.lbRundenAuf1);
            this.gbxPreisbereich1.Controls.Add(this.lbPreisbereich1);
            this.gbxPreisbereich1.Controls.Add(this.cbxPreisErhoehungArt1);
            this.gbxPreisbereich1.Controls.Add(this.etxtPreisBereichAb1);
            this.gbxPreisbereich1.Controls.Add(this.etxtPreisErhoehung1);
            this.gbxPreisbereich1.Controls.Add(this.lbPreisbereichBis1);
            this.gbxPreisbereich1.Controls.Add(this.lbPreiseErhoehen1);
            this.gbxPreisbereich1.Controls.Add(this.etxtPreisbereichBis1);
            this.gbxPreisbereich1.Controls.Add(this.cbPreisbereichUnbegrenzt1);
            this.gbxPreisbereich1.Controls.Add(this.lbPreisbereichBisEuro1);
            this.gbxPreisbereich1.EmbeddedHelpIDs = null;
            this.gbxPreisbereich1.HelpID = null;
            this.gbxPreisbereich1.Location = new Point(3, 245);
            this.gbxPreisbereich1.Name = "gbxPreisbereich1";
            this.gbxPreisbereich1.Size = new Size(422, 77);
            this.gbxPreisbereich1.TabIndex = 32;
            this.gbxPreisbereich1.TabStop = false;
            this.gbxPreisbereich1.Text = "Preisbereich 1";
            // 
            // hbtnPreisbereich1
            // 
            this.hbtnPreisbereich1.Appearance = Appearance.Button;
            this.hbtnPreisbereich1.AutoSize = true;
            this.hbtnPreisbereich1.BackgroundImage = ((Image)(resources.GetObject("hbtnPreisbereich1.BackgroundImage")));
            this.hbtnPreisbereich1.BackgroundImageLayout = ImageLayout.Center;
            this.hbtnPreisbereich1.EmbeddedHelpIDs = null;
            this.hbtnPreisbereich1.FlatAppearance.BorderSize = 0;
            this.hbtnPreisbereich1.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich1.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich1.FlatStyle = FlatStyle.Flat;
            this.hbtnPreisbereich1.HelpID = null;
            this.hbtnPreisbereich1.Location = new Point(396, 18);
            this.hbtnPreisbereich1.Name = "hbtnPreisbereich1";
            this.hbtnPreisbereich1.OnlineHelpID = "dafb66e6-cceb-421c-9f7e-cb05458d4c41";
            this.hbtnPreisbereich1.Size = new Size(20, 20);
            this.hbtnPreisbereich1.TabIndex = 123;
            this.hbtnPreisbereich1.UseVisualStyleBackColor = true;
            // 
            // cbxRundungsArt1
            // 
            this.cbxRundungsArt1.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxRundungsArt1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxRundungsArt1.EmbeddedHelpIDs = null;
            this.cbxRundungsArt1.EnumTyp = null;
            this.cbxRundungsArt1.FormattingEnabled = true;
            this.cbxRundungsArt1.HelpID = null;
            this.cbxRundungsArt1.Location = new Point(270, 46);
            this.cbxRundungsArt1.Name = "cbxRundungsArt1";
            this.cbxRundungsArt1.Size = new Size(117, 21);
            this.cbxRundungsArt1.TabIndex = 10;
            // 
            // lbRundenAuf1
            // 
            this.lbRundenAuf1.AutoSize = true;
            this.lbRundenAuf1.EmbeddedHelpIDs = null;
            this.lbRundenAuf1.HelpID = null;
            this.lbRundenAuf1.Location = new Point(208, 49);
            this.lbRundenAuf1.Name = "lbRundenAuf1";
            this.lbRundenAuf1.Size = new Size(58, 13);
            this.lbRundenAuf1.TabIndex = 9;
            this.lbRundenAuf1.Text = "runden auf";
            // 
            // lbPreisbereich1
            // 
            this.lbPreisbereich1.AutoSize = true;
            this.lbPreisbereich1.EmbeddedHelpIDs = null;
            this.lbPreisbereich1.HelpID = null;
            this.lbPreisbereich1.Location = new Point(7, 22);
            this.lbPreisbereich1.Name = "lbPreisbereich1";
            this.lbPreisbereich1.Size = new Size(68, 13);
            this.lbPreisbereich1.TabIndex = 0;
            this.lbPreisbereich1.Text = "Preisbereich:";
            // 
            // cbxPreisErhoehungArt1
            // 
            this.cbxPreisErhoehungArt1.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxPreisErhoehungArt1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPreisErhoehungArt1.EmbeddedHelpIDs = null;
            this.cbxPreisErhoehungArt1.EnumTyp = null;
            this.cbxPreisErhoehungArt1.FormattingEnabled = true;
            this.cbxPreisErhoehungArt1.HelpID = null;
            this.cbxPreisErhoehungArt1.Location = new Point(170, 46);
            this.cbxPreisErhoehungArt1.Name = "cbxPreisErhoehungArt1";
            this.cbxPreisErhoehungArt1.Size = new Size(32, 21);
            this.cbxPreisErhoehungArt1.TabIndex = 8;
            // 
            // etxtPreisBereichAb1
            // 
            this.etxtPreisBereichAb1.EmbeddedHelpIDs = null;
            this.etxtPreisBereichAb1.HelpID = null;
            this.etxtPreisBereichAb1.Location = new Point(111, 19);
            this.etxtPreisBereichAb1.Nachkommastellen = 2;
            this.etxtPreisBereichAb1.Name = "etxtPreisBereichAb1";
            this.etxtPreisBereichAb1.NegativeZahlenErlaubt = false;
            this.etxtPreisBereichAb1.Size = new Size(53, 20);
            this.etxtPreisBereichAb1.TabIndex = 1;
            this.etxtPreisBereichAb1.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // etxtPreisErhoehung1
            // 
            this.etxtPreisErhoehung1.EmbeddedHelpIDs = null;
            this.etxtPreisErhoehung1.HelpID = null;
            this.etxtPreisErhoehung1.Location = new Point(111, 46);
            this.etxtPreisErhoehung1.Nachkommastellen = 2;
            this.etxtPreisErhoehung1.Name = "etxtPreisErhoehung1";
            this.etxtPreisErhoehung1.NegativeZahlenErlaubt = true;
            this.etxtPreisErhoehung1.Size = new Size(53, 20);
            this.etxtPreisErhoehung1.TabIndex = 7;
            this.etxtPreisErhoehung1.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // lbPreisbereichBis1
            // 
            this.lbPreisbereichBis1.AutoSize = true;
            this.lbPreisbereichBis1.EmbeddedHelpIDs = null;
            this.lbPreisbereichBis1.HelpID = null;
            this.lbPreisbereichBis1.Location = new Point(170, 22);
            this.lbPreisbereichBis1.Name = "lbPreisbereichBis1";
            this.lbPreisbereichBis1.Size = new Size(32, 13);
            this.lbPreisbereichBis1.TabIndex = 2;
            this.lbPreisbereichBis1.Text = "€  bis";
            // 
            // lbPreiseErhoehen1
            // 
            this.lbPreiseErhoehen1.AutoSize = true;
            this.lbPreiseErhoehen1.EmbeddedHelpIDs = null;
            this.lbPreiseErhoehen1.HelpID = null;
            this.lbPreiseErhoehen1.Location = new Point(7, 49);
            this.lbPreiseErhoehen1.Name = "lbPreiseErhoehen1";
            this.lbPreiseErhoehen1.Size = new Size(92, 13);
            this.lbPreiseErhoehen1.TabIndex = 6;
            this.lbPreiseErhoehen1.Text = "Preise ändern um:";
            // 
            // etxtPreisbereichBis1
            // 
            this.etxtPreisbereichBis1.EmbeddedHelpIDs = null;
            this.etxtPreisbereichBis1.HelpID = null;
            this.etxtPreisbereichBis1.Location = new Point(208, 19);
            this.etxtPreisbereichBis1.Nachkommastellen = 2;
            this.etxtPreisbereichBis1.Name = "etxtPreisbereichBis1";
            this.etxtPreisbereichBis1.NegativeZahlenErlaubt = false;
            this.etxtPreisbereichBis1.Size = new Size(53, 20);
            this.etxtPreisbereichBis1.TabIndex = 3;
            this.etxtPreisbereichBis1.TextBoxTyp = NeTextBoxTyp.Double;
            this.etxtPreisbereichBis1.Leave += new System.EventHandler(this.etxtPreisbereichBis_TextChanged);
            // 
            // cbPreisbereichUnbegrenzt1
            // 
            this.cbPreisbereichUnbegrenzt1.AutoSize = true;
            this.cbPreisbereichUnbegrenzt1.EmbeddedHelpIDs = null;
            this.cbPreisbereichUnbegrenzt1.HelpID = null;
            this.cbPreisbereichUnbegrenzt1.Location = new Point(297, 21);
            this.cbPreisbereichUnbegrenzt1.Name = "cbPreisbereichUnbegrenzt1";
            this.cbPreisbereichUnbegrenzt1.Size = new Size(79, 17);
            this.cbPreisbereichUnbegrenzt1.TabIndex = 5;
            this.cbPreisbereichUnbegrenzt1.Text = "unbegrenzt";
            this.cbPreisbereichUnbegrenzt1.UseVisualStyleBackColor = true;
            this.cbPreisbereichUnbegrenzt1.CheckedChanged += new System.EventHandler(this.cbPreisbereichUnbegrenzt_CheckedChanged);
            // 
            // lbPreisbereichBisEuro1
            // 
            this.lbPreisbereichBisEuro1.AutoSize = true;
            this.lbPreisbereichBisEuro1.EmbeddedHelpIDs = null;
            this.lbPreisbereichBisEuro1.HelpID = null;
            this.lbPreisbereichBisEuro1.Location = new Point(267, 22);
            this.lbPreisbereichBisEuro1.Name = "lbPreisbereichBisEuro1";
            this.lbPreisbereichBisEuro1.Size = new Size(13, 13);
            this.lbPreisbereichBisEuro1.TabIndex = 4;
            this.lbPreisbereichBisEuro1.Text = "€";
            // 
            // flpPreise
            // 
            this.flpPreise.Controls.Add(this.gbxPreisProfile);
            this.flpPreise.Controls.Add(this.gbxEinstellungen);
            this.flpPreise.Controls.Add(this.gbxPreisbereich1);
            this.flpPreise.Controls.Add(this.gbxPreisbereich2);
            this.flpPreise.Controls.Add(this.gbxPreisbereich3);
            this.flpPreise.Controls.Add(this.gbxPreisbereich4);
            this.flpPreise.Controls.Add(this.gbxPreisbereich5);
            this.flpPreise.Dock = DockStyle.Fill;
            this.flpPreise.EmbeddedHelpIDs = null;
            this.flpPreise.FlowDirection = FlowDirection.TopDown;
            this.flpPreise.HelpID = null;
            this.flpPreise.Location = new Point(0, 0);
            this.flpPreise.Name = "flpPreise";
            this.flpPreise.Size = new Size(435, 665);
            this.flpPreise.TabIndex = 33;
            // 
            // gbxEinstellungen
            // 
            this.gbxEinstellungen.Controls.Add(this.hbtnAufSonderpreiseAnwenden);
            this.gbxEinstellungen.Controls.Add(this.lbAufSonderpreiseAnwenden);
            this.gbxEinstellungen.Controls.Add(this.cbAufSonderpreiseAnwenden);
            this.gbxEinstellungen.EmbeddedHelpIDs = null;
            this.gbxEinstellungen.HelpID = null;
            this.gbxEinstellungen.Location = new Point(3, 195);
            this.gbxEinstellungen.Name = "gbxEinstellungen";
            this.gbxEinstellungen.Size = new Size(422, 44);
            this.gbxEinstellungen.TabIndex = 36;
            this.gbxEinstellungen.TabStop = false;
            this.gbxEinstellungen.Text = "Einstellungen";
            // 
            // hbtnAufSonderpreiseAnwenden
            // 
            this.hbtnAufSonderpreiseAnwenden.Appearance = Appearance.Button;
            this.hbtnAufSonderpreiseAnwenden.AutoSize = true;
            this.hbtnAufSonderpreiseAnwenden.BackgroundImage = ((Image)(resources.GetObject("hbtnAufSonderpreiseAnwenden.BackgroundImage")));
            this.hbtnAufSonderpreiseAnwenden.BackgroundImageLayout = ImageLayout.Center;
            this.hbtnAufSonderpreiseAnwenden.EmbeddedHelpIDs = null;
            this.hbtnAufSonderpreiseAnwenden.FlatAppearance.BorderSize = 0;
            this.hbtnAufSonderpreiseAnwenden.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnAufSonderpreiseAnwenden.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnAufSonderpreiseAnwenden.FlatStyle = FlatStyle.Flat;
            this.hbtnAufSonderpreiseAnwenden.HelpID = null;
            this.hbtnAufSonderpreiseAnwenden.Location = new Point(396, 16);
            this.hbtnAufSonderpreiseAnwenden.Name = "hbtnAufSonderpreiseAnwenden";
            this.hbtnAufSonderpreiseAnwenden.OnlineHelpID = "572bc66e-bedb-4502-b3d8-9fe5fde050ee";
            this.hbtnAufSonderpreiseAnwenden.Size = new Size(20, 20);
            this.hbtnAufSonderpreiseAnwenden.TabIndex = 122;
            this.hbtnAufSonderpreiseAnwenden.UseVisualStyleBackColor = true;
            // 
            // lbAufSonderpreiseAnwenden
            // 
            this.lbAufSonderpreiseAnwenden.AutoSize = true;
            this.lbAufSonderpreiseAnwenden.EmbeddedHelpIDs = null;
            this.lbAufSonderpreiseAnwenden.HelpID = null;
            this.lbAufSonderpreiseAnwenden.Location = new Point(7, 20);
            this.lbAufSonderpreiseAnwenden.Name = "lbAufSonderpreiseAnwenden";
            this.lbAufSonderpreiseAnwenden.Size = new Size(144, 13);
            this.lbAufSonderpreiseAnwenden.TabIndex = 1;
            this.lbAufSonderpreiseAnwenden.Text = "Auf Sonderpreise anwenden:";
            // 
            // cbAufSonderpreiseAnwenden
            // 
            this.cbAufSonderpreiseAnwenden.AutoSize = true;
            this.cbAufSonderpreiseAnwenden.EmbeddedHelpIDs = null;
            this.cbAufSonderpreiseAnwenden.HelpID = null;
            this.cbAufSonderpreiseAnwenden.Location = new Point(170, 20);
            this.cbAufSonderpreiseAnwenden.Name = "cbAufSonderpreiseAnwenden";
            this.cbAufSonderpreiseAnwenden.Size = new Size(15, 14);
            this.cbAufSonderpreiseAnwenden.TabIndex = 0;
            this.cbAufSonderpreiseAnwenden.UseVisualStyleBackColor = true;
            // 
            // gbxPreisbereich2
            // 
            this.gbxPreisbereich2.Controls.Add(this.hbtnPreisbereich2);
            this.gbxPreisbereich2.Controls.Add(this.cbxRundungsArt2);
            this.gbxPreisbereich2.Controls.Add(this.lbRundenAuf2);
            this.gbxPreisbereich2.Controls.Add(this.lbPreisbereich2);
            this.gbxPreisbereich2.Controls.Add(this.cbxPreisErhoehungArt2);
            this.gbxPreisbereich2.Controls.Add(this.etxtPreisBereichAb2);
            this.gbxPreisbereich2.Controls.Add(this.etxtPreisErhoehung2);
            this.gbxPreisbereich2.Controls.Add(this.lbPreisbereichBis2);
            this.gbxPreisbereich2.Controls.Add(this.lbPreiseErhoehen2);
            this.gbxPreisbereich2.Controls.Add(this.etxtPreisbereichBis2);
            this.gbxPreisbereich2.Controls.Add(this.cbPreisbereichUnbegrenzt2);
            this.gbxPreisbereich2.Controls.Add(this.lbPreisbereichBisEuro2);
            this.gbxPreisbereich2.EmbeddedHelpIDs = null;
            this.gbxPreisbereich2.HelpID = null;
            this.gbxPreisbereich2.Location = new Point(3, 328);
            this.gbxPreisbereich2.Name = "gbxPreisbereich2";
            this.gbxPreisbereich2.Size = new Size(422, 77);
            this.gbxPreisbereich2.TabIndex = 33;
            this.gbxPreisbereich2.TabStop = false;
            this.gbxPreisbereich2.Text = "Preisbereich 2";
            // 
            // hbtnPreisbereich2
            // 
            this.hbtnPreisbereich2.Appearance = Appearance.Button;
            this.hbtnPreisbereich2.AutoSize = true;
            this.hbtnPreisbereich2.BackgroundImage = ((Image)(resources.GetObject("hbtnPreisbereich2.BackgroundImage")));
            this.hbtnPreisbereich2.BackgroundImageLayout = ImageLayout.Center;
            this.hbtnPreisbereich2.EmbeddedHelpIDs = null;
            this.hbtnPreisbereich2.FlatAppearance.BorderSize = 0;
            this.hbtnPreisbereich2.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich2.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich2.FlatStyle = FlatStyle.Flat;
            this.hbtnPreisbereich2.HelpID = null;
            this.hbtnPreisbereich2.Location = new Point(396, 18);
            this.hbtnPreisbereich2.Name = "hbtnPreisbereich2";
            this.hbtnPreisbereich2.OnlineHelpID = "03a6a37e-f2b0-48ea-a49e-5d4cfde257ec";
            this.hbtnPreisbereich2.Size = new Size(20, 20);
            this.hbtnPreisbereich2.TabIndex = 124;
            this.hbtnPreisbereich2.UseVisualStyleBackColor = true;
            // 
            // cbxRundungsArt2
            // 
            this.cbxRundungsArt2.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxRundungsArt2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxRundungsArt2.EmbeddedHelpIDs = null;
            this.cbxRundungsArt2.EnumTyp = null;
            this.cbxRundungsArt2.FormattingEnabled = true;
            this.cbxRundungsArt2.HelpID = null;
            this.cbxRundungsArt2.Location = new Point(270, 46);
            this.cbxRundungsArt2.Name = "cbxRundungsArt2";
            this.cbxRundungsArt2.Size = new Size(117, 21);
            this.cbxRundungsArt2.TabIndex = 10;
            // 
            // lbRundenAuf2
            // 
            this.lbRundenAuf2.AutoSize = true;
            this.lbRundenAuf2.EmbeddedHelpIDs = null;
            this.lbRundenAuf2.HelpID = null;
            this.lbRundenAuf2.Location = new Point(208, 49);
            this.lbRundenAuf2.Name = "lbRundenAuf2";
            this.lbRundenAuf2.Size = new Size(58, 13);
            this.lbRundenAuf2.TabIndex = 9;
            this.lbRundenAuf2.Text = "runden auf";
            // 
            // lbPreisbereich2
            // 
            this.lbPreisbereich2.AutoSize = true;
            this.lbPreisbereich2.EmbeddedHelpIDs = null;
            this.lbPreisbereich2.HelpID = null;
            this.lbPreisbereich2.Location = new Point(7, 22);
            this.lbPreisbereich2.Name = "lbPreisbereich2";
            this.lbPreisbereich2.Size = new Size(68, 13);
            this.lbPreisbereich2.TabIndex = 0;
            this.lbPreisbereich2.Text = "Preisbereich:";
            // 
            // cbxPreisErhoehungArt2
            // 
            this.cbxPreisErhoehungArt2.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxPreisErhoehungArt2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPreisErhoehungArt2.EmbeddedHelpIDs = null;
            this.cbxPreisErhoehungArt2.EnumTyp = null;
            this.cbxPreisErhoehungArt2.FormattingEnabled = true;
            this.cbxPreisErhoehungArt2.HelpID = null;
            this.cbxPreisErhoehungArt2.Location = new Point(170, 46);
            this.cbxPreisErhoehungArt2.Name = "cbxPreisErhoehungArt2";
            this.cbxPreisErhoehungArt2.Size = new Size(32, 21);
            this.cbxPreisErhoehungArt2.TabIndex = 8;
            // 
            // etxtPreisBereichAb2
            // 
            this.etxtPreisBereichAb2.EmbeddedHelpIDs = null;
            this.etxtPreisBereichAb2.Enabled = false;
            this.etxtPreisBereichAb2.HelpID = null;
            this.etxtPreisBereichAb2.Location = new Point(111, 19);
            this.etxtPreisBereichAb2.Nachkommastellen = 2;
            this.etxtPreisBereichAb2.Name = "etxtPreisBereichAb2";
            this.etxtPreisBereichAb2.NegativeZahlenErlaubt = false;
            this.etxtPreisBereichAb2.Size = new Size(53, 20);
            this.etxtPreisBereichAb2.TabIndex = 1;
            this.etxtPreisBereichAb2.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // etxtPreisErhoehung2
            // 
            this.etxtPreisErhoehung2.EmbeddedHelpIDs = null;
            this.etxtPreisErhoehung2.HelpID = null;
            this.etxtPreisErhoehung2.Location = new Point(111, 46);
            this.etxtPreisErhoehung2.Nachkommastellen = 2;
            this.etxtPreisErhoehung2.Name = "etxtPreisErhoehung2";
            this.etxtPreisErhoehung2.NegativeZahlenErlaubt = true;
            this.etxtPreisErhoehung2.Size = new Size(53, 20);
            this.etxtPreisErhoehung2.TabIndex = 7;
            this.etxtPreisErhoehung2.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // lbPreisbereichBis2
            // 
            this.lbPreisbereichBis2.AutoSize = true;
            this.lbPreisbereichBis2.EmbeddedHelpIDs = null;
            this.lbPreisbereichBis2.HelpID = null;
            this.lbPreisbereichBis2.Location = new Point(170, 22);
            this.lbPreisbereichBis2.Name = "lbPreisbereichBis2";
            this.lbPreisbereichBis2.Size = new Size(32, 13);
            this.lbPreisbereichBis2.TabIndex = 2;
            this.lbPreisbereichBis2.Text = "€  bis";
            // 
            // lbPreiseErhoehen2
            // 
            this.lbPreiseErhoehen2.AutoSize = true;
            this.lbPreiseErhoehen2.EmbeddedHelpIDs = null;
            this.lbPreiseErhoehen2.HelpID = null;
            this.lbPreiseErhoehen2.Location = new Point(7, 49);
            this.lbPreiseErhoehen2.Name = "lbPreiseErhoehen2";
            this.lbPreiseErhoehen2.Size = new Size(92, 13);
            this.lbPreiseErhoehen2.TabIndex = 6;
            this.lbPreiseErhoehen2.Text = "Preise ändern um:";
            // 
            // etxtPreisbereichBis2
            // 
            this.etxtPreisbereichBis2.EmbeddedHelpIDs = null;
            this.etxtPreisbereichBis2.HelpID = null;
            this.etxtPreisbereichBis2.Location = new Point(208, 19);
            this.etxtPreisbereichBis2.Nachkommastellen = 2;
            this.etxtPreisbereichBis2.Name = "etxtPreisbereichBis2";
            this.etxtPreisbereichBis2.NegativeZahlenErlaubt = false;
            this.etxtPreisbereichBis2.Size = new Size(53, 20);
            this.etxtPreisbereichBis2.TabIndex = 3;
            this.etxtPreisbereichBis2.TextBoxTyp = NeTextBoxTyp.Double;
            this.etxtPreisbereichBis2.Leave += new System.EventHandler(this.etxtPreisbereichBis_TextChanged);
            // 
            // cbPreisbereichUnbegrenzt2
            // 
            this.cbPreisbereichUnbegrenzt2.AutoSize = true;
            this.cbPreisbereichUnbegrenzt2.EmbeddedHelpIDs = null;
            this.cbPreisbereichUnbegrenzt2.HelpID = null;
            this.cbPreisbereichUnbegrenzt2.Location = new Point(297, 21);
            this.cbPreisbereichUnbegrenzt2.Name = "cbPreisbereichUnbegrenzt2";
            this.cbPreisbereichUnbegrenzt2.Size = new Size(79, 17);
            this.cbPreisbereichUnbegrenzt2.TabIndex = 5;
            this.cbPreisbereichUnbegrenzt2.Text = "unbegrenzt";
            this.cbPreisbereichUnbegrenzt2.UseVisualStyleBackColor = true;
            this.cbPreisbereichUnbegrenzt2.CheckedChanged += new System.EventHandler(this.cbPreisbereichUnbegrenzt_CheckedChanged);
            // 
            // lbPreisbereichBisEuro2
            // 
            this.lbPreisbereichBisEuro2.AutoSize = true;
            this.lbPreisbereichBisEuro2.EmbeddedHelpIDs = null;
            this.lbPreisbereichBisEuro2.HelpID = null;
            this.lbPreisbereichBisEuro2.Location = new Point(267, 22);
            this.lbPreisbereichBisEuro2.Name = "lbPreisbereichBisEuro2";
            this.lbPreisbereichBisEuro2.Size = new Size(13, 13);
            this.lbPreisbereichBisEuro2.TabIndex = 4;
            this.lbPreisbereichBisEuro2.Text = "€";
            // 
            // gbxPreisbereich3
            // 
            this.gbxPreisbereich3.Controls.Add(this.hbtnPreisbereich3);
            this.gbxPreisbereich3.Controls.Add(this.cbxRundungsArt3);
            this.gbxPreisbereich3.Controls.Add(this.lbRundenAuf3);
            this.gbxPreisbereich3.Controls.Add(this.lbPreisbereich3);
            this.gbxPreisbereich3.Controls.Add(this.cbxPreisErhoehungArt3);
            this.gbxPreisbereich3.Controls.Add(this.etxtPreisBereichAb3);
            this.gbxPreisbereich3.Controls.Add(this.etxtPreisErhoehung3);
            this.gbxPreisbereich3.Controls.Add(this.lbPreisbereichBis3);
            this.gbxPreisbereich3.Controls.Add(this.lbPreiseErhoehen3);
            this.gbxPreisbereich3.Controls.Add(this.etxtPreisbereichBis3);
            this.gbxPreisbereich3.Controls.Add(this.cbPreisbereichUnbegrenzt3);
            this.gbxPreisbereich3.Controls.Add(this.lbPreisbereichBisEuro3);
            this.gbxPreisbereich3.EmbeddedHelpIDs = null;
            this.gbxPreisbereich3.HelpID = null;
            this.gbxPreisbereich3.Location = new Point(3, 411);
            this.gbxPreisbereich3.Name = "gbxPreisbereich3";
            this.gbxPreisbereich3.Size = new Size(422, 77);
            this.gbxPreisbereich3.TabIndex = 34;
            this.gbxPreisbereich3.TabStop = false;
            this.gbxPreisbereich3.Text = "Preisbereich 3";
            // 
            // hbtnPreisbereich3
            // 
            this.hbtnPreisbereich3.Appearance = Appearance.Button;
            this.hbtnPreisbereich3.AutoSize = true;
            this.hbtnPreisbereich3.BackgroundImage = ((Image)(resources.GetObject("hbtnPreisbereich3.BackgroundImage")));
            this.hbtnPreisbereich3.BackgroundImageLayout = ImageLayout.Center;
            this.hbtnPreisbereich3.EmbeddedHelpIDs = null;
            this.hbtnPreisbereich3.FlatAppearance.BorderSize = 0;
            this.hbtnPreisbereich3.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich3.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich3.FlatStyle = FlatStyle.Flat;
            this.hbtnPreisbereich3.HelpID = null;
            this.hbtnPreisbereich3.Location = new Point(396, 18);
            this.hbtnPreisbereich3.Name = "hbtnPreisbereich3";
            this.hbtnPreisbereich3.OnlineHelpID = "859222d1-4f37-4b23-9473-89f8826c86ff";
            this.hbtnPreisbereich3.Size = new Size(20, 20);
            this.hbtnPreisbereich3.TabIndex = 125;
            this.hbtnPreisbereich3.UseVisualStyleBackColor = true;
            // 
            // cbxRundungsArt3
            // 
            this.cbxRundungsArt3.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxRundungsArt3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxRundungsArt3.EmbeddedHelpIDs = null;
            this.cbxRundungsArt3.EnumTyp = null;
            this.cbxRundungsArt3.FormattingEnabled = true;
            this.cbxRundungsArt3.HelpID = null;
            this.cbxRundungsArt3.Location = new Point(270, 46);
            this.cbxRundungsArt3.Name = "cbxRundungsArt3";
            this.cbxRundungsArt3.Size = new Size(117, 21);
            this.cbxRundungsArt3.TabIndex = 10;
            // 
            // lbRundenAuf3
            // 
            this.lbRundenAuf3.AutoSize = true;
            this.lbRundenAuf3.EmbeddedHelpIDs = null;
            this.lbRundenAuf3.HelpID = null;
            this.lbRundenAuf3.Location = new Point(208, 49);
            this.lbRundenAuf3.Name = "lbRundenAuf3";
            this.lbRundenAuf3.Size = new Size(58, 13);
            this.lbRundenAuf3.TabIndex = 9;
            this.lbRundenAuf3.Text = "runden auf";
            // 
            // lbPreisbereich3
            // 
            this.lbPreisbereich3.AutoSize = true;
            this.lbPreisbereich3.EmbeddedHelpIDs = null;
            this.lbPreisbereich3.HelpID = null;
            this.lbPreisbereich3.Location = new Point(7, 22);
            this.lbPreisbereich3.Name = "lbPreisbereich3";
            this.lbPreisbereich3.Size = new Size(68, 13);
            this.lbPreisbereich3.TabIndex = 0;
            this.lbPreisbereich3.Text = "Preisbereich:";
            // 
            // cbxPreisErhoehungArt3
            // 
            this.cbxPreisErhoehungArt3.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxPreisErhoehungArt3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPreisErhoehungArt3.EmbeddedHelpIDs = null;
            this.cbxPreisErhoehungArt3.EnumTyp = null;
            this.cbxPreisErhoehungArt3.FormattingEnabled = true;
            this.cbxPreisErhoehungArt3.HelpID = null;
            this.cbxPreisErhoehungArt3.Location = new Point(170, 46);
            this.cbxPreisErhoehungArt3.Name = "cbxPreisErhoehungArt3";
            this.cbxPreisErhoehungArt3.Size = new Size(32, 21);
            this.cbxPreisErhoehungArt3.TabIndex = 8;
            // 
            // etxtPreisBereichAb3
            // 
            this.etxtPreisBereichAb3.EmbeddedHelpIDs = null;
            this.etxtPreisBereichAb3.Enabled = false;
            this.etxtPreisBereichAb3.HelpID = null;
            this.etxtPreisBereichAb3.Location = new Point(111, 19);
            this.etxtPreisBereichAb3.Nachkommastellen = 2;
            this.etxtPreisBereichAb3.Name = "etxtPreisBereichAb3";
            this.etxtPreisBereichAb3.NegativeZahlenErlaubt = false;
            this.etxtPreisBereichAb3.Size = new Size(53, 20);
            this.etxtPreisBereichAb3.TabIndex = 1;
            this.etxtPreisBereichAb3.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // etxtPreisErhoehung3
            // 
            this.etxtPreisErhoehung3.EmbeddedHelpIDs = null;
            this.etxtPreisErhoehung3.HelpID = null;
            this.etxtPreisErhoehung3.Location = new Point(111, 46);
            this.etxtPreisErhoehung3.Nachkommastellen = 2;
            this.etxtPreisErhoehung3.Name = "etxtPreisErhoehung3";
            this.etxtPreisErhoehung3.NegativeZahlenErlaubt = true;
            this.etxtPreisErhoehung3.Size = new Size(53, 20);
            this.etxtPreisErhoehung3.TabIndex = 7;
            this.etxtPreisErhoehung3.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // lbPreisbereichBis3
            // 
            this.lbPreisbereichBis3.AutoSize = true;
            this.lbPreisbereichBis3.EmbeddedHelpIDs = null;
            this.lbPreisbereichBis3.HelpID = null;
            this.lbPreisbereichBis3.Location = new Point(170, 22);
            this.lbPreisbereichBis3.Name = "lbPreisbereichBis3";
            this.lbPreisbereichBis3.Size = new Size(32, 13);
            this.lbPreisbereichBis3.TabIndex = 2;
            this.lbPreisbereichBis3.Text = "€  bis";
            // 
            // lbPreiseErhoehen3
            // 
            this.lbPreiseErhoehen3.AutoSize = true;
            this.lbPreiseErhoehen3.EmbeddedHelpIDs = null;
            this.lbPreiseErhoehen3.HelpID = null;
            this.lbPreiseErhoehen3.Location = new Point(7, 49);
            this.lbPreiseErhoehen3.Name = "lbPreiseErhoehen3";
            this.lbPreiseErhoehen3.Size = new Size(92, 13);
            this.lbPreiseErhoehen3.TabIndex = 6;
            this.lbPreiseErhoehen3.Text = "Preise ändern um:";
            // 
            // etxtPreisbereichBis3
            // 
            this.etxtPreisbereichBis3.EmbeddedHelpIDs = null;
            this.etxtPreisbereichBis3.HelpID = null;
            this.etxtPreisbereichBis3.Location = new Point(208, 19);
            this.etxtPreisbereichBis3.Nachkommastellen = 2;
            this.etxtPreisbereichBis3.Name = "etxtPreisbereichBis3";
            this.etxtPreisbereichBis3.NegativeZahlenErlaubt = false;
            this.etxtPreisbereichBis3.Size = new Size(53, 20);
            this.etxtPreisbereichBis3.TabIndex = 3;
            this.etxtPreisbereichBis3.TextBoxTyp = NeTextBoxTyp.Double;
            this.etxtPreisbereichBis3.Leave += new System.EventHandler(this.etxtPreisbereichBis_TextChanged);
            // 
            // cbPreisbereichUnbegrenzt3
            // 
            this.cbPreisbereichUnbegrenzt3.AutoSize = true;
            this.cbPreisbereichUnbegrenzt3.EmbeddedHelpIDs = null;
            this.cbPreisbereichUnbegrenzt3.HelpID = null;
            this.cbPreisbereichUnbegrenzt3.Location = new Point(297, 21);
            this.cbPreisbereichUnbegrenzt3.Name = "cbPreisbereichUnbegrenzt3";
            this.cbPreisbereichUnbegrenzt3.Size = new Size(79, 17);
            this.cbPreisbereichUnbegrenzt3.TabIndex = 5;
            this.cbPreisbereichUnbegrenzt3.Text = "unbegrenzt";
            this.cbPreisbereichUnbegrenzt3.UseVisualStyleBackColor = true;
            this.cbPreisbereichUnbegrenzt3.CheckedChanged += new System.EventHandler(this.cbPreisbereichUnbegrenzt_CheckedChanged);
            // 
            // lbPreisbereichBisEuro3
            // 
            this.lbPreisbereichBisEuro3.AutoSize = true;
            this.lbPreisbereichBisEuro3.EmbeddedHelpIDs = null;
            this.lbPreisbereichBisEuro3.HelpID = null;
            this.lbPreisbereichBisEuro3.Location = new Point(267, 22);
            this.lbPreisbereichBisEuro3.Name = "lbPreisbereichBisEuro3";
            this.lbPreisbereichBisEuro3.Size = new Size(13, 13);
            this.lbPreisbereichBisEuro3.TabIndex = 4;
            this.lbPreisbereichBisEuro3.Text = "€";
            // 
            // gbxPreisbereich4
            // 
            this.gbxPreisbereich4.Controls.Add(this.hbtnPreisbereich4);
            this.gbxPreisbereich4.Controls.Add(this.cbxRundungsArt4);
            this.gbxPreisbereich4.Controls.Add(this.lbRundenAuf4);
            this.gbxPreisbereich4.Controls.Add(this.lbPreisbereich4);
            this.gbxPreisbereich4.Controls.Add(this.cbxPreisErhoehungArt4);
            this.gbxPreisbereich4.Controls.Add(this.etxtPreisBereichAb4);
            this.gbxPreisbereich4.Controls.Add(this.etxtPreisErhoehung4);
            this.gbxPreisbereich4.Controls.Add(this.lbPreisbereichBis4);
            this.gbxPreisbereich4.Controls.Add(this.lbPreiseErhoehen4);
            this.gbxPreisbereich4.Controls.Add(this.etxtPreisbereichBis4);
            this.gbxPreisbereich4.Controls.Add(this.cbPreisbereichUnbegrenzt4);
            this.gbxPreisbereich4.Controls.Add(this.lbPreisbereichBisEuro4);
            this.gbxPreisbereich4.EmbeddedHelpIDs = null;
            this.gbxPreisbereich4.HelpID = null;
            this.gbxPreisbereich4.Location = new Point(3, 494);
            this.gbxPreisbereich4.Name = "gbxPreisbereich4";
            this.gbxPreisbereich4.Size = new Size(422, 77);
            this.gbxPreisbereich4.TabIndex = 35;
            this.gbxPreisbereich4.TabStop = false;
            this.gbxPreisbereich4.Text = "Preisbereich 4";
            // 
            // hbtnPreisbereich4
            // 
            this.hbtnPreisbereich4.Appearance = Appearance.Button;
            this.hbtnPreisbereich4.AutoSize = true;
            this.hbtnPreisbereich4.BackgroundImage = ((Image)(resources.GetObject("hbtnPreisbereich4.BackgroundImage")));
            this.hbtnPreisbereich4.BackgroundImageLayout = ImageLayout.Center;
            this.hbtnPreisbereich4.EmbeddedHelpIDs = null;
            this.hbtnPreisbereich4.FlatAppearance.BorderSize = 0;
            this.hbtnPreisbereich4.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich4.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich4.FlatStyle = FlatStyle.Flat;
            this.hbtnPreisbereich4.HelpID = null;
            this.hbtnPreisbereich4.Location = new Point(396, 18);
            this.hbtnPreisbereich4.Name = "hbtnPreisbereich4";
            this.hbtnPreisbereich4.OnlineHelpID = "18bac97a-67fe-4366-bdbf-5461f10191d0";
            this.hbtnPreisbereich4.Size = new Size(20, 20);
            this.hbtnPreisbereich4.TabIndex = 126;
            this.hbtnPreisbereich4.UseVisualStyleBackColor = true;
            // 
            // cbxRundungsArt4
            // 
            this.cbxRundungsArt4.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxRundungsArt4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxRundungsArt4.EmbeddedHelpIDs = null;
            this.cbxRundungsArt4.EnumTyp = null;
            this.cbxRundungsArt4.FormattingEnabled = true;
            this.cbxRundungsArt4.HelpID = null;
            this.cbxRundungsArt4.Location = new Point(270, 46);
            this.cbxRundungsArt4.Name = "cbxRundungsArt4";
            this.cbxRundungsArt4.Size = new Size(117, 21);
            this.cbxRundungsArt4.TabIndex = 10;
            // 
            // lbRundenAuf4
            // 
            this.lbRundenAuf4.AutoSize = true;
            this.lbRundenAuf4.EmbeddedHelpIDs = null;
            this.lbRundenAuf4.HelpID = null;
            this.lbRundenAuf4.Location = new Point(208, 49);
            this.lbRundenAuf4.Name = "lbRundenAuf4";
            this.lbRundenAuf4.Size = new Size(58, 13);
            this.lbRundenAuf4.TabIndex = 9;
            this.lbRundenAuf4.Text = "runden auf";
            // 
            // lbPreisbereich4
            // 
            this.lbPreisbereich4.AutoSize = true;
            this.lbPreisbereich4.EmbeddedHelpIDs = null;
            this.lbPreisbereich4.HelpID = null;
            this.lbPreisbereich4.Location = new Point(7, 22);
            this.lbPreisbereich4.Name = "lbPreisbereich4";
            this.lbPreisbereich4.Size = new Size(68, 13);
            this.lbPreisbereich4.TabIndex = 0;
            this.lbPreisbereich4.Text = "Preisbereich:";
            // 
            // cbxPreisErhoehungArt4
            // 
            this.cbxPreisErhoehungArt4.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxPreisErhoehungArt4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPreisErhoehungArt4.EmbeddedHelpIDs = null;
            this.cbxPreisErhoehungArt4.EnumTyp = null;
            this.cbxPreisErhoehungArt4.FormattingEnabled = true;
            this.cbxPreisErhoehungArt4.HelpID = null;
            this.cbxPreisErhoehungArt4.Location = new Point(170, 46);
            this.cbxPreisErhoehungArt4.Name = "cbxPreisErhoehungArt4";
            this.cbxPreisErhoehungArt4.Size = new Size(32, 21);
            this.cbxPreisErhoehungArt4.TabIndex = 8;
            // 
            // etxtPreisBereichAb4
            // 
            this.etxtPreisBereichAb4.EmbeddedHelpIDs = null;
            this.etxtPreisBereichAb4.Enabled = false;
            this.etxtPreisBereichAb4.HelpID = null;
            this.etxtPreisBereichAb4.Location = new Point(111, 19);
            this.etxtPreisBereichAb4.Nachkommastellen = 2;
            this.etxtPreisBereichAb4.Name = "etxtPreisBereichAb4";
            this.etxtPreisBereichAb4.NegativeZahlenErlaubt = false;
            this.etxtPreisBereichAb4.Size = new Size(53, 20);
            this.etxtPreisBereichAb4.TabIndex = 1;
            this.etxtPreisBereichAb4.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // etxtPreisErhoehung4
            // 
            this.etxtPreisErhoehung4.EmbeddedHelpIDs = null;
            this.etxtPreisErhoehung4.HelpID = null;
            this.etxtPreisErhoehung4.Location = new Point(111, 46);
            this.etxtPreisErhoehung4.Nachkommastellen = 2;
            this.etxtPreisErhoehung4.Name = "etxtPreisErhoehung4";
            this.etxtPreisErhoehung4.NegativeZahlenErlaubt = true;
            this.etxtPreisErhoehung4.Size = new Size(53, 20);
            this.etxtPreisErhoehung4.TabIndex = 7;
            this.etxtPreisErhoehung4.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // lbPreisbereichBis4
            // 
            this.lbPreisbereichBis4.AutoSize = true;
            this.lbPreisbereichBis4.EmbeddedHelpIDs = null;
            this.lbPreisbereichBis4.HelpID = null;
            this.lbPreisbereichBis4.Location = new Point(170, 22);
            this.lbPreisbereichBis4.Name = "lbPreisbereichBis4";
            this.lbPreisbereichBis4.Size = new Size(32, 13);
            this.lbPreisbereichBis4.TabIndex = 2;
            this.lbPreisbereichBis4.Text = "€  bis";
            // 
            // lbPreiseErhoehen4
            // 
            this.lbPreiseErhoehen4.AutoSize = true;
            this.lbPreiseErhoehen4.EmbeddedHelpIDs = null;
            this.lbPreiseErhoehen4.HelpID = null;
            this.lbPreiseErhoehen4.Location = new Point(7, 49);
            this.lbPreiseErhoehen4.Name = "lbPreiseErhoehen4";
            this.lbPreiseErhoehen4.Size = new Size(92, 13);
            this.lbPreiseErhoehen4.TabIndex = 6;
            this.lbPreiseErhoehen4.Text = "Preise ändern um:";
            // 
            // etxtPreisbereichBis4
            // 
            this.etxtPreisbereichBis4.EmbeddedHelpIDs = null;
            this.etxtPreisbereichBis4.HelpID = null;
            this.etxtPreisbereichBis4.Location = new Point(208, 19);
            this.etxtPreisbereichBis4.Nachkommastellen = 2;
            this.etxtPreisbereichBis4.Name = "etxtPreisbereichBis4";
            this.etxtPreisbereichBis4.NegativeZahlenErlaubt = false;
            this.etxtPreisbereichBis4.Size = new Size(53, 20);
            this.etxtPreisbereichBis4.TabIndex = 3;
            this.etxtPreisbereichBis4.TextBoxTyp = NeTextBoxTyp.Double;
            this.etxtPreisbereichBis4.Leave += new System.EventHandler(this.etxtPreisbereichBis_TextChanged);
            // 
            // cbPreisbereichUnbegrenzt4
            // 
            this.cbPreisbereichUnbegrenzt4.AutoSize = true;
            this.cbPreisbereichUnbegrenzt4.EmbeddedHelpIDs = null;
            this.cbPreisbereichUnbegrenzt4.HelpID = null;
            this.cbPreisbereichUnbegrenzt4.Location = new Point(297, 21);
            this.cbPreisbereichUnbegrenzt4.Name = "cbPreisbereichUnbegrenzt4";
            this.cbPreisbereichUnbegrenzt4.Size = new Size(79, 17);
            this.cbPreisbereichUnbegrenzt4.TabIndex = 5;
            this.cbPreisbereichUnbegrenzt4.Text = "unbegrenzt";
            this.cbPreisbereichUnbegrenzt4.UseVisualStyleBackColor = true;
            this.cbPreisbereichUnbegrenzt4.CheckedChanged += new System.EventHandler(this.cbPreisbereichUnbegrenzt_CheckedChanged);
            // 
            // lbPreisbereichBisEuro4
            // 
            this.lbPreisbereichBisEuro4.AutoSize = true;
            this.lbPreisbereichBisEuro4.EmbeddedHelpIDs = null;
            this.lbPreisbereichBisEuro4.HelpID = null;
            this.lbPreisbereichBisEuro4.Location = new Point(267, 22);
            this.lbPreisbereichBisEuro4.Name = "lbPreisbereichBisEuro4";
            this.lbPreisbereichBisEuro4.Size = new Size(13, 13);
            this.lbPreisbereichBisEuro4.TabIndex = 4;
            this.lbPreisbereichBisEuro4.Text = "€";
            // 
            // gbxPreisbereich5
            // 
            this.gbxPreisbereich5.Controls.Add(this.hbtnPreisbereich5);
            this.gbxPreisbereich5.Controls.Add(this.cbxRundungsArt5);
            this.gbxPreisbereich5.Controls.Add(this.lbRundenAuf5);
            this.gbxPreisbereich5.Controls.Add(this.lbPreisbereich5);
            this.gbxPreisbereich5.Controls.Add(this.cbxPreisErhoehungArt5);
            this.gbxPreisbereich5.Controls.Add(this.etxtPreisBereichAb5);
            this.gbxPreisbereich5.Controls.Add(this.etxtPreisErhoehung5);
            this.gbxPreisbereich5.Controls.Add(this.lbPreisbereichBis5);
            this.gbxPreisbereich5.Controls.Add(this.lbPreiseErhoehen5);
            this.gbxPreisbereich5.Controls.Add(this.etxtPreisbereichBis5);
            this.gbxPreisbereich5.Controls.Add(this.cbPreisbereichUnbegrenzt5);
            this.gbxPreisbereich5.Controls.Add(this.lbPreisbereichBisEuro5);
            this.gbxPreisbereich5.EmbeddedHelpIDs = null;
            this.gbxPreisbereich5.HelpID = null;
            this.gbxPreisbereich5.Location = new Point(3, 577);
            this.gbxPreisbereich5.Name = "gbxPreisbereich5";
            this.gbxPreisbereich5.Size = new Size(422, 77);
            this.gbxPreisbereich5.TabIndex = 33;
            this.gbxPreisbereich5.TabStop = false;
            this.gbxPreisbereich5.Text = "Preisbereich 5";
            // 
            // hbtnPreisbereich5
            // 
            this.hbtnPreisbereich5.Appearance = Appearance.Button;
            this.hbtnPreisbereich5.AutoSize = true;
            this.hbtnPreisbereich5.BackgroundImage = ((Image)(resources.GetObject("hbtnPreisbereich5.BackgroundImage")));
            this.hbtnPreisbereich5.BackgroundImageLayout = ImageLayout.Center;
            this.hbtnPreisbereich5.EmbeddedHelpIDs = null;
            this.hbtnPreisbereich5.FlatAppearance.BorderSize = 0;
            this.hbtnPreisbereich5.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich5.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnPreisbereich5.FlatStyle = FlatStyle.Flat;
            this.hbtnPreisbereich5.HelpID = null;
            this.hbtnPreisbereich5.Location = new Point(396, 18);
            this.hbtnPreisbereich5.Name = "hbtnPreisbereich5";
            this.hbtnPreisbereich5.OnlineHelpID = "db689469-83e3-40c3-9cd9-8dc552b14301";
            this.hbtnPreisbereich5.Size = new Size(20, 20);
            this.hbtnPreisbereich5.TabIndex = 127;
            this.hbtnPreisbereich5.UseVisualStyleBackColor = true;
            // 
            // cbxRundungsArt5
            // 
            this.cbxRundungsArt5.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxRundungsArt5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxRundungsArt5.EmbeddedHelpIDs = null;
            this.cbxRundungsArt5.EnumTyp = null;
            this.cbxRundungsArt5.FormattingEnabled = true;
            this.cbxRundungsArt5.HelpID = null;
            this.cbxRundungsArt5.Location = new Point(270, 46);
            this.cbxRundungsArt5.Name = "cbxRundungsArt5";
            this.cbxRundungsArt5.Size = new Size(117, 21);
            this.cbxRundungsArt5.TabIndex = 10;
            // 
            // lbRundenAuf5
            // 
            this.lbRundenAuf5.AutoSize = true;
            this.lbRundenAuf5.EmbeddedHelpIDs = null;
            this.lbRundenAuf5.HelpID = null;
            this.lbRundenAuf5.Location = new Point(208, 49);
            this.lbRundenAuf5.Name = "lbRundenAuf5";
            this.lbRundenAuf5.Size = new Size(58, 13);
            this.lbRundenAuf5.TabIndex = 9;
            this.lbRundenAuf5.Text = "runden auf";
            // 
            // lbPreisbereich5
            // 
            this.lbPreisbereich5.AutoSize = true;
            this.lbPreisbereich5.EmbeddedHelpIDs = null;
            this.lbPreisbereich5.HelpID = null;
            this.lbPreisbereich5.Location = new Point(7, 22);
            this.lbPreisbereich5.Name = "lbPreisbereich5";
            this.lbPreisbereich5.Size = new Size(68, 13);
            this.lbPreisbereich5.TabIndex = 0;
            this.lbPreisbereich5.Text = "Preisbereich:";
            // 
            // cbxPreisErhoehungArt5
            // 
            this.cbxPreisErhoehungArt5.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxPreisErhoehungArt5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPreisErhoehungArt5.EmbeddedHelpIDs = null;
            this.cbxPreisErhoehungArt5.EnumTyp = null;
            this.cbxPreisErhoehungArt5.FormattingEnabled = true;
            this.cbxPreisErhoehungArt5.HelpID = null;
            this.cbxPreisErhoehungArt5.Location = new Point(170, 46);
            this.cbxPreisErhoehungArt5.Name = "cbxPreisErhoehungArt5";
            this.cbxPreisErhoehungArt5.Size = new Size(32, 21);
            this.cbxPreisErhoehungArt5.TabIndex = 8;
            // 
            // etxtPreisBereichAb5
            // 
            this.etxtPreisBereichAb5.EmbeddedHelpIDs = null;
            this.etxtPreisBereichAb5.Enabled = false;
            this.etxtPreisBereichAb5.HelpID = null;
            this.etxtPreisBereichAb5.Location = new Point(111, 19);
            this.etxtPreisBereichAb5.Nachkommastellen = 2;
            this.etxtPreisBereichAb5.Name = "etxtPreisBereichAb5";
            this.etxtPreisBereichAb5.NegativeZahlenErlaubt = false;
            this.etxtPreisBereichAb5.Size = new Size(53, 20);
            this.etxtPreisBereichAb5.TabIndex = 1;
            this.etxtPreisBereichAb5.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // etxtPreisErhoehung5
            // 
            this.etxtPreisErhoehung5.EmbeddedHelpIDs = null;
            this.etxtPreisErhoehung5.HelpID = null;
            this.etxtPreisErhoehung5.Location = new Point(111, 46);
            this.etxtPreisErhoehung5.Nachkommastellen = 2;
            this.etxtPreisErhoehung5.Name = "etxtPreisErhoehung5";
            this.etxtPreisErhoehung5.NegativeZahlenErlaubt = true;
            this.etxtPreisErhoehung5.Size = new Size(53, 20);
            this.etxtPreisErhoehung5.TabIndex = 7;
            this.etxtPreisErhoehung5.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // lbPreisbereichBis5
            // 
            this.lbPreisbereichBis5.AutoSize = true;
            this.lbPreisbereichBis5.EmbeddedHelpIDs = null;
            this.lbPreisbereichBis5.HelpID = null;
            this.lbPreisbereichBis5.Location = new Point(170, 22);
            this.lbPreisbereichBis5.Name = "lbPreisbereichBis5";
            this.lbPreisbereichBis5.Size = new Size(32, 13);
            this.lbPreisbereichBis5.TabIndex = 2;
            this.lbPreisbereichBis5.Text = "€  bis";
            // 
            // lbPreiseErhoehen5
            // 
            this.lbPreiseErhoehen5.AutoSize = true;
            this.lbPreiseErhoehen5.EmbeddedHelpIDs = null;
            this.lbPreiseErhoehen5.HelpID = null;
            this.lbPreiseErhoehen5.Location = new Point(7, 49);
            this.lbPreiseErhoehen5.Name = "lbPreiseErhoehen5";
            this.lbPreiseErhoehen5.Size = new Size(92, 13);
            this.lbPreiseErhoehen5.TabIndex = 6;
            this.lbPreiseErhoehen5.Text = "Preise ändern um:";
            // 
            // etxtPreisbereichBis5
            // 
            this.etxtPreisbereichBis5.EmbeddedHelpIDs = null;
            this.etxtPreisbereichBis5.Enabled = false;
            this.etxtPreisbereichBis5.HelpID = null;
            this.etxtPreisbereichBis5.Location = new Point(208, 19);
            this.etxtPreisbereichBis5.Nachkommastellen = 2;
            this.etxtPreisbereichBis5.Name = "etxtPreisbereichBis5";
            this.etxtPreisbereichBis5.NegativeZahlenErlaubt = false;
            this.etxtPreisbereichBis5.Size = new Size(53, 20);
            this.etxtPreisbereichBis5.TabIndex = 3;
            this.etxtPreisbereichBis5.TextBoxTyp = NeTextBoxTyp.Double;
            // 
            // cbPreisbereichUnbegrenzt5
            // 
            this.cbPreisbereichUnbegrenzt5.AutoSize = true;
            this.cbPreisbereichUnbegrenzt5.Checked = true;
            this.cbPreisbereichUnbegrenzt5.CheckState = CheckState.Checked;
            this.cbPreisbereichUnbegrenzt5.EmbeddedHelpIDs = null;
            this.cbPreisbereichUnbegrenzt5.Enabled = false;
            this.cbPreisbereichUnbegrenzt5.HelpID = null;
            this.cbPreisbereichUnbegrenzt5.Location = new Point(297, 21);
            this.cbPreisbereichUnbegrenzt5.Name = "cbPreisbereichUnbegrenzt5";
            this.cbPreisbereichUnbegrenzt5.Size = new Size(79, 17);
            this.cbPreisbereichUnbegrenzt5.TabIndex = 5;
            this.cbPreisbereichUnbegrenzt5.Text = "unbegrenzt";
            this.cbPreisbereichUnbegrenzt5.UseVisualStyleBackColor = true;
            this.cbPreisbereichUnbegrenzt5.CheckedChanged += new System.EventHandler(this.cbPreisbereichUnbegrenzt_CheckedChanged);
            // 
            // lbPreisbereichBisEuro5
            // 
            this.lbPreisbereichBisEuro5.AutoSize = true;
            this.lbPreisbereichBisEuro5.EmbeddedHelpIDs = null;
            this.lbPreisbereichBisEuro5.HelpID = null;
            this.lbPreisbereichBisEuro5.Location = new Point(267, 22);
            this.lbPreisbereichBisEuro5.Name = "lbPreisbereichBisEuro5";
            this.lbPreisbereichBisEuro5.Size = new Size(13, 13);
            this.lbPreisbereichBisEuro5.TabIndex = 4;
            this.lbPreisbereichBisEuro5.Text = "€";
            // 
            // hbtnProfilname
            // 
            this.hbtnProfilname.Appearance = Appearance.Button;
            this.hbtnProfilname.AutoSize = true;
            this.hbtnProfilname.BackgroundImage = ((Image)(resources.GetObject("hbtnProfilname.BackgroundImage")));
            this.hbtnProfilname.BackgroundImageLayout = ImageLayout.Center;
            this.hbtnProfilname.EmbeddedHelpIDs = null;
            this.hbtnProfilname.FlatAppearance.BorderSize = 0;
            this.hbtnProfilname.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnProfilname.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            this.hbtnProfilname.FlatStyle = FlatStyle.Flat;
            this.hbtnProfilname.HelpID = null;
            this.hbtnProfilname.Location = new Point(396, 158);
            this.hbtnProfilname.Name = "hbtnProfilname";
            this.hbtnProfilname.OnlineHelpID = "9d2f5a04-4d7d-4bed-991d-fa818669bb37";
            this.hbtnProfilname.Size = new Size(20, 20);
            this.hbtnProfilname.TabIndex = 138;
            this.hbtnProfilname.UseVisualStyleBackColor = true;
            // 
            // NcIEArtikelPreisanpassung
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.HelpID = "";
            this.Name = "NcIEArtikelPreisanpassung";
            this.Size = new Size(435, 696);
            this.pnlEinstellungen.ResumeLayout(false);
            this.gbxPreisProfile.ResumeLayout(false);
            this.gbxPreisProfile.PerformLayout();
            this.gbxPreisbereich1.ResumeLayout(false);
            this.gbxPreisbereich1.PerformLayout();
            this.flpPreise.ResumeLayout(false);
            this.gbxEinstellungen.ResumeLayout(false);
            this.gbxEinstellungen.PerformLayout();
            this.gbxPreisbereich2.ResumeLayout(false);
            this.gbxPreisbereich2.PerformLayout();
            this.gbxPreisbereich3.ResumeLayout(false);
            this.gbxPreisbereich3.PerformLayout();
            this.gbxPreisbereich4.ResumeLayout(false);
            this.gbxPreisbereich4.PerformLayout();
            this.gbxPreisbereich5.ResumeLayout(false);
            this.gbxPreisbereich5.PerformLayout();
            this.ResumeLayout(false);
        }

        private NcGroupBox gbxPreisProfile;
        private NcButton btnProfilUmbenennen;
        private NcButton btnProfilLoeschen;
        private NcButton btnProfilHinzufuegen;
        private NcTextBox txtProfilBezeichnung;
        private NcLabel lbProfilName;
        private NcListBox lbxPreisProfile;
        private NcGroupBox gbxPreisbereich1;
        private NcFlowLayoutPanel flpPreise;
        private NcExtendedTextBox etxtPreisbereichBis1;
        private NcLabel lbPreisbereichBis1;
        private NcExtendedTextBox etxtPreisBereichAb1;
        private NcLabel lbPreisbereich1;
        private NcCheckBox cbPreisbereichUnbegrenzt1;
        private NcLabel lbPreisbereichBisEuro1;
        private NcComboBox cbxRundungsArt1;
        private NcLabel lbRundenAuf1;
        private NcComboBox cbxPreisErhoehungArt1;
        private NcExtendedTextBox etxtPreisErhoehung1;
        private NcLabel lbPreiseErhoehen1;
        private NcGroupBox gbxPreisbereich2;
        private NcComboBox cbxRundungsArt2;
        private NcLabel lbRundenAuf2;
        private NcLabel lbPreisbereich2;
        private NcComboBox cbxPreisErhoehungArt2;
        private NcExtendedTextBox etxtPreisBereichAb2;
        private NcExtendedTextBox etxtPreisErhoehung2;
        private NcLabel lbPreisbereichBis2;
        private NcLabel lbPreiseErhoehen2;
        private NcExtendedTextBox etxtPreisbereichBis2;
        private NcCheckBox cbPreisbereichUnbegrenzt2;
        private NcLabel lbPreisbereichBisEuro2;
        private NcGroupBox gbxPreisbereich3;
        private NcComboBox cbxRundungsArt3;
        private NcLabel lbRundenAuf3;
        private NcLabel lbPreisbereich3;
        private NcComboBox cbxPreisErhoehungArt3;
        private NcExtendedTextBox etxtPreisBereichAb3;
        private NcExtendedTextBox etxtPreisErhoehung3;
        private NcLabel lbPreisbereichBis3;
        private NcLabel lbPreiseErhoehen3;
        private NcExtendedTextBox etxtPreisbereichBis3;
        private NcCheckBox cbPreisbereichUnbegrenzt3;
        private NcLabel lbPreisbereichBisEuro3;
        private NcGroupBox gbxPreisbereich4;
        private NcComboBox cbxRundungsArt4;
        private NcLabel lbRundenAuf4;
        private NcLabel lbPreisbereich4;
        private NcComboBox cbxPreisErhoehungArt4;
        private NcExtendedTextBox etxtPreisBereichAb4;
        private NcExtendedTextBox etxtPreisErhoehung4;
        private NcLabel lbPreisbereichBis4;
        private NcLabel lbPreiseErhoehen4;
        private NcExtendedTextBox etxtPreisbereichBis4;
        private NcCheckBox cbPreisbereichUnbegrenzt4;
        private NcLabel lbPreisbereichBisEuro4;
        private NcGroupBox gbxPreisbereich5;
        private NcComboBox cbxRundungsArt5;
        private NcLabel lbRundenAuf5;
        private NcLabel lbPreisbereich5;
        private NcComboBox cbxPreisErhoehungArt5;
        private NcExtendedTextBox etxtPreisBereichAb5;
        private NcExtendedTextBox etxtPreisErhoehung5;
        private NcLabel lbPreisbereichBis5;
        private NcLabel lbPreiseErhoehen5;
        private NcExtendedTextBox etxtPreisbereichBis5;
        private NcCheckBox cbPreisbereichUnbegrenzt5;
        private NcLabel lbPreisbereichBisEuro5;
        private NcGroupBox gbxEinstellungen;
        private NcCheckBox cbAufSonderpreiseAnwenden;
        private NcLabel lbAufSonderpreiseAnwenden;
        private NcHelpButton hbtnPreisProfile;
        private NcHelpButton hbtnAufSonderpreiseAnwenden;
        private NcHelpButton hbtnPreisbereich1;
        private NcHelpButton hbtnPreisbereich2;
        private NcHelpButton hbtnPreisbereich3;
        private NcHelpButton hbtnPreisbereich4;
        private NcHelpButton hbtnPreisbereich5;
        private NcHelpButton hbtnProfilname;
    }
}
