namespace GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView
{
    partial class NcExtendedDataGridViewConfig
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbxVerfuegbareFelder = new GalmeVio.Framework.GUI.Steuerelemente.NcListBox(this.components);
            this.lbxKonfigurierteFelder = new GalmeVio.Framework.GUI.Steuerelemente.NcListBox(this.components);
            this.btnFeldNachOben = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnFeldNachUnten = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnFeldLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnFeldHinzufuegen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbVerfuegbareFelder = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbAnzuzeigendeFelder = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnAbbrechen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnSpeichern = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.SuspendLayout();
            // 
            // lbxVerfuegbareFelder
            // 
            this.lbxVerfuegbareFelder.EmbeddedHelpIDs = null;
            this.lbxVerfuegbareFelder.FormattingEnabled = true;
            this.lbxVerfuegbareFelder.HelpID = null;
            this.lbxVerfuegbareFelder.Location = new System.Drawing.Point(12, 28);
            this.lbxVerfuegbareFelder.Name = "lbxVariablen";
            this.lbxVerfuegbareFelder.Size = new System.Drawing.Size(334, 277);
            this.lbxVerfuegbareFelder.Sorted = true;
            this.lbxVerfuegbareFelder.TabIndex = 0;
            // 
            // lbxKonfigurierteFelder
            // 
            this.lbxKonfigurierteFelder.EmbeddedHelpIDs = null;
            this.lbxKonfigurierteFelder.FormattingEnabled = true;
            this.lbxKonfigurierteFelder.HelpID = null;
            this.lbxKonfigurierteFelder.Location = new System.Drawing.Point(382, 28);
            this.lbxKonfigurierteFelder.Name = "lbxKonfiguration";
            this.lbxKonfigurierteFelder.Size = new System.Drawing.Size(334, 277);
            this.lbxKonfigurierteFelder.TabIndex = 1;
            // 
            // btnFeldNachOben
            // 
            this.btnFeldNachOben.EmbeddedHelpIDs = null;
            this.btnFeldNachOben.HelpID = null;
            this.btnFeldNachOben.Location = new System.Drawing.Point(530, 311);
            this.btnFeldNachOben.Name = "btnFeldNachOben";
            this.btnFeldNachOben.Size = new System.Drawing.Size(24, 24);
            this.btnFeldNachOben.TabIndex = 2;
            this.btnFeldNachOben.UseVisualStyleBackColor = true;
            this.btnFeldNachOben.Click += new System.EventHandler(this.btnFeldNachOben_Click);
            // 
            // btnFeldNachUnten
            // 
            this.btnFeldNachUnten.EmbeddedHelpIDs = null;
            this.btnFeldNachUnten.HelpID = null;
            this.btnFeldNachUnten.Location = new System.Drawing.Point(560, 311);
            this.btnFeldNachUnten.Name = "btnFeldNachUnten";
            this.btnFeldNachUnten.Size = new System.Drawing.Size(24, 24);
            this.btnFeldNachUnten.TabIndex = 3;
            this.btnFeldNachUnten.UseVisualStyleBackColor = true;
            this.btnFeldNachUnten.Click += new System.EventHandler(this.btnFeldNachUnten_Click);
            // 
            // btnFeldLoeschen
            // 
            this.btnFeldLoeschen.EmbeddedHelpIDs = null;
            this.btnFeldLoeschen.HelpID = null;
            this.btnFeldLoeschen.Location = new System.Drawing.Point(352, 180);
            this.btnFeldLoeschen.Name = "btnFeldLoeschen";
            this.btnFeldLoeschen.Size = new System.Drawing.Size(24, 24);
            this.btnFeldLoeschen.TabIndex = 5;
            this.btnFeldLoeschen.UseVisualStyleBackColor = true;
            this.btnFeldLoeschen.Click += new System.EventHandler(this.btnFeldLoeschen_Click);
            // 
            // btnFeldHinzufuegen
            // 
            this.btnFeldHinzufuegen.EmbeddedHelpIDs = null;
            this.btnFeldHinzufuegen.HelpID = null;
            this.btnFeldHinzufuegen.Location = new System.Drawing.Point(352, 150);
            this.btnFeldHinzufuegen.Name = "btnFeldHinzufuegen";
            this.btnFeldHinzufuegen.Size = new System.Drawing.Size(24, 24);
            this.btnFeldHinzufuegen.TabIndex = 4;
            this.btnFeldHinzufuegen.UseVisualStyleBackColor = true;
            this.btnFeldHinzufuegen.Click += new System.EventHandler(this.btnFeldHinzufuegen_Click);
            // 
            // lbVerfuegbareFelder
            // 
            this.lbVerfuegbareFelder.AutoSize = true;
            this.lbVerfuegbareFelder.EmbeddedHelpIDs = null;
            this.lbVerfuegbareFelder.HelpID = null;
            this.lbVerfuegbareFelder.Location = new System.Drawing.Point(12, 9);
            this.lbVerfuegbareFelder.Name = "lbVerfuegbareFelder";
            this.lbVerfuegbareFelder.Size = new System.Drawing.Size(91, 13);
            this.lbVerfuegbareFelder.TabIndex = 6;
            this.lbVerfuegbareFelder.Text = "Verfügbare Felder";
            // 
            // lbAnzuzeigendeFelder
            // 
            this.lbAnzuzeigendeFelder.AutoSize = true;
            this.lbAnzuzeigendeFelder.EmbeddedHelpIDs = null;
            this.lbAnzuzeigendeFelder.HelpID = null;
            this.lbAnzuzeigendeFelder.Location = new System.Drawing.Point(379, 9);
            this.lbAnzuzeigendeFelder.Name = "lbAnzuzeigendeFelder";
            this.lbAnzuzeigendeFelder.Size = new System.Drawing.Size(106, 13);
            this.lbAnzuzeigendeFelder.TabIndex = 7;
            this.lbAnzuzeigendeFelder.Text = "Anzuzeigende Felder";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.EmbeddedHelpIDs = null;
            this.btnAbbrechen.HelpID = null;
            this.btnAbbrechen.Location = new System.Drawing.Point(560, 349);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.btnAbbrechen.TabIndex = 8;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.EmbeddedHelpIDs = null;
            this.btnSpeichern.HelpID = null;
            this.btnSpeichern.Location = new System.Drawing.Point(641, 349);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(75, 23);
            this.btnSpeichern.TabIndex = 9;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // NcDataGridViewConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 381);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.lbAnzuzeigendeFelder);
            this.Controls.Add(this.lbVerfuegbareFelder);
            this.Controls.Add(this.btnFeldLoeschen);
            this.Controls.Add(this.btnFeldHinzufuegen);
            this.Controls.Add(this.btnFeldNachUnten);
            this.Controls.Add(this.btnFeldNachOben);
            this.Controls.Add(this.lbxKonfigurierteFelder);
            this.Controls.Add(this.lbxVerfuegbareFelder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcDataGridViewConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Listenkonfiguration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NcDataGridViewConfig_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NcListBox lbxVerfuegbareFelder;
        private NcListBox lbxKonfigurierteFelder;
        private NcButton btnFeldNachOben;
        private NcButton btnFeldNachUnten;
        private NcButton btnFeldLoeschen;
        private NcButton btnFeldHinzufuegen;
        private NcLabel lbVerfuegbareFelder;
        private NcLabel lbAnzuzeigendeFelder;
        private NcButton btnAbbrechen;
        private NcButton btnSpeichern;
    }
}
