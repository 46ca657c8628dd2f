using GalmeVio.Framework.GUI.Steuerelemente;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVio.Framework.Interface.PHPConnector
{
  partial class NcPHPConnectorView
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcPHPConnectorView));
      this.pnlPHPConnector = new NcPanel(this.components);
      this.flpPHPConnector = new NcFlowLayoutPanel(this.components);
      this.flpFTPUpload = new NcFlowLayoutPanel(this.components);
      this.pnlConnectorHinweis = new NcPanel(this.components);
      this.lbConnectorHinweis3 = new NcLabel(this.components);
      this.lbConnectorHinweis5 = new NcLabel(this.components);
      this.llbHilfe = new NcLinkLabel(this.components);
      this.lbConnectorHinweis4 = new NcLabel(this.components);
      this.lbConnectorHinweis2 = new NcLabel(this.components);
      this.lbConnectorHinweis1 = new NcLabel(this.components);
      this.llbConnectorDownload = new NcLinkLabel(this.components);
      this.cbAutomatischerConnectorUpload = new NcCheckBox();
      this.pnlFTPZugangsdaten = new NcPanel(this.components);
      this.panel1 = new Panel();
      this.hbtnConnectorDateiHochladen = new NcHelpButton();
      this.hbtnFTPPasswort = new NcHelpButton();
      this.hbtnFTPBenutzer = new NcHelpButton();
      this.hbtnFTPPort = new NcHelpButton();
      this.hbtnFTPServer = new NcHelpButton();
      this.etxtFTPPort = new NcExtendedTextBox(this.components);
      this.btnConnectorHochladen = new Button();
      this.lbFTPPasswort = new NcLabel(this.components);
      this.txtFTPPasswort = new NcTextBox(this.components);
      this.txtFTPBenutzer = new NcTextBox(this.components);
      this.lbFTPBenutzer = new NcLabel(this.components);
      this.lbFTPPort = new NcLabel(this.components);
      this.txtFTPServer = new NcTextBox(this.components);
      this.lbFTPServer = new NcLabel(this.components);
      this.pnlConnectorEinstellungen = new NcPanel(this.components);
      this.flZugangsdaten = new FlowLayoutPanel();
      this.cbxHTTPProtokoll = new NcComboBox();
      this.lbDomain = new NcLabel(this.components);
      this.txtHTTPVerzeichnis = new NcTextBox(this.components);
      this.lbHTTPDateiName = new NcLabel(this.components);
      this.pnlHbtnUrl = new NcPanel(this.components);
      this.hbtnUrl = new NcHelpButton();
      this.btnVerbindungsTest = new Button();
      this.lbUrl = new NcLabel(this.components);
      this.hbtnAufrufVerzoegerungVerwenden = new NcHelpButton();
      this.hbtnUTF8Decodierung = new NcHelpButton();
      this.pnlAufrufVerzoegerung = new NcPanel(this.components);
      this.etxtAufrufVerzoegerung = new NcExtendedTextBox(this.components);
      this.lbAufrufVerzoegerungMs = new NcLabel(this.components);
      this.cbHtaccessSchutzDurchRenviTia = new NcCheckBox();
      this.cbAufrufVerzoegerungVerwenden = new NcCheckBox();
      this.cbUTF8DecodierungVerwenden = new NcCheckBox();
      this.hbtnVerbindungTesten = new NcHelpButton();
      this.hbtnHtaccessSchutz = new NcHelpButton();
      this.flpConnectorZugangsdaten = new NcFlowLayoutPanel(this.components);
      this.pnlHtaccessZugangsdaten = new NcPanel(this.components);
      this.hbtnZugangsschutzPasswort = new NcHelpButton();
      this.hbtnZugangsschutzBenutzer = new NcHelpButton();
      this.txtHTTPBenutzer = new NcTextBox(this.components);
      this.txtHTTPPasswort = new NcTextBox(this.components);
      this.lbHTTPPasswort = new NcLabel(this.components);
      this.lbHTTPBenutzer = new NcLabel(this.components);
      this.pnlPHPConnector.SuspendLayout();
      this.flpPHPConnector.SuspendLayout();
      this.flpFTPUpload.SuspendLayout();
      this.pnlConnectorHinweis.SuspendLayout();
      this.pnlFTPZugangsdaten.SuspendLayout();
      this.pnlConnectorEinstellungen.SuspendLayout();
      this.flZugangsdaten.SuspendLayout();
      this.pnlHbtnUrl.SuspendLayout();
      this.pnlAufrufVerzoegerung.SuspendLayout();
      this.flpConnectorZugangsdaten.SuspendLayout();
      this.pnlHtaccessZugangsdaten.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlPHPConnector
      // 
      resources.ApplyResources(this.pnlPHPConnector, "pnlPHPConnector");
      this.pnlPHPConnector.Controls.Add(this.flpPHPConnector);
      this.pnlPHPConnector.EmbeddedHelpIDs = null;
      this.pnlPHPConnector.HelpID = "T_0009";
      this.pnlPHPConnector.Name = "pnlPHPConnector";
      this.pnlPHPConnector.OnlineHelpID = "cd0f86ae-d281-44cc-aed8-fe0cdd062d88";
      // 
      // flpPHPConnector
      // 
      resources.ApplyResources(this.flpPHPConnector, "flpPHPConnector");
      this.flpPHPConnector.Controls.Add(this.flpFTPUpload);
      this.flpPHPConnector.Controls.Add(this.pnlConnectorEinstellungen);
      this.flpPHPConnector.Controls.Add(this.flpConnectorZugangsdaten);
      this.flpPHPConnector.EmbeddedHelpIDs = null;
      this.flpPHPConnector.HelpID = null;
      this.flpPHPConnector.Name = "flpPHPConnector";
      // 
      // flpFTPUpload
      // 
      resources.ApplyResources(this.flpFTPUpload, "flpFTPUpload");
      this.flpFTPUpload.Controls.Add(this.pnlConnectorHinweis);
      this.flpFTPUpload.Controls.Add(this.cbAutomatischerConnectorUpload);
      this.flpFTPUpload.Controls.Add(this.pnlFTPZugangsdaten);
      this.flpFTPUpload.EmbeddedHelpIDs = null;
      this.flpFTPUpload.HelpID = null;
      this.flpFTPUpload.Name = "flpFTPUpload";
      // 
      // pnlConnectorHinweis
      // 
      this.pnlConnectorHinweis.BackColor = Color.FromArgb(218, 231, 184);
      this.pnlConnectorHinweis.BorderStyle = BorderStyle.FixedSingle;
      this.pnlConnectorHinweis.Controls.Add(this.lbConnectorHinweis3);
      this.pnlConnectorHinweis.Controls.Add(this.lbConnectorHinweis5);
      this.pnlConnectorHinweis.Controls.Add(this.llbHilfe);
      this.pnlConnectorHinweis.Controls.Add(this.lbConnectorHinweis4);
      this.pnlConnectorHinweis.Controls.Add(this.lbConnectorHinweis2);
      this.pnlConnectorHinweis.Controls.Add(this.lbConnectorHinweis1);
      this.pnlConnectorHinweis.Controls.Add(this.llbConnectorDownload);
      this.pnlConnectorHinweis.EmbeddedHelpIDs = null;
      this.pnlConnectorHinweis.HelpID = null;
      resources.ApplyResources(this.pnlConnectorHinweis, "pnlConnectorHinweis");
      this.pnlConnectorHinweis.Name = "pnlConnectorHinweis";
      this.pnlConnectorHinweis.OnlineHelpID = "0c088991-318f-4aad-9395-75097f1ea980";
      // 
      // lbConnectorHinweis3
      // 
      resources.ApplyResources(this.lbConnectorHinweis3, "lbConnectorHinweis3");
      this.lbConnectorHinweis3.EmbeddedHelpIDs = null;
      this.lbConnectorHinweis3.HelpID = null;
      this.lbConnectorHinweis3.Name = "lbConnectorHinweis3";
      // 
      // lbConnectorHinweis5
      // 
      resources.ApplyResources(this.lbConnectorHinweis5, "lbConnectorHinweis5");
      this.lbConnectorHinweis5.EmbeddedHelpIDs = null;
      this.lbConnectorHinweis5.HelpID = null;
      this.lbConnectorHinweis5.Name = "lbConnectorHinweis5";
      // 
      // llbHilfe
      // 
      resources.ApplyResources(this.llbHilfe, "llbHilfe");
      this.llbHilfe.EmbeddedHelpIDs = null;
      this.llbHilfe.HelpID = null;
      this.llbHilfe.Name = "llbHilfe";
      this.llbHilfe.TabStop = true;
      this.llbHilfe.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbHilfe_LinkClicked);
      // 
      // lbConnectorHinweis4
      // 
      resources.ApplyResources(this.lbConnectorHinweis4, "lbConnectorHinweis4");
      this.lbConnectorHinweis4.EmbeddedHelpIDs = null;
      this.lbConnectorHinweis4.HelpID = null;
      this.lbConnectorHinweis4.Name = "lbConnectorHinweis4";
      // 
      // lbConnectorHinweis2
      // 
      resources.ApplyResources(this.lbConnectorHinweis2, "lbConnectorHinweis2");
      this.lbConnectorHinweis2.EmbeddedHelpIDs = null;
      this.lbConnectorHinweis2.HelpID = null;
      this.lbConnectorHinweis2.Name = "lbConnectorHinweis2";
      // 
      // lbConnectorHinweis1
      // 
      resources.ApplyResources(this.lbConnectorHinweis1, "lbConnectorHinweis1");
      this.lbConnectorHinweis1.EmbeddedHelpIDs = null;
      this.lbConnectorHinweis1.HelpID = null;
      this.lbConnectorHinweis1.Name = "lbConnectorHinweis1";
      // 
      // llbConnectorDownload
      // 
      resources.ApplyResources(this.llbConnectorDownload, "llbConnectorDownload");
      this.llbConnectorDownload.EmbeddedHelpIDs = null;
      this.llbConnectorDownload.HelpID = null;
      this.llbConnectorDownload.Name = "llbConnectorDownload";
      this.llbConnectorDownload.TabStop = true;
      this.llbConnectorDownload.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lbDownloadLink_LinkClicked);
      // 
      // cbAutomatischerConnectorUpload
      // 
      resources.ApplyResources(this.cbAutomatischerConnectorUpload, "cbAutomatischerConnectorUpload");
      this.cbAutomatischerConnectorUpload.EmbeddedHelpIDs = null;
      this.cbAutomatischerConnectorUpload.HelpID = null;
      this.cbAutomatischerConnectorUpload.Name = "cbAutomatischerConnectorUpload";
      this.cbAutomatischerConnectorUpload.UseVisualStyleBackColor = true;
      this.cbAutomatischerConnectorUpload.CheckedChanged += new System.EventHandler(this.cbAutomatischerConnectorUpload_CheckedChanged);
      // 
      // pnlFTPZugangsdaten
      // 
      this.pnlFTPZugangsdaten.Controls.Add(this.panel1);
      this.pnlFTPZugangsdaten.Controls.Add(this.hbtnConnectorDateiHochladen);
      this.pnlFTPZugangsdaten.Controls.Add(this.hbtnFTPPasswort);
      this.pnlFTPZugangsdaten.Controls.Add(this.hbtnFTPBenutzer);
      this.pnlFTPZugangsdaten.Controls.Add(this.hbtnFTPPort);
      this.pnlFTPZugangsdaten.Controls.Add(this.hbtnFTPServer);
      this.pnlFTPZugangsdaten.Controls.Add(this.etxtFTPPort);
      this.pnlFTPZugangsdaten.Controls.Add(this.btnConnectorHochladen);
      this.pnlFTPZugangsdaten.Controls.Add(this.lbFTPPasswort);
      this.pnlFTPZugangsdaten.Controls.Add(this.txtFTPPasswort);
      this.pnlFTPZugangsdaten.Controls.Add(this.txtFTPBenutzer);
      this.pnlFTPZugangsdaten.Controls.Add(this.lbFTPBenutzer);
      this.pnlFTPZugangsdaten.Controls.Add(this.lbFTPPort);
      this.pnlFTPZugangsdaten.Controls.Add(this.txtFTPServer);
      this.pnlFTPZugangsdaten.Controls.Add(this.lbFTPServer);
      this.pnlFTPZugangsdaten.EmbeddedHelpIDs = null;
      this.pnlFTPZugangsdaten.HelpID = null;
      resources.ApplyResources(this.pnlFTPZugangsdaten, "pnlFTPZugangsdaten");
      this.pnlFTPZugangsdaten.Name = "pnlFTPZugangsdaten";
      this.pnlFTPZugangsdaten.OnlineHelpID = "efa99cfa-60a3-4d39-9183-68ab297a718b";
      // 
      // panel1
      // 
      this.panel1.BorderStyle = BorderStyle.Fixed3D;
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // hbtnConnectorDateiHochladen
      // 
      resources.ApplyResources(this.hbtnConnectorDateiHochladen, "hbtnConnectorDateiHochladen");
      this.hbtnConnectorDateiHochladen.EmbeddedHelpIDs = null;
      this.hbtnConnectorDateiHochladen.FlatAppearance.BorderSize = 0;
      this.hbtnConnectorDateiHochladen.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnConnectorDateiHochladen.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnConnectorDateiHochladen.HelpID = null;
      this.hbtnConnectorDateiHochladen.Name = "hbtnConnectorDateiHochladen";
      this.hbtnConnectorDateiHochladen.OnlineHelpID = "e69f4069-d635-4561-86ed-8d52e2ec4886";
      this.hbtnConnectorDateiHochladen.UseVisualStyleBackColor = true;
      // 
      // hbtnFTPPasswort
      // 
      resources.ApplyResources(this.hbtnFTPPasswort, "hbtnFTPPasswort");
      this.hbtnFTPPasswort.EmbeddedHelpIDs = null;
      this.hbtnFTPPasswort.FlatAppearance.BorderSize = 0;
      this.hbtnFTPPasswort.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnFTPPasswort.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnFTPPasswort.HelpID = null;
      this.hbtnFTPPasswort.Name = "hbtnFTPPasswort";
      this.hbtnFTPPasswort.OnlineHelpID = "7c118487-b679-49f8-95e7-1425cf0813df";
      this.hbtnFTPPasswort.UseVisualStyleBackColor = true;
      // 
      // hbtnFTPBenutzer
      // 
      resources.ApplyResources(this.hbtnFTPBenutzer, "hbtnFTPBenutzer");
      this.hbtnFTPBenutzer.EmbeddedHelpIDs = null;
      this.hbtnFTPBenutzer.FlatAppearance.BorderSize = 0;
      this.hbtnFTPBenutzer.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnFTPBenutzer.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnFTPBenutzer.HelpID = null;
      this.hbtnFTPBenutzer.Name = "hbtnFTPBenutzer";
      this.hbtnFTPBenutzer.OnlineHelpID = "71d0e5a9-b801-4af9-91c4-377807d89995";
      this.hbtnFTPBenutzer.UseVisualStyleBackColor = true;
      // 
      // hbtnFTPPort
      // 
      resources.ApplyResources(this.hbtnFTPPort, "hbtnFTPPort");
      this.hbtnFTPPort.EmbeddedHelpIDs = null;
      this.hbtnFTPPort.FlatAppearance.BorderSize = 0;
      this.hbtnFTPPort.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnFTPPort.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnFTPPort.HelpID = null;
      this.hbtnFTPPort.Name = "hbtnFTPPort";
      this.hbtnFTPPort.OnlineHelpID = "e7c2fc67-c265-4ebd-bc2d-65b7d21a6776";
      this.hbtnFTPPort.UseVisualStyleBackColor = true;
      // 
      // hbtnFTPServer
      // 
      resources.ApplyResources(this.hbtnFTPServer, "hbtnFTPServer");
      this.hbtnFTPServer.EmbeddedHelpIDs = null;
      this.hbtnFTPServer.FlatAppearance.BorderSize = 0;
      this.hbtnFTPServer.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnFTPServer.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnFTPServer.HelpID = null;
      this.hbtnFTPServer.Name = "hbtnFTPServer";
      this.hbtnFTPServer.OnlineHelpID = "4a6423b3-56f9-465a-be16-901404619995";
      this.hbtnFTPServer.UseVisualStyleBackColor = true;
      // 
      // etxtFTPPort
      // 
      this.etxtFTPPort.EmbeddedHelpIDs = null;
      this.etxtFTPPort.HelpID = null;
      resources.ApplyResources(this.etxtFTPPort, "etxtFTPPort");
      this.etxtFTPPort.Nachkommastellen = 0;
      this.etxtFTPPort.Name = "etxtFTPPort";
      this.etxtFTPPort.NegativeZahlenErlaubt = false;
      this.etxtFTPPort.TextBoxTyp = NeTextBoxTyp.Integer;
      // 
      // btnConnectorHochladen
      // 
      resources.ApplyResources(this.btnConnectorHochladen, "btnConnectorHochladen");
      this.btnConnectorHochladen.Name = "btnConnectorHochladen";
      this.btnConnectorHochladen.UseVisualStyleBackColor = true;
      this.btnConnectorHochladen.Click += new System.EventHandler(this.btnConnectorHochladen_Click);
      // 
      // lbFTPPasswort
      // 
      resources.ApplyResources(this.lbFTPPasswort, "lbFTPPasswort");
      this.lbFTPPasswort.EmbeddedHelpIDs = null;
      this.lbFTPPasswort.HelpID = null;
      this.lbFTPPasswort.Name = "lbFTPPasswort";
      // 
      // txtFTPPasswort
      // 
      this.txtFTPPasswort.EmbeddedHelpIDs = null;
      this.txtFTPPasswort.HelpID = null;
      resources.ApplyResources(this.txtFTPPasswort, "txtFTPPasswort");
      this.txtFTPPasswort.Name = "txtFTPPasswort";
      // 
      // txtFTPBenutzer
      // 
      this.txtFTPBenutzer.EmbeddedHelpIDs = null;
      this.txtFTPBenutzer.HelpID = null;
      resources.ApplyResources(this.txtFTPBenutzer, "txtFTPBenutzer");
      this.txtFTPBenutzer.Name = "txtFTPBenutzer";
      // 
      // lbFTPBenutzer
      // 
      resources.ApplyResources(this.lbFTPBenutzer, "lbFTPBenutzer");
      this.lbFTPBenutzer.EmbeddedHelpIDs = null;
      this.lbFTPBenutzer.HelpID = null;
      this.lbFTPBenutzer.Name = "lbFTPBenutzer";
      // 
      // lbFTPPort
      // 
      resources.ApplyResources(this.lbFTPPort, "lbFTPPort");
      this.lbFTPPort.EmbeddedHelpIDs = null;
      this.lbFTPPort.HelpID = null;
      this.lbFTPPort.Name = "lbFTPPort";
      // 
      // txtFTPServer
      // 
      this.txtFTPServer.EmbeddedHelpIDs = null;
      this.txtFTPServer.HelpID = null;
      resources.ApplyResources(this.txtFTPServer, "txtFTPServer");
      this.txtFTPServer.Name = "txtFTPServer";
      // 
      // lbFTPServer
      // 
      resources.ApplyResources(this.lbFTPServer, "lbFTPServer");
      this.lbFTPServer.EmbeddedHelpIDs = null;
      this.lbFTPServer.HelpID = null;
      this.lbFTPServer.Name = "lbFTPServer";
      // 
      // pnlConnectorEinstellungen
      // 
      resources.ApplyResources(this.pnlConnectorEinstellungen, "pnlConnectorEinstellungen");
      this.pnlConnectorEinstellungen.Controls.Add(this.flZugangsdaten);
      this.pnlConnectorEinstellungen.Controls.Add(this.btnVerbindungsTest);
      this.pnlConnectorEinstellungen.Controls.Add(this.lbUrl);
      this.pnlConnectorEinstellungen.Controls.Add(this.hbtnAufrufVerzoegerungVerwenden);
      this.pnlConnectorEinstellungen.Controls.Add(this.hbtnUTF8Decodierung);
      this.pnlConnectorEinstellungen.Controls.Add(this.pnlAufrufVerzoegerung);
      this.pnlConnectorEinstellungen.Controls.Add(this.cbHtaccessSchutzDurchRenviTia);
      this.pnlConnectorEinstellungen.Controls.Add(this.cbAufrufVerzoegerungVerwenden);
      this.pnlConnectorEinstellungen.Controls.Add(this.cbUTF8DecodierungVerwenden);
      this.pnlConnectorEinstellungen.Controls.Add(this.hbtnVerbindungTesten);
      this.pnlConnectorEinstellungen.Controls.Add(this.hbtnHtaccessSchutz);
      this.pnlConnectorEinstellungen.EmbeddedHelpIDs = null;
      this.pnlConnectorEinstellungen.HelpID = null;
      this.pnlConnectorEinstellungen.Name = "pnlConnectorEinstellungen";
      this.pnlConnectorEinstellungen.OnlineHelpID = "fbd1fb33-1a0a-40b5-b27a-37c5367cec6c";
      // 
      // flZugangsdaten
      // 
      resources.ApplyResources(this.flZugangsdaten, "flZugangsdaten");
      this.flZugangsdaten.Controls.Add(this.cbxHTTPProtokoll);
      this.flZugangsdaten.Controls.Add(this.lbDomain);
      this.flZugangsdaten.Controls.Add(this.txtHTTPVerzeichnis);
      this.flZugangsdaten.Controls.Add(this.lbHTTPDateiName);
      this.flZugangsdaten.Controls.Add(this.pnlHbtnUrl);
      this.flZugangsdaten.Name = "flZugangsdaten";
      // 
      // cbxHTTPProtokoll
      // 
      this.cbxHTTPProtokoll.ComboBoxTyp = NcComboBox.NeComboBoxTyp.EnumComboBox;
      this.cbxHTTPProtokoll.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbxHTTPProtokoll.EmbeddedHelpIDs = null;
      this.cbxHTTPProtokoll.EnumTyp = null;
      this.cbxHTTPProtokoll.FormattingEnabled = true;
      this.cbxHTTPProtokoll.HelpID = null;
      resources.ApplyResources(this.cbxHTTPProtokoll, "cbxHTTPProtokoll");
      this.cbxHTTPProtokoll.Name = "cbxHTTPProtokoll";
      this.cbxHTTPProtokoll.SelectedIndexChanged += new System.EventHandler(this.TextChangedEventHandler);
      // 
      // lbDomain
      // 
      resources.ApplyResources(this.lbDomain, "lbDomain");
      this.lbDomain.EmbeddedHelpIDs = null;
      this.lbDomain.HelpID = null;
      this.lbDomain.Name = "lbDomain";
      // 
      // txtHTTPVerzeichnis
      // 
      this.txtHTTPVerzeichnis.EmbeddedHelpIDs = null;
      this.txtHTTPVerzeichnis.HelpID = "T_0009";
      resources.ApplyResources(this.txtHTTPVerzeichnis, "txtHTTPVerzeichnis");
      this.txtHTTPVerzeichnis.Name = "txtHTTPVerzeichnis";
      this.txtHTTPVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
      // 
      // lbHTTPDateiName
      // 
      resources.ApplyResources(this.lbHTTPDateiName, "lbHTTPDateiName");
      this.lbHTTPDateiName.EmbeddedHelpIDs = null;
      this.lbHTTPDateiName.HelpID = null;
      this.lbHTTPDateiName.Name = "lbHTTPDateiName";
      // 
      // pnlHbtnUrl
      // 
      this.pnlHbtnUrl.Controls.Add(this.hbtnUrl);
      this.pnlHbtnUrl.EmbeddedHelpIDs = null;
      this.pnlHbtnUrl.HelpID = null;
      resources.ApplyResources(this.pnlHbtnUrl, "pnlHbtnUrl");
      this.pnlHbtnUrl.Name = "pnlHbtnUrl";
      this.pnlHbtnUrl.OnlineHelpID = "89332725-30a7-4358-ba90-92ad219399bc";
      // 
      // hbtnUrl
      // 
      resources.ApplyResources(this.hbtnUrl, "hbtnUrl");
      this.hbtnUrl.EmbeddedHelpIDs = new string[] { "TD_0160" };
      this.hbtnUrl.FlatAppearance.BorderSize = 0;
      this.hbtnUrl.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnUrl.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnUrl.HelpID = null;
      this.hbtnUrl.Name = "hbtnUrl";
      this.hbtnUrl.OnlineHelpID = "671743c3-1aa3-41c6-af1b-504d3c4f65e1";
      this.hbtnUrl.UseVisualStyleBackColor = true;
      // 
      // btnVerbindungsTest
      // 
      resources.ApplyResources(this.btnVerbindungsTest, "btnVerbindungsTest");
      this.btnVerbindungsTest.Name = "btnVerbindungsTest";
      this.btnVerbindungsTest.UseVisualStyleBackColor = true;
      this.btnVerbindungsTest.Click += new System.EventHandler(this.btnVerbindungsTest_Click);
      // 
      // lbUrl
      // 
      resources.ApplyResources(this.lbUrl, "lbUrl");
      this.lbUrl.EmbeddedHelpIDs = null;
      this.lbUrl.HelpID = null;
      this.lbUrl.Name = "lbUrl";
      // 
      // hbtnAufrufVerzoegerungVerwenden
      // 
      resources.ApplyResources(this.hbtnAufrufVerzoegerungVerwenden, "hbtnAufrufVerzoegerungVerwenden");
      this.hbtnAufrufVerzoegerungVerwenden.EmbeddedHelpIDs = new string[] { "TD_0203" };
      this.hbtnAufrufVerzoegerungVerwenden.FlatAppearance.BorderSize = 0;
      this.hbtnAufrufVerzoegerungVerwenden.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnAufrufVerzoegerungVerwenden.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnAufrufVerzoegerungVerwenden.HelpID = null;
      this.hbtnAufrufVerzoegerungVerwenden.Name = "hbtnAufrufVerzoegerungVerwenden";
      this.hbtnAufrufVerzoegerungVerwenden.OnlineHelpID = "0cfb8bcc-8625-4ebd-b8d6-b89a8f295058";
      this.hbtnAufrufVerzoegerungVerwenden.UseVisualStyleBackColor = true;
      // 
      // hbtnUTF8Decodierung
      // 
      resources.ApplyResources(this.hbtnUTF8Decodierung, "hbtnUTF8Decodierung");
      this.hbtnUTF8Decodierung.EmbeddedHelpIDs = new string[] { "TD_0161" };
      this.hbtnUTF8Decodierung.FlatAppearance.BorderSize = 0;
      this.hbtnUTF8Decodierung.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnUTF8Decodierung.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnUTF8Decodierung.HelpID = null;
      this.hbtnUTF8Decodierung.Name = "hbtnUTF8Decodierung";
      this.hbtnUTF8Decodierung.OnlineHelpID = "f021db48-f9c4-47bb-83ec-8eed5bdd06ce";
      this.hbtnUTF8Decodierung.UseVisualStyleBackColor = true;
      // 
      // pnlAufrufVerzoegerung
      // 
      this.pnlAufrufVerzoegerung.Controls.Add(this.etxtAufrufVerzoegerung);
      this.pnlAufrufVerzoegerung.Controls.Add(this.lbAufrufVerzoegerungMs);
      this.pnlAufrufVerzoegerung.EmbeddedHelpIDs = null;
      this.pnlAufrufVerzoegerung.HelpID = null;
      resources.ApplyResources(this.pnlAufrufVerzoegerung, "pnlAufrufVerzoegerung");
      this.pnlAufrufVerzoegerung.Name = "pnlAufrufVerzoegerung";
      this.pnlAufrufVerzoegerung.OnlineHelpID = "207af67d-bc47-4ff4-a20d-868cb2d7c765";
      // 
      // etxtAufrufVerzoegerung
      // 
      this.etxtAufrufVerzoegerung.EmbeddedHelpIDs = null;
      this.etxtAufrufVerzoegerung.HelpID = null;
      resources.ApplyResources(this.etxtAufrufVerzoegerung, "etxtAufrufVerzoegerung");
      this.etxtAufrufVerzoegerung.Nachkommastellen = 0;
      this.etxtAufrufVerzoegerung.Name = "etxtAufrufVerzoegerung";
      this.etxtAufrufVerzoegerung.NegativeZahlenErlaubt = false;
      this.etxtAufrufVerzoegerung.TextBoxTyp = NeTextBoxTyp.Integer;
      // 
      // lbAufrufVerzoegerungMs
      // 
      resources.ApplyResources(this.lbAufrufVerzoegerungMs, "lbAufrufVerzoegerungMs");
      this.lbAufrufVerzoegerungMs.EmbeddedHelpIDs = null;
      this.lbAufrufVerzoegerungMs.HelpID = null;
      this.lbAufrufVerzoegerungMs.Name = "lbAufrufVerzoegerungMs";
      // 
      // cbHtaccessSchutzDurchRenviTia
      // 
      resources.ApplyResources(this.cbHtaccessSchutzDurchRenviTia, "cbHtaccessSchutzDurchRenviTia");
      this.cbHtaccessSchutzDurchRenviTia.EmbeddedHelpIDs = null;
      this.cbHtaccessSchutzDurchRenviTia.HelpID = null;
      this.cbHtaccessSchutzDurchRenviTia.Name = "cbHtaccessSchutzDurchRenviTia";
      this.cbHtaccessSchutzDurchRenviTia.UseVisualStyleBackColor = true;
      this.cbHtaccessSchutzDurchRenviTia.CheckedChanged += new System.EventHandler(this.cbHtaccessSchutzDurchRenviTia_CheckedChanged);
      // 
      // cbAufrufVerzoegerungVerwenden
      // 
      resources.ApplyResources(this.cbAufrufVerzoegerungVerwenden, "cbAufrufVerzoegerungVerwenden");
      this.cbAufrufVerzoegerungVerwenden.EmbeddedHelpIDs = null;
      this.cbAufrufVerzoegerungVerwenden.HelpID = null;
      this.cbAufrufVerzoegerungVerwenden.Name = "cbAufrufVerzoegerungVerwenden";
      this.cbAufrufVerzoegerungVerwenden.UseVisualStyleBackColor = true;
      this.cbAufrufVerzoegerungVerwenden.CheckedChanged += new System.EventHandler(this.cbAufrufVerzoegerungVerwenden_CheckedChanged);
      // 
      // cbUTF8DecodierungVerwenden
      // 
      resources.ApplyResources(this.cbUTF8DecodierungVerwenden, "cbUTF8DecodierungVerwenden");
      this.cbUTF8DecodierungVerwenden.EmbeddedHelpIDs = null;
      this.cbUTF8DecodierungVerwenden.HelpID = null;
      this.cbUTF8DecodierungVerwenden.Name = "cbUTF8DecodierungVerwenden";
      this.cbUTF8DecodierungVerwenden.UseVisualStyleBackColor = true;
      this.cbUTF8DecodierungVerwenden.CheckedChanged += new System.EventHandler(this.TextChangedEventHandler);
      // 
      // hbtnVerbindungTesten
      // 
      resources.ApplyResources(this.hbtnVerbindungTesten, "hbtnVerbindungTesten");
      this.hbtnVerbindungTesten.EmbeddedHelpIDs = new string[] { "TD_0162" };
      this.hbtnVerbindungTesten.FlatAppearance.BorderSize = 0;
      this.hbtnVerbindungTesten.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnVerbindungTesten.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnVerbindungTesten.HelpID = null;
      this.hbtnVerbindungTesten.Name = "hbtnVerbindungTesten";
      this.hbtnVerbindungTesten.OnlineHelpID = "35dbe475-bb01-4bd8-95ee-ce2f925fa92c";
      this.hbtnVerbindungTesten.UseVisualStyleBackColor = true;
      // 
      // hbtnHtaccessSchutz
      // 
      resources.ApplyResources(this.hbtnHtaccessSchutz, "hbtnHtaccessSchutz");
      this.hbtnHtaccessSchutz.EmbeddedHelpIDs = new string[] { "TD_0163" };
      this.hbtnHtaccessSchutz.FlatAppearance.BorderSize = 0;
      this.hbtnHtaccessSchutz.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnHtaccessSchutz.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnHtaccessSchutz.HelpID = null;
      this.hbtnHtaccessSchutz.Name = "hbtnHtaccessSchutz";
      this.hbtnHtaccessSchutz.OnlineHelpID = "1c7f0d02-6eee-4028-a6d5-cd8b3554ec57";
      this.hbtnHtaccessSchutz.UseVisualStyleBackColor = true;
      // 
      // flpConnectorZugangsdaten
      // 
      resources.ApplyResources(this.flpConnectorZugangsdaten, "flpConnectorZugangsdaten");
      this.flpConnectorZugangsdaten.Controls.Add(this.pnlHtaccessZugangsdaten);
      this.flpConnectorZugangsdaten.EmbeddedHelpIDs = null;
      this.flpConnectorZugangsdaten.HelpID = null;
      this.flpConnectorZugangsdaten.Name = "flpConnectorZugangsdaten";
      // 
      // pnlHtaccessZugangsdaten
      // 
      resources.ApplyResources(this.pnlHtaccessZugangsdaten, "pnlHtaccessZugangsdaten");
      this.pnlHtaccessZugangsdaten.Controls.Add(this.hbtnZugangsschutzPasswort);
      this.pnlHtaccessZugangsdaten.Controls.Add(this.hbtnZugangsschutzBenutzer);
      this.pnlHtaccessZugangsdaten.Controls.Add(this.txtHTTPBenutzer);
      this.pnlHtaccessZugangsdaten.Controls.Add(this.txtHTTPPasswort);
      this.pnlHtaccessZugangsdaten.Controls.Add(this.lbHTTPPasswort);
      this.pnlHtaccessZugangsdaten.Controls.Add(this.lbHTTPBenutzer);
      this.pnlHtaccessZugangsdaten.EmbeddedHelpIDs = null;
      this.pnlHtaccessZugangsdaten.HelpID = null;
      this.pnlHtaccessZugangsdaten.Name = "pnlHtaccessZugangsdaten";
      this.pnlHtaccessZugangsdaten.OnlineHelpID = "a3b99d1b-0c76-4ccb-bb0b-d39d7adb937b";
      // 
      // hbtnZugangsschutzPasswort
      // 
      resources.ApplyResources(this.hbtnZugangsschutzPasswort, "hbtnZugangsschutzPasswort");
      this.hbtnZugangsschutzPasswort.EmbeddedHelpIDs = new string[] { "TD_0165" };
      this.hbtnZugangsschutzPasswort.FlatAppearance.BorderSize = 0;
      this.hbtnZugangsschutzPasswort.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnZugangsschutzPasswort.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnZugangsschutzPasswort.HelpID = null;
      this.hbtnZugangsschutzPasswort.Name = "hbtnZugangsschutzPasswort";
      this.hbtnZugangsschutzPasswort.OnlineHelpID = "2c628616-7ba8-40cf-8d8d-6ce8bb942710";
      this.hbtnZugangsschutzPasswort.UseVisualStyleBackColor = true;
      // 
      // hbtnZugangsschutzBenutzer
      // 
      resources.ApplyResources(this.hbtnZugangsschutzBenutzer, "hbtnZugangsschutzBenutzer");
      this.hbtnZugangsschutzBenutzer.EmbeddedHelpIDs = new string[] { "TD_0164" };
      this.hbtnZugangsschutzBenutzer.FlatAppearance.BorderSize = 0;
      this.hbtnZugangsschutzBenutzer.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnZugangsschutzBenutzer.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
      this.hbtnZugangsschutzBenutzer.HelpID = null;
      this.hbtnZugangsschutzBenutzer.Name = "hbtnZugangsschutzBenutzer";
      this.hbtnZugangsschutzBenutzer.OnlineHelpID = "773e747a-7b35-4547-95ad-59b1382349c5";
      this.hbtnZugangsschutzBenutzer.UseVisualStyleBackColor = true;
      // 
      // txtHTTPBenutzer
      // 
      this.txtHTTPBenutzer.EmbeddedHelpIDs = null;
      this.txtHTTPBenutzer.HelpID = null;
      resources.ApplyResources(this.txtHTTPBenutzer, "txtHTTPBenutzer");
      this.txtHTTPBenutzer.Name = "txtHTTPBenutzer";
      this.txtHTTPBenutzer.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
      // 
      // txtHTTPPasswort
      // 
      this.txtHTTPPasswort.EmbeddedHelpIDs = null;
      this.txtHTTPPasswort.HelpID = null;
      resources.ApplyResources(this.txtHTTPPasswort, "txtHTTPPasswort");
      this.txtHTTPPasswort.Name = "txtHTTPPasswort";
      this.txtHTTPPasswort.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
      // 
      // lbHTTPPasswort
      // 
      resources.ApplyResources(this.lbHTTPPasswort, "lbHTTPPasswort");
      this.lbHTTPPasswort.EmbeddedHelpIDs = null;
      this.lbHTTPPasswort.HelpID = null;
      this.lbHTTPPasswort.Name = "lbHTTPPasswort";
      // 
      // lbHTTPBenutzer
      // 
      resources.ApplyResources(this.lbHTTPBenutzer, "lbHTTPBenutzer");
      this.lbHTTPBenutzer.EmbeddedHelpIDs = null;
      this.lbHTTPBenutzer.HelpID = null;
      this.lbHTTPBenutzer.Name = "lbHTTPBenutzer";
      // 
      // NcPHPConnectorView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.pnlPHPConnector);
      this.Name = "NcPHPConnectorView";
      this.pnlPHPConnector.ResumeLayout(false);
      this.pnlPHPConnector.PerformLayout();
      this.flpPHPConnector.ResumeLayout(false);
      this.flpPHPConnector.PerformLayout();
      this.flpFTPUpload.ResumeLayout(false);
      this.flpFTPUpload.PerformLayout();
      this.pnlConnectorHinweis.ResumeLayout(false);
      this.pnlConnectorHinweis.PerformLayout();
      this.pnlFTPZugangsdaten.ResumeLayout(false);
      this.pnlFTPZugangsdaten.PerformLayout();
      this.pnlConnectorEinstellungen.ResumeLayout(false);
      this.pnlConnectorEinstellungen.PerformLayout();
      this.flZugangsdaten.ResumeLayout(false);
      this.flZugangsdaten.PerformLayout();
      this.pnlHbtnUrl.ResumeLayout(false);
      this.pnlHbtnUrl.PerformLayout();
      this.pnlAufrufVerzoegerung.ResumeLayout(false);
      this.pnlAufrufVerzoegerung.PerformLayout();
      this.flpConnectorZugangsdaten.ResumeLayout(false);
      this.pnlHtaccessZugangsdaten.ResumeLayout(false);
      this.pnlHtaccessZugangsdaten.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private NcPanel pnlPHPConnector;
    private NcPanel pnlHtaccessZugangsdaten;
    private NcTextBox txtHTTPBenutzer;
    private NcTextBox txtHTTPPasswort;
    private NcLabel lbHTTPPasswort;
    private NcLabel lbHTTPBenutzer;
    private NcCheckBox cbHtaccessSchutzDurchRenviTia;
    private NcLabel lbUrl;
    private Button btnVerbindungsTest;
    private FlowLayoutPanel flZugangsdaten;
    private NcComboBox cbxHTTPProtokoll;
    private NcLabel lbDomain;
    private NcTextBox txtHTTPVerzeichnis;
    private NcLabel lbHTTPDateiName;
    private NcPanel pnlConnectorHinweis;
    private NcLinkLabel llbConnectorDownload;
    private NcLabel lbConnectorHinweis2;
    private NcLabel lbConnectorHinweis1;
    private NcLinkLabel llbHilfe;
    private NcLabel lbConnectorHinweis4;
    private NcFlowLayoutPanel flpConnectorZugangsdaten;
    private NcCheckBox cbUTF8DecodierungVerwenden;
    private NcHelpButton hbtnUTF8Decodierung;
    private NcHelpButton hbtnVerbindungTesten;
    private NcHelpButton hbtnHtaccessSchutz;
    private NcHelpButton hbtnZugangsschutzPasswort;
    private NcHelpButton hbtnZugangsschutzBenutzer;
    private NcPanel pnlHbtnUrl;
    private NcHelpButton hbtnUrl;
    private NcCheckBox cbAufrufVerzoegerungVerwenden;
    private NcLabel lbAufrufVerzoegerungMs;
    private NcExtendedTextBox etxtAufrufVerzoegerung;
    private NcPanel pnlAufrufVerzoegerung;
    private NcHelpButton hbtnAufrufVerzoegerungVerwenden;
    private NcFlowLayoutPanel flpFTPUpload;
    private NcCheckBox cbAutomatischerConnectorUpload;
    private NcPanel pnlFTPZugangsdaten;
    private NcLabel lbFTPPasswort;
    private NcTextBox txtFTPPasswort;
    private NcTextBox txtFTPBenutzer;
    private NcLabel lbFTPBenutzer;
    private NcLabel lbFTPPort;
    private NcTextBox txtFTPServer;
    private NcLabel lbFTPServer;
    private Button btnConnectorHochladen;
    private NcFlowLayoutPanel flpPHPConnector;
    private NcPanel pnlConnectorEinstellungen;
    private NcExtendedTextBox etxtFTPPort;
    private NcLabel lbConnectorHinweis3;
    private NcLabel lbConnectorHinweis5;
    private Panel panel1;
    private NcHelpButton hbtnConnectorDateiHochladen;
    private NcHelpButton hbtnFTPPasswort;
    private NcHelpButton hbtnFTPBenutzer;
    private NcHelpButton hbtnFTPPort;
    private NcHelpButton hbtnFTPServer;
  }
}
