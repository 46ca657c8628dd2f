/*
 * Shows a process's free fields in a grid, one row per entry of the list passed in, and lets the
 * user give each field its own label. Each time the form becomes visible, the rows are rebuilt
 * from the list. The save button writes the edited labels back into the same NiFreifeldInfo
 * objects, matched by Name. Only the list reference is stored, so the caller sees the changes
 * without any return value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpf.Grid;
using GalmeVio.Framework.Filter.Freifelder;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.Freifelder
{
    #region using GalmeVio

    using GalmeVio.Framework.General;
    using GalmeVio.Framework.General.Vorgaenge;
    using GalmeVio.Framework.Uebersetzungen;
    using GalmeVio.Common.Enumerations;

    #endregion

    /// <summary>
    /// Klasse stellt den Freifelder-View bereit.
    /// </summary>
    public class NcFreifeldView : NcForm
    {
        #region Felder

        /// <summary>
        /// Die Freifelder.
        /// </summary>
        private List<NiFreifeldInfo> mFreifelder;

        #endregion

        #region Designer

        /// <summary>
        /// Filled by FreifelderLaden and read back by btnSpeichern_Click.
        /// </summary>
        private NcZuweisungsGrid zgFreifelder;
        private System.ComponentModel.IContainer components;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnSpeichern;
        private NcLabel lbHinweis;

        #endregion

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcFreifeldView"/> Klasse.
        /// </summary>
        public NcFreifeldView(List<NiFreifeldInfo> pFreifelder)
        {
            // The list is first read when the form becomes visible, which happens after
            // construction, so assigning it after InitializeComponent is enough.
            InitializeComponent();
            mFreifelder = pFreifelder;
        }

        /// <summary>
        /// Lädt die Freifelder, sobald die Ansicht sichtbar wird.
        /// </summary>
        private void NcFreifeldView_VisibleChanged(object sender, EventArgs e)
        {
            // Reloading on every change to visible discards unsaved edits from an earlier showing
            // and shows the list's current labels.
            if (this.Visible)
                FreifelderLaden();
        }

        /// <summary>
        /// Übernimmt die Eingaben des Benutzers in die Liste.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            NiFreifeldInfo vFreifeldInfo;
            foreach (NcFreifelderZuweisung tmpFreifeld in zgFreifelder.GetZuweisungen<NcFreifelderZuweisung>())
            {
                // Name is the key between grid row and list entry; if several entries share a
                // name, only the first one is updated.
                vFreifeldInfo = (from f in mFreifelder where f.Name == tmpFreifeld.Name select f).FirstOrDefault();
                // Rows without a matching entry or without a Bezeichnung item are skipped, leaving
                // that entry unchanged.
                if (vFreifeldInfo != null && tmpFreifeld.Bezeichnung != null)
                {
                    // A null cell value is stored as an empty string; any other value is stored
                    // through ToString.
                    if (tmpFreifeld.Bezeichnung.Value == null)
                        vFreifeldInfo.Bezeichnung = String.Empty;
                    else
                        vFreifeldInfo.Bezeichnung = tmpFreifeld.Bezeichnung.Value.ToString();
                }
            }
        }

        #region Freifelder laden

        /// <summary>
        /// Lädt die Freifelder.
        /// </summary>
        private void FreifelderLaden()
        {
            NcFreifelderZuweisung vFreifeld = null;
            NcZuweisungsItem vBezeichnung = null;

            List<object> vDaten = new List<object>();
            foreach (NiFreifeldInfo vFreifeldInfo in mFreifelder)
            {
                vFreifeld = new NcFreifelderZuweisung();
                vFreifeld.Name = vFreifeldInfo.Name;
                // Freifeld carries the original label next to the editable Bezeichnung item.
                vFreifeld.Freifeld = vFreifeldInfo.OrginalBezeichnung;
                vBezeichnung = new NcZuweisungsItem();
                vBezeichnung.EditArt = NeEditArt.Text;
                vBezeichnung.Value = vFreifeldInfo.Bezeichnung;
                vFreifeld.Bezeichnung = vBezeichnung;

                vDaten.Add(vFreifeld);
            }

            // The rows go to the grid as plain objects in list order, replacing nothing else in
            // the list.
            zgFreifelder.SetZuweisungen(vDaten);
        }

        #endregion

        #region Designer verwalteter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the label and button and is disposed only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zgFreifelder = new NcZuweisungsGrid();
            this.lbHinweis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnSpeichern = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.zgFreifelder)).BeginInit();
            this.SuspendLayout();
            // 
            // zgFreifelder
            // 
            this.zgFreifelder.AllowUserToAddRows = false;
            this.zgFreifelder.AllowUserToDeleteRows = false;
            this.zgFreifelder.AllowUserToResizeRows = false;
            this.zgFreifelder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zgFreifelder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.zgFreifelder.DatensatzAuswahl = false;
            this.zgFreifelder.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zgFreifelder.DefaultCellStyle = dataGridViewCellStyle1;
            this.zgFreifelder.EmbeddedHelpIDs = null;
            this.zgFreifelder.EnableHeadersVisualStyles = false;
            this.zgFreifelder.HelpID = null;
            this.zgFreifelder.Location = new System.Drawing.Point(0, 52);
            this.zgFreifelder.MultiSelect = false;
            this.zgFreifelder.Name = "zgFreifelder";
            this.zgFreifelder.Nummerierung = false;
            this.zgFreifelder.RowHeadersVisible = false;
            this.zgFreifelder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.zgFreifelder.Size = new System.Drawing.Size(455, 347);
            this.zgFreifelder.TabIndex = 0;
            // 
            // lbHinweis
            // 
            this.lbHinweis.EmbeddedHelpIDs = null;
            this.lbHinweis.HelpID = null;
            this.lbHinweis.Location = new System.Drawing.Point(5, 12);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(470, 29);
            this.lbHinweis.TabIndex = 1;
            this.lbHinweis.Text = "Legen Sie hier eigene Namen für die Freifelder in diesem Vorgang fest. Dadurch is" +
                "t eine einfachere Konfiguration des Vorgangs möglich.";
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.EmbeddedHelpIDs = null;
            this.btnSpeichern.HelpID = null;
            this.btnSpeichern.Location = new System.Drawing.Point(376, 405);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(75, 23);
            this.btnSpeichern.TabIndex = 2;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // NcFreifeldView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 432);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.lbHinweis);
            this.Controls.Add(this.zgFreifelder);
            this.Name = "NcFreifeldView";
            this.Text = "Freifelder";
            this.VisibleChanged += new System.EventHandler(this.NcFreifeldView_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.zgFreifelder)).EndInit();
            this.ResumeLayout(false);

        }

    #endregion

        #endregion
    }
}
