/*
 * Dialog that hosts a text configurator view docked to fill its content panel, shown centered on
 * screen at 800 by 400 pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    internal partial class NcTextKonfiguratorForm : GalmeVio.Framework.GUI.Steuerelemente.NcForm
    {
        GalmeVio.Framework.GUI.Textkonfigurator.NcTextKonfiguratorView mView;

        public NcTextKonfiguratorForm(GalmeVio.Framework.GUI.Textkonfigurator.NcTextKonfiguratorView pView)
        {
            InitializeComponent();

            pView.Dock = DockStyle.Fill;
            pView.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlTextKonfiguratorView.Controls.Add(pView);

            mView = pView;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(800, 400);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            // The view converts its text back into attributes while it is still hosted, before the
            // form closes.
            mView.TextToAttributes();
            this.Close();
        }
    }
}
