/*
 * Modal shell for the logging configurator: the close button only closes it, and
 * EmailKonfiguratorViewLaden places the view handed in by the controller into the group box panel.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator
{
    partial class NcLogginglKonfiguratorForm : NcForm
    {
        #region Konstruktoren
        public NcLogginglKonfiguratorForm()
        {
            InitializeComponent();
        }

        #endregion Konstruktoren

        #region Delegates und Events

        #endregion Delegates und Events

        #region Implementierung der Interface-Methoden

        #endregion Implementierung der Interface-Methoden

        #region EventHandler

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion EventHandler

        #region Öffentliche Methoden

        internal void EmailKonfiguratorViewLaden(NcLoggingKonfiguratorView pView)
        {
            // Fill docking lets the view cover the whole panel; adding it takes it out of any
            // previous parent.
            pView.Dock = DockStyle.Fill;
            pnlEmailKonfiguratorView.Controls.Add(pView);
        }
        #endregion Öffentliche Methoden
    }
}
