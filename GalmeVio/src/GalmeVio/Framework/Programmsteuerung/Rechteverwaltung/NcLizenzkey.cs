/*
 * Collects a key for the four-part dialog, either typed into four text boxes or fetched through
 * NcRegistrierung, and keeps it only if mRechteverwaltung.PruefeSchluessel accepts it.
 * RegistrierungsschluesselAbfragen shows the form modally and then returns
 * mRegistrierungsschluessel, the one piece of state the handlers share. The TextChanged handlers
 * move focus forward and spread pasted text over the boxes, while the KeyDown handlers move back
 * on backspace. Each closing path calls Close and then Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Programmsteuerung.Rechteverwaltung
{
    /// <summary>
    /// Dialog for a key in four five-character parts. A key is accepted only if PruefeSchluessel
    /// passes, whether it was typed or fetched via NcRegistrierung.
    /// </summary>
    public class NcLizenzkey : GalmeVio.Framework.GUI.Steuerelemente.NcForm
    {
        #region Eigenschaften
        /// <summary>
        /// Gibt den registrierten Schlüssel zurück
        /// </summary>
        public string Registrierungsschluessel
        {
            get { return mRegistrierungsschluessel; }
        }
        #endregion

        #region private Variablen
        /// <summary>
        /// Stored by the constructor and used by both accepting handlers, so it has to be non-null
        /// before OK or Registrieren is clicked.
        /// </summary>
        private NiRechteverwaltung mRechteverwaltung;
        /// <summary>
        /// Written only with a key that passed PruefeSchluessel, or reset to empty by Beenden, so a
        /// caller never gets an unchecked key back.
        /// </summary>
        private string mRegistrierungsschluessel = string.Empty;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonOK;
        private NcTextBox txtLizenzKey1;
        private NcTextBox txtLizenzKey2;
        private NcTextBox txtLizenzKey3;
        private NcTextBox txtLizenzKey4;
        private Button buttonBeenden;
        private NcLabel lbStrich1;
        private NcLabel lbStrich2;
        private NcLabel lbStrich3;
        private NcLabel lbHinweis;
        private Button btnRegistrieren;
        #endregion

        #region public Methoden
        public NcLizenzkey(NiRechteverwaltung pRechteverwaltung)
        {
            InitializeComponent();
            // InitializeComponent has already run, so the controls exist before the checker is
            // stored; no check happens until a button is clicked.
            mRechteverwaltung = pRechteverwaltung;
        }

        #endregion

        #region private Methoden
        #region Events
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Produces the same form that NcRegistrierung returns. "AAAAA", "BBBBB", "CCCCC",
            // "DDDDD" become "AAAAA-BBBBB-CCCCC-DDDDD".
            string Schluessel = string.Format("{0}-{1}-{2}-{3}", txtLizenzKey1.Text, txtLizenzKey2.Text, txtLizenzKey3.Text, txtLizenzKey4.Text);

            if (mRechteverwaltung.PruefeSchluessel(Schluessel))
            {
                mRegistrierungsschluessel = Schluessel;
                // Close ends the modal ShowDialog inside RegistrierungsschluesselAbfragen, which
                // then reads the string field that was just set.
                Close();
                Dispose();
            }
            else
            {
                // The dialog stays open so the input can be corrected.
                MessageBox.Show(Texte.ID_294, Texte.ID_295, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonBeenden_Click(object sender, EventArgs e)
        {
            // An empty key tells the caller that no licence was entered.
            mRegistrierungsschluessel = string.Empty;
            Close();
            Dispose();
        }

        private void btnRegistrieren_Click(object sender, EventArgs e)
        {
            NcRegistrierung Registrierung = new NcRegistrierung();
            // Blocks until the registration window closes. If no key was received, the empty
            // string also goes to PruefeSchluessel.
            string Schluessel = Registrierung.RegistrierungsschluesselAbfragen();

            // Any failure, including the empty string from a cancelled registration, only shows
            // the error and leaves this dialog open for typing instead.
            if (!mRechteverwaltung.PruefeSchluessel(Schluessel))
            {
                MessageBox.Show(Texte.ID_296, Texte.ID_297, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                mRegistrierungsschluessel = Schluessel;
                Close();
                Dispose();
            }
        }

        /// <summary>
        /// Five characters move focus to the next part. Longer text, e.g. a pasted whole key, is
        /// stripped of hyphens, and the first five stay here. The rest goes to part 2, whose
        /// handler splits again. Pasting "AAAAA-BBBBB-CCCCC-DDDDD" leaves "BBBBBCCCCCDDDDD" in part
        /// 2 and ends with one group per box.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The >= test already moves on when exactly five characters are typed; the > test
            // below only deals with overflow such as pasted text.
            if ((sender as TextBox).Text.Length >= 5)
            {
                txtLizenzKey2.Focus();
                txtLizenzKey2.SelectionStart = 0;
            }

            if ((sender as TextBox).Text.Length > 5)
            {
                // Hyphens are removed before splitting, so a pasted "AAAAA-BBBBB" gives
                // "AAAAABBBBB", which is split into "AAAAA" here and "BBBBB" for part 2.
                string text = (sender as TextBox).Text.Replace("-", "");
                (sender as TextBox).Text = text.Substring(0, 5);
                // Writing part 2 raises its TextChanged, which repeats the split for part 3, and
                // so on down the chain. Setting this box to five characters above re-enters this
                // handler, which then only refocuses part 2.
                txtLizenzKey2.Text = text.Substring(5, text.Length - 5);
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.Length >= 5)
            {
                txtLizenzKey3.Focus();
                txtLizenzKey3.SelectionStart = 0;
            }

            if ((sender as TextBox).Text.Length > 5)
            {
                string text = (sender as TextBox).Text.Replace("-", "");
                (sender as TextBox).Text = text.Substring(0, 5);
                // Hands the rest to part 3, whose handler splits off five characters and passes
                // anything beyond them to part 4.
                txtLizenzKey3.Text = text.Substring(5, text.Length - 5);
            }
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.Length >= 5)
            {
                txtLizenzKey4.Focus();
                txtLizenzKey4.SelectionStart = 0;
            }

            if ((sender as TextBox).Text.Length > 5)
            {
                string text = (sender as TextBox).Text.Replace("-", "");
                (sender as TextBox).Text = text.Substring(0, 5);
                txtLizenzKey4.Text = text.Substring(5, text.Length - 5);
            }
        }

        /// <summary>
        /// The last part is cut to five characters. This is the only place that enables OK.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // Part 4 has no box after it, so overflow is dropped; a pasted "DDDDDX" becomes
            // "DDDDD". The assignment re-enters this handler with five characters, which only
            // repeats the enable and the focus.
            if ((sender as TextBox).Text.Length >= 5)
            {
                (sender as TextBox).Text = (sender as TextBox).Text.Substring(0, 5);
                // None of these handlers sets OK back to false, so shortening a part later leaves
                // it enabled, and PruefeSchluessel alone decides when it is clicked.
                buttonOK.Enabled = true;
                buttonOK.Focus();
            }
        }

        /// <summary>
        /// Backspace in an empty part jumps back to the previous part and deletes its last
        /// character, so deleting continues across the boxes.
        /// </summary>
        private void txtLizenzKey2_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown runs before the key edits the text, so an empty box here means the backspace
            // was pressed on a box that was already empty.
            if (e.KeyCode == Keys.Back && string.IsNullOrEmpty((sender as GalmeVio.Framework.GUI.Steuerelemente.NcTextBox).Text))
            {
                txtLizenzKey1.Focus();
                if (!string.IsNullOrEmpty(txtLizenzKey1.Text))
                {
                    // The shortened text has fewer than five characters, so its TextChanged does
                    // not push focus forward again.
                    txtLizenzKey1.Text = txtLizenzKey1.Text.Substring(0, txtLizenzKey1.Text.Length - 1);
                    // Puts the caret at the end so further backspaces keep deleting from the end
                    // of part 1.
                    txtLizenzKey1.SelectionStart = txtLizenzKey1.Text.Length;
                }
            }
        }

        private void txtLizenzKey3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && string.IsNullOrEmpty((sender as GalmeVio.Framework.GUI.Steuerelemente.NcTextBox).Text))
            {
                txtLizenzKey2.Focus();
                if (!string.IsNullOrEmpty(txtLizenzKey2.Text))
                {
                    // The cut text has at most four characters, so textBox2_TextChanged does not
                    // send focus straight back to part 3.
                    txtLizenzKey2.Text = txtLizenzKey2.Text.Substring(0, txtLizenzKey2.Text.Length - 1);
                    txtLizenzKey2.SelectionStart = txtLizenzKey2.Text.Length;
                }
            }
        }

        private void txtLizenzKey4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && string.IsNullOrEmpty((sender as GalmeVio.Framework.GUI.Steuerelemente.NcTextBox).Text))
            {
                txtLizenzKey3.Focus();
                if (!string.IsNullOrEmpty(txtLizenzKey3.Text))
                {
                    // Same step-back as for the earlier parts; part 3 loses its last character,
                    // for example "CCCCC" becomes "CCCC".
                    txtLizenzKey3.Text = txtLizenzKey3.Text.Substring(0, txtLizenzKey3.Text.Length - 1);
                    txtLizenzKey3.SelectionStart = txtLizenzKey3.Text.Length;
                }
            }
        }

        #endregion
        #endregion

        #region Betriebssystemgenerierter Code
        /// <summary>
        /// Zeigt den Dialog an und gibt den eingegebenen Schlüssel zurück
        /// </summary>
        internal string RegistrierungsschluesselAbfragen()
        {
            // Returns the empty string unless a checked key closed the dialog.
            ShowDialog();

            return mRegistrierungsschluessel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The text boxes and labels were created with this.components, so disposing it here
            // also disposes them on the managed path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Position, size and text of the controls come from the form's resources through
        /// ApplyResources. Only parts 2 to 4 get a KeyDown handler, because part 1 has no earlier
        /// box to step back to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcLizenzkey));
            this.buttonOK = new System.Windows.Forms.Button();
            this.txtLizenzKey1 = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtLizenzKey2 = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtLizenzKey3 = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtLizenzKey4 = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.buttonBeenden = new System.Windows.Forms.Button();
            this.lbStrich1 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbStrich2 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbStrich3 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbHinweis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnRegistrieren = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // txtLizenzKey1
            // 
            this.txtLizenzKey1.EmbeddedHelpIDs = null;
            resources.ApplyResources(this.txtLizenzKey1, "txtLizenzKey1");
            this.txtLizenzKey1.HelpID = null;
            this.txtLizenzKey1.Name = "txtLizenzKey1";
            this.txtLizenzKey1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // txtLizenzKey2
            // 
            this.txtLizenzKey2.EmbeddedHelpIDs = null;
            resources.ApplyResources(this.txtLizenzKey2, "txtLizenzKey2");
            this.txtLizenzKey2.HelpID = null;
            this.txtLizenzKey2.Name = "txtLizenzKey2";
            this.txtLizenzKey2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.txtLizenzKey2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLizenzKey2_KeyDown);
            // 
            // txtLizenzKey3
            // 
            this.txtLizenzKey3.EmbeddedHelpIDs = null;
            resources.ApplyResources(this.txtLizenzKey3, "txtLizenzKey3");
            this.txtLizenzKey3.HelpID = null;
            this.txtLizenzKey3.Name = "txtLizenzKey3";
            this.txtLizenzKey3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            this.txtLizenzKey3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLizenzKey3_KeyDown);
            // 
            // txtLizenzKey4
            // 
            this.txtLizenzKey4.EmbeddedHelpIDs = null;
            resources.ApplyResources(this.txtLizenzKey4, "txtLizenzKey4");
            this.txtLizenzKey4.HelpID = null;
            this.txtLizenzKey4.Name = "txtLizenzKey4";
            this.txtLizenzKey4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.txtLizenzKey4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLizenzKey4_KeyDown);
            // 
            // buttonBeenden
            // 
            resources.ApplyResources(this.buttonBeenden, "buttonBeenden");
            this.buttonBeenden.Name = "buttonBeenden";
            this.buttonBeenden.UseVisualStyleBackColor = true;
            this.buttonBeenden.Click += new System.EventHandler(this.buttonBeenden_Click);
            // 
            // lbStrich1
            // 
            resources.ApplyResources(this.lbStrich1, "lbStrich1");
            this.lbStrich1.EmbeddedHelpIDs = null;
            this.lbStrich1.HelpID = null;
            this.lbStrich1.Name = "lbStrich1";
            // 
            // lbStrich2
            // 
            resources.ApplyResources(this.lbStrich2, "lbStrich2");
            this.lbStrich2.EmbeddedHelpIDs = null;
            this.lbStrich2.HelpID = null;
            this.lbStrich2.Name = "lbStrich2";
            // 
            // lbStrich3
            // 
            resources.ApplyResources(this.lbStrich3, "lbStrich3");
            this.lbStrich3.EmbeddedHelpIDs = null;
            this.lbStrich3.HelpID = null;
            this.lbStrich3.Name = "lbStrich3";
            // 
            // lbHinweis
            // 
            this.lbHinweis.EmbeddedHelpIDs = null;
            this.lbHinweis.HelpID = null;
            resources.ApplyResources(this.lbHinweis, "lbHinweis");
            this.lbHinweis.Name = "lbHinweis";
            // 
            // btnRegistrieren
            // 
            resources.ApplyResources(this.btnRegistrieren, "btnRegistrieren");
            this.btnRegistrieren.Name = "btnRegistrieren";
            this.btnRegistrieren.UseVisualStyleBackColor = true;
            this.btnRegistrieren.Click += new System.EventHandler(this.btnRegistrieren_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRegistrieren);
            this.Controls.Add(this.lbHinweis);
            this.Controls.Add(this.lbStrich3);
            this.Controls.Add(this.buttonBeenden);
            this.Controls.Add(this.txtLizenzKey4);
            this.Controls.Add(this.txtLizenzKey3);
            this.Controls.Add(this.txtLizenzKey2);
            this.Controls.Add(this.txtLizenzKey1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.lbStrich2);
            this.Controls.Add(this.lbStrich1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcLizenzkey";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion        
    }
}
