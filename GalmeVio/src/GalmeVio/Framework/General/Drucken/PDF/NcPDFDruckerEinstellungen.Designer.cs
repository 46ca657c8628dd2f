using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.General.Drucken.PDF
{
    partial class NcPDFDruckerEinstellungen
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcPDFDruckerEinstellungen));
            this.lbxDruckProfile = new NcListBox(this.components);
            this.gbxDruckProfile = new NcGroupBox(this.components);
            this.btnDruckProfilLoeschen = new NcButton(this.components);
            this.btnDruckProfilHinzufuegen = new NcButton(this.components);
            this.gbxDruckOptionen = new NcGroupBox(this.components);
            this.gbxParameter = new NcGroupBox(this.components);
            this.cbxDuplexDruck = new NcComboBox();
            this.lbSkalierungProzent = new NcLabel(this.components);
            this.cbxSkalierung = new NcComboBox();
            this.nudSkalierungProzent = new NcNumericUpDown(this.components);
            this.lbSkalierung = new NcLabel(this.components);
            this.lbDuplex = new NcLabel(this.components);
            this.cbxAufloesung = new NcComboBox();
            this.lbAufloesung = new NcLabel(this.components);
            this.cbxQualitaet = new NcComboBox();
            this.lbQualität = new NcLabel(this.components);
            this.gbxDruckFormat = new NcGroupBox(this.components);
            this.nudRandOben = new NcNumericUpDown(this.components);
            this.nudRandLinks = new NcNumericUpDown(this.components);
            this.nudKopien = new NcNumericUpDown(this.components);
            this.lbKopien = new NcLabel(this.components);
            this.lbRandObenMM = new NcLabel(this.components);
            this.lbRandOben = new NcLabel(this.components);
            this.lbRandLinksMM = new NcLabel(this.components);
            this.lbRandLinks = new NcLabel(this.components);
            this.cbxAusrichtung = new NcComboBox();
            this.lbAusrichtung = new NcLabel(this.components);
            this.cbxPapierGroesse = new NcComboBox();
            this.lbPapierGroesse = new NcLabel(this.components);
            this.gbxDruckbereich = new NcGroupBox(this.components);
            this.lbDruckbereichSeiten = new NcLabel(this.components);
            this.cbDruckbereichAlle = new NcCheckBox();
            this.cbxDruckbereichAusrichtung = new NcComboBox();
            this.lbDruckbereichAusrichtung = new NcLabel(this.components);
            this.txtDruckBereichSeiten = new NcTextBox(this.components);
            this.lbDruckberweichHinweis = new NcLabel(this.components);
            this.gbxDrucker = new NcGroupBox(this.components);
            this.cbxPapierQuelle = new NcComboBox();
            this.lbPapierQuelle = new NcLabel(this.components);
            this.cbxDrucker = new NcComboBox();
            this.lbDrucker = new NcLabel(this.components);
            this.btnAbbrechen = new NcButton(this.components);
            this.btnOK = new NcButton(this.components);
            this.ncPictureBox1 = new NcPictureBox(this.components);
            this.gbxDruckProfile.SuspendLayout();
            this.gbxDruckOptionen.SuspendLayout();
            this.gbxParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSkalierungProzent)).BeginInit();
            this.gbxDruckFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandOben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKopien)).BeginInit();
            this.gbxDruckbereich.SuspendLayout();
            this.gbxDrucker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ncPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbxDruckProfile
            // 
            this.lbxDruckProfile.EmbeddedHelpIDs = null;
            this.lbxDruckProfile.FormattingEnabled = true;
            this.lbxDruckProfile.HelpID = null;
            resources.ApplyResources(this.lbxDruckProfile, "lbxDruckProfile");
            this.lbxDruckProfile.Name = "lbxDruckProfile";
            this.lbxDruckProfile.SelectedIndexChanged += new System.EventHandler(this.lbxDruckProfile_SelectedIndexChanged);
            // 
            // gbxDruckProfile
            // 
            this.gbxDruckProfile.Controls.Add(this.btnDruckProfilLoeschen);
            this.gbxDruckProfile.Controls.Add(this.btnDruckProfilHinzufuegen);
            this.gbxDruckProfile.Controls.Add(this.lbxDruckProfile);
            this.gbxDruckProfile.EmbeddedHelpIDs = null;
            this.gbxDruckProfile.HelpID = null;
            resources.ApplyResources(this.gbxDruckProfile, "gbxDruckProfile");
            this.gbxDruckProfile.Name = "gbxDruckProfile";
            this.gbxDruckProfile.TabStop = false;
            // 
            // btnDruckProfilLoeschen
            // 
            this.btnDruckProfilLoeschen.EmbeddedHelpIDs = null;
            this.btnDruckProfilLoeschen.HelpID = null;
            resources.ApplyResources(this.btnDruckProfilLoeschen, "btnDruckProfilLoeschen");
            this.btnDruckProfilLoeschen.Name = "btnDruckProfilLoeschen";
            this.btnDruckProfilLoeschen.UseVisualStyleBackColor = true;
            this.btnDruckProfilLoeschen.Click += new System.EventHandler(this.btnDruckProfilLoeschen_Click);
            // 
            // btnDruckProfilHinzufuegen
            // 
            this.btnDruckProfilHinzufuegen.EmbeddedHelpIDs = null;
            this.btnDruckProfilHinzufuegen.HelpID = null;
            resources.ApplyResources(this.btnDruckProfilHinzufuegen, "btnDruckProfilHinzufuegen");
            this.btnDruckProfilHinzufuegen.Name = "btnDruckProfilHinzufuegen";
            this.btnDruckProfilHinzufuegen.UseVisualStyleBackColor = true;
            this.btnDruckProfilHinzufuegen.Click += new System.EventHandler(this.btnDruckProfilHinzufuegen_Click);
            // 
            // gbxDruckOptionen
            // 
            this.gbxDruckOptionen.Controls.Add(this.gbxParameter);
            this.gbxDruckOptionen.Controls.Add(this.gbxDruckFormat);
            this.gbxDruckOptionen.Controls.Add(this.gbxDruckbereich);
            this.gbxDruckOptionen.Controls.Add(this.gbxDrucker);
            this.gbxDruckOptionen.EmbeddedHelpIDs = null;
            this.gbxDruckOptionen.HelpID = null;
            resources.ApplyResources(this.gbxDruckOptionen, "gbxDruckOptionen");
            this.gbxDruckOptionen.Name = "gbxDruckOptionen";
            this.gbxDruckOptionen.TabStop = false;
            // 
            // gbxParameter
            // 
            this.gbxParameter.Controls.Add(this.cbxDuplexDruck);
            this.gbxParameter.Controls.Add(this.lbSkalierungProzent);
            this.gbxParameter.Controls.Add(this.cbxSkalierung);
            this.gbxParameter.Controls.Add(this.nudSkalierungProzent);
            this.gbxParameter.Controls.Add(this.lbSkalierung);
            this.gbxParameter.Controls.Add(this.lbDuplex);
            this.gbxParameter.Controls.Add(this.cbxAufloesung);
            this.gbxParameter.Controls.Add(this.lbAufloesung);
            this.gbxParameter.Controls.Add(this.cbxQualitaet);
            this.gbxParameter.Controls.Add(this.lbQualität);
            this.gbxParameter.EmbeddedHelpIDs = null;
            this.gbxParameter.HelpID = null;
            resources.ApplyResources(this.gbxParameter, "gbxParameter");
            this.gbxParameter.Name = "gbxParameter";
            this.gbxParameter.TabStop = false;
            // 
            // cbxDuplexDruck
            // 
            this.cbxDuplexDruck.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxDuplexDruck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDuplexDruck.EmbeddedHelpIDs = null;
            this.cbxDuplexDruck.EnumTyp = null;
            this.cbxDuplexDruck.FormattingEnabled = true;
            this.cbxDuplexDruck.HelpID = null;
            resources.ApplyResources(this.cbxDuplexDruck, "cbxDuplexDruck");
            this.cbxDuplexDruck.Name = "cbxDuplexDruck";
            // 
            // lbSkalierungProzent
            // 
            resources.ApplyResources(this.lbSkalierungProzent, "lbSkalierungProzent");
            this.lbSkalierungProzent.EmbeddedHelpIDs = null;
            this.lbSkalierungProzent.HelpID = null;
            this.lbSkalierungProzent.Name = "lbSkalierungProzent";
            // 
            // cbxSkalierung
            // 
            this.cbxSkalierung.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxSkalierung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSkalierung.EmbeddedHelpIDs = null;
            this.cbxSkalierung.EnumTyp = null;
            this.cbxSkalierung.FormattingEnabled = true;
            this.cbxSkalierung.HelpID = null;
            resources.ApplyResources(this.cbxSkalierung, "cbxSkalierung");
            this.cbxSkalierung.Name = "cbxSkalierung";
            this.cbxSkalierung.SelectedIndexChanged += new System.EventHandler(this.cbxSkalierung_SelectedIndexChanged);
            // 
            // nudSkalierungProzent
            // 
            this.nudSkalierungProzent.EmbeddedHelpIDs = null;
            this.nudSkalierungProzent.HelpID = null;
            resources.ApplyResources(this.nudSkalierungProzent, "nudSkalierungProzent");
            this.nudSkalierungProzent.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudSkalierungProzent.Name = "nudSkalierungProzent";
            // 
            // lbSkalierung
            // 
            resources.ApplyResources(this.lbSkalierung, "lbSkalierung");
            this.lbSkalierung.EmbeddedHelpIDs = null;
            this.lbSkalierung.HelpID = null;
            this.lbSkalierung.Name = "lbSkalierung";
            // 
            // lbDuplex
            // 
            resources.ApplyResources(this.lbDuplex, "lbDuplex");
            this.lbDuplex.EmbeddedHelpIDs = null;
            this.lbDuplex.HelpID = null;
            this.lbDuplex.Name = "lbDuplex";
            // 
            // cbxAufloesung
            // 
            this.cbxAufloesung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAufloesung.EmbeddedHelpIDs = null;
            this.cbxAufloesung.EnumTyp = null;
            this.cbxAufloesung.FormattingEnabled = true;
            this.cbxAufloesung.HelpID = null;
            resources.ApplyResources(this.cbxAufloesung, "cbxAufloesung");
            this.cbxAufloesung.Name = "cbxAufloesung";
            // 
            // lbAufloesung
            // 
            resources.ApplyResources(this.lbAufloesung, "lbAufloesung");
            this.lbAufloesung.EmbeddedHelpIDs = null;
            this.lbAufloesung.HelpID = null;
            this.lbAufloesung.Name = "lbAufloesung";
            // 
            // cbxQualitaet
            // 
            this.cbxQualitaet.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxQualitaet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxQualitaet.EmbeddedHelpIDs = null;
            this.cbxQualitaet.EnumTyp = null;
            this.cbxQualitaet.FormattingEnabled = true;
            this.cbxQualitaet.HelpID = null;
            resources.ApplyResources(this.cbxQualitaet, "cbxQualitaet");
            this.cbxQualitaet.Name = "cbxQualitaet";
            // 
            // lbQualität
            // 
            resources.ApplyResources(this.lbQualität, "lbQualität");
            this.lbQualität.EmbeddedHelpIDs = null;
            this.lbQualität.HelpID = null;
            this.lbQualität.Name = "lbQualität";
            // 
            // gbxDruckFormat
            // 
            this.gbxDruckFormat.Controls.Add(this.nudRandOben);
            this.gbxDruckFormat.Controls.Add(this.nudRandLinks);
            this.gbxDruckFormat.Controls.Add(this.nudKopien);
            this.gbxDruckFormat.Controls.Add(this.lbKopien);
            this.gbxDruckFormat.Controls.Add(this.lbRandObenMM);
            this.gbxDruckFormat.Controls.Add(this.lbRandOben);
            this.gbxDruckFormat.Controls.Add(this.lbRandLinksMM);
            this.gbxDruckFormat.Controls.Add(this.lbRandLinks);
            this.gbxDruckFormat.Controls.Add(this.cbxAusrichtung);
            this.gbxDruckFormat.Controls.Add(this.lbAusrichtung);
            this.gbxDruckFormat.Controls.Add(this.cbxPapierGroesse);
            this.gbxDruckFormat.Controls.Add(this.lbPapierGroesse);
            this.gbxDruckFormat.EmbeddedHelpIDs = null;
            this.gbxDruckFormat.HelpID = null;
            resources.ApplyResources(this.gbxDruckFormat, "gbxDruckFormat");
            this.gbxDruckFormat.Name = "gbxDruckFormat";
            this.gbxDruckFormat.TabStop = false;
            // 
            // nudRandOben
            // 
            this.nudRandOben.EmbeddedHelpIDs = null;
            this.nudRandOben.HelpID = null;
            resources.ApplyResources(this.nudRandOben, "nudRandOben");
            this.nudRandOben.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudRandOben.Name = "nudRandOben";
            // 
            // nudRandLinks
            // 
            this.nudRandLinks.EmbeddedHelpIDs = null;
            this.nudRandLinks.HelpID = null;
            resources.ApplyResources(this.nudRandLinks, "nudRandLinks");
            this.nudRandLinks.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudRandLinks.Name = "nudRandLinks";
            // 
            // nudKopien
            // 
            this.nudKopien.EmbeddedHelpIDs = null;
            this.nudKopien.HelpID = null;
            resources.ApplyResources(this.nudKopien, "nudKopien");
            this.nudKopien.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudKopien.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKopien.Name = "nudKopien";
            this.nudKopien.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbKopien
            // 
            resources.ApplyResources(this.lbKopien, "lbKopien");
            this.lbKopien.EmbeddedHelpIDs = null;
            this.lbKopien.HelpID = null;
            this.lbKopien.Name = "lbKopien";
            // 
            // lbRandObenMM
            // 
            resources.ApplyResources(this.lbRandObenMM, "lbRandObenMM");
            this.lbRandObenMM.EmbeddedHelpIDs = null;
            this.lbRandObenMM.HelpID = null;
            this.lbRandObenMM.Name = "lbRandObenMM";
            // 
            // lbRandOben
            // 
            resources.ApplyResources(this.lbRandOben, "lbRandOben");
            this.lbRandOben.EmbeddedHelpIDs = null;
            this.lbRandOben.HelpID = null;
            this.lbRandOben.Name = "lbRandOben";
            // 
            // lbRandLinksMM
            // 
            resources.ApplyResources(this.lbRandLinksMM, "lbRandLinksMM");
            this.lbRandLinksMM.EmbeddedHelpIDs = null;
            this.lbRandLinksMM.HelpID = null;
            this.lbRandLinksMM.Name = "lbRandLinksMM";
            // 
            // lbRandLinks
            // 
            resources.ApplyResources(this.lbRandLinks, "lbRandLinks");
            this.lbRandLinks.EmbeddedHelpIDs = null;
            this.lbRandLinks.HelpID = null;
            this.lbRandLinks.Name = "lbRandLinks";
            // 
            // cbxAusrichtung
            // 
            this.cbxAusrichtung.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxAusrichtung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAusrichtung.EmbeddedHelpIDs = null;
            this.cbxAusrichtung.EnumTyp = null;
            this.cbxAusrichtung.FormattingEnabled = true;
            this.cbxAusrichtung.HelpID = null;
            resources.ApplyResources(this.cbxAusrichtung, "cbxAusrichtung");
            this.cbxAusrichtung.Name = "cbxAusrichtung";
            // 
            // lbAusrichtung
            // 
            resources.ApplyResources(this.lbAusrichtung, "lbAusrichtung");
            this.lbAusrichtung.EmbeddedHelpIDs = null;
            this.lbAusrichtung.HelpID = null;
            this.lbAusrichtung.Name = "lbAusrichtung";
            // 
            // cbxPapierGroesse
            // 
            this.cbxPapierGroesse.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxPapierGroesse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPapierGroesse.EmbeddedHelpIDs = null;
            this.cbxPapierGroesse.EnumTyp = null;
            this.cbxPapierGroesse.FormattingEnabled = true;
            this.cbxPapierGroesse.HelpID = null;
            resources.ApplyResources(this.cbxPapierGroesse, "cbxPapierGroesse");
            this.cbxPapierGroesse.Name = "cbxPapierGroesse";
            // 
            // lbPapierGroesse
            // 
            resources.ApplyResources(this.lbPapierGroesse, "lbPapierGroesse");
            this.lbPapierGroesse.EmbeddedHelpIDs = null;
            this.lbPapierGroesse.HelpID = null;
            this.lbPapierGroesse.Name = "lbPapierGroesse";
            // 
            // gbxDruckbereich
            // 
            this.gbxDruckbereich.Controls.Add(this.lbDruckbereichSeiten);
            this.gbxDruckbereich.Controls.Add(this.cbDruckbereichAlle);
            this.gbxDruckbereich.Controls.Add(this.cbxDruckbereichAusrichtung);
            this.gbxDruckbereich.Controls.Add(this.lbDruckbereichAusrichtung);
            this.gbxDruckbereich.Controls.Add(this.txtDruckBereichSeiten);
            this.gbxDruckbereich.Controls.Add(this.lbDruckberweichHinweis);
            this.gbxDruckbereich.EmbeddedHelpIDs = null;
            this.gbxDruckbereich.HelpID = null;
            resources.ApplyResources(this.gbxDruckbereich, "gbxDruckbereich");
            this.gbxDruckbereich.Name = "gbxDruckbereich";
            this.gbxDruckbereich.TabStop = false;
            // 
            // lbDruckbereichSeiten
            // 
            resources.ApplyResources(this.lbDruckbereichSeiten, "lbDruckbereichSeiten");
            this.lbDruckbereichSeiten.EmbeddedHelpIDs = null;
            this.lbDruckbereichSeiten.HelpID = null;
            this.lbDruckbereichSeiten.Name = "lbDruckbereichSeiten";
            // 
            // cbDruckbereichAlle
            // 
            resources.ApplyResources(this.cbDruckbereichAlle, "cbDruckbereichAlle");
            this.cbDruckbereichAlle.EmbeddedHelpIDs = null;
            this.cbDruckbereichAlle.HelpID = null;
            this.cbDruckbereichAlle.Name = "cbDruckbereichAlle";
            this.cbDruckbereichAlle.UseVisualStyleBackColor = true;
            this.cbDruckbereichAlle.CheckedChanged += new System.EventHandler(this.cbDruckbereichAlle_CheckedChanged);
            // 
            // cbxDruckbereichAusrichtung
            // 
            this.cbxDruckbereichAusrichtung.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxDruckbereichAusrichtung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDruckbereichAusrichtung.EmbeddedHelpIDs = null;
            this.cbxDruckbereichAusrichtung.EnumTyp = null;
            this.cbxDruckbereichAusrichtung.FormattingEnabled = true;
            this.cbxDruckbereichAusrichtung.HelpID = null;
            resources.ApplyResources(this.cbxDruckbereichAusrichtung, "cbxDruckbereichAusrichtung");
            this.cbxDruckbereichAusrichtung.Name = "cbxDruckbereichAusrichtung";
            // 
            // lbDruckbereichAusrichtung
            // 
            resources.ApplyResources(this.lbDruckbereichAusrichtung, "lbDruckbereichAusrichtung");
            this.lbDruckbereichAusrichtung.EmbeddedHelpIDs = null;
            this.lbDruckbereichAusrichtung.HelpID = null;
            this.lbDruckbereichAusrichtung.Name = "lbDruckbereichAusrichtung";
            // 
            // txtDruckBereichSeiten
            // 
            this.txtDruckBereichSeiten.EmbeddedHelpIDs = null;
            this.txtDruckBereichSeiten.HelpID = null;
            resources.ApplyResources(this.txtDruckBereichSeiten, "txtDruckBereichSeiten");
            this.txtDruckBereichSeiten.Name = "txtDruckBereichSeiten";
            // 
            // lbDruckberweichHinweis
            // 
            resources.ApplyResources(this.lbDruckberweichHinweis, "lbDruckberweichHinweis");
            this.lbDruckberweichHinweis.EmbeddedHelpIDs = null;
            this.lbDruckberweichHinweis.HelpID = null;
            this.lbDruckberweichHinweis.Name = "lbDruckberweichHinweis";
            // 
            // gbxDrucker
            // 
            this.gbxDrucker.Controls.Add(this.cbxPapierQuelle);
            this.gbxDrucker.Controls.Add(this.lbPapierQuelle);
            this.gbxDrucker.Controls.Add(this.cbxDrucker);
            this.gbxDrucker.Controls.Add(this.lbDrucker);
            this.gbxDrucker.EmbeddedHelpIDs = null;
            this.gbxDrucker.HelpID = null;
            resources.ApplyResources(this.gbxDrucker, "gbxDrucker");
            this.gbxDrucker.Name = "gbxDrucker";
            this.gbxDrucker.TabStop = false;
            // 
            // cbxPapierQuelle
            // 
            this.cbxPapierQuelle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPapierQuelle.EmbeddedHelpIDs = null;
            this.cbxPapierQuelle.EnumTyp = null;
            this.cbxPapierQuelle.FormattingEnabled = true;
            this.cbxPapierQuelle.HelpID = null;
            resources.ApplyResources(this.cbxPapierQuelle, "cbxPapierQuelle");
            this.cbxPapierQuelle.Name = "cbxPapierQuelle";
            // 
            // lbPapierQuelle
            // 
            resources.ApplyResources(this.lbPapierQuelle, "lbPapierQuelle");
            this.lbPapierQuelle.EmbeddedHelpIDs = null;
            this.lbPapierQuelle.HelpID = null;
            this.lbPapierQuelle.Name = "lbPapierQuelle";
            // 
            // cbxDrucker
            // 
            this.cbxDrucker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDrucker.EmbeddedHelpIDs = null;
            this.cbxDrucker.EnumTyp = null;
            this.cbxDrucker.FormattingEnabled = true;
            this.cbxDrucker.HelpID = null;
            resources.ApplyResources(this.cbxDrucker, "cbxDrucker");
            this.cbxDrucker.Name = "cbxDrucker";
            this.cbxDrucker.SelectedIndexChanged += new System.EventHandler(this.cbxDrucker_SelectedIndexChanged);
            // 
            // lbDrucker
            // 
            resources.ApplyResources(this.lbDrucker, "lbDrucker");
            this.lbDrucker.EmbeddedHelpIDs = null;
            this.lbDrucker.HelpID = null;
            this.lbDrucker.Name = "lbDrucker";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.EmbeddedHelpIDs = null;
            this.btnAbbrechen.HelpID = null;
            resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOK
            // 
            this.btnOK.EmbeddedHelpIDs = null;
            this.btnOK.HelpID = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ncPictureBox1
            // 
            this.ncPictureBox1.EmbeddedHelpIDs = null;
            this.ncPictureBox1.HelpID = null;
            resources.ApplyResources(this.ncPictureBox1, "ncPictureBox1");
            this.ncPictureBox1.Name = "ncPictureBox1";
            this.ncPictureBox1.TabStop = false;
            // 
            // NcPDFDruckerEinstellungen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ncPictureBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.gbxDruckOptionen);
            this.Controls.Add(this.gbxDruckProfile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcPDFDruckerEinstellungen";
            this.gbxDruckProfile.ResumeLayout(false);
            this.gbxDruckOptionen.ResumeLayout(false);
            this.gbxParameter.ResumeLayout(false);
            this.gbxParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSkalierungProzent)).EndInit();
            this.gbxDruckFormat.ResumeLayout(false);
            this.gbxDruckFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandOben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKopien)).EndInit();
            this.gbxDruckbereich.ResumeLayout(false);
            this.gbxDruckbereich.PerformLayout();
            this.gbxDrucker.ResumeLayout(false);
            this.gbxDrucker.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ncPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NcListBox lbxDruckProfile;
        private NcGroupBox gbxDruckProfile;
        private NcButton btnDruckProfilLoeschen;
        private NcButton btnDruckProfilHinzufuegen;
        private NcGroupBox gbxDruckOptionen;
        private NcButton btnAbbrechen;
        private NcButton btnOK;
        private NcComboBox cbxDrucker;
        private NcLabel lbDrucker;
        private NcLabel lbDruckberweichHinweis;
        private NcTextBox txtDruckBereichSeiten;
        private NcCheckBox cbDruckbereichAlle;
        private NcLabel lbDruckbereichSeiten;
        private NcComboBox cbxDruckbereichAusrichtung;
        private NcGroupBox gbxDrucker;
        private NcLabel lbDruckbereichAusrichtung;
        private NcComboBox cbxPapierQuelle;
        private NcLabel lbPapierQuelle;
        private NcGroupBox gbxDruckbereich;
        private NcGroupBox gbxDruckFormat;
        private NcComboBox cbxAusrichtung;
        private NcLabel lbAusrichtung;
        private NcComboBox cbxPapierGroesse;
        private NcLabel lbPapierGroesse;
        private NcLabel lbRandLinks;
        private NcLabel lbRandObenMM;
        private NcLabel lbRandOben;
        private NcLabel lbRandLinksMM;
        private NcGroupBox gbxParameter;
        private NcLabel lbQualität;
        private NcComboBox cbxQualitaet;
        private NcComboBox cbxAufloesung;
        private NcLabel lbAufloesung;
        private NcLabel lbDuplex;
        private NcNumericUpDown nudKopien;
        private NcLabel lbKopien;
        private NcComboBox cbxSkalierung;
        private NcNumericUpDown nudSkalierungProzent;
        private NcLabel lbSkalierung;
        private NcLabel lbSkalierungProzent;
        private NcComboBox cbxDuplexDruck;
        private NcNumericUpDown nudRandOben;
        private NcNumericUpDown nudRandLinks;
        private NcPictureBox ncPictureBox1;
    }
}
