/*
 * Dialog shell for the e-mail account configurator: a caller hands in the view through
 * EmailKontenKonfiguratorViewLaden, which places it in the panel inside the group box, and the
 * close button only closes the form.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator
{
    partial class NcEmailKontenKonfiguratorForm : NcForm
    {
        #region Konstruktoren
        public NcEmailKontenKonfiguratorForm()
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

        internal void EmailKontenKonfiguratorViewLaden( NcEmailKontenKonfiguratorView pView)
        {
            // Fill docking makes the view take the whole panel area and follow its size inside the
            // fixed dialog.
            pView.Dock = DockStyle.Fill;
            pnlEmailKonfiguratorView.Controls.Add(pView );
        }
        #endregion Öffentliche Methoden
    }
}
