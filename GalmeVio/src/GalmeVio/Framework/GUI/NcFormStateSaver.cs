/*
 * Restores a form's position, size and window state when the form loads, and writes them back when
 * it closes. The values go into an NcPropFormStateSaver created from the form's full type name, so
 * all instances of one form class share one set of values. Assigning FormToSave hooks the Load and
 * FormClosing handlers. Each handler does nothing unless Aktiv holds, and the three Save flags
 * choose which values are read and written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI
{
    /// <summary>
    /// Speichert Lage, Größe und Fensterzustand eines Formulars beim Schließen
    /// (NcPropFormStateSaver, je Formulartyp) und stellt sie beim Laden wieder her.
    /// </summary>
    public class NcFormStateSaver : Component
    {
        private Form mFormToSave;

        public NcFormStateSaver() { }

        public NcFormStateSaver(IContainer container)
        {
            // Adding the component to the container lets the container dispose it along with the
            // form's other components.
            container.Add(this);
        }

        [Category("GalmeVio"), DefaultValue(true)]
        public bool SaveLocation { get; set; } = true;

        [Category("GalmeVio"), DefaultValue(true)]
        public bool SaveSize { get; set; } = true;

        [Category("GalmeVio"), DefaultValue(true)]
        public bool SaveWindowState { get; set; } = true;

        /// <summary>
        /// Das Formular, dessen Zustand gespeichert wird.
        /// </summary>
        [Category("GalmeVio")]
        public Form FormToSave
        {
            get { return mFormToSave; }
            set
            {
                // The old form is unhooked first, so a reassigned component never reacts to two
                // forms; assigning null just detaches.
                if (mFormToSave != null)
                {
                    mFormToSave.Load -= FormLoadEventHandler;
                    mFormToSave.FormClosing -= FormClosingEventHandler;
                }
                mFormToSave = value;
                if (mFormToSave != null)
                {
                    mFormToSave.Load += FormLoadEventHandler;
                    mFormToSave.FormClosing += FormClosingEventHandler;
                }
            }
        }

        private bool Aktiv
        {
            // Also false in the designer, so opening and closing a form at design time touches no
            // stored values.
            get { return mFormToSave != null && (SaveLocation || SaveSize || SaveWindowState) && !DesignMode; }
        }

        private NcPropFormStateSaver Einstellungen()
        {
            return new NcPropFormStateSaver(mFormToSave.GetType().FullName);
        }

        private void FormLoadEventHandler(object sender, EventArgs e)
        {
            if (!Aktiv) { return; }

            NcPropFormStateSaver vEinstellungen = Einstellungen();
            if (SaveLocation)
            {
                // Without Manual, the form's start position would override the restored Location.
                mFormToSave.StartPosition = FormStartPosition.Manual;
                mFormToSave.Location = new Point(vEinstellungen.FormXPosition, vEinstellungen.FormYPosition);
            }
            if (SaveSize)
            {
                mFormToSave.Size = new Size(vEinstellungen.FormBreite, vEinstellungen.FormHoehe);
            }
            // Ein minimiert geschlossenes Formular öffnet normal.
            if (SaveWindowState && vEinstellungen.FormWindowState != FormWindowState.Minimized)
            {
                mFormToSave.WindowState = vEinstellungen.FormWindowState;
            }
        }

        private void FormClosingEventHandler(object sender, FormClosingEventArgs e)
        {
            if (!Aktiv) { return; }

            NcPropFormStateSaver vEinstellungen = Einstellungen();
            // A form closed while minimized stores Minimized here; FormLoadEventHandler then skips
            // it and leaves the form's own window state.
            if (SaveWindowState)
            {
                vEinstellungen.FormWindowState = mFormToSave.WindowState;
            }
            // Lage und Größe des normalen Fensters, auch wenn es maximiert ist.
            Rectangle vGrenzen = mFormToSave.WindowState == FormWindowState.Normal ? mFormToSave.Bounds : mFormToSave.RestoreBounds;
            // Example: a form maximized on a 1920x1080 screen with restored bounds 100,50,800x600
            // stores X 100, Y 50, width 800 and height 600, not the maximized size.
            if (SaveLocation)
            {
                vEinstellungen.FormXPosition = vGrenzen.X;
                vEinstellungen.FormYPosition = vGrenzen.Y;
            }
            if (SaveSize)
            {
                vEinstellungen.FormBreite = vGrenzen.Width;
                vEinstellungen.FormHoehe = vGrenzen.Height;
            }
        }
    }
}
