/*
 * Editing panel for e-mail accounts: a list box shows the model's accounts, and a group box holds
 * the address, SMTP server, user name and password of the account being edited. The new, apply,
 * delete and cancel buttons do not change the list themselves; they raise events that the
 * controller connects to model handlers, which save and then raise the model's change event. That
 * event makes this view rebuild the list, reselect the account whose address is still in the
 * address field, and set its status. A private status decides which controls are enabled and which
 * event apply raises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI;

namespace GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator
{
    /// <summary>
    /// GUI für den Emailkonfigurator
    /// </summary>
    public class NcEmailKontenKonfiguratorView : NcUserControl
    {
        /// <summary>
        /// Lokale Enumeration für die verschiedenen möglichen Ausgangssituationen des Emailkonfigurators
        /// </summary>
        private enum NeKonfiguratorStatus
        {
            /// <summary>
            /// UnSelected means nothing is being edited, Neu means a new account is typed in with
            /// the address field open, and Aendern means an existing account is edited with its
            /// address locked, because the address is the key the model matches on.
            /// </summary>
            UnSelected = 0,
            Neu = 1,
            Aendern = 2
        }

        /// <summary>
        /// DELEGATE zum Anlegen eines neuen Emailkontos
        /// </summary>
        /// <param name="pEmailKonto">das konfigurierte Emailkonto</param>
        public delegate void NdNeuesEmailKontoAnlegen(NcEmailKonto pEmailKonto);
        /// <summary>
        /// DELEGATE zur Änderung eines Emailkontos
        /// </summary>
        /// <param name="pEmailKonto">das konfigurierte Emailkonto</param>
        public delegate void NdEmailKontoAendern(NcEmailKonto pEmailKonto);
        /// <summary>
        /// DELEGATE zum Löschen eines Emailkontos
        /// </summary>
        /// <param name="pEmailKonto">das konfigurierte Emailkonto</param>
        public delegate void NdEmailKontoLoeschen(NcEmailKonto pEmailKonto);

        /// <summary>
        /// lokales Event zum Anlegen eines Emailkontos
        /// </summary>
        public event NdNeuesEmailKontoAnlegen NeuesEmailKontoAnlegenEvent;
        /// <summary>
        /// lokales Event zur Bearbeitung eines Emailkontos
        /// </summary>
        public event NdEmailKontoAendern EmailKontoAendernEvent;
        /// <summary>
        /// lokales Event zum Löschen eines Emailkontos
        /// </summary>
        public event NdEmailKontoLoeschen EmailKontoLoeschenEvent;

        /// <summary>
        /// lokale Enumeration für den Status des Emailkonfigurators
        /// </summary>
        private NeKonfiguratorStatus mAktuellerStatus;

        /// <summary>
        /// der Emailkontenkonfigurator
        /// </summary>
        private NcEmailKontenKonfiguratorModel mModel;

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        internal NcEmailKontenKonfiguratorView(NcEmailKontenKonfiguratorModel pModel)
        {
            // Controls must exist before the refresh below, which reads the text fields and the
            // list box; the explicit refresh fills the list once, because the model loaded its
            // accounts before this subscription, and the last call leaves nothing selected.
            InitializeComponent();

            mModel = pModel;
            mModel.EmailKontenGeandertEvent += new NcEmailKontenKonfiguratorModel.NdEmailKontenGeandert(EmailKontenGeandertEventHandler);
            EmailKontenGeandertEventHandler();
            KonfiguratorStatus(NeKonfiguratorStatus.UnSelected);
        }

        /// <summary>
        /// zeigt die Änderung der Emailkonten in der Listbox an
        /// </summary>
        private void EmailKontenGeandertEventHandler()
        {
            // The address is saved before the list is cleared, because it identifies the account
            // that was just created or changed and is used to reselect it.
            string emailAdresse = txtEmailAdresse.Text;
           
            //ListBox löschen und neu aufbauen
            lbxEmailKonten.Items.Clear();
            if (mModel.EmailKonten.Count > 0)
            {
                // The list box holds the account objects themselves, so a selection can later be
                // cast back to NcEmailKonto.
                lbxEmailKonten.Items.AddRange(mModel.EmailKonten.ToArray());
            }

            //nach bearbeitetem Emailkonto suchen
            NcEmailKonto emailKonto = null;
            if (emailAdresse != null)
            {
                // Example: after applying a new account with address a@b, the rebuilt list
                // contains it, this loop finds it, and the view selects it and switches from Neu
                // to Aendern; after a delete the address is gone, so the status falls back to
                // UnSelected.
                foreach (NcEmailKonto lbxEmailKonto in lbxEmailKonten.Items)
                {
                    if (lbxEmailKonto.FromName == emailAdresse)
                    {
                        emailKonto = lbxEmailKonto;
                        break;
                    }
                }
            }

            //bearbeitetes Emailkonto auswählen
            if (emailKonto != null)
            {
                // Setting SelectedItem raises SelectedIndexChanged, which returns early because
                // the address already matches, so the typed field values are kept.
                lbxEmailKonten.SelectedItem = emailKonto;
                KonfiguratorStatus(NeKonfiguratorStatus.Aendern);
            }
            else
            {
                KonfiguratorStatus(NeKonfiguratorStatus.UnSelected);
            }
        }

        /// <summary>
        /// Event bei selektierter Änderung in der Listbox
        /// </summary>
        /// <param name="sender">die NcListbox</param>
        /// <param name="e">leere EventArgs</param>
        private void lbxEmailKonten_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item is null when the selection was cleared by a status change or by clearing
            // the list; nothing is loaded then.
            if (lbxEmailKonten.SelectedItem == null)
            {
                return;
            }
            NcEmailKonto konto = lbxEmailKonten.SelectedItem as NcEmailKonto;
            // Reselecting the account that is already shown leaves the fields untouched, so
            // pending edits are not overwritten by stored values.
            if (konto.FromName == txtEmailAdresse.Text)
            {
                return;
            }
            // Copies the selected account into the fields; apply later builds a fresh object from
            // them instead of changing this one.
            txtEmailAdresse.Text = konto.FromName;
            txtSMTPServer.Text = konto.SmtpServer;
            txtBenutzername.Text = konto.BenutzerName;
            txtPasswort.Text = konto.Passwort;
            KonfiguratorStatus(NeKonfiguratorStatus.Aendern);
        }

        /// <summary>
        /// Event beim Neuanlegen eines Emailkontos
        /// </summary>
        /// <param name="sender">der NcButton btnNeu</param>
        /// <param name="e">der leere EventArgs</param>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            // Switches to entering a new account: no selection, empty fields, and the address
            // field open and focused.
            lbxEmailKonten.SelectedItem = null;
            EingabeFelderLeeren();
            KonfiguratorStatus(NeKonfiguratorStatus.Neu);
        }

        /// <summary>
        /// Methode zum Leeren der Eingabefelder
        /// </summary>
        private void EingabeFelderLeeren()
        {
            txtEmailAdresse.Text = "";
            txtSMTPServer.Text = "";
            txtBenutzername.Text = "";
            txtPasswort.Text = "";
        }

        /// <summary>
        /// Event beim Löschen eines Emailkontos
        /// </summary>
        /// <param name="sender">der NcButton btnLoeschen</param>
        /// <param name="e">der leere EventArgs</param>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            // A negative index means no account is selected, so nothing is deleted.
            if (lbxEmailKonten.SelectedIndex >= 0)
            {               
                try
                {
                    // The model handler removes the account by FromName, saves the list and raises
                    // its change event, so the list box is rebuilt before the next line runs; the
                    // status and fields are reset afterwards.
                    EmailKontoLoeschenEvent(lbxEmailKonten.SelectedItem as NcEmailKonto);
                    KonfiguratorStatus(NeKonfiguratorStatus.UnSelected);
                    EingabeFelderLeeren();
                }
                catch (NexException ex)
                {
                    // A NexException from the handler is shown to the user, and the status and
                    // fields are left as they were.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Event beim Übernehmen der Änderungen in den Emailkonten
        /// </summary>
        /// <param name="sender">der NcButton btnUebernehmen</param>
        /// <param name="e">der leere EventArgs</param>
        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            // An empty address is refused with an error box, because the address is the key the
            // model uses to find, replace and delete accounts.
            if (string.IsNullOrEmpty(txtEmailAdresse.Text))
            {
                MessageBox.Show(Uebersetzungen.Texte.ID_287, Uebersetzungen.Texte.ID_288, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // A new object is built from the fields, so the account in the list is not edited
                // in place; the model replaces it instead.
                NcEmailKonto emailKonto = new NcEmailKonto();
                emailKonto.FromName = txtEmailAdresse.Text;
                emailKonto.SmtpServer = txtSMTPServer.Text;
                emailKonto.BenutzerName = txtBenutzername.Text;
                emailKonto.Passwort = txtPasswort.Text; 
                try
                {
                    // UnSelected raises nothing; apply is disabled in that status anyway.
                    switch (mAktuellerStatus)
                    {
                        case NeKonfiguratorStatus.Neu:
                            // The model throws a NexException if an account with the same FromName
                            // already exists, which ends in the message box below.
                            NeuesEmailKontoAnlegenEvent(emailKonto);
                            break;
                        case NeKonfiguratorStatus.Aendern:
                            // The model removes the account with the same FromName and adds this
                            // object; the match holds because the address field is locked in
                            // Aendern.
                            EmailKontoAendernEvent(emailKonto);
                            break;
                    }
                }
                catch (NexException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Methode zum Abbrechen
        /// </summary>
        /// <param name="sender">der NcButton btnAbbrechen</param>
        /// <param name="e">der leere EventArgs</param>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Discards the typed values without touching the model.
            EingabeFelderLeeren();
            KonfiguratorStatus(NeKonfiguratorStatus.UnSelected);
        }

        /// <summary>
        /// Methode zum setzen den Status im Emailkonfigurator 
        /// </summary>
        /// <param name="pStatus">neuer Status</param>
        private void KonfiguratorStatus(NeKonfiguratorStatus pStatus)
        {
            // Each case sets all six enabled flags, so the result does not depend on the previous
            // status.
            switch (pStatus)
            {
                case NeKonfiguratorStatus.UnSelected:
                    // Any SelectedIndexChanged raised here sees a null item and returns at once.
                    lbxEmailKonten.SelectedItem = null;
                    gbxEmailKonto.Enabled = false;
                    btnUebernehmen.Enabled = false;
                    btnAbbrechen.Enabled = false;
                    btnLoeschen.Enabled = false;
                    btnNeu.Enabled = true;
                    txtEmailAdresse.Enabled = false;
                    break;

                case NeKonfiguratorStatus.Aendern:
                    gbxEmailKonto.Enabled = true;
                    btnUebernehmen.Enabled = true;
                    btnAbbrechen.Enabled = true;
                    btnLoeschen.Enabled = true;
                    btnNeu.Enabled = true;
                    // The address stays locked while editing, because apply in Aendern finds the
                    // stored account by this address.
                    txtEmailAdresse.Enabled = false;        
                    break;

                case NeKonfiguratorStatus.Neu:
                    lbxEmailKonten.SelectedItem = null;
                    gbxEmailKonto.Enabled = true;
                    btnUebernehmen.Enabled = true;
                    btnAbbrechen.Enabled = true;
                    btnLoeschen.Enabled = false;
                    btnNeu.Enabled = false;
                    txtEmailAdresse.Enabled = true;
                    txtEmailAdresse.Focus();
                    break;
            }
            // Stored last; apply reads it to choose which event to raise.
            mAktuellerStatus = pStatus;
        }

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, to which the child controls were handed at
            // construction, then the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcEmailKontenKonfiguratorView));
            this.btnAbbrechen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnUebernehmen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnNeu = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbxEmailKonten = new GalmeVio.Framework.GUI.Steuerelemente.NcListBox(this.components);
            this.gbxEmailKonto = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbBenutzername = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtBenutzername = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtEmailAdresse = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbEmailAdresse = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbSMTPServer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtSMTPServer = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.gbxEmailKonto.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAbbrechen
            // 
            resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
            this.btnAbbrechen.EmbeddedHelpIDs = null;
            this.btnAbbrechen.HelpID = null;
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnLoeschen
            // 
            resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
            this.btnLoeschen.EmbeddedHelpIDs = null;
            this.btnLoeschen.HelpID = null;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnUebernehmen
            // 
            resources.ApplyResources(this.btnUebernehmen, "btnUebernehmen");
            this.btnUebernehmen.EmbeddedHelpIDs = null;
            this.btnUebernehmen.HelpID = null;
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnNeu
            // 
            resources.ApplyResources(this.btnNeu, "btnNeu");
            this.btnNeu.EmbeddedHelpIDs = null;
            this.btnNeu.HelpID = null;
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // lbxEmailKonten
            // 
            resources.ApplyResources(this.lbxEmailKonten, "lbxEmailKonten");
            this.lbxEmailKonten.EmbeddedHelpIDs = null;
            this.lbxEmailKonten.FormattingEnabled = true;
            this.lbxEmailKonten.HelpID = null;
            this.lbxEmailKonten.MinimumSize = new System.Drawing.Size(382, 100);
            this.lbxEmailKonten.Name = "lbxEmailKonten";
            this.lbxEmailKonten.SelectedIndexChanged += new System.EventHandler(this.lbxEmailKonten_SelectedIndexChanged);
            // 
            // gbxEmailKonto
            // 
            resources.ApplyResources(this.gbxEmailKonto, "gbxEmailKonto");
            this.gbxEmailKonto.Controls.Add(this.lbPasswort);
            this.gbxEmailKonto.Controls.Add(this.txtPasswort);
            this.gbxEmailKonto.Controls.Add(this.lbBenutzername);
            this.gbxEmailKonto.Controls.Add(this.txtBenutzername);
            this.gbxEmailKonto.Controls.Add(this.txtEmailAdresse);
            this.gbxEmailKonto.Controls.Add(this.lbEmailAdresse);
            this.gbxEmailKonto.Controls.Add(this.lbSMTPServer);
            this.gbxEmailKonto.Controls.Add(this.txtSMTPServer);
            this.gbxEmailKonto.EmbeddedHelpIDs = null;
            this.gbxEmailKonto.HelpID = null;
            this.gbxEmailKonto.Name = "gbxEmailKonto";
            this.gbxEmailKonto.TabStop = false;
            // 
            // lbPasswort
            // 
            resources.ApplyResources(this.lbPasswort, "lbPasswort");
            this.lbPasswort.EmbeddedHelpIDs = null;
            this.lbPasswort.HelpID = null;
            this.lbPasswort.Name = "lbPasswort";
            // 
            // txtPasswort
            // 
            this.txtPasswort.EmbeddedHelpIDs = null;
            this.txtPasswort.HelpID = null;
            resources.ApplyResources(this.txtPasswort, "txtPasswort");
            this.txtPasswort.Name = "txtPasswort";
            // 
            // lbBenutzername
            // 
            resources.ApplyResources(this.lbBenutzername, "lbBenutzername");
            this.lbBenutzername.EmbeddedHelpIDs = null;
            this.lbBenutzername.HelpID = null;
            this.lbBenutzername.Name = "lbBenutzername";
            // 
            // txtBenutzername
            // 
            this.txtBenutzername.EmbeddedHelpIDs = null;
            this.txtBenutzername.HelpID = null;
            resources.ApplyResources(this.txtBenutzername, "txtBenutzername");
            this.txtBenutzername.Name = "txtBenutzername";
            // 
            // txtEmailAdresse
            // 
            this.txtEmailAdresse.EmbeddedHelpIDs = null;
            this.txtEmailAdresse.HelpID = null;
            resources.ApplyResources(this.txtEmailAdresse, "txtEmailAdresse");
            this.txtEmailAdresse.Name = "txtEmailAdresse";
            // 
            // lbEmailAdresse
            // 
            resources.ApplyResources(this.lbEmailAdresse, "lbEmailAdresse");
            this.lbEmailAdresse.EmbeddedHelpIDs = null;
            this.lbEmailAdresse.HelpID = null;
            this.lbEmailAdresse.Name = "lbEmailAdresse";
            // 
            // lbSMTPServer
            // 
            resources.ApplyResources(this.lbSMTPServer, "lbSMTPServer");
            this.lbSMTPServer.EmbeddedHelpIDs = null;
            this.lbSMTPServer.HelpID = null;
            this.lbSMTPServer.Name = "lbSMTPServer";
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.EmbeddedHelpIDs = null;
            this.txtSMTPServer.HelpID = null;
            resources.ApplyResources(this.txtSMTPServer, "txtSMTPServer");
            this.txtSMTPServer.Name = "txtSMTPServer";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.lbxEmailKonten);
            this.Controls.Add(this.gbxEmailKonto);
            this.HelpID = "t_1754";
            this.Name = "NcEmailKontenKonfiguratorView";
            this.gbxEmailKonto.ResumeLayout(false);
            this.gbxEmailKonto.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls, all set up in InitializeComponent, which the constructor
        /// calls before anything reads them.
        /// </summary>
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxEmailKonto;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnLoeschen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnUebernehmen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnNeu;
        private GalmeVio.Framework.GUI.Steuerelemente.NcListBox lbxEmailKonten;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbSMTPServer;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtSMTPServer;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbEmailAdresse;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtEmailAdresse;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBenutzername;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtBenutzername;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbPasswort;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtPasswort;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnAbbrechen;
    }


}
