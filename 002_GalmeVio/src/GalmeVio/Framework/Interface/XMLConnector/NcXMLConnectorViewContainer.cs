using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Interface.XMLConnector
{
    public partial class NcXMLConnectorViewContainer : NcForm
    {
        /// <summary>
        /// Das Userinterface
        /// </summary>
        private NcXMLConnectorView mView;

        /// <summary>
        /// The view is placed inside pnlView. The container only supplies the OK and Cancel
        /// buttons.
        /// </summary>
        internal NcXMLConnectorViewContainer(NcXMLConnectorView pView)
        {
            InitializeComponent();

            mView = pView;

            pnlView.Controls.Add(mView);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            // Hiding instead of closing keeps the form so it can be shown again. Setting
            // DialogResult first lets ShowDialog return this result.
            this.Hide();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.Hide();
        }

        private void NcXMLInterfaceViewContainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is turned into Cancel plus Hide, so the form is never disposed and the view
            // it holds survives.
            e.Cancel = true;

            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
    }
}
