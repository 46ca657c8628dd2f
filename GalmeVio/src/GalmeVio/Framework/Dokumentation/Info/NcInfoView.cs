/*
 * Shows a dialog with customer and system data, support contacts and links. When built with a
 * model, it subscribes to the model's new-data event and redraws its text whenever the model
 * raises that event. ZeigeDaten builds one text block, lays a LinkLabel over txtInfo with the
 * install directory as a clickable link, and adds a context menu entry that copies the
 * registration key. ZeigeDaten stores that key in a field, and the copy handler reads it later.
 * Link clicks start processes through the shell, and F2 opens a separate small game window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceModel;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Dokumentation.Info.Eastereggs.NettyBird;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.Dokumentation.Info
{
    #region NcInfoView

    public class NcInfoView : NcForm
    {
        #region Attribute

        /// <summary>
        /// Holds null until ZeigeDaten runs; the copy menu entry that reads it is created in the
        /// same call, so it is set before that entry can be clicked.
        /// </summary>
        private String mRegistrierungsschluessel;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Only builds the controls: it subscribes to no model and leaves KeyPreview off, so text
        /// appears only if ZeigeDaten is called directly.
        /// </summary>
        public NcInfoView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The view keeps no reference to the model; the only link between them is this event
        /// subscription, which the model holds.
        /// </summary>
        public NcInfoView(NcInfoModel pModel)
        {
            // Removing before adding keeps the handler from being attached twice to the same
            // model.
            pModel.mNeueInfoDatenVorhandenEvent -= new NdNeueInfoDatenVorhanden(this.pModelmNeueInfoDatenVorhandenEventHandler);
            pModel.mNeueInfoDatenVorhandenEvent += new NdNeueInfoDatenVorhanden(this.pModelmNeueInfoDatenVorhandenEventHandler);
            this.InitializeComponent();
            // KeyPreview lets the form's KeyDown see F2 whichever control has focus.
            this.KeyPreview = true;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Passes both dictionaries unchanged to ZeigeDaten, so the text is rebuilt every time the
        /// model raises its event.
        /// </summary>
        private void pModelmNeueInfoDatenVorhandenEventHandler(Dictionary<String, String> pInfoDatenDic,
                                                               Dictionary<String, Dictionary<String, String>> pModulInfos)
        {
            this.ZeigeDaten(pInfoDatenDic, pModulInfos);
        }

        #endregion

        #region Ereignisse

        // öffnet supportcenter-Internetseite im Browser
        private void llSupportCenter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a web address opens it in the default browser.
            Process.Start("http://www.support.vendor.example");
        }

        // öffnet Homepage im Browser
        private void llLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Like the support link, this opens the address in the default browser.
            Process.Start("http://www.vendor.example");
        }

        // Ereignis wird aufgerufen, wenn man auf das Verzeichnislink in der Anzeige klickt
        // und somit den Explorer öffnet
        private void tmpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData holds the install path given to Links.Add in ZeigeDaten.
            String lStrLinkToOpen = String.Format("file://{0}", e.Link.LinkData.ToString());
            Process.Start(lStrLinkToOpen);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Every key used here must be in the dictionary; a missing key throws
        /// KeyNotFoundException.
        /// </summary>
        public void ZeigeDaten(Dictionary<String, String> pInfoKundenSystemDaten,
                                      Dictionary<String, Dictionary<String, String>> pModulInfos)
        {
            // The path is read once here because it serves both as format argument {7} and as the
            // text the link is searched for.
            String lVerzeichnisPfad = pInfoKundenSystemDaten["InstallationsVerzeichnis"].ToString();

            // The eight values fill placeholders {0} to {7} in order; this string becomes the
            // LinkLabel's text, not the text box's.
            String lFormattedString = String.Format("System-Info:\r\n" + "\r\n" + "Firma: {0}\r\n" + "Name: {1}\r\n" + "Vorname: {2}\r\n" + "Registrierungsschlüssel: {3}\r\n" + "\r\n" + "Betriebssystem: {4}\r\n" + "Lizenzserver: {5}\r\n" + "Installierte .Net-Versionen: {6}\r\n" + "Installationsverzeichnis: {7}", pInfoKundenSystemDaten["Firma"].ToString(), pInfoKundenSystemDaten["Name"].ToString(), pInfoKundenSystemDaten["Vorname"].ToString(), pInfoKundenSystemDaten["Registrierungsschluessel"].ToString(), pInfoKundenSystemDaten["SystemOS"].ToString(), pInfoKundenSystemDaten["Lizenzserver"].ToString(), pInfoKundenSystemDaten["SystemNetFrameworkVersionen"].ToString(), lVerzeichnisPfad);

            // Kept in a field so the context menu handler can copy it after this method returns.
            this.mRegistrierungsschluessel = pInfoKundenSystemDaten["Registrierungsschluessel"].ToString();

            ToolStripMenuItem lKopierenMenuItem = new ToolStripMenuItem("Registrierungsschlüssel kopieren");
            lKopierenMenuItem.Click += this.ContextMenu_Kopieren;
            // A new context menu is created on every call, so it holds just the one copy entry.
            this.txtInfo.ContextMenuStrip = new ContextMenuStrip();
            this.txtInfo.ContextMenuStrip.Items.Clear();
            this.txtInfo.ContextMenuStrip.Items.Add(lKopierenMenuItem);

            // The label is placed inside txtInfo's own Controls and sized to it, so it covers the
            // text box and shows the text instead.
            LinkLabel lLinkLabel = new LinkLabel();
            // IndexOf finds the first match; if the path also appears earlier in the text, the
            // link lands on the wrong part.
            Int32 lLinkPosition = lFormattedString.IndexOf(lVerzeichnisPfad);
            lLinkLabel.Name = "tmpLinkLabel";
            lLinkLabel.Text = lFormattedString;
            // If the text before the path is 200 characters long and the path is 7, the link
            // covers characters 200 to 206, and the path goes along as LinkData.
            lLinkLabel.Links.Add(lLinkPosition, lVerzeichnisPfad.Length, lVerzeichnisPfad);
            lLinkLabel.Width = this.txtInfo.Width;
            lLinkLabel.Height = this.txtInfo.Height;
            lLinkLabel.LinkClicked += this.tmpLinkLabel_LinkClicked;
            // Each call adds one more LinkLabel on top of txtInfo without removing the earlier
            // ones.
            this.txtInfo.Controls.Add(lLinkLabel);
        }

        private void ContextMenu_Kopieren(object sender,
                                          EventArgs pE)
        {
            // The clipboard is emptied first, so only the key is left on it.
            Clipboard.Clear();
            // The true argument keeps the key on the clipboard after the application exits.
            Clipboard.SetDataObject(this.mRegistrierungsschluessel, true);
        }

        /// <summary>
        /// KeyData includes modifier keys, so Shift+F2 does not equal Keys.F2 and opens nothing.
        /// </summary>
        private void NcInfoView_KeyDown(object sender,
                                        KeyEventArgs e)
        {
            // KeyDown is wired to both the form and txtInfo, and with KeyPreview one F2 press can
            // reach both handlers and open two game windows.
            if(e.KeyData == Keys.F2)
            {
                // Show does not block, so the game window runs beside this dialog.
                NcNettyBirdForm lNettyBirdForm = new NcNettyBirdForm();
                lNettyBirdForm.Show();
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Releases the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows-Formular-Generierter Code

        /// <summary>
        /// Layout, texts and positions come from the form's resources through ApplyResources; only
        /// events and a few properties are set in code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcInfoView));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbSupportRufnummer = new System.Windows.Forms.Label();
            this.lbSupportRufnummerText = new System.Windows.Forms.Label();
            this.llSupportCenter = new System.Windows.Forms.LinkLabel();
            this.lbSupportcenterText = new System.Windows.Forms.Label();
            this.lbSupportEmail = new System.Windows.Forms.Label();
            this.lbSupportEmailText = new System.Windows.Forms.Label();
            this.lbHomepage = new System.Windows.Forms.Label();
            this.llLink = new System.Windows.Forms.LinkLabel();
            this.txtInfo = new GalmeVio.Framework.GUI.Steuerelemente.NcExtendedRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GalmeVio.Framework.Properties.Resources.RenviTiaPro48x181Rand10;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lbSupportRufnummer
            // 
            resources.ApplyResources(this.lbSupportRufnummer, "lbSupportRufnummer");
            this.lbSupportRufnummer.Name = "lbSupportRufnummer";
            // 
            // lbSupportRufnummerText
            // 
            resources.ApplyResources(this.lbSupportRufnummerText, "lbSupportRufnummerText");
            this.lbSupportRufnummerText.Name = "lbSupportRufnummerText";
            // 
            // llSupportCenter
            // 
            resources.ApplyResources(this.llSupportCenter, "llSupportCenter");
            this.llSupportCenter.Name = "llSupportCenter";
            this.llSupportCenter.TabStop = true;
            this.llSupportCenter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSupportCenter_LinkClicked);
            // 
            // lbSupportcenterText
            // 
            resources.ApplyResources(this.lbSupportcenterText, "lbSupportcenterText");
            this.lbSupportcenterText.Name = "lbSupportcenterText";
            // 
            // lbSupportEmail
            // 
            resources.ApplyResources(this.lbSupportEmail, "lbSupportEmail");
            this.lbSupportEmail.Name = "lbSupportEmail";
            // 
            // lbSupportEmailText
            // 
            resources.ApplyResources(this.lbSupportEmailText, "lbSupportEmailText");
            this.lbSupportEmailText.Name = "lbSupportEmailText";
            // 
            // lbHomepage
            // 
            resources.ApplyResources(this.lbHomepage, "lbHomepage");
            this.lbHomepage.Name = "lbHomepage";
            // 
            // llLink
            // 
            resources.ApplyResources(this.llLink, "llLink");
            this.llLink.Name = "llLink";
            this.llLink.TabStop = true;
            this.llLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLink_LinkClicked);
            // 
            // txtInfo
            // 
            this.txtInfo.DetectUrls = false;
            this.txtInfo.HiglightColor = GalmeVio.Framework.GUI.Steuerelemente.RtfColor.White;
            resources.ApplyResources(this.txtInfo, "txtInfo");
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.TextColor = GalmeVio.Framework.GUI.Steuerelemente.RtfColor.Black;
            this.txtInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NcInfoView_KeyDown);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbSupportRufnummer);
            this.Controls.Add(this.lbSupportRufnummerText);
            this.Controls.Add(this.llSupportCenter);
            this.Controls.Add(this.lbSupportcenterText);
            this.Controls.Add(this.lbSupportEmail);
            this.Controls.Add(this.lbSupportEmailText);
            this.Controls.Add(this.lbHomepage);
            this.Controls.Add(this.llLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpID = "t_1351";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcInfoView";
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NcInfoView_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Inner Types

        /// <summary>
        /// The string parameter carries an error description to whoever handles the event.
        /// </summary>
        internal delegate void NdLogEmailSenden(String pFehlerBeschreibung);

        #region Components

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbSupportRufnummer;
        private System.Windows.Forms.Label lbSupportRufnummerText;
        private System.Windows.Forms.LinkLabel llSupportCenter;
        private System.Windows.Forms.Label lbSupportcenterText;
        private System.Windows.Forms.Label lbSupportEmail;
        private System.Windows.Forms.Label lbSupportEmailText;
        private System.Windows.Forms.Label lbHomepage;
        private System.Windows.Forms.LinkLabel llLink;
        private GalmeVio.Framework.GUI.Steuerelemente.NcExtendedRichTextBox txtInfo;

        #endregion

        #region Delegates, Events

        /// <summary>
        /// The controller attaches the model's LogEmailversenden to this event.
        /// </summary>
        internal event NdLogEmailSenden LogEmailSendenEvent;

        #endregion

        #endregion
    }

    #endregion
}
