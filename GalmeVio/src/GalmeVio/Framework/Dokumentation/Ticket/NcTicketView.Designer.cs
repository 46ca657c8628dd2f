namespace GalmeVio.Framework.Dokumentation.Ticket
{
    partial class NcTicketView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTicketView));
            this.btnTicketSenden = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pbTicketLogo = new System.Windows.Forms.PictureBox();
            this.txtInfo = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.cbxVorgang = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbVorgang = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnAbbrechen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbTicketKategorie = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxTicketKategorie = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbDateiAnhaenge = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbDatei1 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbDatei2 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbDatei3 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbDatei4 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtDatei1 = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtDatei2 = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtDatei3 = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtDatei4 = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.btnDurchsuchen1 = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnDurchsuchen2 = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnDurchsuchen3 = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnDurchsuchen4 = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.ofdAnhaenge = new System.Windows.Forms.OpenFileDialog();
            this.lbBeschreibung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBeschreibungMindestlaenge = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBetreffMindestlaenge = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtBetreff = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbBetreff = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtFehlerBeschreibung = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbTelefonnummer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtTelefonnummer = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbVorname = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtVorname = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbNachname = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtNachname = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbAnsprechpartner = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxAnrede = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbEmail = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtEmail = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.ncLabel1 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTicketSenden
            // 
            this.btnTicketSenden.EmbeddedHelpIDs = null;
            this.btnTicketSenden.HelpID = "t_1437";
            resources.ApplyResources(this.btnTicketSenden, "btnTicketSenden");
            this.btnTicketSenden.Name = "btnTicketSenden";
            this.btnTicketSenden.UseVisualStyleBackColor = true;
            this.btnTicketSenden.Click += new System.EventHandler(this.btnTicketSenden_Click);
            // 
            // pbTicketLogo
            // 
            this.pbTicketLogo.Image = global::GalmeVio.Framework.Properties.Resources.Ticket_72x72;
            resources.ApplyResources(this.pbTicketLogo, "pbTicketLogo");
            this.pbTicketLogo.Name = "pbTicketLogo";
            this.pbTicketLogo.TabStop = false;
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfo.EmbeddedHelpIDs = null;
            this.txtInfo.HelpID = null;
            resources.ApplyResources(this.txtInfo, "txtInfo");
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.TabStop = false;
            // 
            // cbxVorgang
            // 
            this.cbxVorgang.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxVorgang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVorgang.EmbeddedHelpIDs = null;
            resources.ApplyResources(this.cbxVorgang, "cbxVorgang");
            this.cbxVorgang.EnumTyp = null;
            this.cbxVorgang.FormattingEnabled = true;
            this.cbxVorgang.HelpID = null;
            this.cbxVorgang.Name = "cbxVorgang";
            // 
            // lbVorgang
            // 
            resources.ApplyResources(this.lbVorgang, "lbVorgang");
            this.lbVorgang.EmbeddedHelpIDs = null;
            this.lbVorgang.HelpID = null;
            this.lbVorgang.Name = "lbVorgang";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.EmbeddedHelpIDs = null;
            this.btnAbbrechen.HelpID = "t_1437";
            resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // lbTicketKategorie
            // 
            resources.ApplyResources(this.lbTicketKategorie, "lbTicketKategorie");
            this.lbTicketKategorie.EmbeddedHelpIDs = null;
            this.lbTicketKategorie.HelpID = null;
            this.lbTicketKategorie.Name = "lbTicketKategorie";
            // 
            // cbxTicketKategorie
            // 
            this.cbxTicketKategorie.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxTicketKategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTicketKategorie.EmbeddedHelpIDs = null;
            this.cbxTicketKategorie.EnumTyp = null;
            this.cbxTicketKategorie.FormattingEnabled = true;
            this.cbxTicketKategorie.HelpID = null;
            resources.ApplyResources(this.cbxTicketKategorie, "cbxTicketKategorie");
            this.cbxTicketKategorie.Name = "cbxTicketKategorie";
            this.cbxTicketKategorie.SelectedIndexChanged += new System.EventHandler(this.cbxTicketKategorie_SelectedIndexChanged);
            // 
            // lbDateiAnhaenge
            // 
            resources.ApplyResources(this.lbDateiAnhaenge, "lbDateiAnhaenge");
            this.lbDateiAnhaenge.EmbeddedHelpIDs = null;
            this.lbDateiAnhaenge.HelpID = null;
            this.lbDateiAnhaenge.Name = "lbDateiAnhaenge";
            // 
            // lbDatei1
            // 
            resources.ApplyResources(this.lbDatei1, "lbDatei1");
            this.lbDatei1.EmbeddedHelpIDs = null;
            this.lbDatei1.HelpID = null;
            this.lbDatei1.Name = "lbDatei1";
            // 
            // lbDatei2
            // 
            resources.ApplyResources(this.lbDatei2, "lbDatei2");
            this.lbDatei2.EmbeddedHelpIDs = null;
            this.lbDatei2.HelpID = null;
            this.lbDatei2.Name = "lbDatei2";
            // 
            // lbDatei3
            // 
            resources.ApplyResources(this.lbDatei3, "lbDatei3");
            this.lbDatei3.EmbeddedHelpIDs = null;
            this.lbDatei3.HelpID = null;
            this.lbDatei3.Name = "lbDatei3";
            // 
            // lbDatei4
            // 
            resources.ApplyResources(this.lbDatei4, "lbDatei4");
            this.lbDatei4.EmbeddedHelpIDs = null;
            this.lbDatei4.HelpID = null;
            this.lbDatei4.Name = "lbDatei4";
            // 
            // txtDatei1
            // 
            this.txtDatei1.EmbeddedHelpIDs = null;
            this.txtDatei1.HelpID = null;
            resources.ApplyResources(this.txtDatei1, "txtDatei1");
            this.txtDatei1.Name = "txtDatei1";
            // 
            // txtDatei2
            // 
            this.txtDatei2.EmbeddedHelpIDs = null;
            this.txtDatei2.HelpID = null;
            resources.ApplyResources(this.txtDatei2, "txtDatei2");
            this.txtDatei2.Name = "txtDatei2";
            // 
            // txtDatei3
            // 
            this.txtDatei3.EmbeddedHelpIDs = null;
            this.txtDatei3.HelpID = null;
            resources.ApplyResources(this.txtDatei3, "txtDatei3");
            this.txtDatei3.Name = "txtDatei3";
            // 
            // txtDatei4
            // 
            this.txtDatei4.EmbeddedHelpIDs = null;
            this.txtDatei4.HelpID = null;
            resources.ApplyResources(this.txtDatei4, "txtDatei4");
            this.txtDatei4.Name = "txtDatei4";
            // 
            // btnDurchsuchen1
            // 
            this.btnDurchsuchen1.EmbeddedHelpIDs = null;
            this.btnDurchsuchen1.HelpID = null;
            resources.ApplyResources(this.btnDurchsuchen1, "btnDurchsuchen1");
            this.btnDurchsuchen1.Name = "btnDurchsuchen1";
            this.btnDurchsuchen1.UseVisualStyleBackColor = true;
            this.btnDurchsuchen1.Click += new System.EventHandler(this.btnDurchsuchen1_Click);
            // 
            // btnDurchsuchen2
            // 
            this.btnDurchsuchen2.EmbeddedHelpIDs = null;
            this.btnDurchsuchen2.HelpID = null;
            resources.ApplyResources(this.btnDurchsuchen2, "btnDurchsuchen2");
            this.btnDurchsuchen2.Name = "btnDurchsuchen2";
            this.btnDurchsuchen2.UseVisualStyleBackColor = true;
            this.btnDurchsuchen2.Click += new System.EventHandler(this.btnDurchsuchen2_Click);
            // 
            // btnDurchsuchen3
            // 
            this.btnDurchsuchen3.EmbeddedHelpIDs = null;
            this.btnDurchsuchen3.HelpID = null;
            resources.ApplyResources(this.btnDurchsuchen3, "btnDurchsuchen3");
            this.btnDurchsuchen3.Name = "btnDurchsuchen3";
            this.btnDurchsuchen3.UseVisualStyleBackColor = true;
            this.btnDurchsuchen3.Click += new System.EventHandler(this.btnDurchsuchen3_Click);
            // 
            // btnDurchsuchen4
            // 
            this.btnDurchsuchen4.EmbeddedHelpIDs = null;
            this.btnDurchsuchen4.HelpID = null;
            resources.ApplyResources(this.btnDurchsuchen4, "btnDurchsuchen4");
            this.btnDurchsuchen4.Name = "btnDurchsuchen4";
            this.btnDurchsuchen4.UseVisualStyleBackColor = true;
            this.btnDurchsuchen4.Click += new System.EventHandler(this.btnDurchsuchen4_Click);
            // 
            // ofdAnhaenge
            // 
            this.ofdAnhaenge.FileName = "ofdAnhaenge";
            // 
            // lbBeschreibung
            // 
            resources.ApplyResources(this.lbBeschreibung, "lbBeschreibung");
            this.lbBeschreibung.EmbeddedHelpIDs = null;
            this.lbBeschreibung.HelpID = null;
            this.lbBeschreibung.Name = "lbBeschreibung";
            // 
            // lbBeschreibungMindestlaenge
            // 
            resources.ApplyResources(this.lbBeschreibungMindestlaenge, "lbBeschreibungMindestlaenge");
            this.lbBeschreibungMindestlaenge.EmbeddedHelpIDs = null;
            this.lbBeschreibungMindestlaenge.HelpID = null;
            this.lbBeschreibungMindestlaenge.Name = "lbBeschreibungMindestlaenge";
            // 
            // lbBetreffMindestlaenge
            // 
            resources.ApplyResources(this.lbBetreffMindestlaenge, "lbBetreffMindestlaenge");
            this.lbBetreffMindestlaenge.EmbeddedHelpIDs = null;
            this.lbBetreffMindestlaenge.HelpID = null;
            this.lbBetreffMindestlaenge.Name = "lbBetreffMindestlaenge";
            // 
            // txtBetreff
            // 
            this.txtBetreff.EmbeddedHelpIDs = null;
            this.txtBetreff.HelpID = null;
            resources.ApplyResources(this.txtBetreff, "txtBetreff");
            this.txtBetreff.Name = "txtBetreff";
            // 
            // lbBetreff
            // 
            resources.ApplyResources(this.lbBetreff, "lbBetreff");
            this.lbBetreff.EmbeddedHelpIDs = null;
            this.lbBetreff.HelpID = null;
            this.lbBetreff.Name = "lbBetreff";
            // 
            // txtFehlerBeschreibung
            // 
            this.txtFehlerBeschreibung.EmbeddedHelpIDs = null;
            this.txtFehlerBeschreibung.HelpID = null;
            resources.ApplyResources(this.txtFehlerBeschreibung, "txtFehlerBeschreibung");
            this.txtFehlerBeschreibung.Name = "txtFehlerBeschreibung";
            // 
            // lbTelefonnummer
            // 
            resources.ApplyResources(this.lbTelefonnummer, "lbTelefonnummer");
            this.lbTelefonnummer.EmbeddedHelpIDs = null;
            this.lbTelefonnummer.HelpID = null;
            this.lbTelefonnummer.Name = "lbTelefonnummer";
            // 
            // txtTelefonnummer
            // 
            this.txtTelefonnummer.EmbeddedHelpIDs = null;
            this.txtTelefonnummer.HelpID = null;
            resources.ApplyResources(this.txtTelefonnummer, "txtTelefonnummer");
            this.txtTelefonnummer.Name = "txtTelefonnummer";
            // 
            // lbVorname
            // 
            resources.ApplyResources(this.lbVorname, "lbVorname");
            this.lbVorname.EmbeddedHelpIDs = null;
            this.lbVorname.HelpID = null;
            this.lbVorname.Name = "lbVorname";
            // 
            // txtVorname
            // 
            this.txtVorname.EmbeddedHelpIDs = null;
            this.txtVorname.HelpID = null;
            resources.ApplyResources(this.txtVorname, "txtVorname");
            this.txtVorname.Name = "txtVorname";
            // 
            // lbNachname
            // 
            resources.ApplyResources(this.lbNachname, "lbNachname");
            this.lbNachname.EmbeddedHelpIDs = null;
            this.lbNachname.HelpID = null;
            this.lbNachname.Name = "lbNachname";
            // 
            // txtNachname
            // 
            this.txtNachname.EmbeddedHelpIDs = null;
            this.txtNachname.HelpID = null;
            resources.ApplyResources(this.txtNachname, "txtNachname");
            this.txtNachname.Name = "txtNachname";
            // 
            // lbAnsprechpartner
            // 
            resources.ApplyResources(this.lbAnsprechpartner, "lbAnsprechpartner");
            this.lbAnsprechpartner.EmbeddedHelpIDs = null;
            this.lbAnsprechpartner.HelpID = null;
            this.lbAnsprechpartner.Name = "lbAnsprechpartner";
            // 
            // cbxAnrede
            // 
            this.cbxAnrede.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxAnrede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAnrede.EmbeddedHelpIDs = null;
            this.cbxAnrede.EnumTyp = null;
            this.cbxAnrede.FormattingEnabled = true;
            this.cbxAnrede.HelpID = null;
            resources.ApplyResources(this.cbxAnrede, "cbxAnrede");
            this.cbxAnrede.Name = "cbxAnrede";
            // 
            // lbEmail
            // 
            resources.ApplyResources(this.lbEmail, "lbEmail");
            this.lbEmail.EmbeddedHelpIDs = null;
            this.lbEmail.HelpID = null;
            this.lbEmail.Name = "lbEmail";
            // 
            // txtEmail
            // 
            this.txtEmail.EmbeddedHelpIDs = null;
            this.txtEmail.HelpID = null;
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Name = "txtEmail";
            // 
            // ncLabel1
            // 
            resources.ApplyResources(this.ncLabel1, "ncLabel1");
            this.ncLabel1.EmbeddedHelpIDs = null;
            this.ncLabel1.HelpID = null;
            this.ncLabel1.Name = "ncLabel1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ncLabel1);
            this.Controls.Add(this.lbEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.cbxAnrede);
            this.Controls.Add(this.lbAnsprechpartner);
            this.Controls.Add(this.lbNachname);
            this.Controls.Add(this.txtNachname);
            this.Controls.Add(this.lbVorname);
            this.Controls.Add(this.txtVorname);
            this.Controls.Add(this.lbTelefonnummer);
            this.Controls.Add(this.txtTelefonnummer);
            this.Controls.Add(this.btnDurchsuchen4);
            this.Controls.Add(this.btnDurchsuchen3);
            this.Controls.Add(this.btnDurchsuchen2);
            this.Controls.Add(this.btnDurchsuchen1);
            this.Controls.Add(this.txtDatei4);
            this.Controls.Add(this.txtDatei3);
            this.Controls.Add(this.txtDatei2);
            this.Controls.Add(this.txtDatei1);
            this.Controls.Add(this.lbDatei4);
            this.Controls.Add(this.lbDatei3);
            this.Controls.Add(this.lbDatei2);
            this.Controls.Add(this.lbDatei1);
            this.Controls.Add(this.lbDateiAnhaenge);
            this.Controls.Add(this.lbTicketKategorie);
            this.Controls.Add(this.cbxTicketKategorie);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.lbVorgang);
            this.Controls.Add(this.cbxVorgang);
            this.Controls.Add(this.lbBeschreibung);
            this.Controls.Add(this.lbBeschreibungMindestlaenge);
            this.Controls.Add(this.lbBetreffMindestlaenge);
            this.Controls.Add(this.lbBetreff);
            this.Controls.Add(this.txtBetreff);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.txtFehlerBeschreibung);
            this.Controls.Add(this.btnTicketSenden);
            this.Controls.Add(this.pbTicketLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpID = "t_1351";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcTicketView";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.NcTicketView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnTicketSenden;
        private System.Windows.Forms.PictureBox pbTicketLogo;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtInfo;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxVorgang;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbVorgang;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnAbbrechen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbTicketKategorie;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxTicketKategorie;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDateiAnhaenge;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDatei1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDatei2;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDatei3;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbDatei4;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtDatei1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtDatei2;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtDatei3;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtDatei4;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnDurchsuchen1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnDurchsuchen2;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnDurchsuchen3;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnDurchsuchen4;
        private System.Windows.Forms.OpenFileDialog ofdAnhaenge;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBeschreibung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBeschreibungMindestlaenge;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBetreffMindestlaenge;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtBetreff;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBetreff;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFehlerBeschreibung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbTelefonnummer;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtTelefonnummer;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbVorname;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtVorname;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbNachname;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtNachname;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbAnsprechpartner;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxAnrede;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbEmail;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtEmail;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel ncLabel1;
    }
}
