using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio
{
    /// <summary>
    /// Hauptfenster: trägt NcEnvironment.Design mit der Menüleiste und dem Hauptmenü (Reiter) in ihren Bereichen.
    /// Schließen beendet das Programm über ShutdownDurchBenutzer().
    /// </summary>
    public class NcHauptfenster : NcForm
    {
        private bool mEinstellungenErzeugt = false;

        public NcHauptfenster()
        {
            Name = "NcHauptfenster";
            Text = "GalmeVio";
            Size = new Size(1024, 768);
            StartPosition = FormStartPosition.CenterScreen;

            NcEnvironment.Design.Menueleiste.Control = (Control)NcEnvironment.Menueleiste;
            NcEnvironment.Design.Hauptmenue.Control = (Control)NcEnvironment.HauptMenue;
            Control lDesign = (Control)NcEnvironment.Design;
            lDesign.Dock = DockStyle.Fill;
            // Die Mitte bleibt hier leer (alle Seiten liegen im Reitermenü): sie klappt zu, das Reitermenü nimmt die Breite.
            ((SplitContainer)lDesign.Controls.Find("splitHauptmenueMitte", true)[0]).Panel2Collapsed = true;
            Controls.Add(lDesign);

            NcEnvironment.GUIForm = this;
        }

        /// <summary>
        /// Das Fenster schließt nur, wenn der Benutzer das Programm beendet (in der Cloud kann er abbrechen
        /// oder nur die Verbindung trennen).
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && !NcEnvironment.StartUpShutDown.ShutdownDurchBenutzer())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Menüeinträge für die Fenster, die sonst keinen Eintrag haben: Extras -> Einstellungen, Proxy;
        /// Hilfe -> Hilfe, Ticket, Lizenz, Info.
        /// </summary>
        internal void MenueEintraegeRegistrieren()
        {
            NiItem lExtras = MenueHolen("Extras", "Öffnen des Extras Menüs");
            UntermenueHinzufuegen(lExtras, "Einstellungen...", "Programmeinstellungen bearbeiten", EinstellungenClick);
            UntermenueHinzufuegen(lExtras, "Proxy...", "Proxy-Einstellungen bearbeiten", (s, e) => NcEnvironment.Proxy.ProxyEinstellungenAnzeigen());

            NiItem lHilfe = MenueHolen("Hilfe", "Hilfe und Informationen");
            UntermenueHinzufuegen(lHilfe, "Hilfe aufrufen", "Die Programmhilfe öffnen", (s, e) => NcEnvironment.Hilfe.HilfeAufrufen(HelpID));
            UntermenueHinzufuegen(lHilfe, "Ticket...", "Ein Ticket an den Support senden", (s, e) => NcEnvironment.Ticket.TicketsystemAnzeigen(this));
            UntermenueHinzufuegen(lHilfe, "Lizenz...", "Informationen zur Lizenz", (s, e) => NcEnvironment.LizenzInfo.ZeigeLizenzInfo(this));
            UntermenueHinzufuegen(lHilfe, "Info...", "Informationen zum System", (s, e) => NcEnvironment.SystemInfo.ZeigeSystemInfo(this));

            NcEnvironment.Menueleiste.Invalidate();
        }

        private static NiItem MenueHolen(string pName, string pBeschreibung)
        {
            NiItem lMenue = (NiItem)NcEnvironment.Menueleiste.GetItem(pName);
            if (lMenue == null)
            {
                lMenue = new NcItem().New(pName) as NiItem;
                lMenue.Beschreibung = pBeschreibung;
                lMenue.ExecuteLeaveEvent = false;
                NcEnvironment.Menueleiste.AddItem(lMenue);
            }
            return lMenue;
        }

        private static void UntermenueHinzufuegen(NiItem pMenue, string pName, string pBeschreibung, EventHandler pClick)
        {
            NiItem lEintrag = new NcItem().New(pName) as NiItem;
            lEintrag.Beschreibung = pBeschreibung;
            lEintrag.ExecuteLeaveEvent = false;
            lEintrag.Click += pClick;
            pMenue.SubItems.Add(lEintrag);
        }

        /// <summary>
        /// Zeigt die Einstellungsseiten (NcEnvironment.EinstellungenDesign) in einem Dialog; beim Schließen
        /// speichert die angezeigte Seite.
        /// </summary>
        private void EinstellungenClick(object sender, EventArgs e)
        {
            if (!mEinstellungenErzeugt)
            {
                NcProgrammEinstellungen.EinstellungenErzeugen();
                mEinstellungenErzeugt = true;
            }
            NcProgrammEinstellungen.EinstellungenLaden();

            Control lDesign = (Control)NcEnvironment.EinstellungenDesign;
            using (NcForm lDialog = new NcForm())
            {
                lDialog.Text = "Einstellungen";
                lDialog.Size = new Size(800, 600);
                lDialog.StartPosition = FormStartPosition.CenterParent;
                lDesign.Dock = DockStyle.Fill;
                // Die Seiten liegen in der Mitte; der leere Bereich des Hauptmenüs klappt zu.
                NcEnvironment.EinstellungenDesign.Hauptmenue.Visible = false;
                lDialog.Controls.Add(lDesign);
                lDialog.ShowDialog(this);
                ((NiDesignControl)NcEnvironment.EinstellungenDesign.Mitte.Properties).BeforeControlVerlassen();
                lDialog.Controls.Remove(lDesign);
            }
        }
    }
}
