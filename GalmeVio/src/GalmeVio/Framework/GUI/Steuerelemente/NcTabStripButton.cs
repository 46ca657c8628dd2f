using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Reiter eines NcTabStrip. Ein Klick wählt den Reiter im NcTabStrip aus.
    /// </summary>
    public class NcTabStripButton : ToolStripButton
    {
        public NcTabStripButton() : base() { }
        public NcTabStripButton(string text) : base(text) { }
        public NcTabStripButton(string text, Image image) : base(text, image) { }

        /// <summary>
        /// Gibt an, ob der Reiter ausgewählt ist (gleichbedeutend mit Checked).
        /// </summary>
        public bool IsSelected
        {
            get { return Checked; }
            set { Checked = value; }
        }

        /// <summary>
        /// Schrift des Reiters vor der Auswahl; der NcTabStrip setzt sie beim Abwählen zurück.
        /// </summary>
        private Font mSchriftVorAuswahl;

        internal void AuswahlSchriftSetzen(Font pSchrift)
        {
            if (pSchrift == null) { return; }
            mSchriftVorAuswahl = Font;
            Font = pSchrift;
        }

        internal void AuswahlSchriftZuruecksetzen()
        {
            if (mSchriftVorAuswahl == null) { return; }
            Font = mSchriftVorAuswahl;
            mSchriftVorAuswahl = null;
        }

        protected override void OnClick(EventArgs e)
        {
            // Erst auswählen, dann den Click melden: die Empfänger lesen NcTabStrip.SelectedTab.
            NcTabStrip vTabStrip = Owner as NcTabStrip;
            if (vTabStrip != null)
            {
                vTabStrip.SelectedTab = this;
            }
            base.OnClick(e);
        }
    }
}
