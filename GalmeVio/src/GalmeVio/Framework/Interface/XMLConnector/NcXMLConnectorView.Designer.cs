namespace GalmeVio.Framework.Interface.XMLConnector
{
    partial class NcXMLConnectorView
    {
        private System.ComponentModel.IContainer components = null;
        
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxVerbindungsdaten;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxVerbindungsart;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlLokalerPfad;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbLokalesVerzeichnis;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtLokalesVerzeichnis;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnLokalesVerzeichnisAuswahl;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDateiName;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtDateiName;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbVerbindungsArt;
        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFTP;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFTPPasswort;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFTPPasswort;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFTPBenutzer;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFTPBenutzer;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFTPVerzeichnis;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFTPVerzeichnis;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFTPServer;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFTPServer;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcXMLConnectorView));
            this.gbxVerbindungsdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.pnlFTP = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtFTPPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtFTPBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtFTPServer = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPServer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbVerbindungsArt = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbDateiName = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtDateiName = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.cbxVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.pnlLokalerPfad = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.btnLokalesVerzeichnisAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxVerbindungsdaten.SuspendLayout();
            this.pnlFTP.SuspendLayout();
            this.pnlLokalerPfad.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxVerbindungsdaten
            // 
            resources.ApplyResources(this.gbxVerbindungsdaten, "gbxVerbindungsdaten");
            this.gbxVerbindungsdaten.Controls.Add(this.pnlFTP);
            this.gbxVerbindungsdaten.Controls.Add(this.lbVerbindungsArt);
            this.gbxVerbindungsdaten.Controls.Add(this.lbDateiName);
            this.gbxVerbindungsdaten.Controls.Add(this.txtDateiName);
            this.gbxVerbindungsdaten.Controls.Add(this.cbxVerbindungsart);
            this.gbxVerbindungsdaten.Controls.Add(this.pnlLokalerPfad);
            this.gbxVerbindungsdaten.EmbeddedHelpIDs = null;
            this.gbxVerbindungsdaten.HelpID = null;
            this.gbxVerbindungsdaten.Name = "gbxVerbindungsdaten";
            this.gbxVerbindungsdaten.TabStop = false;
            // 
            // pnlFTP
            // 
            resources.ApplyResources(this.pnlFTP, "pnlFTP");
            this.pnlFTP.Controls.Add(this.txtFTPPasswort);
            this.pnlFTP.Controls.Add(this.lbFTPPasswort);
            this.pnlFTP.Controls.Add(this.txtFTPBenutzer);
            this.pnlFTP.Controls.Add(this.lbFTPBenutzer);
            this.pnlFTP.Controls.Add(this.txtFTPVerzeichnis);
            this.pnlFTP.Controls.Add(this.lbFTPVerzeichnis);
            this.pnlFTP.Controls.Add(this.txtFTPServer);
            this.pnlFTP.Controls.Add(this.lbFTPServer);
            this.pnlFTP.EmbeddedHelpIDs = null;
            this.pnlFTP.HelpID = null;
            this.pnlFTP.Name = "pnlFTP";
            this.pnlFTP.OnlineHelpID = "7222a1e7-6612-4996-bcb1-526cbaaea179";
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
            // txtFTPBenutzer
            // 
            this.txtFTPBenutzer.EmbeddedHelpIDs = null;
            this.txtFTPBenutzer.HelpID = null;
            resources.ApplyResources(this.txtFTPBenutzer, "txtFTPBenutzer");
            this.txtFTPBenutzer.Name = "txtFTPBenutzer";
            this.txtFTPBenutzer.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFTPBenutzer
            // 
            resources.ApplyResources(this.lbFTPBenutzer, "lbFTPBenutzer");
            this.lbFTPBenutzer.EmbeddedHelpIDs = null;
            this.lbFTPBenutzer.HelpID = null;
            this.lbFTPBenutzer.Name = "lbFTPBenutzer";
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
            // txtFTPServer
            // 
            this.txtFTPServer.EmbeddedHelpIDs = null;
            this.txtFTPServer.HelpID = null;
            resources.ApplyResources(this.txtFTPServer, "txtFTPServer");
            this.txtFTPServer.Name = "txtFTPServer";
            this.txtFTPServer.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFTPServer
            // 
            resources.ApplyResources(this.lbFTPServer, "lbFTPServer");
            this.lbFTPServer.EmbeddedHelpIDs = null;
            this.lbFTPServer.HelpID = null;
            this.lbFTPServer.Name = "lbFTPServer";
            // 
            // lbVerbindungsArt
            // 
            resources.ApplyResources(this.lbVerbindungsArt, "lbVerbindungsArt");
            this.lbVerbindungsArt.EmbeddedHelpIDs = null;
            this.lbVerbindungsArt.HelpID = null;
            this.lbVerbindungsArt.Name = "lbVerbindungsArt";
            // 
            // lbDateiName
            // 
            resources.ApplyResources(this.lbDateiName, "lbDateiName");
            this.lbDateiName.EmbeddedHelpIDs = null;
            this.lbDateiName.HelpID = null;
            this.lbDateiName.Name = "lbDateiName";
            // 
            // txtDateiName
            // 
            this.txtDateiName.EmbeddedHelpIDs = null;
            this.txtDateiName.HelpID = null;
            resources.ApplyResources(this.txtDateiName, "txtDateiName");
            this.txtDateiName.Name = "txtDateiName";
            this.txtDateiName.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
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
            // pnlLokalerPfad
            // 
            this.pnlLokalerPfad.Controls.Add(this.txtLokalesVerzeichnis);
            this.pnlLokalerPfad.Controls.Add(this.btnLokalesVerzeichnisAuswahl);
            this.pnlLokalerPfad.Controls.Add(this.lbLokalesVerzeichnis);
            this.pnlLokalerPfad.EmbeddedHelpIDs = null;
            this.pnlLokalerPfad.HelpID = null;
            resources.ApplyResources(this.pnlLokalerPfad, "pnlLokalerPfad");
            this.pnlLokalerPfad.Name = "pnlLokalerPfad";
            this.pnlLokalerPfad.OnlineHelpID = "564db87c-c48e-412f-b2d1-1c13d3c589a0";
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxVerbindungsdaten);
            this.Name = "NcXMLConnectorView";
            this.gbxVerbindungsdaten.ResumeLayout(false);
            this.gbxVerbindungsdaten.PerformLayout();
            this.pnlFTP.ResumeLayout(false);
            this.pnlFTP.PerformLayout();
            this.pnlLokalerPfad.ResumeLayout(false);
            this.pnlLokalerPfad.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
