using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// Dialog zur Auswahl einer Funktion (NcAttributPrototyp) des Textkonfigurators. Nach dem
    /// Schließen enthält SelectedPrototyp die gewählte Vorlage oder null.
    /// </summary>
    internal class NcFunktionenView : NcForm
    {
        private readonly NcListBox lbxFunktionen = new NcListBox();
        private readonly NcLabel lblBeschreibung = new NcLabel();
        private readonly NcButton btnOk = new NcButton();
        private readonly NcButton btnAbbrechen = new NcButton();

        internal NcAttributPrototyp SelectedPrototyp
        {
            get { return DialogResult == DialogResult.OK ? lbxFunktionen.SelectedItem as NcAttributPrototyp : null; }
        }

        internal NcFunktionenView(List<NcAttributPrototyp> pPrototypen)
        {
            Text = "Funktionen";
            ClientSize = new Size(420, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            lbxFunktionen.SetBounds(10, 10, 150, 240);
            lbxFunktionen.Items.AddRange(pPrototypen.ToArray());
            lbxFunktionen.SelectedIndexChanged += (s, e) => BeschreibungAnzeigen();
            lbxFunktionen.DoubleClick += (s, e) => { if (lbxFunktionen.SelectedItem != null) btnOk.PerformClick(); };
            lblBeschreibung.SetBounds(170, 10, 240, 240);
            btnOk.SetBounds(230, 262, 85, 26);
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnAbbrechen.SetBounds(325, 262, 85, 26);
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOk;
            CancelButton = btnAbbrechen;
            Controls.AddRange(new Control[] { lbxFunktionen, lblBeschreibung, btnOk, btnAbbrechen });
        }

        private void BeschreibungAnzeigen()
        {
            NcAttributPrototyp lPrototyp = lbxFunktionen.SelectedItem as NcAttributPrototyp;
            lblBeschreibung.Text = lPrototyp == null ? String.Empty : lPrototyp.Beschreibung;
        }
    }
}
