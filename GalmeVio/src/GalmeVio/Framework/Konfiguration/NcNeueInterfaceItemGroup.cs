using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.Konfiguration
{
    /// <summary>
    /// Formular zur Eingabe des Namens einer InterfaceItemGroup
    /// </summary>
    public partial class NcNeueInterfaceItemGroup : GUI.Steuerelemente.NcForm
    {
        #region Attribute

        /// <summary>
        /// Stays empty unless OK is clicked, and Cancel resets it to empty, so callers should check
        /// the returned DialogResult rather than the name.
        /// </summary>
        private string mInterfaceItemGroupName = string.Empty;        

        /// <summary>
        /// Gibt die Benennung der InterfaceItemGroup den der Anwender definiert hat.
        /// </summary>
        public string InterfaceItemGroupName
        {
            get { return mInterfaceItemGroupName; }
        }

        /// <summary>
        /// Stays None if the form is closed without either button, and ShowDialog then returns
        /// None.
        /// </summary>
        private DialogResult mErgebnis = DialogResult.None;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Erzeugt einen NcNeueInterfaceItemGroup
        /// </summary>
        public NcNeueInterfaceItemGroup()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Erzeugt einen NcNeueInterfaceItemGroup mit einem bereits vergebenen Namen.
        /// </summary>
        /// <param name="pName">Vorgabe der Benennung.</param>
        public NcNeueInterfaceItemGroup(string pName)
        {
            InitializeComponent();
            // The preset only fills the text box; InterfaceItemGroupName takes the text over only
            // on OK.
            txtName.Text = pName;
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Handler für den btnOK Button triggert wenn der Anwender das Formular
        /// mit OK bestätigt.
        /// </summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Details Informationen über das Ereignis.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The text is taken as typed; an empty box still gives DialogResult.OK with an empty
            // name.
            mInterfaceItemGroupName = txtName.Text;
            mErgebnis = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Handler für den btnAbbrechen Button triggert wenn der Anwender das Formular
        /// mit Abbrechen schließt.
        /// </summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Details Informationen über das Ereignis.</param>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {            
            mInterfaceItemGroupName = string.Empty;
            mErgebnis = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Handler für das KeyDown Event des Textfeldes indem der Name eingetragen wird.
        /// </summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Details Informationen über das Ereignis.</param>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the name field confirms like OK; null sender and args are fine because the
            // handler uses neither.
            if (e.KeyCode == Keys.Return)
            {
                this.btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// Zeigt den NcNeueInterfaceItemGroup Dialog modal Fenster an.
        /// </summary>
        /// <returns>Ergebnis welches im Fall der Ausführung von
        /// btnOK DialogResult.OK bzw. btnAbbrechen DialogResult.Cancel zurück liefert.</returns>
        public new DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        /// <summary>
        /// Zeigt den NcNeueInterfaceItemGroup Dialog modal Fenster an.
        /// </summary>
        /// <returns>Ergebnis welches im Fall der Ausführung von
        /// btnOK DialogResult.OK bzw. btnAbbrechen DialogResult.Cancel zurück liefert.</returns>
        public new DialogResult ShowDialog(IWin32Window pOwner)
        {
            // The result comes from mErgebnis, which the button handlers set, not from the base
            // dialog result.
            base.ShowDialog();
            return mErgebnis;
        }

        #endregion
    }
}
