/*
 * Customer export filter view. The query button clears the grid, raises KundenAbrufenEvent with a
 * filter dictionary and opens a status display. SetGridSource is subscribed to the model's
 * KundenAbgerufenEvent; it moves onto the UI thread when needed, fills the grid with one record
 * per customer and closes the status display. The transfer button reads the customer objects back
 * out of the grid's data source and raises KundenUebertragenEvent. Initialisierung and
 * EventsRegistrieren cast Model to NcExportFilterKundenModel, so they need a model of that type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Kunden;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView;

namespace GalmeVio.Filter.Kunden.Export
{
    public partial class NcExportFilterKundenView : NcExportFilterDatenAuswahlView
    {
        // Delegates

        public delegate void KundenAbrufenDelegate(Dictionary<String, String> pFilterwerte);
        public delegate void KundenUebertragenDelegate(List<NiToKunde> pKunde);


        // Events

        public event KundenAbrufenDelegate KundenAbrufenEvent;
        public event KundenUebertragenDelegate KundenUebertragenEvent;


        // Ereignisverarbeitung

        private void buttonKundenAbfragen_Click(Object sender, EventArgs e)
        {
            // While the grid source is null, a click on the transfer button stops at its null
            // check.
            dgvDaten.DataSource = null;
            // The dictionary is handed over empty, because no filter values are collected here.
            var filterwerte = new Dictionary<String, String>();
            KundenAbrufen(filterwerte);
        }

        private void buttonKundenUebertragen_Click(Object sender, EventArgs e)
        {
            if (dgvDaten.DataSource == null)
            {
                return;
            }

            // Takes the main transfer objects of type NcToKunde from the grid source and copies
            // them into a list of the interface type that the event signature expects.
            var sagKunden = dgvDaten.GetHauptTOsFromDataSource<NcToKunde>();
            var liKunden = new List<NiToKunde>(sagKunden.ToArray());

            KundenUebertragenEvent(liKunden);
            StatusAnzeigenStarten("Kunden übertragen", "Kunden werden übertragen...");
        }

        internal void SetGridSource(List<NiToKunde> pKunde)
        {
            if (InvokeRequired)
            {
                // Invoke blocks until the grid is filled on the UI thread. The status display is
                // closed afterwards on the calling thread.
                Invoke(
                    new MethodInvoker(
                        () =>
                        {
                            DataGridBefuellen(pKunde);
                        }));
            }
            else
            {
                DataGridBefuellen(pKunde);
            }

            NcEnvironment.Design.StatusAnzeige.Schliessen();
        }


        // Initialisierung

        public NcExportFilterKundenView(NcExportFilterKundenModel pModel)
            : base(pModel)
        {
            // Binds the grid to the model's Vorgang, with "Kunden" as its instance key.
            dgvDaten.Vorgang = pModel.Vorgang;
            dgvDaten.VorgangInstanz = "Kunden";
        }

        public NcExportFilterKundenView()
        {
            // This constructor runs InitializeComponent itself. Initialisierung calls it too.
            InitializeComponent();
        }

        protected override void Initialisierung()
        {
            InitializeComponent();

            Dock = DockStyle.Fill;

            dgvDaten.AllowUserToAddRows = false;
            dgvDaten.AllowUserToDeleteRows = false;
            dgvDaten.AutoSize = false;
            dgvDaten.DatensatzAuswahl = true;

            EventsRegistrieren();

            // Loads the model's TkProp into the selector. If Model is not an
            // NcExportFilterKundenModel, the cast yields null and this throws.
            TKSelektor.TKPropLaden(
                (Model as NcExportFilterKundenModel).TkProp);
        }

        private void EventsRegistrieren()
        {
            (Model as NcExportFilterKundenModel).KundenAbgerufenEvent +=
                SetGridSource;
        }

        /// <summary>
        /// Virtual, so derived views can change how the query is raised.
        /// </summary>
        protected virtual void KundenAbrufen(Dictionary<String, String> pFilterwerte)
        {
            KundenAbrufenEvent(pFilterwerte);
            StatusAnzeigenStarten("Kunden abrufen", "Kunden werden abgerufen...");
        }

        private void DataGridBefuellen(List<NiToKunde> pKundeTos)
        {
            try
            {
                dgvDaten.SuspendLayout();

                var datensaetze = new List<NcDatensatz>();
                // Each customer becomes one NcDatensatz that wraps it and also lists it in its
                // TOListe.
                foreach (var to in pKundeTos)
                {
                    var ds = new NcDatensatz(to);
                    ds.TOListe.Add(to);

                    datensaetze.Add(ds);
                }

                dgvDaten.DatensaetzeHinzufuegen(datensaetze);

                dgvDaten.ResumeLayout();
            }
            catch (Exception ex)
            {
                // A failure while filling the grid is logged with the Vorgang and the filter's
                // Automatisiert flag, and is not rethrown.
                NcEnvironment.Log.Error(
                    Model.Vorgang,
                    ex, Model.ExportFilter.Automatisiert,
                    "Fehler beim Anzeigen der Kunden: {0}", ex.Message);
            }
        }
    }
}
