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
            mProxy.HTTPProxyVerwenden = cbxProxyVerwenden.Checked;
            mProxy.HTTPAdresse = textBoxAdresse.Text;
            // Empty or non-numeric port text throws here. By then the first two fields are already
            // changed on mProxy, but nothing has been saved.
            mProxy.HTTPPort = Convert.ToInt32(maskedTextBoxPort.Text);
            mProxy.HTTPBenutzername = txtBenutzername.Text;
            mProxy.HTTPPasswort = txtPasswort.Text;
            mProxy.EinstellungenSpeichern();
            Close();
        }
    }
}
