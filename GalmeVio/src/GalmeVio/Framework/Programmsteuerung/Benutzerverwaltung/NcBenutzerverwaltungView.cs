/*
 * Shows the user administration form, where a checkbox switches a panel on or off. That panel
 * holds a drop-down list of users, buttons to create and delete users, and a grid. The constructor
 * stores the model first and then builds the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GalmeVio.Framework.GUI;

namespace GalmeVio.Framework.Programmsteuerung.Benutzerverwaltung
{
	public class NcBenutzerverwaltungView : GalmeVio.Framework.GUI.Steuerelemente.NcForm
	{
		#region Delegates
		internal delegate void BenutzerAnlegen(string pName, string pPasswort);
		internal delegate void BenutzerLoeschen(string pName);
		#endregion

		#region private Variablen
		private NcBenutzerverwaltungModel mModel;
		private System.ComponentModel.IContainer components;
		private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbBenutzerverwaltungAktiv;
		private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBenutzerverwaltungAktiv;
		private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlBenutzerverwaltung;
		private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnbenutzerLoeschen;
		private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnBenutzerAnlegen;
		private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBenutzer;
		private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxBenutzer;
		private GalmeVio.Framework.GUI.Steuerelemente.NcZuweisungsGrid zgBenutzerverwaltung; 
		#endregion

		#region Konstruktor
		internal NcBenutzerverwaltungView(NcBenutzerverwaltungModel pModel)
		{
			mModel = pModel;
			InitializeComponent();
		} 
		#endregion

		#region Methoden
		#region Events
		/// <summary>
		/// Enabled carries over to the panel's child controls, so the user list, both buttons and
		/// the grid all follow the checkbox together.
		/// </summary>
		private void cbBenutzerverwaltungAktiv_CheckedChanged(object sender, EventArgs e)
		{
			pnlBenutzerverwaltung.Enabled = cbBenutzerverwaltungAktiv.Checked;
		}

		private void btnBenutzerAnlegen_Click(object sender, EventArgs e)
		{
		}

		private void btnbenutzerLoeschen_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		///  Benutzerverwaltung View
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only when disposing is true, and base.Dispose
			// runs in both cases.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Layout of the panel and the form stays suspended, and the grid stays between BeginInit
		/// and EndInit, until every property is set. Positions and grid settings are then applied
		/// in one pass at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cbBenutzerverwaltungAktiv = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
			this.lbBenutzerverwaltungAktiv = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
			this.pnlBenutzerverwaltung = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
			this.btnbenutzerLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
			this.btnBenutzerAnlegen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
			this.lbBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
			this.cbxBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
			this.zgBenutzerverwaltung = new GalmeVio.Framework.GUI.Steuerelemente.NcZuweisungsGrid();
			this.pnlBenutzerverwaltung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zgBenutzerverwaltung)).BeginInit();
			this.SuspendLayout();
			// 
			// cbBenutzerverwaltungAktiv
			// 
			this.cbBenutzerverwaltungAktiv.AutoSize = true;
			this.cbBenutzerverwaltungAktiv.EmbeddedHelpIDs = null;
			this.cbBenutzerverwaltungAktiv.HelpID = null;
			this.cbBenutzerverwaltungAktiv.Location = new System.Drawing.Point(148, 11);
			this.cbBenutzerverwaltungAktiv.Name = "cbBenutzerverwaltungAktiv";
			this.cbBenutzerverwaltungAktiv.Size = new System.Drawing.Size(15, 14);
			this.cbBenutzerverwaltungAktiv.TabIndex = 5;
			this.cbBenutzerverwaltungAktiv.UseVisualStyleBackColor = true;
			this.cbBenutzerverwaltungAktiv.CheckedChanged += new System.EventHandler(this.cbBenutzerverwaltungAktiv_CheckedChanged);
			// 
			// lbBenutzerverwaltungAktiv
			// 
			this.lbBenutzerverwaltungAktiv.AutoSize = true;
			this.lbBenutzerverwaltungAktiv.EmbeddedHelpIDs = null;
			this.lbBenutzerverwaltungAktiv.HelpID = null;
			this.lbBenutzerverwaltungAktiv.Location = new System.Drawing.Point(12, 11);
			this.lbBenutzerverwaltungAktiv.Name = "lbBenutzerverwaltungAktiv";
			this.lbBenutzerverwaltungAktiv.Size = new System.Drawing.Size(130, 13);
			this.lbBenutzerverwaltungAktiv.TabIndex = 6;
			this.lbBenutzerverwaltungAktiv.Text = "Benutzerverwaltung aktiv:";
			// 
			// pnlBenutzerverwaltung
			// 
			this.pnlBenutzerverwaltung.Controls.Add(this.btnbenutzerLoeschen);
			this.pnlBenutzerverwaltung.Controls.Add(this.btnBenutzerAnlegen);
			this.pnlBenutzerverwaltung.Controls.Add(this.lbBenutzer);
			this.pnlBenutzerverwaltung.Controls.Add(this.cbxBenutzer);
			this.pnlBenutzerverwaltung.Controls.Add(this.zgBenutzerverwaltung);
			this.pnlBenutzerverwaltung.EmbeddedHelpIDs = null;
			this.pnlBenutzerverwaltung.HelpID = null;
			this.pnlBenutzerverwaltung.Location = new System.Drawing.Point(11, 31);
			this.pnlBenutzerverwaltung.Name = "pnlBenutzerverwaltung";
			this.pnlBenutzerverwaltung.Size = new System.Drawing.Size(562, 436);
			this.pnlBenutzerverwaltung.TabIndex = 7;
			// 
			// btnbenutzerLoeschen
			// 
			this.btnbenutzerLoeschen.EmbeddedHelpIDs = null;
			this.btnbenutzerLoeschen.HelpID = null;
			this.btnbenutzerLoeschen.Location = new System.Drawing.Point(453, 1);
			this.btnbenutzerLoeschen.Name = "btnbenutzerLoeschen";
			this.btnbenutzerLoeschen.Size = new System.Drawing.Size(106, 23);
			this.btnbenutzerLoeschen.TabIndex = 9;
			this.btnbenutzerLoeschen.Text = "Benutzer löschen";
			this.btnbenutzerLoeschen.UseVisualStyleBackColor = true;
			this.btnbenutzerLoeschen.Click += new System.EventHandler(this.btnbenutzerLoeschen_Click);
			// 
			// btnBenutzerAnlegen
			// 
			this.btnBenutzerAnlegen.EmbeddedHelpIDs = null;
			this.btnBenutzerAnlegen.HelpID = null;
			this.btnBenutzerAnlegen.Location = new System.Drawing.Point(341, 1);
			this.btnBenutzerAnlegen.Name = "btnBenutzerAnlegen";
			this.btnBenutzerAnlegen.Size = new System.Drawing.Size(106, 23);
			this.btnBenutzerAnlegen.TabIndex = 8;
			this.btnBenutzerAnlegen.Text = "Benutzer anlegen";
			this.btnBenutzerAnlegen.UseVisualStyleBackColor = true;
			this.btnBenutzerAnlegen.Click += new System.EventHandler(this.btnBenutzerAnlegen_Click);
			// 
			// lbBenutzer
			// 
			this.lbBenutzer.AutoSize = true;
			this.lbBenutzer.EmbeddedHelpIDs = null;
			this.lbBenutzer.HelpID = null;
			this.lbBenutzer.Location = new System.Drawing.Point(3, 6);
			this.lbBenutzer.Name = "lbBenutzer";
			this.lbBenutzer.Size = new System.Drawing.Size(52, 13);
			this.lbBenutzer.TabIndex = 7;
			this.lbBenutzer.Text = "Benutzer:";
			// 
			// cbxBenutzer
			// 
			this.cbxBenutzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBenutzer.EmbeddedHelpIDs = null;
			this.cbxBenutzer.EnumTyp = null;
			this.cbxBenutzer.FormattingEnabled = true;
			this.cbxBenutzer.HelpID = null;
			this.cbxBenutzer.Location = new System.Drawing.Point(137, 3);
			this.cbxBenutzer.Name = "cbxBenutzer";
			this.cbxBenutzer.Size = new System.Drawing.Size(171, 21);
			this.cbxBenutzer.TabIndex = 6;
			// 
			// zgBenutzerverwaltung
			// 
			this.zgBenutzerverwaltung.AllowUserToAddRows = false;
			this.zgBenutzerverwaltung.AllowUserToDeleteRows = false;
			this.zgBenutzerverwaltung.AllowUserToResizeRows = false;
			this.zgBenutzerverwaltung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.zgBenutzerverwaltung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.zgBenutzerverwaltung.DatensatzAuswahl = false;
			this.zgBenutzerverwaltung.DatensatzAuswahlStandardwert = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.zgBenutzerverwaltung.DefaultCellStyle = dataGridViewCellStyle4;
			this.zgBenutzerverwaltung.EmbeddedHelpIDs = null;
			this.zgBenutzerverwaltung.EnableHeadersVisualStyles = false;
			this.zgBenutzerverwaltung.HelpID = null;
			this.zgBenutzerverwaltung.Location = new System.Drawing.Point(5, 40);
			this.zgBenutzerverwaltung.MultiSelect = false;
			this.zgBenutzerverwaltung.Name = "zgBenutzerverwaltung";
			this.zgBenutzerverwaltung.Nummerierung = true;
			this.zgBenutzerverwaltung.RowHeadersVisible = false;
			this.zgBenutzerverwaltung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.zgBenutzerverwaltung.Size = new System.Drawing.Size(554, 392);
			this.zgBenutzerverwaltung.TabIndex = 5;
			// 
			// NcBenutzerverwaltungView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(583, 473);
			this.Controls.Add(this.pnlBenutzerverwaltung);
			this.Controls.Add(this.lbBenutzerverwaltungAktiv);
			this.Controls.Add(this.cbBenutzerverwaltungAktiv);
			this.Name = "NcBenutzerverwaltungView";
			this.Text = "Benutzerverwaltung";
			this.pnlBenutzerverwaltung.ResumeLayout(false);
			this.pnlBenutzerverwaltung.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.zgBenutzerverwaltung)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
