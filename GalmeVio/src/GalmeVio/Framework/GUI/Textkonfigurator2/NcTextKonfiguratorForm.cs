using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
    /// <summary>
    /// Formular, wo NcTextKonfigurator angezeigt wird.
    /// </summary>
    internal partial class NcTextKonfiguratorForm : NcForm
    {
        /// <summary>
        /// Standart Constructor
        /// </summary>
        public NcTextKonfiguratorForm()
            : base()
        {
            //init Components
            InitializeComponent();                       
        }

        /// <summary>
        /// lädt anderes Fenster ins Form.
        /// </summary>
        /// <param name="pView">Anderer Fenster, der im Form dargestellt werden soll.</param>
        internal void TextkonfiguratorViewLaden(NcTextKonfiguratorView pView)
        {
            //Eigenschaften.
            pView.Dock = DockStyle.Fill;

            //Lade View in Controllen Array für Darstellung im Form.
            pnlTextKonfiguratorView.Controls.Add(pView);
        }

        #region Events

        //Schliesst das Form.
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            // Ends the modal ShowDialog call in the controller. Its return value is discarded, so
            // the chain must be fetched afterwards through ErstelleTextKette or
            // ErstelleTextKetteSerialisiert.
            Close();
        }

        #endregion
    }
}
