namespace GalmeVio.Framework.Filter.Automatisierung
{
    partial class NcZeitplanView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( NcZeitplanView ) );
            GalmeVio.Framework.GUI.Steuerelemente.CheckBoxProperties checkBoxProperties1 = new GalmeVio.Framework.GUI.Steuerelemente.CheckBoxProperties();
            GalmeVio.Framework.GUI.Steuerelemente.CheckBoxProperties checkBoxProperties2 = new GalmeVio.Framework.GUI.Steuerelemente.CheckBoxProperties();
            GalmeVio.Framework.GUI.Steuerelemente.CheckBoxProperties checkBoxProperties3 = new GalmeVio.Framework.GUI.Steuerelemente.CheckBoxProperties();
            GalmeVio.Framework.GUI.Steuerelemente.CheckBoxProperties checkBoxProperties4 = new GalmeVio.Framework.GUI.Steuerelemente.CheckBoxProperties();
            this.cbxAusfuehrung = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbAusfuehrung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel( this.components );
            this.gbxEinstellungen = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox( this.components );
            this.flpEinstellungen = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel( this.components );
            this.pnlIntervall = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel( this.components );
            this.cbIntervallNeustartNachVorgangsEnde = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.lbUhr = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel( this.components );
            this.dtpEndzeitIntervall = new GalmeVio.Framework.GUI.Steuerelemente.NcDateTimePicker( this.components );
            this.lbUnd = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel( this.components );
            this.dtpStartzeitIntervall = new GalmeVio.Framework.GUI.Steuerelemente.NcDateTimePicker( this.components );
            this.lbNurZwischen = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel( this.components );
            this.etxtIntervall = new GalmeVio.Framework.GUI.Steuerelemente.NcExtendedTextBox( this.components );
            this.lbIntervallMinuten = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel( this.components );
            this.lbInterval = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel( this.components );
            this.pnlWoechentlich = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel( this.components );
            this.cbSonntag = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbSamstag = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbFreitag = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbDonnerstag = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbMittwoch = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbDienstag = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbMontag = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.pnlMonatlich = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel( this.components );
            this.cbcbxWochentage = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBoxComboBox();
            this.cbcbxWochen = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBoxComboBox();
            this.cbcbxTage = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBoxComboBox();
            this.rbAm = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton( this.components );
            this.rbTage = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton( this.components );
            this.cbcbxMonate = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBoxComboBox();
            this.lbMonate = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel( this.components );
            this.pnlStartZeit = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel( this.components );
            this.lbStartzeitenFormat = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel( this.components );
            this.txtStartZeitpunkte = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox( this.components );
            this.lbStartzeiten = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel( this.components );
            this.ncPanel3 = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel( this.components );
            this.txtWarnung = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox( this.components );
            this.btnSpeichern = new GalmeVio.Framework.GUI.Steuerelemente.NcButton( this.components );
            this.btnAbbrechen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton( this.components );
            this.ncFlowLayoutPanel1 = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel( this.components );
            this.ncPanel1 = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel( this.components );
            this.ncPanel2 = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel( this.components );
            this.gbxEinstellungen.SuspendLayout();
            this.flpEinstellungen.SuspendLayout();
            this.pnlIntervall.SuspendLayout();
            this.pnlWoechentlich.SuspendLayout();
            this.pnlMonatlich.SuspendLayout();
            this.pnlStartZeit.SuspendLayout();
            this.ncPanel3.SuspendLayout();
            this.ncFlowLayoutPanel1.SuspendLayout();
            this.ncPanel1.SuspendLayout();
            this.ncPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxAusfuehrung
            // 
            this.cbxAusfuehrung.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxAusfuehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAusfuehrung.EmbeddedHelpIDs = null;
            this.cbxAusfuehrung.EnumTyp = null;
            this.cbxAusfuehrung.FormattingEnabled = true;
            this.cbxAusfuehrung.HelpID = null;
            resources.ApplyResources( this.cbxAusfuehrung, "cbxAusfuehrung" );
            this.cbxAusfuehrung.Name = "cbxAusfuehrung";
            // 
            // lbAusfuehrung
            // 
            resources.ApplyResources( this.lbAusfuehrung, "lbAusfuehrung" );
            this.lbAusfuehrung.EmbeddedHelpIDs = null;
            this.lbAusfuehrung.HelpID = null;
            this.lbAusfuehrung.Name = "lbAusfuehrung";
            // 
            // gbxEinstellungen
            // 
            resources.ApplyResources( this.gbxEinstellungen, "gbxEinstellungen" );
            this.gbxEinstellungen.Controls.Add( this.flpEinstellungen );
            this.gbxEinstellungen.EmbeddedHelpIDs = null;
            this.gbxEinstellungen.HelpID = null;
            this.gbxEinstellungen.Name = "gbxEinstellungen";
            this.gbxEinstellungen.TabStop = false;
            // 
            // flpEinstellungen
            // 
            resources.ApplyResources( this.flpEinstellungen, "flpEinstellungen" );
            this.flpEinstellungen.Controls.Add( this.pnlIntervall );
            this.flpEinstellungen.Controls.Add( this.pnlWoechentlich );
            this.flpEinstellungen.Controls.Add( this.pnlMonatlich );
            this.flpEinstellungen.Controls.Add( this.pnlStartZeit );
            this.flpEinstellungen.Controls.Add( this.ncPanel3 );
            this.flpEinstellungen.EmbeddedHelpIDs = null;
            this.flpEinstellungen.HelpID = null;
            this.flpEinstellungen.Name = "flpEinstellungen";
            // 
            // pnlIntervall
            // 
            this.pnlIntervall.Controls.Add( this.cbIntervallNeustartNachVorgangsEnde );
            this.pnlIntervall.Controls.Add( this.lbUhr );
            this.pnlIntervall.Controls.Add( this.dtpEndzeitIntervall );
            this.pnlIntervall.Controls.Add( this.lbUnd );
            this.pnlIntervall.Controls.Add( this.dtpStartzeitIntervall );
            this.pnlIntervall.Controls.Add( this.lbNurZwischen );
            this.pnlIntervall.Controls.Add( this.etxtIntervall );
            this.pnlIntervall.Controls.Add( this.lbIntervallMinuten );
            this.pnlIntervall.Controls.Add( this.lbInterval );
            this.pnlIntervall.EmbeddedHelpIDs = null;
            this.pnlIntervall.HelpID = null;
            resources.ApplyResources( this.pnlIntervall, "pnlIntervall" );
            this.pnlIntervall.Name = "pnlIntervall";
            // 
            // cbIntervallNeustartNachVorgangsEnde
            // 
            resources.ApplyResources( this.cbIntervallNeustartNachVorgangsEnde, "cbIntervallNeustartNachVorgangsEnde" );
            this.cbIntervallNeustartNachVorgangsEnde.EmbeddedHelpIDs = null;
            this.cbIntervallNeustartNachVorgangsEnde.HelpID = null;
            this.cbIntervallNeustartNachVorgangsEnde.Name = "cbIntervallNeustartNachVorgangsEnde";
            this.cbIntervallNeustartNachVorgangsEnde.UseVisualStyleBackColor = true;
            // 
            // lbUhr
            // 
            resources.ApplyResources( this.lbUhr, "lbUhr" );
            this.lbUhr.EmbeddedHelpIDs = null;
            this.lbUhr.HelpID = null;
            this.lbUhr.Name = "lbUhr";
            // 
            // dtpEndzeitIntervall
            // 
            resources.ApplyResources( this.dtpEndzeitIntervall, "dtpEndzeitIntervall" );
            this.dtpEndzeitIntervall.EmbeddedHelpIDs = null;
            this.dtpEndzeitIntervall.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndzeitIntervall.HelpID = null;
            this.dtpEndzeitIntervall.Name = "dtpEndzeitIntervall";
            this.dtpEndzeitIntervall.ShowUpDown = true;
            this.dtpEndzeitIntervall.Value = new System.DateTime( 2011, 2, 17, 23, 59, 0, 0 );
            // 
            // lbUnd
            // 
            resources.ApplyResources( this.lbUnd, "lbUnd" );
            this.lbUnd.EmbeddedHelpIDs = null;
            this.lbUnd.HelpID = null;
            this.lbUnd.Name = "lbUnd";
            // 
            // dtpStartzeitIntervall
            // 
            resources.ApplyResources( this.dtpStartzeitIntervall, "dtpStartzeitIntervall" );
            this.dtpStartzeitIntervall.EmbeddedHelpIDs = null;
            this.dtpStartzeitIntervall.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartzeitIntervall.HelpID = null;
            this.dtpStartzeitIntervall.Name = "dtpStartzeitIntervall";
            this.dtpStartzeitIntervall.ShowUpDown = true;
            this.dtpStartzeitIntervall.Value = new System.DateTime( 2011, 2, 17, 0, 0, 0, 0 );
            // 
            // lbNurZwischen
            // 
            resources.ApplyResources( this.lbNurZwischen, "lbNurZwischen" );
            this.lbNurZwischen.EmbeddedHelpIDs = null;
            this.lbNurZwischen.HelpID = null;
            this.lbNurZwischen.Name = "lbNurZwischen";
            // 
            // etxtIntervall
            // 
            this.etxtIntervall.EmbeddedHelpIDs = null;
            this.etxtIntervall.HelpID = null;
            resources.ApplyResources( this.etxtIntervall, "etxtIntervall" );
            this.etxtIntervall.Nachkommastellen = 2;
            this.etxtIntervall.Name = "etxtIntervall";
            this.etxtIntervall.TextBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NeTextBoxTyp.Double;
            // 
            // lbIntervallMinuten
            // 
            resources.ApplyResources( this.lbIntervallMinuten, "lbIntervallMinuten" );
            this.lbIntervallMinuten.EmbeddedHelpIDs = null;
            this.lbIntervallMinuten.HelpID = null;
            this.lbIntervallMinuten.Name = "lbIntervallMinuten";
            // 
            // lbInterval
            // 
            resources.ApplyResources( this.lbInterval, "lbInterval" );
            this.lbInterval.EmbeddedHelpIDs = null;
            this.lbInterval.HelpID = null;
            this.lbInterval.Name = "lbInterval";
            // 
            // pnlWoechentlich
            // 
            this.pnlWoechentlich.Controls.Add( this.cbSonntag );
            this.pnlWoechentlich.Controls.Add( this.cbSamstag );
            this.pnlWoechentlich.Controls.Add( this.cbFreitag );
            this.pnlWoechentlich.Controls.Add( this.cbDonnerstag );
            this.pnlWoechentlich.Controls.Add( this.cbMittwoch );
            this.pnlWoechentlich.Controls.Add( this.cbDienstag );
            this.pnlWoechentlich.Controls.Add( this.cbMontag );
            this.pnlWoechentlich.EmbeddedHelpIDs = null;
            this.pnlWoechentlich.HelpID = null;
            resources.ApplyResources( this.pnlWoechentlich, "pnlWoechentlich" );
            this.pnlWoechentlich.Name = "pnlWoechentlich";
            // 
            // cbSonntag
            // 
            resources.ApplyResources( this.cbSonntag, "cbSonntag" );
            this.cbSonntag.EmbeddedHelpIDs = null;
            this.cbSonntag.HelpID = null;
            this.cbSonntag.Name = "cbSonntag";
            this.cbSonntag.UseVisualStyleBackColor = true;
            // 
            // cbSamstag
            // 
            resources.ApplyResources( this.cbSamstag, "cbSamstag" );
            this.cbSamstag.EmbeddedHelpIDs = null;
            this.cbSamstag.HelpID = null;
            this.cbSamstag.Name = "cbSamstag";
            this.cbSamstag.UseVisualStyleBackColor = true;
            // 
            // cbFreitag
            // 
            resources.ApplyResources( this.cbFreitag, "cbFreitag" );
            this.cbFreitag.EmbeddedHelpIDs = null;
            this.cbFreitag.HelpID = null;
            this.cbFreitag.Name = "cbFreitag";
            this.cbFreitag.UseVisualStyleBackColor = true;
            // 
            // cbDonnerstag
            // 
            resources.ApplyResources( this.cbDonnerstag, "cbDonnerstag" );
            this.cbDonnerstag.EmbeddedHelpIDs = null;
            this.cbDonnerstag.HelpID = null;
            this.cbDonnerstag.Name = "cbDonnerstag";
            this.cbDonnerstag.UseVisualStyleBackColor = true;
            // 
            // cbMittwoch
            // 
            resources.ApplyResources( this.cbMittwoch, "cbMittwoch" );
            this.cbMittwoch.EmbeddedHelpIDs = null;
            this.cbMittwoch.HelpID = null;
            this.cbMittwoch.Name = "cbMittwoch";
            this.cbMittwoch.UseVisualStyleBackColor = true;
            // 
            // cbDienstag
            // 
            resources.ApplyResources( this.cbDienstag, "cbDienstag" );
            this.cbDienstag.EmbeddedHelpIDs = null;
            this.cbDienstag.HelpID = null;
            this.cbDienstag.Name = "cbDienstag";
            this.cbDienstag.UseVisualStyleBackColor = true;
            // 
            // cbMontag
            // 
            resources.ApplyResources( this.cbMontag, "cbMontag" );
            this.cbMontag.EmbeddedHelpIDs = null;
            this.cbMontag.HelpID = null;
            this.cbMontag.Name = "cbMontag";
            this.cbMontag.UseVisualStyleBackColor = true;
            // 
            // pnlMonatlich
            // 
            this.pnlMonatlich.Controls.Add( this.cbcbxWochentage );
            this.pnlMonatlich.Controls.Add( this.cbcbxWochen );
            this.pnlMonatlich.Controls.Add( this.cbcbxTage );
            this.pnlMonatlich.Controls.Add( this.rbAm );
            this.pnlMonatlich.Controls.Add( this.rbTage );
            this.pnlMonatlich.Controls.Add( this.cbcbxMonate );
            this.pnlMonatlich.Controls.Add( this.lbMonate );
            this.pnlMonatlich.EmbeddedHelpIDs = null;
            this.pnlMonatlich.HelpID = null;
            resources.ApplyResources( this.pnlMonatlich, "pnlMonatlich" );
            this.pnlMonatlich.Name = "pnlMonatlich";
            // 
            // cbcbxWochentage
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbcbxWochentage.CheckBoxProperties = checkBoxProperties1;
            this.cbcbxWochentage.DisplayMemberSingleItem = "";
            this.cbcbxWochentage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbcbxWochentage.EmbeddedHelpIDs = null;
            this.cbcbxWochentage.EnumTyp = null;
            this.cbcbxWochentage.FormattingEnabled = true;
            this.cbcbxWochentage.HelpID = null;
            this.cbcbxWochentage.Items.AddRange( new object[] {
            resources.GetString( "cbcbxWochentage.Items" ),
            resources.GetString( "cbcbxWochentage.Items1" ),
            resources.GetString( "cbcbxWochentage.Items2" ),
            resources.GetString( "cbcbxWochentage.Items3" ),
            resources.GetString( "cbcbxWochentage.Items4" ),
            resources.GetString( "cbcbxWochentage.Items5" ),
            resources.GetString( "cbcbxWochentage.Items6" )} );
            resources.ApplyResources( this.cbcbxWochentage, "cbcbxWochentage" );
            this.cbcbxWochentage.Name = "cbcbxWochentage";
            // 
            // cbcbxWochen
            // 
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbcbxWochen.CheckBoxProperties = checkBoxProperties2;
            this.cbcbxWochen.DisplayMemberSingleItem = "";
            this.cbcbxWochen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbcbxWochen.EmbeddedHelpIDs = null;
            this.cbcbxWochen.EnumTyp = null;
            this.cbcbxWochen.FormattingEnabled = true;
            this.cbcbxWochen.HelpID = null;
            this.cbcbxWochen.Items.AddRange( new object[] {
            resources.GetString( "cbcbxWochen.Items" ),
            resources.GetString( "cbcbxWochen.Items1" ),
            resources.GetString( "cbcbxWochen.Items2" ),
            resources.GetString( "cbcbxWochen.Items3" ),
            resources.GetString( "cbcbxWochen.Items4" )} );
            resources.ApplyResources( this.cbcbxWochen, "cbcbxWochen" );
            this.cbcbxWochen.Name = "cbcbxWochen";
            // 
            // cbcbxTage
            // 
            checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbcbxTage.CheckBoxProperties = checkBoxProperties3;
            this.cbcbxTage.DisplayMemberSingleItem = "";
            this.cbcbxTage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbcbxTage.EmbeddedHelpIDs = null;
            this.cbcbxTage.EnumTyp = null;
            this.cbcbxTage.FormattingEnabled = true;
            this.cbcbxTage.HelpID = null;
            this.cbcbxTage.Items.AddRange( new object[] {
            resources.GetString( "cbcbxTage.Items" ),
            resources.GetString( "cbcbxTage.Items1" ),
            resources.GetString( "cbcbxTage.Items2" ),
            resources.GetString( "cbcbxTage.Items3" ),
            resources.GetString( "cbcbxTage.Items4" ),
            resources.GetString( "cbcbxTage.Items5" ),
            resources.GetString( "cbcbxTage.Items6" ),
            resources.GetString( "cbcbxTage.Items7" ),
            resources.GetString( "cbcbxTage.Items8" ),
            resources.GetString( "cbcbxTage.Items9" ),
            resources.GetString( "cbcbxTage.Items10" ),
            resources.GetString( "cbcbxTage.Items11" ),
            resources.GetString( "cbcbxTage.Items12" ),
            resources.GetString( "cbcbxTage.Items13" ),
            resources.GetString( "cbcbxTage.Items14" ),
            resources.GetString( "cbcbxTage.Items15" ),
            resources.GetString( "cbcbxTage.Items16" ),
            resources.GetString( "cbcbxTage.Items17" ),
            resources.GetString( "cbcbxTage.Items18" ),
            resources.GetString( "cbcbxTage.Items19" ),
            resources.GetString( "cbcbxTage.Items20" ),
            resources.GetString( "cbcbxTage.Items21" ),
            resources.GetString( "cbcbxTage.Items22" ),
            resources.GetString( "cbcbxTage.Items23" ),
            resources.GetString( "cbcbxTage.Items24" ),
            resources.GetString( "cbcbxTage.Items25" ),
            resources.GetString( "cbcbxTage.Items26" ),
            resources.GetString( "cbcbxTage.Items27" ),
            resources.GetString( "cbcbxTage.Items28" ),
            resources.GetString( "cbcbxTage.Items29" ),
            resources.GetString( "cbcbxTage.Items30" ),
            resources.GetString( "cbcbxTage.Items31" )} );
            resources.ApplyResources( this.cbcbxTage, "cbcbxTage" );
            this.cbcbxTage.Name = "cbcbxTage";
            // 
            // rbAm
            // 
            resources.ApplyResources( this.rbAm, "rbAm" );
            this.rbAm.EmbeddedHelpIDs = null;
            this.rbAm.HelpID = null;
            this.rbAm.Name = "rbAm";
            this.rbAm.TabStop = true;
            this.rbAm.UseVisualStyleBackColor = true;
            // 
            // rbTage
            // 
            resources.ApplyResources( this.rbTage, "rbTage" );
            this.rbTage.EmbeddedHelpIDs = null;
            this.rbTage.HelpID = null;
            this.rbTage.Name = "rbTage";
            this.rbTage.TabStop = true;
            this.rbTage.UseVisualStyleBackColor = true;
            this.rbTage.CheckedChanged += new System.EventHandler( this.rbTage_CheckedChanged );
            // 
            // cbcbxMonate
            // 
            checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbcbxMonate.CheckBoxProperties = checkBoxProperties4;
            this.cbcbxMonate.DisplayMemberSingleItem = "";
            this.cbcbxMonate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbcbxMonate.EmbeddedHelpIDs = null;
            this.cbcbxMonate.EnumTyp = null;
            this.cbcbxMonate.FormattingEnabled = true;
            this.cbcbxMonate.HelpID = null;
            this.cbcbxMonate.Items.AddRange( new object[] {
            resources.GetString( "cbcbxMonate.Items" ),
            resources.GetString( "cbcbxMonate.Items1" ),
            resources.GetString( "cbcbxMonate.Items2" ),
            resources.GetString( "cbcbxMonate.Items3" ),
            resources.GetString( "cbcbxMonate.Items4" ),
            resources.GetString( "cbcbxMonate.Items5" ),
            resources.GetString( "cbcbxMonate.Items6" ),
            resources.GetString( "cbcbxMonate.Items7" ),
            resources.GetString( "cbcbxMonate.Items8" ),
            resources.GetString( "cbcbxMonate.Items9" ),
            resources.GetString( "cbcbxMonate.Items10" ),
            resources.GetString( "cbcbxMonate.Items11" )} );
            resources.ApplyResources( this.cbcbxMonate, "cbcbxMonate" );
            this.cbcbxMonate.Name = "cbcbxMonate";
            // 
            // lbMonate
            // 
            resources.ApplyResources( this.lbMonate, "lbMonate" );
            this.lbMonate.EmbeddedHelpIDs = null;
            this.lbMonate.HelpID = null;
            this.lbMonate.Name = "lbMonate";
            // 
            // pnlStartZeit
            // 
            this.pnlStartZeit.Controls.Add( this.lbStartzeitenFormat );
            this.pnlStartZeit.Controls.Add( this.txtStartZeitpunkte );
            this.pnlStartZeit.Controls.Add( this.lbStartzeiten );
            this.pnlStartZeit.EmbeddedHelpIDs = null;
            this.pnlStartZeit.HelpID = null;
            resources.ApplyResources( this.pnlStartZeit, "pnlStartZeit" );
            this.pnlStartZeit.Name = "pnlStartZeit";
            // 
            // lbStartzeitenFormat
            // 
            resources.ApplyResources( this.lbStartzeitenFormat, "lbStartzeitenFormat" );
            this.lbStartzeitenFormat.EmbeddedHelpIDs = null;
            this.lbStartzeitenFormat.HelpID = null;
            this.lbStartzeitenFormat.Name = "lbStartzeitenFormat";
            // 
            // txtStartZeitpunkte
            // 
            this.txtStartZeitpunkte.EmbeddedHelpIDs = null;
            this.txtStartZeitpunkte.HelpID = null;
            resources.ApplyResources( this.txtStartZeitpunkte, "txtStartZeitpunkte" );
            this.txtStartZeitpunkte.Name = "txtStartZeitpunkte";
            // 
            // lbStartzeiten
            // 
            resources.ApplyResources( this.lbStartzeiten, "lbStartzeiten" );
            this.lbStartzeiten.EmbeddedHelpIDs = null;
            this.lbStartzeiten.HelpID = null;
            this.lbStartzeiten.Name = "lbStartzeiten";
            // 
            // ncPanel3
            // 
            this.ncPanel3.Controls.Add( this.txtWarnung );
            this.ncPanel3.EmbeddedHelpIDs = null;
            this.ncPanel3.HelpID = null;
            resources.ApplyResources( this.ncPanel3, "ncPanel3" );
            this.ncPanel3.Name = "ncPanel3";
            // 
            // txtWarnung
            // 
            this.txtWarnung.BackColor = System.Drawing.SystemColors.Control;
            this.txtWarnung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWarnung.EmbeddedHelpIDs = null;
            this.txtWarnung.HelpID = null;
            resources.ApplyResources( this.txtWarnung, "txtWarnung" );
            this.txtWarnung.Name = "txtWarnung";
            this.txtWarnung.ReadOnly = true;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.EmbeddedHelpIDs = null;
            this.btnSpeichern.HelpID = null;
            resources.ApplyResources( this.btnSpeichern, "btnSpeichern" );
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler( this.btnSpeichern_Click );
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.EmbeddedHelpIDs = null;
            this.btnAbbrechen.HelpID = null;
            resources.ApplyResources( this.btnAbbrechen, "btnAbbrechen" );
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler( this.btnAbbrechen_Click );
            // 
            // ncFlowLayoutPanel1
            // 
            resources.ApplyResources( this.ncFlowLayoutPanel1, "ncFlowLayoutPanel1" );
            this.ncFlowLayoutPanel1.Controls.Add( this.ncPanel1 );
            this.ncFlowLayoutPanel1.Controls.Add( this.gbxEinstellungen );
            this.ncFlowLayoutPanel1.Controls.Add( this.ncPanel2 );
            this.ncFlowLayoutPanel1.EmbeddedHelpIDs = null;
            this.ncFlowLayoutPanel1.HelpID = null;
            this.ncFlowLayoutPanel1.Name = "ncFlowLayoutPanel1";
            // 
            // ncPanel1
            // 
            this.ncPanel1.Controls.Add( this.cbxAusfuehrung );
            this.ncPanel1.Controls.Add( this.lbAusfuehrung );
            this.ncPanel1.EmbeddedHelpIDs = null;
            this.ncPanel1.HelpID = null;
            resources.ApplyResources( this.ncPanel1, "ncPanel1" );
            this.ncPanel1.Name = "ncPanel1";
            // 
            // ncPanel2
            // 
            this.ncPanel2.Controls.Add( this.btnSpeichern );
            this.ncPanel2.Controls.Add( this.btnAbbrechen );
            this.ncPanel2.EmbeddedHelpIDs = null;
            this.ncPanel2.HelpID = null;
            resources.ApplyResources( this.ncPanel2, "ncPanel2" );
            this.ncPanel2.Name = "ncPanel2";
            // 
            // NcZeitplanView
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.ncFlowLayoutPanel1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "NcZeitplanView";
            this.gbxEinstellungen.ResumeLayout( false );
            this.gbxEinstellungen.PerformLayout();
            this.flpEinstellungen.ResumeLayout( false );
            this.pnlIntervall.ResumeLayout( false );
            this.pnlIntervall.PerformLayout();
            this.pnlWoechentlich.ResumeLayout( false );
            this.pnlWoechentlich.PerformLayout();
            this.pnlMonatlich.ResumeLayout( false );
            this.pnlMonatlich.PerformLayout();
            this.pnlStartZeit.ResumeLayout( false );
            this.pnlStartZeit.PerformLayout();
            this.ncPanel3.ResumeLayout( false );
            this.ncPanel3.PerformLayout();
            this.ncFlowLayoutPanel1.ResumeLayout( false );
            this.ncFlowLayoutPanel1.PerformLayout();
            this.ncPanel1.ResumeLayout( false );
            this.ncPanel1.PerformLayout();
            this.ncPanel2.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxAusfuehrung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbAusfuehrung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxEinstellungen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel flpEinstellungen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlStartZeit;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtStartZeitpunkte;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbStartzeiten;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlIntervall;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbInterval;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbStartzeitenFormat;
        private GalmeVio.Framework.GUI.Steuerelemente.NcExtendedTextBox etxtIntervall;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbIntervallMinuten;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlWoechentlich;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbSonntag;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbSamstag;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbFreitag;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbDonnerstag;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbMittwoch;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbDienstag;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbMontag;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlMonatlich;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbMonate;
        private GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbAm;
        private GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbTage;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBoxComboBox cbcbxMonate;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBoxComboBox cbcbxWochen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBoxComboBox cbcbxTage;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnSpeichern;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnAbbrechen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBoxComboBox cbcbxWochentage;
        private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel ncFlowLayoutPanel1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel ncPanel1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel ncPanel2;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbUhr;
        private GalmeVio.Framework.GUI.Steuerelemente.NcDateTimePicker dtpEndzeitIntervall;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbUnd;
        private GalmeVio.Framework.GUI.Steuerelemente.NcDateTimePicker dtpStartzeitIntervall;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbNurZwischen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel ncPanel3;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtWarnung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbIntervallNeustartNachVorgangsEnde;
    }
}
