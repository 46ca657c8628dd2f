/*
 * Overlay panel shown centred over a given parent control while a long operation runs, with a
 * title, a status line, a marquee progress bar and a cancel button. The setters, Anzeigen and
 * Schliessen all go through ImGUIThread, which calls the parent's Invoke when called from another
 * thread, so a worker thread can drive the display directly. Anzeigen adds the panel to the parent
 * the first time and later only re-centres and shows it. Clicking cancel disables the button,
 * shows a cancelling message and raises VorgangAbbrechenEvent, leaving the closing to whoever runs
 * the operation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Anzeige über der Oberfläche während länger laufender Vorgänge: Titel, Statustext,
    /// laufender Fortschrittsbalken und ein Abbrechen-Knopf, der VorgangAbbrechenEvent auslöst.
    /// Alle Aufrufe dürfen aus anderen Threads kommen.
    /// </summary>
    public class NcStatusAnzeige : NcPanel, NiStatusAnzeige
    {
        /// <summary>
        /// Used both as the host the panel is added to and as the control whose thread all changes
        /// are moved to; set once in the constructor.
        /// </summary>
        private readonly Control mParent;
        private readonly NcLabel lblTitel = new NcLabel();
        private readonly NcLabel lblStatus = new NcLabel();
        private readonly ProgressBar pbFortschritt = new ProgressBar();
        private readonly NcButton btnAbbrechen = new NcButton();

        public event NdVorgangAbbrechen VorgangAbbrechenEvent;

        /// <param name="pParent">Das Steuerelement, über dem die Anzeige erscheint.</param>
        public NcStatusAnzeige(Control pParent)
        {
            mParent = pParent;
            // Hidden and not yet part of any parent until Anzeigen runs.
            Visible = false;
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = SystemColors.Window;
            Size = new Size(360, 120);

            lblTitel.Font = new Font(Font, FontStyle.Bold);
            lblTitel.SetBounds(10, 10, 340, 18);
            lblStatus.SetBounds(10, 32, 340, 18);
            pbFortschritt.SetBounds(10, 56, 340, 18);
            // Marquee only animates and shows no percentage, so nothing here sets a progress
            // value.
            pbFortschritt.Style = ProgressBarStyle.Marquee;
            btnAbbrechen.SetBounds(260, 84, 90, 26);
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Click += btnAbbrechenClickEventHandler;

            Controls.AddRange(new Control[] { lblTitel, lblStatus, pbFortschritt, btnAbbrechen });
        }

        public string TitelText
        {
            get { return lblTitel.Text; }
            set { ImGUIThread(() => lblTitel.Text = value); }
        }

        public string StatusText
        {
            get { return lblStatus.Text; }
            set { ImGUIThread(() => lblStatus.Text = value); }
        }

        public void Anzeigen(string pTitelText, string pStatusText)
        {
            ImGUIThread(() =>
            {
                lblTitel.Text = pTitelText;
                lblStatus.Text = pStatusText;
                // Re-enabled on each display, because a previous cancel left the button disabled.
                btnAbbrechen.Enabled = true;
                // Adds the panel on the first display only; later calls reuse the existing
                // placement.
                if (Parent != mParent)
                {
                    mParent.Controls.Add(this);
                }
                // Example: a parent client area of 800x600 and the 360x120 panel give (220, 240);
                // a parent smaller than the panel gets 0 on that axis, so the top-left corner
                // stays visible.
                Location = new Point(Math.Max(0, (mParent.ClientSize.Width - Width) / 2), Math.Max(0, (mParent.ClientSize.Height - Height) / 2));
                Visible = true;
                // Puts the overlay above siblings added after it.
                BringToFront();
            });
        }

        public void Schliessen()
        {
            ImGUIThread(() => Visible = false);
        }

        private void btnAbbrechenClickEventHandler(object sender, EventArgs e)
        {
            // Nur einmal abbrechen; die Anzeige bleibt, bis der Vorgang sie schließt.
            btnAbbrechen.Enabled = false;
            // Runs on the UI thread as a click handler, so the label is set directly.
            lblStatus.Text = "Vorgang wird abgebrochen...";
            if (VorgangAbbrechenEvent != null)
            {
                VorgangAbbrechenEvent();
            }
        }

        private void ImGUIThread(Action pAktion)
        {
            // Invoke is synchronous: the calling thread waits until the UI thread has applied the
            // change. Before the parent's handle exists, the action runs on the caller's thread.
            if (mParent.IsHandleCreated && mParent.InvokeRequired)
            {
                mParent.Invoke(pAktion);
            }
            else
            {
                pAktion();
            }
        }
    }
}
