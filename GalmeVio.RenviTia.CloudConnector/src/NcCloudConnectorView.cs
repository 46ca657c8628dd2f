/*
 * Collects a password, a four-group licence key and drive and printer options for connecting to
 * the cloud application, and hands them to outside code through two delegate fields. The
 * constructor loads the model's stored settings into the controls and opens the hidden settings
 * panel when no well-formed key is stored. The four key boxes work as one input: a full group
 * moves focus forward, pasted overflow cascades into the next box, and Backspace in an empty box
 * steps back. Starting (button or Enter) and requesting a new password both rebuild the key with
 * LizenzSchluesselZusammensetzen and write it into mModel.PropCloudConnector before calling their
 * delegate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.RenviTia.CloudConnector.Properties;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVio.RenviTia.CloudConnector
{
	public partial class NcCloudConnectorView : Form
	{
		#region "Declares"

		/// <summary>
		/// This initializer's model is replaced by the constructor argument.
		/// </summary>
		private NcCloudConnectorModel mModel = new NcCloudConnectorModel();

		/// <summary>
		/// Delegate fields rather than events; the view only calls them when a subscriber has been
		/// assigned, so with none the actions do nothing.
		/// </summary>
		internal delegate void NdProgrammStarten(NcPropCloudConnector pPropCloudConnector, string pPasswort);
		internal NdProgrammStarten ProgrammStartenEvent;

        internal delegate void NdNeuesPasswortBeantragen(NcPropCloudConnector pPropCloudConnector);
        internal NdNeuesPasswortBeantragen NeuesPasswortBeantragenEvent;

		#endregion

		#region "Constructors"
        internal NcCloudConnectorView(NcCloudConnectorModel pModel)
		{
			//This method is required by the Windows Form Designer.
			InitializeComponent();

			// Must come after InitializeComponent, since ControlsBefuellen below reads mModel and
			// writes into controls that InitializeComponent creates.
			mModel = pModel;

            pbRenviTiaLogo.Image = Resources.RenviTiaPro48x181Rand10;
            btnEigenschaftenAnzeigen.Image = Resources.Konf_16x16;
			//Add any initialization after the InitializeComponent() call

            ControlsBefuellen();
		}

		#endregion

		#region "Events"

		private void btnRenviTiaStarten_Click(object sender, EventArgs e)
		{
			try
			{
                // The form's current values are written into the model's PropCloudConnector before
                // it is passed on, so the subscriber receives them there.
                NcPropCloudConnector lcPropCloudConnector = mModel.PropCloudConnector;

                lcPropCloudConnector.Lizenzschluesse = LizenzSchluesselZusammensetzen();
                lcPropCloudConnector.LokaleLaufwerkeVerwenden = cbLokaleLaufwerkeVerwenden.Checked;
                lcPropCloudConnector.LokaleDruckerVerwenden = cbLokaleDruckerVerwenden.Checked;

				// Exceptions from the settings or from the subscriber are caught and shown as an
				// error message instead of escaping the click handler.
				if (ProgrammStartenEvent != null)
				{
                    ProgrammStartenEvent(lcPropCloudConnector, txtPasswort.Text);
				}
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, "RenviTia Cloud", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

        private void flpRDP_Resize(object sender, EventArgs e)
        {
            // The flow panel auto-sizes, so showing or hiding pnlEinstellungen changes its size;
            // this keeps the form matched, with 30 extra pixels of height.
            this.Width = flpRDP.Width;
            this.Height = flpRDP.Height + 30;
        }

		#endregion

        #region "private/internal methods und functions"

        private void btnEigenschaftenAnzeigen_Click(object sender, EventArgs e)
        {
            // Toggles the settings group; the flow panel then reflows and flpRDP_Resize resizes
            // the form.
            pnlEinstellungen.Visible = !pnlEinstellungen.Visible;
        }

        private void cbPasswortAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            // new char() is '\0', which turns off masking so the password shows in plain text.
            if (cbPasswortAnzeigen.Checked)
                txtPasswort.PasswordChar = new char();
            else
                txtPasswort.PasswordChar = '*';
        }

        private void llbPasswortVergessen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string lcMessageboxtext = string.Format("Sind Sie sicher das Sie das Passwort zurücksetzen lassen wollen?{0}{0}Dieser Vorgang dauert 1-2 Werktage. Das neue Passwort wird Ihnen per E-Mail an die in Ihrer Lizenz hinterlegte Adresse zugeschickt.", Environment.NewLine);
            DialogResult result = MessageBox.Show(lcMessageboxtext, "Passwort zurücksetzen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                try
                {
                    if (NeuesPasswortBeantragenEvent != null)
                    {
                        // The licence key is refreshed from the text boxes because the subscriber
                        // may rely on it to identify the licence; drive and printer options are
                        // left as they are.
                        NcPropCloudConnector lcPropCloudConnector = mModel.PropCloudConnector;

                        lcPropCloudConnector.Lizenzschluesse = LizenzSchluesselZusammensetzen();
                        NeuesPasswortBeantragenEvent(lcPropCloudConnector);

                        // The confirmation appears only when a subscriber exists and returned
                        // without throwing.
                        MessageBox.Show("Das zurücksetzen des Passworts wurde beantragt. Sie erhalten per Email innerhalb der nächsten 2 Werktage Ihr neues Passwort.", "Passwort zurücksetzen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                 
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Fehler beim Passwort zurücksetzen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void txtPasswort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password box acts as the Start button, and Handled stops the key from
            // reaching the box.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                string lcLizenzschluesse =  LizenzSchluesselZusammensetzen();
                // 23 is four 5-character groups plus three dashes, so Start runs only when every
                // box holds 5 characters; the empty form gives "---", length 3.
                if (lcLizenzschluesse.Length == 23)
                {
                    btnRenviTiaStarten.Focus();
                    btnRenviTiaStarten_Click(null, null);
                }
            }
        }

        #endregion




        /// <summary>
        /// Example: pasting "AAAAA-BBBBB-CCCCC-DDDDD" here leaves "AAAAA" and puts
        /// "BBBBBCCCCCDDDDD" into box 2, whose own TextChanged keeps "BBBBB" and passes
        /// "CCCCCDDDDD" on, until box 3 holds "CCCCC" and box 4 "DDDDD".
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Reaching five characters moves focus to the next group with the caret at its start,
            // so typing flows on.
            if ((sender as TextBox).Text.Length >= 5)
            {
                txtLizenzKey2.Focus();
                txtLizenzKey2.SelectionStart = 0;
            }
            if ((sender as TextBox).Text.Length > 5)
            {
                // Dashes are removed first so a pasted key with separators splits on character
                // count alone.
                string lcText = (sender as TextBox).Text.Replace("-","");
                (sender as TextBox).Text = lcText.Substring(0, 5);
                txtLizenzKey2.Text = lcText.Substring(5, lcText.Length-5);
                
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
                string lcText = (sender as TextBox).Text.Replace("-", "");
                (sender as TextBox).Text = lcText.Substring(0, 5);
                txtLizenzKey3.Text = lcText.Substring(5, lcText.Length - 5);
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
                string lcText = (sender as TextBox).Text.Replace("-", "");
                (sender as TextBox).Text = lcText.Substring(0, 5);
                txtLizenzKey4.Text = lcText.Substring(5, lcText.Length - 5);
            }
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // The last group has no successor, so anything past five characters is dropped.
            if ((sender as TextBox).Text.Length >= 5)
            {
                (sender as TextBox).Text = (sender as TextBox).Text.Substring(0, 5);
            }
        }

        /// <summary>
        /// Backspace in an empty group moves back to the previous one and deletes its last
        /// character, with the caret at the end, as if the boxes were one field.
        /// </summary>
        private void txtLizenzKey2_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Back && string.IsNullOrEmpty((sender as TextBox).Text))
            {
                txtLizenzKey1.Focus();
                if (!string.IsNullOrEmpty(txtLizenzKey1.Text))
                {
                    txtLizenzKey1.Text = txtLizenzKey1.Text.Substring(0, txtLizenzKey1.Text.Length - 1);
                    txtLizenzKey1.SelectionStart = txtLizenzKey1.Text.Length;
                }
            }
        }

        private void txtLizenzKey3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && string.IsNullOrEmpty((sender as TextBox).Text))
            {
                txtLizenzKey2.Focus();
                if (!string.IsNullOrEmpty(txtLizenzKey2.Text))
                {
                    txtLizenzKey2.Text = txtLizenzKey2.Text.Substring(0, txtLizenzKey2.Text.Length - 1);
                    txtLizenzKey2.SelectionStart = txtLizenzKey2.Text.Length;
                }
            }
        }

        private void txtLizenzKey4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && string.IsNullOrEmpty((sender as TextBox).Text))
            {
                txtLizenzKey3.Focus();
                if (!string.IsNullOrEmpty(txtLizenzKey3.Text))
                {
                    txtLizenzKey3.Text = txtLizenzKey3.Text.Substring(0, txtLizenzKey3.Text.Length - 1);
                    txtLizenzKey3.SelectionStart = txtLizenzKey3.Text.Length;
                }
            }
        }

        private void ControlsBefuellen()
        {
            NcPropCloudConnector lcPropCloudConnector = mModel.PropCloudConnector;

            cbLokaleLaufwerkeVerwenden.Checked = lcPropCloudConnector.LokaleLaufwerkeVerwenden;
            cbLokaleDruckerVerwenden.Checked = lcPropCloudConnector.LokaleDruckerVerwenden;

            bool lcLizenzSchluesselvorhanden = false;

            // A stored key fills the boxes only if it is 23 characters and splits into exactly
            // four parts on '-'; the part lengths are not checked.
            if (!string.IsNullOrEmpty(lcPropCloudConnector.Lizenzschluesse) && lcPropCloudConnector.Lizenzschluesse.Length == 23)
            {
                List<string> lcListLizenzschluessel = lcPropCloudConnector.Lizenzschluesse.Split('-').ToList();

                if (lcListLizenzschluessel.Count == 4)
                {
                    txtLizenzKey1.Text = lcListLizenzschluessel[0];
                    txtLizenzKey2.Text = lcListLizenzschluessel[1];
                    txtLizenzKey3.Text = lcListLizenzschluessel[2];
                    txtLizenzKey4.Text = lcListLizenzschluessel[3];
                    lcLizenzSchluesselvorhanden = true;
                }
            }
            // Without a usable key the settings panel, hidden by default, is shown so the user can
            // enter one.
            if (!lcLizenzSchluesselvorhanden)
            {
                pnlEinstellungen.Visible = true;
            }
        }

        private string LizenzSchluesselZusammensetzen()
        {
            string lcLizenzschluessel = string.Empty;

            // Always inserts three dashes, even for empty boxes, which is why callers test for
            // length 23 rather than emptiness.
            lcLizenzschluessel = string.Format("{0}-{1}-{2}-{3}",txtLizenzKey1.Text, txtLizenzKey2.Text, txtLizenzKey3.Text, txtLizenzKey4.Text);

            return lcLizenzschluessel;
        }

        /// <summary>
        /// Lets outside code report a message through this form; it uses an information icon, not
        /// an error icon.
        /// </summary>
        internal void FehlerMessageBoxAnzeigen(string pBezeichnung, string pNachricht)
        {
            MessageBox.Show(pNachricht, pBezeichnung, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

	}
}
