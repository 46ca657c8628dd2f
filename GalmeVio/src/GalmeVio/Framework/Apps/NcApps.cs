/*
 * Windows Forms user control that hosts the WPF NcWidgetContainer for the "Apps" module through an
 * ElementHost and registers itself with the main menu. The constructor attaches the container
 * first. Unless DesignMode is true, it then registers with the main menu and fills its parent. Any
 * exception is logged instead of rethrown, so a failure leaves the control in place but
 * incomplete.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Apps
{
    public partial class NcApps : UserControl
    {
        #region Konstruktor
        /// <summary>
        /// Konstruktor. Erstellt den Widget-Container und bindet ihn ein.
        /// </summary>
        public NcApps()
        {
            InitializeComponent();

            try
            {
                var tmpWidgetContainer = new NcWidgetContainer(this);
                tmpWidgetContainer.Modul = "Apps";
                // The container is attached before the DesignMode check, so it is part of the
                // control in both cases.
                elementHost.Child = tmpWidgetContainer;

                if (DesignMode) return;

                RegistriereFilterMenueEintraege();
                Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                // Passing the error to the log instead of throwing keeps a failure here from
                // aborting the creation of the control.
                NcEnvironment.Log.Error(ex, false, "Fehler beim Erstellen der Apps: {0}", ex.Message);
            }
        }
        #endregion Konstruktor

        #region Public Methoden
        /// <summary>
        /// Zeigt die App-Seite im Hauptmenü an
        /// </summary>
        public void Anzeigen()
        {
            NcEnvironment.HauptMenue.SelectAppSeite();
        }
        #endregion Public Methoden

        #region Private Methoden
        /// <summary>
        /// Meldet die App-Seite beim Hauptmenü an
        /// </summary>
        private void RegistriereFilterMenueEintraege()
        {
            NcEnvironment.HauptMenue.SetAppSeite(this);
        }
        #endregion Private Methoden
    }
}
