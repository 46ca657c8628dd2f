namespace GalmeVio.RenviTia.CloudConnector
{
	partial class NcCloudConnectorView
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcCloudConnectorView));
			this.btnRenviTiaStarten = new System.Windows.Forms.Button();
			this.txtLizenzKey1 = new System.Windows.Forms.TextBox();
			this.txtLizenzKey2 = new System.Windows.Forms.TextBox();
			this.txtLizenzKey3 = new System.Windows.Forms.TextBox();
			this.txtLizenzKey4 = new System.Windows.Forms.TextBox();
			this.txtPasswort = new System.Windows.Forms.TextBox();
			this.flpRDP = new System.Windows.Forms.FlowLayoutPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.llbRenviTia = new System.Windows.Forms.LinkLabel();
			this.txtBeschreibung = new System.Windows.Forms.TextBox();
			this.gbxZugangsdaten = new System.Windows.Forms.GroupBox();
			this.llbPasswortVergessen = new System.Windows.Forms.LinkLabel();
			this.cbPasswortAnzeigen = new System.Windows.Forms.CheckBox();
			this.lbObbeVelPasswort = new System.Windows.Forms.Label();
			this.pbRenviTiaLogo = new System.Windows.Forms.PictureBox();
			this.pnlEinstellungen = new System.Windows.Forms.Panel();
			this.gbxEinstellungen = new System.Windows.Forms.GroupBox();
			this.cbLokaleDruckerVerwenden = new System.Windows.Forms.CheckBox();
			this.lbRegistrierungsSchluessel = new System.Windows.Forms.Label();
			this.lbLokaleDruckerVerwenden = new System.Windows.Forms.Label();
			this.cbLokaleLaufwerkeVerwenden = new System.Windows.Forms.CheckBox();
			this.lbLokaleLaufwerkeVerwenden = new System.Windows.Forms.Label();
			this.lbRegistrierungsSchluessel3 = new System.Windows.Forms.Label();
			this.lbRegistrierungsSchluessel1 = new System.Windows.Forms.Label();
			this.lbRegistrierungsSchluessel2 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnEigenschaftenAnzeigen = new System.Windows.Forms.Button();
			this.flpRDP.SuspendLayout();
			this.panel2.SuspendLayout();
			this.gbxZugangsdaten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbRenviTiaLogo)).BeginInit();
			this.pnlEinstellungen.SuspendLayout();
			this.gbxEinstellungen.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnRenviTiaStarten
			// 
			this.btnRenviTiaStarten.Location = new System.Drawing.Point(392, 3);
			this.btnRenviTiaStarten.Name = "btnRenviTiaStarten";
			this.btnRenviTiaStarten.Size = new System.Drawing.Size(75, 24);
			this.btnRenviTiaStarten.TabIndex = 0;
			this.btnRenviTiaStarten.Text = "Starten";
			this.btnRenviTiaStarten.UseVisualStyleBackColor = true;
			this.btnRenviTiaStarten.Click += new System.EventHandler(this.btnRenviTiaStarten_Click);
			// 
			// txtLizenzKey1
			// 
			this.txtLizenzKey1.BackColor = System.Drawing.Color.White;
			this.txtLizenzKey1.Location = new System.Drawing.Point(163, 21);
			this.txtLizenzKey1.Name = "txtLizenzKey1";
			this.txtLizenzKey1.Size = new System.Drawing.Size(62, 20);
			this.txtLizenzKey1.TabIndex = 0;
			this.txtLizenzKey1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// txtLizenzKey2
			// 
			this.txtLizenzKey2.Location = new System.Drawing.Point(238, 21);
			this.txtLizenzKey2.Name = "txtLizenzKey2";
			this.txtLizenzKey2.Size = new System.Drawing.Size(62, 20);
			this.txtLizenzKey2.TabIndex = 1;
			this.txtLizenzKey2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
			this.txtLizenzKey2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLizenzKey2_KeyDown);
			// 
			// txtLizenzKey3
			// 
			this.txtLizenzKey3.Location = new System.Drawing.Point(313, 21);
			this.txtLizenzKey3.Name = "txtLizenzKey3";
			this.txtLizenzKey3.Size = new System.Drawing.Size(62, 20);
			this.txtLizenzKey3.TabIndex = 2;
			this.txtLizenzKey3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
			this.txtLizenzKey3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLizenzKey3_KeyDown);
			// 
			// txtLizenzKey4
			// 
			this.txtLizenzKey4.Location = new System.Drawing.Point(388, 21);
			this.txtLizenzKey4.Name = "txtLizenzKey4";
			this.txtLizenzKey4.Size = new System.Drawing.Size(62, 20);
			this.txtLizenzKey4.TabIndex = 3;
			this.txtLizenzKey4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
			this.txtLizenzKey4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLizenzKey4_KeyDown);
			// 
			// txtPasswort
			// 
			this.txtPasswort.Location = new System.Drawing.Point(163, 22);
			this.txtPasswort.Name = "txtPasswort";
			this.txtPasswort.PasswordChar = '*';
			this.txtPasswort.Size = new System.Drawing.Size(162, 20);
			this.txtPasswort.TabIndex = 0;
			this.txtPasswort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPasswort_KeyPress);
			// 
			// flpRDP
			// 
			this.flpRDP.AutoSize = true;
			this.flpRDP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpRDP.Controls.Add(this.panel2);
			this.flpRDP.Controls.Add(this.pnlEinstellungen);
			this.flpRDP.Controls.Add(this.panel3);
			this.flpRDP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpRDP.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flpRDP.Location = new System.Drawing.Point(0, 0);
			this.flpRDP.Name = "flpRDP";
			this.flpRDP.Size = new System.Drawing.Size(494, 313);
			this.flpRDP.TabIndex = 6;
			this.flpRDP.Resize += new System.EventHandler(this.flpRDP_Resize);
			// 
			// panel2
			// 
			this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel2.Controls.Add(this.llbRenviTia);
			this.panel2.Controls.Add(this.txtBeschreibung);
			this.panel2.Controls.Add(this.gbxZugangsdaten);
			this.panel2.Controls.Add(this.pbRenviTiaLogo);
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(479, 148);
			this.panel2.TabIndex = 1;
			// 
			// llbRenviTia
			// 
			this.llbRenviTia.AutoSize = true;
			this.llbRenviTia.Location = new System.Drawing.Point(238, 49);
			this.llbRenviTia.Name = "llbRenviTia";
			this.llbRenviTia.Size = new System.Drawing.Size(89, 13);
			this.llbRenviTia.TabIndex = 9;
			this.llbRenviTia.TabStop = true;
			this.llbRenviTia.Text = "www.cloud-anbieter.example";
			this.llbRenviTia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtBeschreibung
			// 
			this.txtBeschreibung.BackColor = System.Drawing.SystemColors.Control;
			this.txtBeschreibung.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBeschreibung.HideSelection = false;
			this.txtBeschreibung.Location = new System.Drawing.Point(241, 9);
			this.txtBeschreibung.Multiline = true;
			this.txtBeschreibung.Name = "txtBeschreibung";
			this.txtBeschreibung.Size = new System.Drawing.Size(226, 43);
			this.txtBeschreibung.TabIndex = 8;
			this.txtBeschreibung.Text = "Tragen Sie die Zugangsdaten ein, um sich mit Ihrer RenviTia Cloud Anwendung zu verbinden. Weitere Informationen finden Sie unter:";
			// 
			// gbxZugangsdaten
			// 
			this.gbxZugangsdaten.Controls.Add(this.llbPasswortVergessen);
			this.gbxZugangsdaten.Controls.Add(this.cbPasswortAnzeigen);
			this.gbxZugangsdaten.Controls.Add(this.txtPasswort);
			this.gbxZugangsdaten.Controls.Add(this.lbObbeVelPasswort);
			this.gbxZugangsdaten.Location = new System.Drawing.Point(3, 70);
			this.gbxZugangsdaten.Name = "gbxZugangsdaten";
			this.gbxZugangsdaten.Size = new System.Drawing.Size(464, 71);
			this.gbxZugangsdaten.TabIndex = 0;
			this.gbxZugangsdaten.TabStop = false;
			this.gbxZugangsdaten.Text = "Zugangsdaten";
			// 
			// llbPasswortVergessen
			// 
			this.llbPasswortVergessen.AutoSize = true;
			this.llbPasswortVergessen.Location = new System.Drawing.Point(162, 49);
			this.llbPasswortVergessen.Name = "llbPasswortVergessen";
			this.llbPasswortVergessen.Size = new System.Drawing.Size(108, 13);
			this.llbPasswortVergessen.TabIndex = 2;
			this.llbPasswortVergessen.TabStop = true;
			this.llbPasswortVergessen.Text = "Passwort vergessen?";
			this.llbPasswortVergessen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbPasswortVergessen_LinkClicked);
			// 
			// cbPasswortAnzeigen
			// 
			this.cbPasswortAnzeigen.AutoSize = true;
			this.cbPasswortAnzeigen.Location = new System.Drawing.Point(338, 25);
			this.cbPasswortAnzeigen.Name = "cbPasswortAnzeigen";
			this.cbPasswortAnzeigen.Size = new System.Drawing.Size(121, 17);
			this.cbPasswortAnzeigen.TabIndex = 1;
			this.cbPasswortAnzeigen.Text = "(Passwort anzeigen)";
			this.cbPasswortAnzeigen.UseVisualStyleBackColor = true;
			this.cbPasswortAnzeigen.CheckedChanged += new System.EventHandler(this.cbPasswortAnzeigen_CheckedChanged);
			// 
			// lbObbeVelPasswort
			// 
			this.lbObbeVelPasswort.AutoSize = true;
			this.lbObbeVelPasswort.Location = new System.Drawing.Point(6, 25);
			this.lbObbeVelPasswort.Name = "lbObbeVelPasswort";
			this.lbObbeVelPasswort.Size = new System.Drawing.Size(131, 13);
			this.lbObbeVelPasswort.TabIndex = 6;
			this.lbObbeVelPasswort.Text = "RenviTia Cloud Passwort:";
			// 
			// pbRenviTiaLogo
			// 
			this.pbRenviTiaLogo.Location = new System.Drawing.Point(5, 9);
			this.pbRenviTiaLogo.Name = "pbRenviTiaLogo";
			this.pbRenviTiaLogo.Size = new System.Drawing.Size(229, 50);
			this.pbRenviTiaLogo.TabIndex = 7;
			this.pbRenviTiaLogo.TabStop = false;
			// 
			// pnlEinstellungen
			// 
			this.pnlEinstellungen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlEinstellungen.Controls.Add(this.gbxEinstellungen);
			this.pnlEinstellungen.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlEinstellungen.Location = new System.Drawing.Point(3, 157);
			this.pnlEinstellungen.Name = "pnlEinstellungen";
			this.pnlEinstellungen.Size = new System.Drawing.Size(479, 98);
			this.pnlEinstellungen.TabIndex = 0;
			this.pnlEinstellungen.Visible = false;
			// 
			// gbxEinstellungen
			// 
			this.gbxEinstellungen.Controls.Add(this.cbLokaleDruckerVerwenden);
			this.gbxEinstellungen.Controls.Add(this.lbRegistrierungsSchluessel);
			this.gbxEinstellungen.Controls.Add(this.lbLokaleDruckerVerwenden);
			this.gbxEinstellungen.Controls.Add(this.txtLizenzKey3);
			this.gbxEinstellungen.Controls.Add(this.cbLokaleLaufwerkeVerwenden);
			this.gbxEinstellungen.Controls.Add(this.txtLizenzKey2);
			this.gbxEinstellungen.Controls.Add(this.lbLokaleLaufwerkeVerwenden);
			this.gbxEinstellungen.Controls.Add(this.txtLizenzKey4);
			this.gbxEinstellungen.Controls.Add(this.txtLizenzKey1);
			this.gbxEinstellungen.Controls.Add(this.lbRegistrierungsSchluessel3);
			this.gbxEinstellungen.Controls.Add(this.lbRegistrierungsSchluessel1);
			this.gbxEinstellungen.Controls.Add(this.lbRegistrierungsSchluessel2);
			this.gbxEinstellungen.Location = new System.Drawing.Point(3, 3);
			this.gbxEinstellungen.Name = "gbxEinstellungen";
			this.gbxEinstellungen.Size = new System.Drawing.Size(464, 89);
			this.gbxEinstellungen.TabIndex = 6;
			this.gbxEinstellungen.TabStop = false;
			this.gbxEinstellungen.Text = "Einstellungen";
			// 
			// cbLokaleDruckerVerwenden
			// 
			this.cbLokaleDruckerVerwenden.AutoSize = true;
			this.cbLokaleDruckerVerwenden.Checked = true;
			this.cbLokaleDruckerVerwenden.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbLokaleDruckerVerwenden.Location = new System.Drawing.Point(163, 67);
			this.cbLokaleDruckerVerwenden.Name = "cbLokaleDruckerVerwenden";
			this.cbLokaleDruckerVerwenden.Size = new System.Drawing.Size(15, 14);
			this.cbLokaleDruckerVerwenden.TabIndex = 5;
			this.cbLokaleDruckerVerwenden.UseVisualStyleBackColor = true;
			// 
			// lbRegistrierungsSchluessel
			// 
			this.lbRegistrierungsSchluessel.AutoSize = true;
			this.lbRegistrierungsSchluessel.Location = new System.Drawing.Point(6, 24);
			this.lbRegistrierungsSchluessel.Name = "lbRegistrierungsSchluessel";
			this.lbRegistrierungsSchluessel.Size = new System.Drawing.Size(120, 13);
			this.lbRegistrierungsSchluessel.TabIndex = 8;
			this.lbRegistrierungsSchluessel.Text = "Registrierungsschlüssel:";
			// 
			// lbLokaleDruckerVerwenden
			// 
			this.lbLokaleDruckerVerwenden.AutoSize = true;
			this.lbLokaleDruckerVerwenden.Location = new System.Drawing.Point(6, 67);
			this.lbLokaleDruckerVerwenden.Name = "lbLokaleDruckerVerwenden";
			this.lbLokaleDruckerVerwenden.Size = new System.Drawing.Size(139, 13);
			this.lbLokaleDruckerVerwenden.TabIndex = 11;
			this.lbLokaleDruckerVerwenden.Text = "Lokale Drucker verwenden:";
			// 
			// cbLokaleLaufwerkeVerwenden
			// 
			this.cbLokaleLaufwerkeVerwenden.AutoSize = true;
			this.cbLokaleLaufwerkeVerwenden.Checked = true;
			this.cbLokaleLaufwerkeVerwenden.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbLokaleLaufwerkeVerwenden.Location = new System.Drawing.Point(163, 47);
			this.cbLokaleLaufwerkeVerwenden.Name = "cbLokaleLaufwerkeVerwenden";
			this.cbLokaleLaufwerkeVerwenden.Size = new System.Drawing.Size(15, 14);
			this.cbLokaleLaufwerkeVerwenden.TabIndex = 4;
			this.cbLokaleLaufwerkeVerwenden.UseVisualStyleBackColor = true;
			// 
			// lbLokaleLaufwerkeVerwenden
			// 
			this.lbLokaleLaufwerkeVerwenden.AutoSize = true;
			this.lbLokaleLaufwerkeVerwenden.Location = new System.Drawing.Point(6, 47);
			this.lbLokaleLaufwerkeVerwenden.Name = "lbLokaleLaufwerkeVerwenden";
			this.lbLokaleLaufwerkeVerwenden.Size = new System.Drawing.Size(151, 13);
			this.lbLokaleLaufwerkeVerwenden.TabIndex = 9;
			this.lbLokaleLaufwerkeVerwenden.Text = "Lokale Laufwerke verwenden:";
			// 
			// lbRegistrierungsSchluessel3
			// 
			this.lbRegistrierungsSchluessel3.AutoSize = true;
			this.lbRegistrierungsSchluessel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbRegistrierungsSchluessel3.Location = new System.Drawing.Point(376, 24);
			this.lbRegistrierungsSchluessel3.Name = "lbRegistrierungsSchluessel3";
			this.lbRegistrierungsSchluessel3.Size = new System.Drawing.Size(11, 13);
			this.lbRegistrierungsSchluessel3.TabIndex = 7;
			this.lbRegistrierungsSchluessel3.Text = "-";
			// 
			// lbRegistrierungsSchluessel1
			// 
			this.lbRegistrierungsSchluessel1.AutoSize = true;
			this.lbRegistrierungsSchluessel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbRegistrierungsSchluessel1.Location = new System.Drawing.Point(226, 24);
			this.lbRegistrierungsSchluessel1.Name = "lbRegistrierungsSchluessel1";
			this.lbRegistrierungsSchluessel1.Size = new System.Drawing.Size(11, 13);
			this.lbRegistrierungsSchluessel1.TabIndex = 5;
			this.lbRegistrierungsSchluessel1.Text = "-";
			// 
			// lbRegistrierungsSchluessel2
			// 
			this.lbRegistrierungsSchluessel2.AutoSize = true;
			this.lbRegistrierungsSchluessel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbRegistrierungsSchluessel2.Location = new System.Drawing.Point(301, 24);
			this.lbRegistrierungsSchluessel2.Name = "lbRegistrierungsSchluessel2";
			this.lbRegistrierungsSchluessel2.Size = new System.Drawing.Size(11, 13);
			this.lbRegistrierungsSchluessel2.TabIndex = 6;
			this.lbRegistrierungsSchluessel2.Text = "-";
			// 
			// panel3
			// 
			this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel3.Controls.Add(this.btnEigenschaftenAnzeigen);
			this.panel3.Controls.Add(this.btnRenviTiaStarten);
			this.panel3.Location = new System.Drawing.Point(3, 261);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(479, 30);
			this.panel3.TabIndex = 2;
			// 
			// btnEigenschaftenAnzeigen
			// 
			this.btnEigenschaftenAnzeigen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEigenschaftenAnzeigen.Location = new System.Drawing.Point(5, 3);
			this.btnEigenschaftenAnzeigen.Name = "btnEigenschaftenAnzeigen";
			this.btnEigenschaftenAnzeigen.Size = new System.Drawing.Size(24, 24);
			this.btnEigenschaftenAnzeigen.TabIndex = 1;
			this.btnEigenschaftenAnzeigen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnEigenschaftenAnzeigen.UseVisualStyleBackColor = true;
			this.btnEigenschaftenAnzeigen.Click += new System.EventHandler(this.btnEigenschaftenAnzeigen_Click);
			// 
			// NcCloudConnectorView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(494, 313);
			this.Controls.Add(this.flpRDP);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NcCloudConnectorView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RenviTia Pro Cloud";
			this.flpRDP.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.gbxZugangsdaten.ResumeLayout(false);
			this.gbxZugangsdaten.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbRenviTiaLogo)).EndInit();
			this.pnlEinstellungen.ResumeLayout(false);
			this.gbxEinstellungen.ResumeLayout(false);
			this.gbxEinstellungen.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btnRenviTiaStarten;
		private System.Windows.Forms.TextBox txtLizenzKey1;
		private System.Windows.Forms.TextBox txtLizenzKey2;
		private System.Windows.Forms.TextBox txtLizenzKey3;
		private System.Windows.Forms.TextBox txtLizenzKey4;
		private System.Windows.Forms.TextBox txtPasswort;
		private System.Windows.Forms.FlowLayoutPanel flpRDP;
		private System.Windows.Forms.Panel pnlEinstellungen;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button btnEigenschaftenAnzeigen;
		private System.Windows.Forms.Label lbRegistrierungsSchluessel3;
		private System.Windows.Forms.Label lbRegistrierungsSchluessel2;
		private System.Windows.Forms.Label lbRegistrierungsSchluessel1;
		private System.Windows.Forms.Label lbRegistrierungsSchluessel;
		private System.Windows.Forms.CheckBox cbLokaleDruckerVerwenden;
		private System.Windows.Forms.Label lbLokaleDruckerVerwenden;
		private System.Windows.Forms.CheckBox cbLokaleLaufwerkeVerwenden;
		private System.Windows.Forms.Label lbLokaleLaufwerkeVerwenden;
		private System.Windows.Forms.GroupBox gbxEinstellungen;
		private System.Windows.Forms.Label lbObbeVelPasswort;
		private System.Windows.Forms.PictureBox pbRenviTiaLogo;
		private System.Windows.Forms.GroupBox gbxZugangsdaten;
		private System.Windows.Forms.CheckBox cbPasswortAnzeigen;
		private System.Windows.Forms.LinkLabel llbPasswortVergessen;
		private System.Windows.Forms.TextBox txtBeschreibung;
		private System.Windows.Forms.LinkLabel llbRenviTia;
	}
}
