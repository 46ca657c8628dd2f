/*
 * Dialog for editing a proxy's HTTP settings: the constructor copies the proxy's address, port,
 * user name, password and use flag into the controls, and the checkbox enables or disables the
 * settings group. Saving writes the control values back into the same proxy object, persists them
 * through EinstellungenSpeichern and closes the dialog.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General.Kommunikation.Proxy;

namespace GalmeVio.Framework.General.Kommunikation.Proxy
{
    public partial class NcFormProxyEinstellungen : NcForm
    {
        /// <summary>
        /// Holds the object passed in by the caller; the form keeps no separate copy, so saving
        /// changes that object directly.
        /// </summary>
        private NcProxy       mProxy;

        public NcFormProxyEinstellungen(NcProxy proxy)
        {
            mProxy = proxy;
            InitializeComponent();

            textBoxAdresse.Text = mProxy.HTTPAdresse;
            maskedTextBoxPort.Text = mProxy.HTTPPort.ToString();
            txtBenutzername.Text = mProxy.HTTPBenutzername;
            txtPasswort.Text = mProxy.HTTPPasswort;
            cbxProxyVerwenden.Checked = mProxy.HTTPProxyVerwenden;
            // Set explicitly because CheckedChanged fires only when the value actually changes.
            gbxProxyEinstellungen.Enabled = mProxy.HTTPProxyVerwenden;
        }

        private void checkBoxProxyVerwenden_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group only blocks editing; saving still writes the address, port and
            // credentials from the disabled controls.
            gbxProxyEinstellungen.Enabled = cbxProxyVerwenden.Checked;  
        }
       
        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
            // Cancelling ends the whole application, not just this dialog.
            General.NcEnvironment.StartUpShutDown.Shutdown();
        }

        private void buttonSpeichern_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric port text keeps the current port.
            int port;
            if (!int.TryParse(maskedTextBoxPort.Text, out port))
                port = mProxy.HTTPPort;
            mProxy.HTTPProxyVerwenden = cbxProxyVerwenden.Checked;
            mProxy.HTTPAdresse = textBoxAdresse.Text;
            mProxy.HTTPPort = port;
            mProxy.HTTPBenutzername = txtBenutzername.Text;
            mProxy.HTTPPasswort = txtPasswort.Text;
            // Persisting happens after all five values are assigned, so the stored settings match
            // the dialog as a whole.
            mProxy.EinstellungenSpeichern();
            Close();
        }
    }
}
