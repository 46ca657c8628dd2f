/*
 * Drop-down control that lists the FromName of each account in NcEnvironment.EmailKonten and
 * rebuilds itself whenever that collection raises its change event. Load wires the handlers and
 * fills the list, Disposed unhooks the shared event, and the button opens the accounts dialog.
 * Callers set and read the chosen account by its FromName text and learn of edits through the
 * control's own TextChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator
{
    public partial class NcEmailKontoSelektor : NcUserControl
    {
        public event EventHandler TextChanged;

        public NcEmailKontoSelektor()
        {
            InitializeComponent();
            
        }

        private void NcEmailKontoSelektor_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Each handler is removed before it is added, so repeated Load runs, such as the
                // one started from SetEmailKonto, leave exactly one subscription.
                cbxEmailKonten.TextChanged -= cbxEmailKontenTextChangedEventHandler;
                cbxEmailKonten.TextChanged += cbxEmailKontenTextChangedEventHandler;
                NcEnvironment.EmailKonten.EmailKontenGeandertEvent -= EmailKontenGeandertEventHandler;
                NcEnvironment.EmailKonten.EmailKontenGeandertEvent += EmailKontenGeandertEventHandler;
                Disposed -= NcEmailKontoSelektor_Disposed;
                Disposed += NcEmailKontoSelektor_Disposed;
                EmailKontenGeandertEventHandler();
            }
        }

        private void NcEmailKontoSelektor_Disposed(object sender, EventArgs e)
        {
            // Unhooks the shared account event so later account changes no longer call into this
            // disposed control.
            NcEnvironment.EmailKonten.EmailKontenGeandertEvent -= EmailKontenGeandertEventHandler;
        }

        private void EmailKontenGeandertEventHandler()
        {
            // Keeps the selected text across the rebuild: with "Support" selected and a new list
            // of "Info" and "Support", index 1 is selected again; if the name is gone, nothing is
            // selected.
            String AlterWert = String.Empty;

            if (cbxEmailKonten.SelectedIndex >= 0) { AlterWert = cbxEmailKonten.Items[cbxEmailKonten.SelectedIndex].ToString(); }

            cbxEmailKonten.Items.Clear();

            if (NcEnvironment.EmailKonten.EmailKonten == null) { return; }

            foreach (NiEmailKonto EmailKonto in NcEnvironment.EmailKonten.EmailKonten)
            {
                cbxEmailKonten.Items.Add(EmailKonto.FromName);
            }

            if (cbxEmailKonten.Items.Contains(AlterWert)) { cbxEmailKonten.SelectedIndex = cbxEmailKonten.Items.IndexOf(AlterWert); }
        }

        private void btnKonfigurator_Click(object sender, EventArgs e)
        {
            NcEnvironment.EmailKonten.ShowDialog();
        }

        private void cbxEmailKontenTextChangedEventHandler(object sender, EventArgs e)
        {
            // Re-raised with this control as sender and null event arguments.
            if (TextChanged != null) { TextChanged(this, null); }
        }

        public void SetEmailKonto(string pEmailKonto)
        {
            // An empty list means Load has not filled it yet, so its setup runs first; a null or
            // unknown name leaves the selection unchanged.
            if (cbxEmailKonten.Items.Count <= 0) { NcEmailKontoSelektor_Load(null, null); }

            if (pEmailKonto != null && cbxEmailKonten.Items.Contains(pEmailKonto))
            { cbxEmailKonten.SelectedIndex = cbxEmailKonten.Items.IndexOf(pEmailKonto); }
        }

        public string GetEmailKonto()
        {
            return cbxEmailKonten.Text;
        }

    }
}
