/*
 * Modal three-way choice shown when the program runs as a cloud application: disconnect the
 * session, end the program after a second confirmation, or cancel. Each button handler stores its
 * choice in mShutDownDialogResult and then closes and disposes the form through FormSchliessen.
 * ShowDialog blocks until that happens and then returns the stored choice. Because a button closes
 * and disposes the form, an instance can be shown only once, which is why
 * NcStartupShutdown.ShutdownDurchBenutzer creates a new form each time.
 */
using System;
using System.Windows.Forms;

using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Programmsteuerung.StartupShutdown
{
    public class NcShutDownForm : NcForm
    {
        #region Globale Felder

        /// <summary>
        /// Starts as Abbrechen, so closing the window by any route that bypasses the three buttons,
        /// such as the title bar, makes ShowDialog report a cancel.
        /// </summary>
        private NeShutDownDialogResult mShutDownDialogResult = NeShutDownDialogResult.Abbrechen;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Initialisiert die Instanz von <see cref="NcShutDownForm"/>
        /// </summary>
        public NcShutDownForm()
        {
            InitializeComponent();
            // The text is set here rather than in InitializeComponent. The two NewLine insertions
            // leave a blank line between the two paragraphs, and the label's 460-pixel MaximumSize
            // together with AutoSize makes the text wrap.
            lbHinweis.Text = string.Format("RenviTia ist aktuell als Cloud-Anwendung gestartet. Sie haben die Möglichkeit die Verbindung zu trennen, damit wird RenviTia weiterhin in der Cloud ausgeführt.{0}{0}Wenn Sie RenviTia komplett beenden, werden bis zum nächsten Start von RenviTia keine weiteren Daten übertragen.", Environment.NewLine);
        }

        #endregion

        #region Ereignishandler

        /// <summary>
        /// Wird ausgelöst, wenn der Benutzer die Schaltfläche <c>Verbindung trennen</c> anklickt
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis ausgelöst hat</param>
        /// <param name="e">Ereignisparameter</param>
        private void btnVerbindungTrennen_Click(object sender, EventArgs e)
        {
            mShutDownDialogResult = NeShutDownDialogResult.VerbindungTrennen;
            FormSchliessen();
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Benutzer die Schaltfläche <c>RenviTia beenden</c> anklickt
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis ausgelöst hat</param>
        /// <param name="e">Ereignisparameter</param>
        private void btnRenviTiaBeenden_Click(object sender, EventArgs e)
        {
            // Ending completely needs a second confirmation whose default button is No (Button2),
            // so pressing Enter keeps the program running. Answering No leaves this dialog open
            // with its result unchanged.
            DialogResult lDialogResult = MessageBox.Show("Sind Sie sicher das Sie RenviTia komplett beenden möchten? Dadurch werden bis zum nächsten Start von RenviTia keine Daten übertragen.",
                "RenviTia komplett beenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (lDialogResult == DialogResult.Yes)
            {           
                mShutDownDialogResult = NeShutDownDialogResult.Beenden;
                FormSchliessen();
            }
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Benutzer die Schaltfläche <c>Abbrechen</c> anklickt
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis ausgelöst hat</param>
        /// <param name="e">Ereignisparameter</param>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            mShutDownDialogResult = NeShutDownDialogResult.Abbrechen;
            FormSchliessen();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Zeigt das Dialogfenster an
        /// </summary>
        /// <returns>Das Ergebnis der Dialogauswahl</returns>
        public NeShutDownDialogResult ShowDialog()
        {
            // Puts the default focus on disconnect, the choice that, according to the label text,
            // keeps the program running in the cloud.
            btnVerbindungTrennen.Focus();
            // Blocks modally, owned by NcEnvironment.GUIForm, until a handler calls FormSchliessen
            // or the window is closed; only then is the stored result read.
            base.ShowDialog(NcEnvironment.GUIForm);

            return mShutDownDialogResult;
        }

        #endregion

        #region Private Methoden

        /// <summary>
        /// Schließt das Fenster/gibt die Ressourcen wieder frei
        /// </summary>
        private void FormSchliessen()
        {
            // Close ends the modal loop in ShowDialog. Dispose then releases the form and, through
            // Dispose(bool), the component container that holds the buttons and the label.
            Close();
            Dispose();
        }

        #endregion

        #region Vom Designer generierter Code

        private System.ComponentModel.IContainer components = null;
        private NcButton btnVerbindungTrennen;
        private NcButton btnRenviTiaBeenden;
        private NcButton btnAbbrechen;
        private NcLabel lbHinweis;

        /// <summary>
        /// Gibt alle verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnVerbindungTrennen = new NcButton(this.components);
            this.btnRenviTiaBeenden = new NcButton(this.components);
            this.btnAbbrechen = new NcButton(this.components);
            this.lbHinweis = new NcLabel(this.components);
            this.SuspendLayout();
            // 
            // btnVerbindungTrennen
            // 
            this.btnVerbindungTrennen.EmbeddedHelpIDs = null;
            this.btnVerbindungTrennen.HelpID = null;
            this.btnVerbindungTrennen.Image = global::GalmeVio.Framework.Properties.Resources.Log_Debug_16x16;
            this.btnVerbindungTrennen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerbindungTrennen.Location = new System.Drawing.Point(208, 104);
            this.btnVerbindungTrennen.Name = "btnVerbindungTrennen";
            this.btnVerbindungTrennen.Size = new System.Drawing.Size(124, 25);
            this.btnVerbindungTrennen.TabIndex = 1;
            this.btnVerbindungTrennen.Text = "Verbindung trennen";
            this.btnVerbindungTrennen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerbindungTrennen.UseVisualStyleBackColor = true;
            this.btnVerbindungTrennen.Click += new System.EventHandler(this.btnVerbindungTrennen_Click);
            // 
            // btnRenviTiaBeenden
            // 
            this.btnRenviTiaBeenden.EmbeddedHelpIDs = null;
            this.btnRenviTiaBeenden.HelpID = null;
            this.btnRenviTiaBeenden.Image = global::GalmeVio.Framework.Properties.Resources.Log_Warn_16x16;
            this.btnRenviTiaBeenden.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenviTiaBeenden.Location = new System.Drawing.Point(78, 104);
            this.btnRenviTiaBeenden.Name = "btnRenviTiaBeenden";
            this.btnRenviTiaBeenden.Size = new System.Drawing.Size(124, 25);
            this.btnRenviTiaBeenden.TabIndex = 2;
            this.btnRenviTiaBeenden.Text = "RenviTia beenden";
            this.btnRenviTiaBeenden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRenviTiaBeenden.UseVisualStyleBackColor = true;
            this.btnRenviTiaBeenden.Click += new System.EventHandler(this.btnRenviTiaBeenden_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.EmbeddedHelpIDs = null;
            this.btnAbbrechen.HelpID = null;
            this.btnAbbrechen.Location = new System.Drawing.Point(338, 104);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(124, 25);
            this.btnAbbrechen.TabIndex = 3;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // lbHinweis
            // 
            this.lbHinweis.AutoSize = true;
            this.lbHinweis.EmbeddedHelpIDs = null;
            this.lbHinweis.HelpID = null;
            this.lbHinweis.Location = new System.Drawing.Point(8, 20);
            this.lbHinweis.MaximumSize = new System.Drawing.Size(460, 0);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(0, 13);
            this.lbHinweis.TabIndex = 4;
            // 
            // NcShutDownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 138);
            this.Controls.Add(this.lbHinweis);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnRenviTiaBeenden);
            this.Controls.Add(this.btnVerbindungTrennen);
            this.Name = "NcShutDownForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RenviTia beenden";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
