using System;
using System.Windows.Forms;

using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.Drucken.PDF
{
    /// <summary>
    /// Dialog für das Anlegen von PDF-Druck-Profilen
    /// </summary>
    public partial class NcPDFDruckProfilAnlegen : NcForm
    {
        /// <summary>
        /// Name des neuen Druck-Profils
        /// </summary>
        public string DruckProfilName
        {
            get
            {
                return mDruckProfilName;
            }
        }

        /// <summary>
        /// This stays at DialogResult.None until a button handler sets it. Closing the window by
        /// any other means returns None.
        /// </summary>
        private DialogResult mErgebnis;
        private string mDruckProfilName = string.Empty;

        /// <summary>
        /// Konstruktor für den Dialog
        /// </summary>
        public NcPDFDruckProfilAnlegen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor für den Dialog
        /// </summary>
        public NcPDFDruckProfilAnlegen(
            string pName
        )
        {
            InitializeComponent();

            txtName.Text = pName;
        }

        /// <summary>
        /// Klick auf OK-Button angewendet
        /// </summary>
        private void btnOK_Click(
           object sender,
           EventArgs e
        )
        {
            // The name is taken without checks, so an empty or blank name is returned with OK.
            mDruckProfilName = txtName.Text;
            mErgebnis = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Klick auf Abbrechen-Button angewendet
        /// </summary>
        private void btnAbbrechen_Click(
           object sender,
           EventArgs e
        )
        {
            mDruckProfilName = string.Empty;
            mErgebnis = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Keyevent auf Textbox angewendet
        /// </summary>
        private void txtName_KeyDown(
            object sender,
            KeyEventArgs e
        )
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reuses the OK path. The handler ignores sender and event args, so null is
                // passed for both.
                btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// Dialog anzeigen
        /// </summary>
        public new DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        /// <summary>
        /// Dialog anzeigen
        /// </summary>
        public new DialogResult ShowDialog(
            IWin32Window pOwner
        )
        {
            // The result comes from mErgebnis and not from the value returned by base.ShowDialog,
            // so the buttons do not need a DialogResult of their own.
            base.ShowDialog();

            return mErgebnis;
        }
    }
}
