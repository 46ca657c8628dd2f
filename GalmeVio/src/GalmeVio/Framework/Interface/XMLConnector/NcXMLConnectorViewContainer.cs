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

            // Setting DialogResult ends ShowDialog with this result. The modal form is only
            // hidden, not disposed, so it can be shown again.
            this.Hide();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.Hide();
        }
    }
}
