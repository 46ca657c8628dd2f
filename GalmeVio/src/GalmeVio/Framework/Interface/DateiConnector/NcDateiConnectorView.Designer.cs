namespace GalmeVio.Framework.Interface.DateiConnector
{
   partial class NcDateiConnectorView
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
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcDateiConnectorView));
            this.flDateiConnectorView = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.gbxVerbindungsdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.flVerbindungsdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.pnlDateiName = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnDateiname = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.txtDateiName = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbDateiName = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlVerbindungsArt = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.cbxVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbVerbindungsArt = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlEncoding = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnEncoding = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.cbxEncoding = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbEncoding = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlLokalerPfad = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.txtLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.btnLokalesVerzeichnisAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlFTP = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.flpFTP = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.pnlFTPZugangsdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.txtFTPServer = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtFTPPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.hbtnBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.lbFTPServer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.hbtnServer = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.lbFTPBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtFTPBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.pnlSFTP = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.btnDateipfadPrivaterSchluesselAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.txtDateipfadPrivaterSchluessel = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.pnlDateipfadPrivaterSchluessel = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.hbtnDateipfadPrivaterSchluessel = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.pnlFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.hbtnVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.pnlHTTP = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnVerbindungsUrl = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.txtHTTPUrl = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbHTTPUrl = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.flDateiBehandlung = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.gbxDateienLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.hbtnDateienLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.cbDateienLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.gbxSicherungsverzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.hbtnSicherungVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.lbSicherungVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxSicherungVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.flSicherung = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.pnlSicherungVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnVerbindungsartSicherung = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.lbSicherungverbindungsArt = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxSicherungVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.pnlSicherungLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnLokalesVerzeichnisSicherung = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.txtSicherungLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.btnSicherungLokalesVerzeichnisAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbSicherungLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlSicherungFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnVerzeichnisSicherung = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.txtSicherungFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbSicherungFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxFehler = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.hbtnFehlerausgabeVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.lbFehlersicherungVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxFehlerVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.flFehler = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.pnlFehlerVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnVerbindungsartFehlerausgabe = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.lbFehlerVerbindungsArt = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxFehlerVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.pnlFehlerLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnLokalesVerzeichnisFehlerausgabe = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.txtFehlerLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.btnFehlerLokalesVerzeichnisAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbFehlerLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlFehlerFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnVerzeichnisFehlerausgabe = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.txtFehlerFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFehlerFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxTriggerDateien = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.hbtnTriggerdateienVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.lbTriggerDateienVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlTriggerDateien = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnTriggerdateienSichern = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.hbtnDatenamenEndung = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.lbTriggerDateienSichern = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbDateinamenEndung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtTriggerDateinamenEndung = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.cbxTriggerdateienSichern = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbxTriggerdateienVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.lbFTPPort = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.etxtFTPPort = new GalmeVio.Framework.GUI.Steuerelemente.NcExtendedTextBox(this.components);
            this.hbtnFTPPort = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.flDateiConnectorView.SuspendLayout();
            this.gbxVerbindungsdaten.SuspendLayout();
            this.flVerbindungsdaten.SuspendLayout();
            this.pnlDateiName.SuspendLayout();
            this.pnlVerbindungsArt.SuspendLayout();
            this.pnlEncoding.SuspendLayout();
            this.pnlLokalerPfad.SuspendLayout();
            this.pnlFTP.SuspendLayout();
            this.flpFTP.SuspendLayout();
            this.pnlFTPZugangsdaten.SuspendLayout();
            this.pnlSFTP.SuspendLayout();
            this.pnlFTPVerzeichnis.SuspendLayout();
            this.pnlHTTP.SuspendLayout();
            this.flDateiBehandlung.SuspendLayout();
            this.gbxDateienLoeschen.SuspendLayout();
            this.gbxSicherungsverzeichnis.SuspendLayout();
            this.flSicherung.SuspendLayout();
            this.pnlSicherungVerbindungsart.SuspendLayout();
            this.pnlSicherungLokalesVerzeichnis.SuspendLayout();
            this.pnlSicherungFTPVerzeichnis.SuspendLayout();
            this.gbxFehler.SuspendLayout();
            this.flFehler.SuspendLayout();
            this.pnlFehlerVerbindungsart.SuspendLayout();
            this.pnlFehlerLokalesVerzeichnis.SuspendLayout();
            this.pnlFehlerFTPVerzeichnis.SuspendLayout();
            this.gbxTriggerDateien.SuspendLayout();
            this.pnlTriggerDateien.SuspendLayout();
            this.SuspendLayout();
            // 
            // flDateiConnectorView
            // 
            resources.ApplyResources(this.flDateiConnectorView, "flDateiConnectorView");
            this.flDateiConnectorView.Controls.Add(this.gbxVerbindungsdaten);
            this.flDateiConnectorView.Controls.Add(this.flDateiBehandlung);
            this.flDateiConnectorView.EmbeddedHelpIDs = null;
            this.flDateiConnectorView.HelpID = null;
            this.flDateiConnectorView.Name = "flDateiConnectorView";
            // 
            // gbxVerbindungsdaten
            // 
            resources.ApplyResources(this.gbxVerbindungsdaten, "gbxVerbindungsdaten");
            this.gbxVerbindungsdaten.Controls.Add(this.flVerbindungsdaten);
            this.gbxVerbindungsdaten.EmbeddedHelpIDs = null;
            this.gbxVerbindungsdaten.HelpID = null;
            this.gbxVerbindungsdaten.Name = "gbxVerbindungsdaten";
            this.gbxVerbindungsdaten.TabStop = false;
            // 
            // flVerbindungsdaten
            // 
            resources.ApplyResources(this.flVerbindungsdaten, "flVerbindungsdaten");
            this.flVerbindungsdaten.Controls.Add(this.pnlDateiName);
            this.flVerbindungsdaten.Controls.Add(this.pnlVerbindungsArt);
            this.flVerbindungsdaten.Controls.Add(this.pnlEncoding);
            this.flVerbindungsdaten.Controls.Add(this.pnlLokalerPfad);
            this.flVerbindungsdaten.Controls.Add(this.pnlFTP);
            this.flVerbindungsdaten.Controls.Add(this.pnlHTTP);
            this.flVerbindungsdaten.EmbeddedHelpIDs = null;
            this.flVerbindungsdaten.HelpID = null;
            this.flVerbindungsdaten.Name = "flVerbindungsdaten";
            // 
            // pnlDateiName
            // 
            resources.ApplyResources(this.pnlDateiName, "pnlDateiName");
            this.pnlDateiName.Controls.Add(this.hbtnDateiname);
            this.pnlDateiName.Controls.Add(this.txtDateiName);
            this.pnlDateiName.Controls.Add(this.lbDateiName);
            this.pnlDateiName.EmbeddedHelpIDs = null;
            this.pnlDateiName.HelpID = null;
            this.pnlDateiName.Name = "pnlDateiName";
            this.pnlDateiName.OnlineHelpID = "ad204150-f265-47c2-b4b1-9d6e9b125f9d";
            // 
            // hbtnDateiname
            // 
            resources.ApplyResources(this.hbtnDateiname, "hbtnDateiname");
            this.hbtnDateiname.EmbeddedHelpIDs = null;
            this.hbtnDateiname.FlatAppearance.BorderSize = 0;
            this.hbtnDateiname.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnDateiname.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnDateiname.HelpID = null;
            this.hbtnDateiname.Name = "hbtnDateiname";
            this.hbtnDateiname.OnlineHelpID = "7c4efab5-9da1-4eb5-92ea-b4b387383416";
            this.hbtnDateiname.UseVisualStyleBackColor = true;
            // 
            // txtDateiName
            // 
            this.txtDateiName.EmbeddedHelpIDs = null;
            this.txtDateiName.HelpID = null;
            resources.ApplyResources(this.txtDateiName, "txtDateiName");
            this.txtDateiName.Name = "txtDateiName";
            this.txtDateiName.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbDateiName
            // 
            resources.ApplyResources(this.lbDateiName, "lbDateiName");
            this.lbDateiName.EmbeddedHelpIDs = null;
            this.lbDateiName.HelpID = null;
            this.lbDateiName.Name = "lbDateiName";
            // 
            // pnlVerbindungsArt
            // 
            resources.ApplyResources(this.pnlVerbindungsArt, "pnlVerbindungsArt");
            this.pnlVerbindungsArt.Controls.Add(this.hbtnVerbindungsart);
            this.pnlVerbindungsArt.Controls.Add(this.cbxVerbindungsart);
            this.pnlVerbindungsArt.Controls.Add(this.lbVerbindungsArt);
            this.pnlVerbindungsArt.EmbeddedHelpIDs = null;
            this.pnlVerbindungsArt.HelpID = null;
            this.pnlVerbindungsArt.Name = "pnlVerbindungsArt";
            this.pnlVerbindungsArt.OnlineHelpID = "40774f17-5a64-4742-bc67-123ecee03c39";
            // 
            // hbtnVerbindungsart
            // 
            resources.ApplyResources(this.hbtnVerbindungsart, "hbtnVerbindungsart");
            this.hbtnVerbindungsart.EmbeddedHelpIDs = null;
            this.hbtnVerbindungsart.FlatAppearance.BorderSize = 0;
            this.hbtnVerbindungsart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerbindungsart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerbindungsart.HelpID = null;
            this.hbtnVerbindungsart.Name = "hbtnVerbindungsart";
            this.hbtnVerbindungsart.OnlineHelpID = "1fff937c-9e0b-44e2-8247-cf983fb2c7de";
            this.hbtnVerbindungsart.UseVisualStyleBackColor = true;
            // 
            // cbxVerbindungsart
            // 
            this.cbxVerbindungsart.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxVerbindungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVerbindungsart.EmbeddedHelpIDs = null;
            this.cbxVerbindungsart.EnumTyp = null;
            this.cbxVerbindungsart.FormattingEnabled = true;
            this.cbxVerbindungsart.HelpID = null;
            resources.ApplyResources(this.cbxVerbindungsart, "cbxVerbindungsart");
            this.cbxVerbindungsart.Name = "cbxVerbindungsart";
            this.cbxVerbindungsart.SelectedIndexChanged += new System.EventHandler(this.cbxVerbindungsart_SelectedIndexChanged);
            this.cbxVerbindungsart.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbVerbindungsArt
            // 
            resources.ApplyResources(this.lbVerbindungsArt, "lbVerbindungsArt");
            this.lbVerbindungsArt.EmbeddedHelpIDs = null;
            this.lbVerbindungsArt.HelpID = null;
            this.lbVerbindungsArt.Name = "lbVerbindungsArt";
            // 
            // pnlEncoding
            // 
            resources.ApplyResources(this.pnlEncoding, "pnlEncoding");
            this.pnlEncoding.Controls.Add(this.hbtnEncoding);
            this.pnlEncoding.Controls.Add(this.cbxEncoding);
            this.pnlEncoding.Controls.Add(this.lbEncoding);
            this.pnlEncoding.EmbeddedHelpIDs = null;
            this.pnlEncoding.HelpID = null;
            this.pnlEncoding.Name = "pnlEncoding";
            this.pnlEncoding.OnlineHelpID = "efc04a69-29f7-4a01-9398-579fa7496cde";
            // 
            // hbtnEncoding
            // 
            resources.ApplyResources(this.hbtnEncoding, "hbtnEncoding");
            this.hbtnEncoding.EmbeddedHelpIDs = null;
            this.hbtnEncoding.FlatAppearance.BorderSize = 0;
            this.hbtnEncoding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnEncoding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnEncoding.HelpID = null;
            this.hbtnEncoding.Name = "hbtnEncoding";
            this.hbtnEncoding.OnlineHelpID = "593ff6be-2320-41f3-88b4-11d0c1bfb08d";
            this.hbtnEncoding.UseVisualStyleBackColor = true;
            // 
            // cbxEncoding
            // 
            this.cbxEncoding.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEncoding.EmbeddedHelpIDs = null;
            this.cbxEncoding.EnumTyp = null;
            this.cbxEncoding.FormattingEnabled = true;
            this.cbxEncoding.HelpID = null;
            resources.ApplyResources(this.cbxEncoding, "cbxEncoding");
            this.cbxEncoding.Name = "cbxEncoding";
            this.cbxEncoding.SelectedIndexChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbEncoding
            // 
            resources.ApplyResources(this.lbEncoding, "lbEncoding");
            this.lbEncoding.EmbeddedHelpIDs = null;
            this.lbEncoding.HelpID = null;
            this.lbEncoding.Name = "lbEncoding";
            // 
            // pnlLokalerPfad
            // 
            resources.ApplyResources(this.pnlLokalerPfad, "pnlLokalerPfad");
            this.pnlLokalerPfad.Controls.Add(this.hbtnLokalesVerzeichnis);
            this.pnlLokalerPfad.Controls.Add(this.txtLokalesVerzeichnis);
            this.pnlLokalerPfad.Controls.Add(this.btnLokalesVerzeichnisAuswahl);
            this.pnlLokalerPfad.Controls.Add(this.lbLokalesVerzeichnis);
            this.pnlLokalerPfad.EmbeddedHelpIDs = null;
            this.pnlLokalerPfad.HelpID = null;
            this.pnlLokalerPfad.Name = "pnlLokalerPfad";
            this.pnlLokalerPfad.OnlineHelpID = "8675df12-e38f-4e01-88cc-853121bd94b6";
            // 
            // hbtnLokalesVerzeichnis
            // 
            resources.ApplyResources(this.hbtnLokalesVerzeichnis, "hbtnLokalesVerzeichnis");
            this.hbtnLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.hbtnLokalesVerzeichnis.FlatAppearance.BorderSize = 0;
            this.hbtnLokalesVerzeichnis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnLokalesVerzeichnis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnLokalesVerzeichnis.HelpID = null;
            this.hbtnLokalesVerzeichnis.Name = "hbtnLokalesVerzeichnis";
            this.hbtnLokalesVerzeichnis.OnlineHelpID = "09f9ca5a-d22c-472c-82b4-f8ab70f7e8bc";
            this.hbtnLokalesVerzeichnis.UseVisualStyleBackColor = true;
            // 
            // txtLokalesVerzeichnis
            // 
            this.txtLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.txtLokalesVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtLokalesVerzeichnis, "txtLokalesVerzeichnis");
            this.txtLokalesVerzeichnis.Name = "txtLokalesVerzeichnis";
            this.txtLokalesVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // btnLokalesVerzeichnisAuswahl
            // 
            this.btnLokalesVerzeichnisAuswahl.EmbeddedHelpIDs = null;
            this.btnLokalesVerzeichnisAuswahl.HelpID = null;
            resources.ApplyResources(this.btnLokalesVerzeichnisAuswahl, "btnLokalesVerzeichnisAuswahl");
            this.btnLokalesVerzeichnisAuswahl.Name = "btnLokalesVerzeichnisAuswahl";
            this.btnLokalesVerzeichnisAuswahl.UseVisualStyleBackColor = true;
            this.btnLokalesVerzeichnisAuswahl.Click += new System.EventHandler(this.btnLokalesVerzeichnisAuswahl_Click);
            // 
            // lbLokalesVerzeichnis
            // 
            resources.ApplyResources(this.lbLokalesVerzeichnis, "lbLokalesVerzeichnis");
            this.lbLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.lbLokalesVerzeichnis.HelpID = null;
            this.lbLokalesVerzeichnis.Name = "lbLokalesVerzeichnis";
            // 
            // pnlFTP
            // 
            resources.ApplyResources(this.pnlFTP, "pnlFTP");
            this.pnlFTP.Controls.Add(this.flpFTP);
            this.pnlFTP.EmbeddedHelpIDs = null;
            this.pnlFTP.HelpID = null;
            this.pnlFTP.Name = "pnlFTP";
            this.pnlFTP.OnlineHelpID = "07196851-35a1-4069-b18b-c060bad0efbc";
            // 
            // flpFTP
            // 
            resources.ApplyResources(this.flpFTP, "flpFTP");
            this.flpFTP.Controls.Add(this.pnlFTPZugangsdaten);
            this.flpFTP.Controls.Add(this.pnlSFTP);
            this.flpFTP.Controls.Add(this.pnlFTPVerzeichnis);
            this.flpFTP.EmbeddedHelpIDs = null;
            this.flpFTP.HelpID = null;
            this.flpFTP.Name = "flpFTP";
            // 
            // pnlFTPZugangsdaten
            // 
            this.pnlFTPZugangsdaten.Controls.Add(this.hbtnFTPPort);
            this.pnlFTPZugangsdaten.Controls.Add(this.etxtFTPPort);
            this.pnlFTPZugangsdaten.Controls.Add(this.lbFTPPort);
            this.pnlFTPZugangsdaten.Controls.Add(this.hbtnPasswort);
            this.pnlFTPZugangsdaten.Controls.Add(this.txtFTPServer);
            this.pnlFTPZugangsdaten.Controls.Add(this.txtFTPPasswort);
            this.pnlFTPZugangsdaten.Controls.Add(this.lbFTPPasswort);
            this.pnlFTPZugangsdaten.Controls.Add(this.hbtnBenutzer);
            this.pnlFTPZugangsdaten.Controls.Add(this.lbFTPServer);
            this.pnlFTPZugangsdaten.Controls.Add(this.hbtnServer);
            this.pnlFTPZugangsdaten.Controls.Add(this.lbFTPBenutzer);
            this.pnlFTPZugangsdaten.Controls.Add(this.txtFTPBenutzer);
            this.pnlFTPZugangsdaten.EmbeddedHelpIDs = null;
            this.pnlFTPZugangsdaten.HelpID = null;
            resources.ApplyResources(this.pnlFTPZugangsdaten, "pnlFTPZugangsdaten");
            this.pnlFTPZugangsdaten.Name = "pnlFTPZugangsdaten";
            this.pnlFTPZugangsdaten.OnlineHelpID = null;
            // 
            // hbtnPasswort
            // 
            resources.ApplyResources(this.hbtnPasswort, "hbtnPasswort");
            this.hbtnPasswort.EmbeddedHelpIDs = null;
            this.hbtnPasswort.FlatAppearance.BorderSize = 0;
            this.hbtnPasswort.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnPasswort.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnPasswort.HelpID = null;
            this.hbtnPasswort.Name = "hbtnPasswort";
            this.hbtnPasswort.OnlineHelpID = "2e54d0fd-8e55-4bf1-bf65-59628d8ab9b2";
            this.hbtnPasswort.UseVisualStyleBackColor = true;
            // 
            // txtFTPServer
            // 
            this.txtFTPServer.EmbeddedHelpIDs = null;
            this.txtFTPServer.HelpID = null;
            resources.ApplyResources(this.txtFTPServer, "txtFTPServer");
            this.txtFTPServer.Name = "txtFTPServer";
            this.txtFTPServer.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // txtFTPPasswort
            // 
            this.txtFTPPasswort.EmbeddedHelpIDs = null;
            this.txtFTPPasswort.HelpID = null;
            resources.ApplyResources(this.txtFTPPasswort, "txtFTPPasswort");
            this.txtFTPPasswort.Name = "txtFTPPasswort";
            this.txtFTPPasswort.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFTPPasswort
            // 
            resources.ApplyResources(this.lbFTPPasswort, "lbFTPPasswort");
            this.lbFTPPasswort.EmbeddedHelpIDs = null;
            this.lbFTPPasswort.HelpID = null;
            this.lbFTPPasswort.Name = "lbFTPPasswort";
            // 
            // hbtnBenutzer
            // 
            resources.ApplyResources(this.hbtnBenutzer, "hbtnBenutzer");
            this.hbtnBenutzer.EmbeddedHelpIDs = null;
            this.hbtnBenutzer.FlatAppearance.BorderSize = 0;
            this.hbtnBenutzer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnBenutzer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnBenutzer.HelpID = null;
            this.hbtnBenutzer.Name = "hbtnBenutzer";
            this.hbtnBenutzer.OnlineHelpID = "a53ead06-b8b1-499d-b73f-9bda9d726b09";
            this.hbtnBenutzer.UseVisualStyleBackColor = true;
            // 
            // lbFTPServer
            // 
            resources.ApplyResources(this.lbFTPServer, "lbFTPServer");
            this.lbFTPServer.EmbeddedHelpIDs = null;
            this.lbFTPServer.HelpID = null;
            this.lbFTPServer.Name = "lbFTPServer";
            // 
            // hbtnServer
            // 
            resources.ApplyResources(this.hbtnServer, "hbtnServer");
            this.hbtnServer.EmbeddedHelpIDs = null;
            this.hbtnServer.FlatAppearance.BorderSize = 0;
            this.hbtnServer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnServer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnServer.HelpID = null;
            this.hbtnServer.Name = "hbtnServer";
            this.hbtnServer.OnlineHelpID = "1d14a3e9-4cc0-49d3-8e81-2a58aae9db13";
            this.hbtnServer.UseVisualStyleBackColor = true;
            // 
            // lbFTPBenutzer
            // 
            resources.ApplyResources(this.lbFTPBenutzer, "lbFTPBenutzer");
            this.lbFTPBenutzer.EmbeddedHelpIDs = null;
            this.lbFTPBenutzer.HelpID = null;
            this.lbFTPBenutzer.Name = "lbFTPBenutzer";
            // 
            // txtFTPBenutzer
            // 
            this.txtFTPBenutzer.EmbeddedHelpIDs = null;
            this.txtFTPBenutzer.HelpID = null;
            resources.ApplyResources(this.txtFTPBenutzer, "txtFTPBenutzer");
            this.txtFTPBenutzer.Name = "txtFTPBenutzer";
            this.txtFTPBenutzer.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // pnlSFTP
            // 
            this.pnlSFTP.Controls.Add(this.btnDateipfadPrivaterSchluesselAuswahl);
            this.pnlSFTP.Controls.Add(this.txtDateipfadPrivaterSchluessel);
            this.pnlSFTP.Controls.Add(this.pnlDateipfadPrivaterSchluessel);
            this.pnlSFTP.Controls.Add(this.hbtnDateipfadPrivaterSchluessel);
            this.pnlSFTP.EmbeddedHelpIDs = null;
            this.pnlSFTP.HelpID = null;
            resources.ApplyResources(this.pnlSFTP, "pnlSFTP");
            this.pnlSFTP.Name = "pnlSFTP";
            this.pnlSFTP.OnlineHelpID = null;
            // 
            // btnDateipfadPrivaterSchluesselAuswahl
            // 
            this.btnDateipfadPrivaterSchluesselAuswahl.EmbeddedHelpIDs = null;
            this.btnDateipfadPrivaterSchluesselAuswahl.HelpID = null;
            resources.ApplyResources(this.btnDateipfadPrivaterSchluesselAuswahl, "btnDateipfadPrivaterSchluesselAuswahl");
            this.btnDateipfadPrivaterSchluesselAuswahl.Name = "btnDateipfadPrivaterSchluesselAuswahl";
            this.btnDateipfadPrivaterSchluesselAuswahl.UseVisualStyleBackColor = true;
            this.btnDateipfadPrivaterSchluesselAuswahl.Click += new System.EventHandler(this.btnDateipfadPrivaterSchluesselAuswahl_Click);
            // 
            // txtDateipfadPrivaterSchluessel
            // 
            this.txtDateipfadPrivaterSchluessel.EmbeddedHelpIDs = null;
            this.txtDateipfadPrivaterSchluessel.HelpID = null;
            resources.ApplyResources(this.txtDateipfadPrivaterSchluessel, "txtDateipfadPrivaterSchluessel");
            this.txtDateipfadPrivaterSchluessel.Name = "txtDateipfadPrivaterSchluessel";
            // 
            // pnlDateipfadPrivaterSchluessel
            // 
            resources.ApplyResources(this.pnlDateipfadPrivaterSchluessel, "pnlDateipfadPrivaterSchluessel");
            this.pnlDateipfadPrivaterSchluessel.EmbeddedHelpIDs = null;
            this.pnlDateipfadPrivaterSchluessel.HelpID = null;
            this.pnlDateipfadPrivaterSchluessel.Name = "pnlDateipfadPrivaterSchluessel";
            // 
            // hbtnDateipfadPrivaterSchluessel
            // 
            resources.ApplyResources(this.hbtnDateipfadPrivaterSchluessel, "hbtnDateipfadPrivaterSchluessel");
            this.hbtnDateipfadPrivaterSchluessel.EmbeddedHelpIDs = null;
            this.hbtnDateipfadPrivaterSchluessel.FlatAppearance.BorderSize = 0;
            this.hbtnDateipfadPrivaterSchluessel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnDateipfadPrivaterSchluessel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnDateipfadPrivaterSchluessel.HelpID = null;
            this.hbtnDateipfadPrivaterSchluessel.Name = "hbtnDateipfadPrivaterSchluessel";
            this.hbtnDateipfadPrivaterSchluessel.OnlineHelpID = "ce36c47c-0a1b-42f0-aeb1-47c522608a94";
            this.hbtnDateipfadPrivaterSchluessel.UseVisualStyleBackColor = true;
            // 
            // pnlFTPVerzeichnis
            // 
            this.pnlFTPVerzeichnis.Controls.Add(this.txtFTPVerzeichnis);
            this.pnlFTPVerzeichnis.Controls.Add(this.lbFTPVerzeichnis);
            this.pnlFTPVerzeichnis.Controls.Add(this.hbtnVerzeichnis);
            this.pnlFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.pnlFTPVerzeichnis.HelpID = null;
            resources.ApplyResources(this.pnlFTPVerzeichnis, "pnlFTPVerzeichnis");
            this.pnlFTPVerzeichnis.Name = "pnlFTPVerzeichnis";
            this.pnlFTPVerzeichnis.OnlineHelpID = null;
            // 
            // txtFTPVerzeichnis
            // 
            this.txtFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.txtFTPVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtFTPVerzeichnis, "txtFTPVerzeichnis");
            this.txtFTPVerzeichnis.Name = "txtFTPVerzeichnis";
            this.txtFTPVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFTPVerzeichnis
            // 
            resources.ApplyResources(this.lbFTPVerzeichnis, "lbFTPVerzeichnis");
            this.lbFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.lbFTPVerzeichnis.HelpID = null;
            this.lbFTPVerzeichnis.Name = "lbFTPVerzeichnis";
            // 
            // hbtnVerzeichnis
            // 
            resources.ApplyResources(this.hbtnVerzeichnis, "hbtnVerzeichnis");
            this.hbtnVerzeichnis.EmbeddedHelpIDs = null;
            this.hbtnVerzeichnis.FlatAppearance.BorderSize = 0;
            this.hbtnVerzeichnis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerzeichnis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerzeichnis.HelpID = null;
            this.hbtnVerzeichnis.Name = "hbtnVerzeichnis";
            this.hbtnVerzeichnis.OnlineHelpID = "28e790af-819e-4ea7-8834-de425cf4feb6";
            this.hbtnVerzeichnis.UseVisualStyleBackColor = true;
            // 
            // pnlHTTP
            // 
            resources.ApplyResources(this.pnlHTTP, "pnlHTTP");
            this.pnlHTTP.Controls.Add(this.hbtnVerbindungsUrl);
            this.pnlHTTP.Controls.Add(this.txtHTTPUrl);
            this.pnlHTTP.Controls.Add(this.lbHTTPUrl);
            this.pnlHTTP.EmbeddedHelpIDs = null;
            this.pnlHTTP.HelpID = null;
            this.pnlHTTP.Name = "pnlHTTP";
            this.pnlHTTP.OnlineHelpID = "7f6fcda8-b5f8-4092-b521-433e6043d8d5";
            // 
            // hbtnVerbindungsUrl
            // 
            resources.ApplyResources(this.hbtnVerbindungsUrl, "hbtnVerbindungsUrl");
            this.hbtnVerbindungsUrl.EmbeddedHelpIDs = null;
            this.hbtnVerbindungsUrl.FlatAppearance.BorderSize = 0;
            this.hbtnVerbindungsUrl.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerbindungsUrl.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerbindungsUrl.HelpID = null;
            this.hbtnVerbindungsUrl.Name = "hbtnVerbindungsUrl";
            this.hbtnVerbindungsUrl.OnlineHelpID = "76b173dc-4105-4eda-90ce-e242c6385a21";
            this.hbtnVerbindungsUrl.UseVisualStyleBackColor = true;
            // 
            // txtHTTPUrl
            // 
            this.txtHTTPUrl.EmbeddedHelpIDs = null;
            this.txtHTTPUrl.HelpID = null;
            resources.ApplyResources(this.txtHTTPUrl, "txtHTTPUrl");
            this.txtHTTPUrl.Name = "txtHTTPUrl";
            // 
            // lbHTTPUrl
            // 
            resources.ApplyResources(this.lbHTTPUrl, "lbHTTPUrl");
            this.lbHTTPUrl.EmbeddedHelpIDs = null;
            this.lbHTTPUrl.HelpID = null;
            this.lbHTTPUrl.Name = "lbHTTPUrl";
            // 
            // flDateiBehandlung
            // 
            resources.ApplyResources(this.flDateiBehandlung, "flDateiBehandlung");
            this.flDateiBehandlung.Controls.Add(this.gbxDateienLoeschen);
            this.flDateiBehandlung.Controls.Add(this.gbxSicherungsverzeichnis);
            this.flDateiBehandlung.Controls.Add(this.gbxFehler);
            this.flDateiBehandlung.Controls.Add(this.gbxTriggerDateien);
            this.flDateiBehandlung.EmbeddedHelpIDs = null;
            this.flDateiBehandlung.HelpID = null;
            this.flDateiBehandlung.Name = "flDateiBehandlung";
            // 
            // gbxDateienLoeschen
            // 
            this.gbxDateienLoeschen.Controls.Add(this.hbtnDateienLoeschen);
            this.gbxDateienLoeschen.Controls.Add(this.cbDateienLoeschen);
            this.gbxDateienLoeschen.EmbeddedHelpIDs = null;
            this.gbxDateienLoeschen.HelpID = null;
            resources.ApplyResources(this.gbxDateienLoeschen, "gbxDateienLoeschen");
            this.gbxDateienLoeschen.Name = "gbxDateienLoeschen";
            this.gbxDateienLoeschen.TabStop = false;
            // 
            // hbtnDateienLoeschen
            // 
            resources.ApplyResources(this.hbtnDateienLoeschen, "hbtnDateienLoeschen");
            this.hbtnDateienLoeschen.EmbeddedHelpIDs = null;
            this.hbtnDateienLoeschen.FlatAppearance.BorderSize = 0;
            this.hbtnDateienLoeschen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnDateienLoeschen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnDateienLoeschen.HelpID = null;
            this.hbtnDateienLoeschen.Name = "hbtnDateienLoeschen";
            this.hbtnDateienLoeschen.OnlineHelpID = "59ce3ce2-e5bd-41f9-ae8e-c1703c885fb9";
            this.hbtnDateienLoeschen.UseVisualStyleBackColor = true;
            // 
            // cbDateienLoeschen
            // 
            resources.ApplyResources(this.cbDateienLoeschen, "cbDateienLoeschen");
            this.cbDateienLoeschen.EmbeddedHelpIDs = null;
            this.cbDateienLoeschen.HelpID = null;
            this.cbDateienLoeschen.Name = "cbDateienLoeschen";
            this.cbDateienLoeschen.UseVisualStyleBackColor = true;
            this.cbDateienLoeschen.CheckedChanged += new System.EventHandler(this.cbDateienLoeschen_CheckedChanged);
            // 
            // gbxSicherungsverzeichnis
            // 
            resources.ApplyResources(this.gbxSicherungsverzeichnis, "gbxSicherungsverzeichnis");
            this.gbxSicherungsverzeichnis.Controls.Add(this.hbtnSicherungVerwenden);
            this.gbxSicherungsverzeichnis.Controls.Add(this.lbSicherungVerwenden);
            this.gbxSicherungsverzeichnis.Controls.Add(this.cbxSicherungVerwenden);
            this.gbxSicherungsverzeichnis.Controls.Add(this.flSicherung);
            this.gbxSicherungsverzeichnis.EmbeddedHelpIDs = null;
            this.gbxSicherungsverzeichnis.HelpID = null;
            this.gbxSicherungsverzeichnis.Name = "gbxSicherungsverzeichnis";
            this.gbxSicherungsverzeichnis.TabStop = false;
            // 
            // hbtnSicherungVerwenden
            // 
            resources.ApplyResources(this.hbtnSicherungVerwenden, "hbtnSicherungVerwenden");
            this.hbtnSicherungVerwenden.EmbeddedHelpIDs = null;
            this.hbtnSicherungVerwenden.FlatAppearance.BorderSize = 0;
            this.hbtnSicherungVerwenden.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnSicherungVerwenden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnSicherungVerwenden.HelpID = null;
            this.hbtnSicherungVerwenden.Name = "hbtnSicherungVerwenden";
            this.hbtnSicherungVerwenden.OnlineHelpID = "2d75a17a-3b4b-4a56-b9db-b6172177a132";
            this.hbtnSicherungVerwenden.UseVisualStyleBackColor = true;
            // 
            // lbSicherungVerwenden
            // 
            resources.ApplyResources(this.lbSicherungVerwenden, "lbSicherungVerwenden");
            this.lbSicherungVerwenden.EmbeddedHelpIDs = null;
            this.lbSicherungVerwenden.HelpID = null;
            this.lbSicherungVerwenden.Name = "lbSicherungVerwenden";
            // 
            // cbxSicherungVerwenden
            // 
            resources.ApplyResources(this.cbxSicherungVerwenden, "cbxSicherungVerwenden");
            this.cbxSicherungVerwenden.EmbeddedHelpIDs = null;
            this.cbxSicherungVerwenden.HelpID = null;
            this.cbxSicherungVerwenden.Name = "cbxSicherungVerwenden";
            this.cbxSicherungVerwenden.UseVisualStyleBackColor = true;
            this.cbxSicherungVerwenden.CheckedChanged += new System.EventHandler(this.cbxSicherungVerwenden_CheckedChanged);
            // 
            // flSicherung
            // 
            resources.ApplyResources(this.flSicherung, "flSicherung");
            this.flSicherung.Controls.Add(this.pnlSicherungVerbindungsart);
            this.flSicherung.Controls.Add(this.pnlSicherungLokalesVerzeichnis);
            this.flSicherung.Controls.Add(this.pnlSicherungFTPVerzeichnis);
            this.flSicherung.EmbeddedHelpIDs = null;
            this.flSicherung.HelpID = null;
            this.flSicherung.Name = "flSicherung";
            // 
            // pnlSicherungVerbindungsart
            // 
            resources.ApplyResources(this.pnlSicherungVerbindungsart, "pnlSicherungVerbindungsart");
            this.pnlSicherungVerbindungsart.Controls.Add(this.hbtnVerbindungsartSicherung);
            this.pnlSicherungVerbindungsart.Controls.Add(this.lbSicherungverbindungsArt);
            this.pnlSicherungVerbindungsart.Controls.Add(this.cbxSicherungVerbindungsart);
            this.pnlSicherungVerbindungsart.EmbeddedHelpIDs = null;
            this.pnlSicherungVerbindungsart.HelpID = null;
            this.pnlSicherungVerbindungsart.Name = "pnlSicherungVerbindungsart";
            this.pnlSicherungVerbindungsart.OnlineHelpID = "d8dce9f4-0490-4a27-9ec1-da629d377247";
            // 
            // hbtnVerbindungsartSicherung
            // 
            resources.ApplyResources(this.hbtnVerbindungsartSicherung, "hbtnVerbindungsartSicherung");
            this.hbtnVerbindungsartSicherung.EmbeddedHelpIDs = null;
            this.hbtnVerbindungsartSicherung.FlatAppearance.BorderSize = 0;
            this.hbtnVerbindungsartSicherung.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerbindungsartSicherung.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerbindungsartSicherung.HelpID = null;
            this.hbtnVerbindungsartSicherung.Name = "hbtnVerbindungsartSicherung";
            this.hbtnVerbindungsartSicherung.OnlineHelpID = "b070d79e-b64c-4c29-b726-6ae4e3b3bdf8";
            this.hbtnVerbindungsartSicherung.UseVisualStyleBackColor = true;
            // 
            // lbSicherungverbindungsArt
            // 
            resources.ApplyResources(this.lbSicherungverbindungsArt, "lbSicherungverbindungsArt");
            this.lbSicherungverbindungsArt.EmbeddedHelpIDs = null;
            this.lbSicherungverbindungsArt.HelpID = null;
            this.lbSicherungverbindungsArt.Name = "lbSicherungverbindungsArt";
            // 
            // cbxSicherungVerbindungsart
            // 
            this.cbxSicherungVerbindungsart.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxSicherungVerbindungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSicherungVerbindungsart.EmbeddedHelpIDs = null;
            this.cbxSicherungVerbindungsart.EnumTyp = null;
            this.cbxSicherungVerbindungsart.FormattingEnabled = true;
            this.cbxSicherungVerbindungsart.HelpID = null;
            resources.ApplyResources(this.cbxSicherungVerbindungsart, "cbxSicherungVerbindungsart");
            this.cbxSicherungVerbindungsart.Name = "cbxSicherungVerbindungsart";
            this.cbxSicherungVerbindungsart.SelectedIndexChanged += new System.EventHandler(this.cbxSicherungVerbindungsart_SelectedIndexChanged);
            // 
            // pnlSicherungLokalesVerzeichnis
            // 
            resources.ApplyResources(this.pnlSicherungLokalesVerzeichnis, "pnlSicherungLokalesVerzeichnis");
            this.pnlSicherungLokalesVerzeichnis.Controls.Add(this.hbtnLokalesVerzeichnisSicherung);
            this.pnlSicherungLokalesVerzeichnis.Controls.Add(this.txtSicherungLokalesVerzeichnis);
            this.pnlSicherungLokalesVerzeichnis.Controls.Add(this.btnSicherungLokalesVerzeichnisAuswahl);
            this.pnlSicherungLokalesVerzeichnis.Controls.Add(this.lbSicherungLokalesVerzeichnis);
            this.pnlSicherungLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.pnlSicherungLokalesVerzeichnis.HelpID = null;
            this.pnlSicherungLokalesVerzeichnis.Name = "pnlSicherungLokalesVerzeichnis";
            this.pnlSicherungLokalesVerzeichnis.OnlineHelpID = "570a27c7-6a1c-4e14-9bb6-8f40ed707e48";
            // 
            // hbtnLokalesVerzeichnisSicherung
            // 
            resources.ApplyResources(this.hbtnLokalesVerzeichnisSicherung, "hbtnLokalesVerzeichnisSicherung");
            this.hbtnLokalesVerzeichnisSicherung.EmbeddedHelpIDs = null;
            this.hbtnLokalesVerzeichnisSicherung.FlatAppearance.BorderSize = 0;
            this.hbtnLokalesVerzeichnisSicherung.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnLokalesVerzeichnisSicherung.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnLokalesVerzeichnisSicherung.HelpID = null;
            this.hbtnLokalesVerzeichnisSicherung.Name = "hbtnLokalesVerzeichnisSicherung";
            this.hbtnLokalesVerzeichnisSicherung.OnlineHelpID = "1ba879bc-4a70-47da-b21c-4d0d6b361528";
            this.hbtnLokalesVerzeichnisSicherung.UseVisualStyleBackColor = true;
            // 
            // txtSicherungLokalesVerzeichnis
            // 
            this.txtSicherungLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.txtSicherungLokalesVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtSicherungLokalesVerzeichnis, "txtSicherungLokalesVerzeichnis");
            this.txtSicherungLokalesVerzeichnis.Name = "txtSicherungLokalesVerzeichnis";
            this.txtSicherungLokalesVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // btnSicherungLokalesVerzeichnisAuswahl
            // 
            this.btnSicherungLokalesVerzeichnisAuswahl.EmbeddedHelpIDs = null;
            this.btnSicherungLokalesVerzeichnisAuswahl.HelpID = null;
            resources.ApplyResources(this.btnSicherungLokalesVerzeichnisAuswahl, "btnSicherungLokalesVerzeichnisAuswahl");
            this.btnSicherungLokalesVerzeichnisAuswahl.Name = "btnSicherungLokalesVerzeichnisAuswahl";
            this.btnSicherungLokalesVerzeichnisAuswahl.UseVisualStyleBackColor = true;
            this.btnSicherungLokalesVerzeichnisAuswahl.Click += new System.EventHandler(this.btnLokalesVerzeichnisAuswahl_Click);
            // 
            // lbSicherungLokalesVerzeichnis
            // 
            resources.ApplyResources(this.lbSicherungLokalesVerzeichnis, "lbSicherungLokalesVerzeichnis");
            this.lbSicherungLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.lbSicherungLokalesVerzeichnis.HelpID = null;
            this.lbSicherungLokalesVerzeichnis.Name = "lbSicherungLokalesVerzeichnis";
            // 
            // pnlSicherungFTPVerzeichnis
            // 
            resources.ApplyResources(this.pnlSicherungFTPVerzeichnis, "pnlSicherungFTPVerzeichnis");
            this.pnlSicherungFTPVerzeichnis.Controls.Add(this.hbtnVerzeichnisSicherung);
            this.pnlSicherungFTPVerzeichnis.Controls.Add(this.txtSicherungFTPVerzeichnis);
            this.pnlSicherungFTPVerzeichnis.Controls.Add(this.lbSicherungFTPVerzeichnis);
            this.pnlSicherungFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.pnlSicherungFTPVerzeichnis.HelpID = null;
            this.pnlSicherungFTPVerzeichnis.Name = "pnlSicherungFTPVerzeichnis";
            this.pnlSicherungFTPVerzeichnis.OnlineHelpID = "68a6f979-4214-40b1-bd5b-4d65151f7013";
            // 
            // hbtnVerzeichnisSicherung
            // 
            resources.ApplyResources(this.hbtnVerzeichnisSicherung, "hbtnVerzeichnisSicherung");
            this.hbtnVerzeichnisSicherung.EmbeddedHelpIDs = null;
            this.hbtnVerzeichnisSicherung.FlatAppearance.BorderSize = 0;
            this.hbtnVerzeichnisSicherung.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerzeichnisSicherung.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerzeichnisSicherung.HelpID = null;
            this.hbtnVerzeichnisSicherung.Name = "hbtnVerzeichnisSicherung";
            this.hbtnVerzeichnisSicherung.OnlineHelpID = "7fcd3a85-9aee-40b1-af0d-8b72dcb1129d";
            this.hbtnVerzeichnisSicherung.UseVisualStyleBackColor = true;
            // 
            // txtSicherungFTPVerzeichnis
            // 
            this.txtSicherungFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.txtSicherungFTPVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtSicherungFTPVerzeichnis, "txtSicherungFTPVerzeichnis");
            this.txtSicherungFTPVerzeichnis.Name = "txtSicherungFTPVerzeichnis";
            this.txtSicherungFTPVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbSicherungFTPVerzeichnis
            // 
            resources.ApplyResources(this.lbSicherungFTPVerzeichnis, "lbSicherungFTPVerzeichnis");
            this.lbSicherungFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.lbSicherungFTPVerzeichnis.HelpID = null;
            this.lbSicherungFTPVerzeichnis.Name = "lbSicherungFTPVerzeichnis";
            // 
            // gbxFehler
            // 
            resources.ApplyResources(this.gbxFehler, "gbxFehler");
            this.gbxFehler.Controls.Add(this.hbtnFehlerausgabeVerwenden);
            this.gbxFehler.Controls.Add(this.lbFehlersicherungVerwenden);
            this.gbxFehler.Controls.Add(this.cbxFehlerVerwenden);
            this.gbxFehler.Controls.Add(this.flFehler);
            this.gbxFehler.EmbeddedHelpIDs = null;
            this.gbxFehler.HelpID = null;
            this.gbxFehler.Name = "gbxFehler";
            this.gbxFehler.TabStop = false;
            // 
            // hbtnFehlerausgabeVerwenden
            // 
            resources.ApplyResources(this.hbtnFehlerausgabeVerwenden, "hbtnFehlerausgabeVerwenden");
            this.hbtnFehlerausgabeVerwenden.EmbeddedHelpIDs = null;
            this.hbtnFehlerausgabeVerwenden.FlatAppearance.BorderSize = 0;
            this.hbtnFehlerausgabeVerwenden.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnFehlerausgabeVerwenden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnFehlerausgabeVerwenden.HelpID = null;
            this.hbtnFehlerausgabeVerwenden.Name = "hbtnFehlerausgabeVerwenden";
            this.hbtnFehlerausgabeVerwenden.OnlineHelpID = "abfdb644-e7fc-4cae-90ce-2642b8b99b93";
            this.hbtnFehlerausgabeVerwenden.UseVisualStyleBackColor = true;
            // 
            // lbFehlersicherungVerwenden
            // 
            resources.ApplyResources(this.lbFehlersicherungVerwenden, "lbFehlersicherungVerwenden");
            this.lbFehlersicherungVerwenden.EmbeddedHelpIDs = null;
            this.lbFehlersicherungVerwenden.HelpID = null;
            this.lbFehlersicherungVerwenden.Name = "lbFehlersicherungVerwenden";
            // 
            // cbxFehlerVerwenden
            // 
            resources.ApplyResources(this.cbxFehlerVerwenden, "cbxFehlerVerwenden");
            this.cbxFehlerVerwenden.EmbeddedHelpIDs = null;
            this.cbxFehlerVerwenden.HelpID = null;
            this.cbxFehlerVerwenden.Name = "cbxFehlerVerwenden";
            this.cbxFehlerVerwenden.UseVisualStyleBackColor = true;
            this.cbxFehlerVerwenden.CheckedChanged += new System.EventHandler(this.cbxFehlerVerwenden_CheckedChanged);
            // 
            // flFehler
            // 
            resources.ApplyResources(this.flFehler, "flFehler");
            this.flFehler.Controls.Add(this.pnlFehlerVerbindungsart);
            this.flFehler.Controls.Add(this.pnlFehlerLokalesVerzeichnis);
            this.flFehler.Controls.Add(this.pnlFehlerFTPVerzeichnis);
            this.flFehler.EmbeddedHelpIDs = null;
            this.flFehler.HelpID = null;
            this.flFehler.Name = "flFehler";
            // 
            // pnlFehlerVerbindungsart
            // 
            resources.ApplyResources(this.pnlFehlerVerbindungsart, "pnlFehlerVerbindungsart");
            this.pnlFehlerVerbindungsart.Controls.Add(this.hbtnVerbindungsartFehlerausgabe);
            this.pnlFehlerVerbindungsart.Controls.Add(this.lbFehlerVerbindungsArt);
            this.pnlFehlerVerbindungsart.Controls.Add(this.cbxFehlerVerbindungsart);
            this.pnlFehlerVerbindungsart.EmbeddedHelpIDs = null;
            this.pnlFehlerVerbindungsart.HelpID = null;
            this.pnlFehlerVerbindungsart.Name = "pnlFehlerVerbindungsart";
            this.pnlFehlerVerbindungsart.OnlineHelpID = "ee241094-e0cf-4c41-8c12-e79176ed47b2";
            // 
            // hbtnVerbindungsartFehlerausgabe
            // 
            resources.ApplyResources(this.hbtnVerbindungsartFehlerausgabe, "hbtnVerbindungsartFehlerausgabe");
            this.hbtnVerbindungsartFehlerausgabe.EmbeddedHelpIDs = null;
            this.hbtnVerbindungsartFehlerausgabe.FlatAppearance.BorderSize = 0;
            this.hbtnVerbindungsartFehlerausgabe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerbindungsartFehlerausgabe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerbindungsartFehlerausgabe.HelpID = null;
            this.hbtnVerbindungsartFehlerausgabe.Name = "hbtnVerbindungsartFehlerausgabe";
            this.hbtnVerbindungsartFehlerausgabe.OnlineHelpID = "53ea1744-357b-45a4-9c3a-1e654312200e";
            this.hbtnVerbindungsartFehlerausgabe.UseVisualStyleBackColor = true;
            // 
            // lbFehlerVerbindungsArt
            // 
            resources.ApplyResources(this.lbFehlerVerbindungsArt, "lbFehlerVerbindungsArt");
            this.lbFehlerVerbindungsArt.EmbeddedHelpIDs = null;
            this.lbFehlerVerbindungsArt.HelpID = null;
            this.lbFehlerVerbindungsArt.Name = "lbFehlerVerbindungsArt";
            // 
            // cbxFehlerVerbindungsart
            // 
            this.cbxFehlerVerbindungsart.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxFehlerVerbindungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFehlerVerbindungsart.EmbeddedHelpIDs = null;
            this.cbxFehlerVerbindungsart.EnumTyp = null;
            this.cbxFehlerVerbindungsart.FormattingEnabled = true;
            this.cbxFehlerVerbindungsart.HelpID = null;
            resources.ApplyResources(this.cbxFehlerVerbindungsart, "cbxFehlerVerbindungsart");
            this.cbxFehlerVerbindungsart.Name = "cbxFehlerVerbindungsart";
            this.cbxFehlerVerbindungsart.SelectedIndexChanged += new System.EventHandler(this.cbxFehlerVerbindungsart_SelectedIndexChanged);
            // 
            // pnlFehlerLokalesVerzeichnis
            // 
            resources.ApplyResources(this.pnlFehlerLokalesVerzeichnis, "pnlFehlerLokalesVerzeichnis");
            this.pnlFehlerLokalesVerzeichnis.Controls.Add(this.hbtnLokalesVerzeichnisFehlerausgabe);
            this.pnlFehlerLokalesVerzeichnis.Controls.Add(this.txtFehlerLokalesVerzeichnis);
            this.pnlFehlerLokalesVerzeichnis.Controls.Add(this.btnFehlerLokalesVerzeichnisAuswahl);
            this.pnlFehlerLokalesVerzeichnis.Controls.Add(this.lbFehlerLokalesVerzeichnis);
            this.pnlFehlerLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.pnlFehlerLokalesVerzeichnis.HelpID = null;
            this.pnlFehlerLokalesVerzeichnis.Name = "pnlFehlerLokalesVerzeichnis";
            this.pnlFehlerLokalesVerzeichnis.OnlineHelpID = "934ca1b4-391a-4995-86b4-1b1607202a6b";
            // 
            // hbtnLokalesVerzeichnisFehlerausgabe
            // 
            resources.ApplyResources(this.hbtnLokalesVerzeichnisFehlerausgabe, "hbtnLokalesVerzeichnisFehlerausgabe");
            this.hbtnLokalesVerzeichnisFehlerausgabe.EmbeddedHelpIDs = null;
            this.hbtnLokalesVerzeichnisFehlerausgabe.FlatAppearance.BorderSize = 0;
            this.hbtnLokalesVerzeichnisFehlerausgabe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnLokalesVerzeichnisFehlerausgabe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnLokalesVerzeichnisFehlerausgabe.HelpID = null;
            this.hbtnLokalesVerzeichnisFehlerausgabe.Name = "hbtnLokalesVerzeichnisFehlerausgabe";
            this.hbtnLokalesVerzeichnisFehlerausgabe.OnlineHelpID = "1bd9ac0e-893e-4edf-b00e-442030f0c54a";
            this.hbtnLokalesVerzeichnisFehlerausgabe.UseVisualStyleBackColor = true;
            // 
            // txtFehlerLokalesVerzeichnis
            // 
            this.txtFehlerLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.txtFehlerLokalesVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtFehlerLokalesVerzeichnis, "txtFehlerLokalesVerzeichnis");
            this.txtFehlerLokalesVerzeichnis.Name = "txtFehlerLokalesVerzeichnis";
            this.txtFehlerLokalesVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // btnFehlerLokalesVerzeichnisAuswahl
            // 
            this.btnFehlerLokalesVerzeichnisAuswahl.EmbeddedHelpIDs = null;
            this.btnFehlerLokalesVerzeichnisAuswahl.HelpID = null;
            resources.ApplyResources(this.btnFehlerLokalesVerzeichnisAuswahl, "btnFehlerLokalesVerzeichnisAuswahl");
            this.btnFehlerLokalesVerzeichnisAuswahl.Name = "btnFehlerLokalesVerzeichnisAuswahl";
            this.btnFehlerLokalesVerzeichnisAuswahl.UseVisualStyleBackColor = true;
            this.btnFehlerLokalesVerzeichnisAuswahl.Click += new System.EventHandler(this.btnLokalesVerzeichnisAuswahl_Click);
            // 
            // lbFehlerLokalesVerzeichnis
            // 
            resources.ApplyResources(this.lbFehlerLokalesVerzeichnis, "lbFehlerLokalesVerzeichnis");
            this.lbFehlerLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.lbFehlerLokalesVerzeichnis.HelpID = null;
            this.lbFehlerLokalesVerzeichnis.Name = "lbFehlerLokalesVerzeichnis";
            // 
            // pnlFehlerFTPVerzeichnis
            // 
            resources.ApplyResources(this.pnlFehlerFTPVerzeichnis, "pnlFehlerFTPVerzeichnis");
            this.pnlFehlerFTPVerzeichnis.Controls.Add(this.hbtnVerzeichnisFehlerausgabe);
            this.pnlFehlerFTPVerzeichnis.Controls.Add(this.txtFehlerFTPVerzeichnis);
            this.pnlFehlerFTPVerzeichnis.Controls.Add(this.lbFehlerFTPVerzeichnis);
            this.pnlFehlerFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.pnlFehlerFTPVerzeichnis.HelpID = null;
            this.pnlFehlerFTPVerzeichnis.Name = "pnlFehlerFTPVerzeichnis";
            this.pnlFehlerFTPVerzeichnis.OnlineHelpID = "939e4275-0ef2-4137-92ad-962f4ef5b4db";
            // 
            // hbtnVerzeichnisFehlerausgabe
            // 
            resources.ApplyResources(this.hbtnVerzeichnisFehlerausgabe, "hbtnVerzeichnisFehlerausgabe");
            this.hbtnVerzeichnisFehlerausgabe.EmbeddedHelpIDs = null;
            this.hbtnVerzeichnisFehlerausgabe.FlatAppearance.BorderSize = 0;
            this.hbtnVerzeichnisFehlerausgabe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerzeichnisFehlerausgabe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVerzeichnisFehlerausgabe.HelpID = null;
            this.hbtnVerzeichnisFehlerausgabe.Name = "hbtnVerzeichnisFehlerausgabe";
            this.hbtnVerzeichnisFehlerausgabe.OnlineHelpID = "28a65a9d-ccb4-43b9-a854-6d3c8be49437";
            this.hbtnVerzeichnisFehlerausgabe.UseVisualStyleBackColor = true;
            // 
            // txtFehlerFTPVerzeichnis
            // 
            this.txtFehlerFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.txtFehlerFTPVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtFehlerFTPVerzeichnis, "txtFehlerFTPVerzeichnis");
            this.txtFehlerFTPVerzeichnis.Name = "txtFehlerFTPVerzeichnis";
            this.txtFehlerFTPVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFehlerFTPVerzeichnis
            // 
            resources.ApplyResources(this.lbFehlerFTPVerzeichnis, "lbFehlerFTPVerzeichnis");
            this.lbFehlerFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.lbFehlerFTPVerzeichnis.HelpID = null;
            this.lbFehlerFTPVerzeichnis.Name = "lbFehlerFTPVerzeichnis";
            // 
            // gbxTriggerDateien
            // 
            resources.ApplyResources(this.gbxTriggerDateien, "gbxTriggerDateien");
            this.gbxTriggerDateien.Controls.Add(this.hbtnTriggerdateienVerwenden);
            this.gbxTriggerDateien.Controls.Add(this.lbTriggerDateienVerwenden);
            this.gbxTriggerDateien.Controls.Add(this.pnlTriggerDateien);
            this.gbxTriggerDateien.Controls.Add(this.cbxTriggerdateienVerwenden);
            this.gbxTriggerDateien.EmbeddedHelpIDs = null;
            this.gbxTriggerDateien.HelpID = null;
            this.gbxTriggerDateien.Name = "gbxTriggerDateien";
            this.gbxTriggerDateien.TabStop = false;
            // 
            // hbtnTriggerdateienVerwenden
            // 
            resources.ApplyResources(this.hbtnTriggerdateienVerwenden, "hbtnTriggerdateienVerwenden");
            this.hbtnTriggerdateienVerwenden.EmbeddedHelpIDs = null;
            this.hbtnTriggerdateienVerwenden.FlatAppearance.BorderSize = 0;
            this.hbtnTriggerdateienVerwenden.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnTriggerdateienVerwenden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnTriggerdateienVerwenden.HelpID = null;
            this.hbtnTriggerdateienVerwenden.Name = "hbtnTriggerdateienVerwenden";
            this.hbtnTriggerdateienVerwenden.OnlineHelpID = "a0b1ce50-a9c9-46ed-820c-f9b5bf63c2b6";
            this.hbtnTriggerdateienVerwenden.UseVisualStyleBackColor = true;
            // 
            // lbTriggerDateienVerwenden
            // 
            resources.ApplyResources(this.lbTriggerDateienVerwenden, "lbTriggerDateienVerwenden");
            this.lbTriggerDateienVerwenden.EmbeddedHelpIDs = null;
            this.lbTriggerDateienVerwenden.HelpID = null;
            this.lbTriggerDateienVerwenden.Name = "lbTriggerDateienVerwenden";
            // 
            // pnlTriggerDateien
            // 
            resources.ApplyResources(this.pnlTriggerDateien, "pnlTriggerDateien");
            this.pnlTriggerDateien.Controls.Add(this.hbtnTriggerdateienSichern);
            this.pnlTriggerDateien.Controls.Add(this.hbtnDatenamenEndung);
            this.pnlTriggerDateien.Controls.Add(this.lbTriggerDateienSichern);
            this.pnlTriggerDateien.Controls.Add(this.lbDateinamenEndung);
            this.pnlTriggerDateien.Controls.Add(this.txtTriggerDateinamenEndung);
            this.pnlTriggerDateien.Controls.Add(this.cbxTriggerdateienSichern);
            this.pnlTriggerDateien.EmbeddedHelpIDs = null;
            this.pnlTriggerDateien.HelpID = null;
            this.pnlTriggerDateien.Name = "pnlTriggerDateien";
            this.pnlTriggerDateien.OnlineHelpID = "130bc78c-1e0b-4b65-84bc-c9e1ee1c4faa";
            // 
            // hbtnTriggerdateienSichern
            // 
            resources.ApplyResources(this.hbtnTriggerdateienSichern, "hbtnTriggerdateienSichern");
            this.hbtnTriggerdateienSichern.EmbeddedHelpIDs = null;
            this.hbtnTriggerdateienSichern.FlatAppearance.BorderSize = 0;
            this.hbtnTriggerdateienSichern.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnTriggerdateienSichern.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnTriggerdateienSichern.HelpID = null;
            this.hbtnTriggerdateienSichern.Name = "hbtnTriggerdateienSichern";
            this.hbtnTriggerdateienSichern.OnlineHelpID = "bfdeaa8f-5ad3-4ae9-8ff6-f0eb59b32293";
            this.hbtnTriggerdateienSichern.UseVisualStyleBackColor = true;
            // 
            // hbtnDatenamenEndung
            // 
            resources.ApplyResources(this.hbtnDatenamenEndung, "hbtnDatenamenEndung");
            this.hbtnDatenamenEndung.EmbeddedHelpIDs = null;
            this.hbtnDatenamenEndung.FlatAppearance.BorderSize = 0;
            this.hbtnDatenamenEndung.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnDatenamenEndung.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnDatenamenEndung.HelpID = null;
            this.hbtnDatenamenEndung.Name = "hbtnDatenamenEndung";
            this.hbtnDatenamenEndung.OnlineHelpID = "ae65011f-77b0-4b58-9f79-06bc4960d965";
            this.hbtnDatenamenEndung.UseVisualStyleBackColor = true;
            // 
            // lbTriggerDateienSichern
            // 
            resources.ApplyResources(this.lbTriggerDateienSichern, "lbTriggerDateienSichern");
            this.lbTriggerDateienSichern.EmbeddedHelpIDs = null;
            this.lbTriggerDateienSichern.HelpID = null;
            this.lbTriggerDateienSichern.Name = "lbTriggerDateienSichern";
            // 
            // lbDateinamenEndung
            // 
            resources.ApplyResources(this.lbDateinamenEndung, "lbDateinamenEndung");
            this.lbDateinamenEndung.EmbeddedHelpIDs = null;
            this.lbDateinamenEndung.HelpID = null;
            this.lbDateinamenEndung.Name = "lbDateinamenEndung";
            // 
            // txtTriggerDateinamenEndung
            // 
            this.txtTriggerDateinamenEndung.EmbeddedHelpIDs = null;
            this.txtTriggerDateinamenEndung.HelpID = null;
            resources.ApplyResources(this.txtTriggerDateinamenEndung, "txtTriggerDateinamenEndung");
            this.txtTriggerDateinamenEndung.Name = "txtTriggerDateinamenEndung";
            this.txtTriggerDateinamenEndung.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // cbxTriggerdateienSichern
            // 
            resources.ApplyResources(this.cbxTriggerdateienSichern, "cbxTriggerdateienSichern");
            this.cbxTriggerdateienSichern.EmbeddedHelpIDs = null;
            this.cbxTriggerdateienSichern.HelpID = null;
            this.cbxTriggerdateienSichern.Name = "cbxTriggerdateienSichern";
            this.cbxTriggerdateienSichern.UseVisualStyleBackColor = true;
            this.cbxTriggerdateienSichern.CheckedChanged += new System.EventHandler(this.TextChangedEventHandler);
            this.cbxTriggerdateienSichern.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // cbxTriggerdateienVerwenden
            // 
            resources.ApplyResources(this.cbxTriggerdateienVerwenden, "cbxTriggerdateienVerwenden");
            this.cbxTriggerdateienVerwenden.EmbeddedHelpIDs = null;
            this.cbxTriggerdateienVerwenden.HelpID = null;
            this.cbxTriggerdateienVerwenden.Name = "cbxTriggerdateienVerwenden";
            this.cbxTriggerdateienVerwenden.UseVisualStyleBackColor = true;
            this.cbxTriggerdateienVerwenden.CheckedChanged += new System.EventHandler(this.cbxTriggerdateienVerwenden_CheckedChanged);
            // 
            // lbFTPPort
            // 
            resources.ApplyResources(this.lbFTPPort, "lbFTPPort");
            this.lbFTPPort.EmbeddedHelpIDs = null;
            this.lbFTPPort.HelpID = null;
            this.lbFTPPort.Name = "lbFTPPort";
            // 
            // etxtFTPPort
            // 
            this.etxtFTPPort.EmbeddedHelpIDs = null;
            this.etxtFTPPort.HelpID = null;
            resources.ApplyResources(this.etxtFTPPort, "etxtFTPPort");
            this.etxtFTPPort.Nachkommastellen = 0;
            this.etxtFTPPort.Name = "etxtFTPPort";
            this.etxtFTPPort.NegativeZahlenErlaubt = false;
            this.etxtFTPPort.TextBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NeTextBoxTyp.Integer;
            // 
            // hbtnFTPPort
            // 
            resources.ApplyResources(this.hbtnFTPPort, "hbtnFTPPort");
            this.hbtnFTPPort.EmbeddedHelpIDs = null;
            this.hbtnFTPPort.FlatAppearance.BorderSize = 0;
            this.hbtnFTPPort.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnFTPPort.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnFTPPort.HelpID = null;
            this.hbtnFTPPort.Name = "hbtnFTPPort";
            this.hbtnFTPPort.OnlineHelpID = "23715a68-f206-44a5-a059-e5e77b220135";
            this.hbtnFTPPort.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flDateiConnectorView);
            this.Name = "NcDateiConnectorView";
            this.Resize += new System.EventHandler(this.NcDateiConnectorView_Resize);
            this.flDateiConnectorView.ResumeLayout(false);
            this.flDateiConnectorView.PerformLayout();
            this.gbxVerbindungsdaten.ResumeLayout(false);
            this.gbxVerbindungsdaten.PerformLayout();
            this.flVerbindungsdaten.ResumeLayout(false);
            this.flVerbindungsdaten.PerformLayout();
            this.pnlDateiName.ResumeLayout(false);
            this.pnlDateiName.PerformLayout();
            this.pnlVerbindungsArt.ResumeLayout(false);
            this.pnlVerbindungsArt.PerformLayout();
            this.pnlEncoding.ResumeLayout(false);
            this.pnlEncoding.PerformLayout();
            this.pnlLokalerPfad.ResumeLayout(false);
            this.pnlLokalerPfad.PerformLayout();
            this.pnlFTP.ResumeLayout(false);
            this.pnlFTP.PerformLayout();
            this.flpFTP.ResumeLayout(false);
            this.pnlFTPZugangsdaten.ResumeLayout(false);
            this.pnlFTPZugangsdaten.PerformLayout();
            this.pnlSFTP.ResumeLayout(false);
            this.pnlSFTP.PerformLayout();
            this.pnlFTPVerzeichnis.ResumeLayout(false);
            this.pnlFTPVerzeichnis.PerformLayout();
            this.pnlHTTP.ResumeLayout(false);
            this.pnlHTTP.PerformLayout();
            this.flDateiBehandlung.ResumeLayout(false);
            this.flDateiBehandlung.PerformLayout();
            this.gbxDateienLoeschen.ResumeLayout(false);
            this.gbxDateienLoeschen.PerformLayout();
            this.gbxSicherungsverzeichnis.ResumeLayout(false);
            this.gbxSicherungsverzeichnis.PerformLayout();
            this.flSicherung.ResumeLayout(false);
            this.flSicherung.PerformLayout();
            this.pnlSicherungVerbindungsart.ResumeLayout(false);
            this.pnlSicherungVerbindungsart.PerformLayout();
            this.pnlSicherungLokalesVerzeichnis.ResumeLayout(false);
            this.pnlSicherungLokalesVerzeichnis.PerformLayout();
            this.pnlSicherungFTPVerzeichnis.ResumeLayout(false);
            this.pnlSicherungFTPVerzeichnis.PerformLayout();
            this.gbxFehler.ResumeLayout(false);
            this.gbxFehler.PerformLayout();
            this.flFehler.ResumeLayout(false);
            this.flFehler.PerformLayout();
            this.pnlFehlerVerbindungsart.ResumeLayout(false);
            this.pnlFehlerVerbindungsart.PerformLayout();
            this.pnlFehlerLokalesVerzeichnis.ResumeLayout(false);
            this.pnlFehlerLokalesVerzeichnis.PerformLayout();
            this.pnlFehlerFTPVerzeichnis.ResumeLayout(false);
            this.pnlFehlerFTPVerzeichnis.PerformLayout();
            this.gbxTriggerDateien.ResumeLayout(false);
            this.gbxTriggerDateien.PerformLayout();
            this.pnlTriggerDateien.ResumeLayout(false);
            this.pnlTriggerDateien.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
      }

      #endregion

      private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxVerbindungsdaten;
      private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxVerbindungsart;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlLokalerPfad;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbLokalesVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtLokalesVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnLokalesVerzeichnisAuswahl;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFTP;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFTPServer;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFTPServer;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFTPPasswort;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFTPPasswort;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFTPBenutzer;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFTPBenutzer;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFTPVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFTPVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDateiName;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtDateiName;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbVerbindungsArt;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbEncoding;
      private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxEncoding;
      private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel flVerbindungsdaten;
      private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxSicherungsverzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel flSicherung;
      private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel flDateiConnectorView;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlSicherungLokalesVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtSicherungLokalesVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnSicherungLokalesVerzeichnisAuswahl;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbSicherungLokalesVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlSicherungFTPVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtSicherungFTPVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbSicherungFTPVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlSicherungVerbindungsart;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbSicherungverbindungsArt;
      private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxSicherungVerbindungsart;
      private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxFehler;
      private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel flFehler;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFehlerVerbindungsart;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFehlerVerbindungsArt;
      private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxFehlerVerbindungsart;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFehlerLokalesVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFehlerLokalesVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnFehlerLokalesVerzeichnisAuswahl;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFehlerLokalesVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFehlerFTPVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFehlerFTPVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFehlerFTPVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxTriggerDateien;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDateinamenEndung;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtTriggerDateinamenEndung;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbTriggerDateienSichern;
      private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxTriggerdateienSichern;
      private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxTriggerdateienVerwenden;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbTriggerDateienVerwenden;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFehlersicherungVerwenden;
      private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxFehlerVerwenden;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbSicherungVerwenden;
      private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxSicherungVerwenden;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlTriggerDateien;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlEncoding;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlDateiName;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlVerbindungsArt;
      private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxDateienLoeschen;
      private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbDateienLoeschen;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlHTTP;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtHTTPUrl;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbHTTPUrl;
      private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel flDateiBehandlung;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnDateiname;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnVerbindungsart;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnEncoding;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnLokalesVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnPasswort;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnBenutzer;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnServer;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnVerbindungsUrl;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnSicherungVerwenden;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnVerbindungsartSicherung;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnLokalesVerzeichnisSicherung;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnVerzeichnisSicherung;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnDateienLoeschen;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnFehlerausgabeVerwenden;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnVerbindungsartFehlerausgabe;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnLokalesVerzeichnisFehlerausgabe;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnVerzeichnisFehlerausgabe;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnTriggerdateienVerwenden;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnTriggerdateienSichern;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnDatenamenEndung;
      private GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel flpFTP;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFTPZugangsdaten;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFTPVerzeichnis;
      private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlSFTP;
      private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtDateipfadPrivaterSchluessel;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel pnlDateipfadPrivaterSchluessel;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnDateipfadPrivaterSchluessel;
      private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnDateipfadPrivaterSchluesselAuswahl;
      private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnFTPPort;
      private GalmeVio.Framework.GUI.Steuerelemente.NcExtendedTextBox etxtFTPPort;
      private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFTPPort;
   }
}
