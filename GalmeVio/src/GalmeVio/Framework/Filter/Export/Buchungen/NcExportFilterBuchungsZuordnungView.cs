/*
 * Shows two booking grids side by side, unassigned bookings on the left and assigned bookings on
 * the right, along with an optional filter panel. The buttons do no work themselves: they raise
 * delegate-backed events (fetch, assign, unassign, transfer) that a subscriber handles. The
 * subscriber then fills the model, and a subclass calls NichtZugeordneteBuchungenDataGridBefuellen
 * or ZugeordneteBuchungenDataGridBefuellen to reload the grids from it, on the UI thread if
 * needed. Whenever a grid's DataSource changes, its row count label and its select and deselect
 * buttons are refreshed. Subclasses must override Initialisierung and normally
 * FilterwerteAuslesen.
 */
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Filter.Export;
using System.Windows.Forms;
using System.Linq;

namespace GalmeVio.Framework.Filter.Export.Buchungen
{
    public partial class NcExportFilterBuchungsZuordnungView : NcExportFilterView
    {
        #region Delegaten

        /// <summary>
        /// Receives the filter values built by FilterwerteAuslesen, keyed and valued as strings.
        /// </summary>
        public delegate void NdBuchungenAbrufen(IDictionary<string, string> pFilterwerte);

        /// <summary>
        /// pParentControl is always this view when raised from btnBuchungZuordnen_Click.
        /// </summary>
        public delegate void NdBuchungenZuordnen(List<NiToBuchung> pBuchungenTos, Control pParentControl);

        public delegate void NdBuchungenZuordnungAufheben(List<NiToBuchung> pBuchungenTos);

        public delegate void NdBuchungenUebertragen(List<NiToBuchung> pBuchungenTos);

        #endregion Delegaten

        #region Felder

        /// <summary>
        /// Backing fields for the custom event accessors below; each is null while it has no
        /// subscriber, and every raise site checks for null first.
        /// </summary>
        private NdBuchungenAbrufen mdBuchungenAbrufen;
        private NdBuchungenZuordnen mdBuchungenZuordnen;
        private NdBuchungenZuordnungAufheben mdBuchungenZuordnungAufheben;
        private NdBuchungenUebertragen mdBuchungenUebertragen;

        #endregion Felder

        #region Eigenschaften

        /// <summary>
        /// Starts as true, matching the designer layout in which the filter panel is shown.
        /// </summary>
        private bool mFilterPanelAktiv = true;

        [System.ComponentModel.Category("GalmeVio")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Legt fest ob das Filterpanel sichtbar sein soll oder nicht.")]
        public bool FilterPanelAktiv
        {
            get { return mFilterPanelAktiv; }
            set
            {
                mFilterPanelAktiv = value;
                // Only this setter writes mFilterPanelAktiv. The toggle button changes
                // pnlFilter.Visible directly, so the getter returns the configured setting, not
                // the panel's current visibility.
                pnlFilter.Visible = mFilterPanelAktiv;
                btnNichtZugeordneteBuchungenFilter.Visible = mFilterPanelAktiv;
            }
        }

        #endregion Eigenschaften

        #region Ereignisse

        /// <summary>
        /// Event für "Buchungen abrufen".
        /// </summary>
        public event NdBuchungenAbrufen BuchungenAbrufenEvent
        {
            add { mdBuchungenAbrufen += value; }
            remove { mdBuchungenAbrufen -= value; }
        }

        /// <summary>
        /// Event für "Buchungen zuordnen". Ins DatagridView eingetragene Buchungen sollen den Bestellungen zugeordnet werden.
        /// </summary>
        public event NdBuchungenZuordnen BuchungenZuordnenEvent
        {
            add { mdBuchungenZuordnen += value; }
            remove { mdBuchungenZuordnen -= value; }
        }

        /// <summary>
        /// Event für "Buchungen Zuordnung aufheben".
        /// </summary>
        public event NdBuchungenZuordnungAufheben BuchungenZuordnungAufhebenEvent
        {
            add { mdBuchungenZuordnungAufheben += value; }
            remove { mdBuchungenZuordnungAufheben -= value; }
        }

        /// <summary>
        /// Event für "Buchungen übertragen".
        /// </summary>
        public event NdBuchungenUebertragen BuchungenUebertragenEvent
        {
            add { mdBuchungenUebertragen += value; }
            remove { mdBuchungenUebertragen -= value; }
        }

        #endregion Ereignisse

        #region Konstruktoren

        /// <summary>
        /// Default-Konstruktor.
        /// </summary>
        public NcExportFilterBuchungsZuordnungView()
        {
            // The parameterless constructor skips Initialisierung, so it does not throw; it serves
            // the designer.
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public NcExportFilterBuchungsZuordnungView(NcExportFilterModel pModel)
            : base(pModel)
        {
            InitializeComponent();

            // Runs after InitializeComponent so that an override can use the controls. The base
            // implementation throws, so any class using this constructor must override it.
            Initialisierung();

            btnBuchungZuordnen.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnBuchungZuordnen.Image = Resources.Buch_z_16x16;
            btnZuordnungAufheben.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnZuordnungAufheben.Image = Resources.Z_auf_16x16;

            // Grafiken laden
            btnNichtZugeordneteBuchungenFilter.BackgroundImageLayout = ImageLayout.Stretch;
            // The initial "hide filter" image matches the visible panel;
            // btnFilterlAusblenden_Click swaps it on each toggle.
            btnNichtZugeordneteBuchungenFilter.BackgroundImage = Resources.F_aus_24x24;
            btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.BackgroundImage = Resources.Keine_Balken_22x22;
            btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.BackgroundImageLayout = ImageLayout.Stretch;
            btnNichtZugeordneteBuchungenDatensaetzeSelektieren.BackgroundImage = Resources.Alle_Balken_22x22;
            btnNichtZugeordneteBuchungenDatensaetzeSelektieren.BackgroundImageLayout = ImageLayout.Stretch;
            btnZugeordneteBuchungenDatensaetzeDeSelektieren.BackgroundImage = Resources.Keine_Balken_22x22;
            btnZugeordneteBuchungenDatensaetzeDeSelektieren.BackgroundImageLayout = ImageLayout.Stretch;
            btnZugeordneteBuchungenDatensaetzeSelektieren.BackgroundImage = Resources.Alle_Balken_22x22;
            btnZugeordneteBuchungenDatensaetzeSelektieren.BackgroundImageLayout = ImageLayout.Stretch;

            // Called directly with null arguments, which the handlers ignore, so the count labels
            // and select buttons reflect the empty grids before any data is set.
            dgvNichtZugeordneteBuchungen_DataSourceChanged(null, null);
            dgvZugeordneteBuchungen_DataSourceChanged(null, null);
        }

        #endregion Konstruktoren

        #region Event-Methoden

        /// <summary>
        /// Blendet den Filter ein, wenn er ausgeblendet ist und umgekehrt.
        /// </summary>
        private void btnFilterlAusblenden_Click(object sender, System.EventArgs e)
        {
            // Toggles the panel and sets the button image to the action the next click will
            // perform.
            if (pnlFilter.Visible)
            {
                pnlFilter.Visible = false;
                btnNichtZugeordneteBuchungenFilter.BackgroundImage = Resources.F_ein_24x24;
            }
            else
            {
                pnlFilter.Visible = true;
                btnNichtZugeordneteBuchungenFilter.BackgroundImage = Resources.F_aus_24x24;
            }
        }

        private void dgvNichtZugeordneteBuchungen_DataSourceChanged(object sender, System.EventArgs e)
        {
            // Shows the grid's current row count, e.g. "0" right after a source is cleared.
            lbNichtZugeordneteBuchungenDatensatzAnzahl.Text = dgvNichtZugeordneteBuchungen.RowCount.ToString();

            // The select buttons are enabled only if a source exists and has at least one row; a
            // source with zero rows disables them.
            if (dgvNichtZugeordneteBuchungen.DataSource != null && dgvNichtZugeordneteBuchungen.RowCount > 0)
            {
                btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.Enabled = true;
                btnNichtZugeordneteBuchungenDatensaetzeSelektieren.Enabled = true;
            }
            else
            {
                btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren.Enabled = false;
                btnNichtZugeordneteBuchungenDatensaetzeSelektieren.Enabled = false;
            }
        }

        private void dgvZugeordneteBuchungen_DataSourceChanged(object sender, System.EventArgs e)
        {
            lbZugeordneteBuchungenDatensatzAnzahl.Text = dgvZugeordneteBuchungen.RowCount.ToString();

            // Same rule as for the unassigned grid, applied to the assigned grid and its own label
            // and buttons.
            if (dgvZugeordneteBuchungen.DataSource != null && dgvZugeordneteBuchungen.RowCount > 0)
            {
                btnZugeordneteBuchungenDatensaetzeDeSelektieren.Enabled = true;
                btnZugeordneteBuchungenDatensaetzeSelektieren.Enabled = true;
            }
            else
            {
                btnZugeordneteBuchungenDatensaetzeDeSelektieren.Enabled = false;
                btnZugeordneteBuchungenDatensaetzeSelektieren.Enabled = false;
            }
        }

        private void btnNichtZugeordneteBuchungenDatensaetzeDeSelektieren_Click(object sender, System.EventArgs e)
        {
            dgvNichtZugeordneteBuchungen.AlleReihenDeSelektieren();
        }

        private void btnNichtZugeordneteBuchungenDatensaetzeSelektieren_Click(object sender, System.EventArgs e)
        {
            dgvNichtZugeordneteBuchungen.AlleReihenSelektieren();
        }

        private void btnZugeordneteBuchungenDatensaetzeDeSelektieren_Click(object sender, System.EventArgs e)
        {
            dgvZugeordneteBuchungen.AlleReihenDeSelektieren();
        }

        private void btnZugeordneteBuchungenDatensaetzeSelektieren_Click(object sender, System.EventArgs e)
        {
            dgvZugeordneteBuchungen.AlleReihenSelektieren();
        }

        private void pnlButtonleiste_Resize(object sender, System.EventArgs e)
        {
            // Pins the button bar to a height of 34 on every resize, so docking or layout cannot
            // stretch it.
            pnlZugeordneteBuchungenButtonleiste.Height = 34;
        }

        private void btnBuchungenAbrufen_Click(object sender, System.EventArgs e)
        {
            BuchungenAbrufen();
        }

        private void btnBuchungenUebertragen_Click(object sender, System.EventArgs e)
        {
            BuchungenUebertragen();
        }

        private void btnBuchungZuordnen_Click(object sender, System.EventArgs e)
        {
            // Takes the bookings from the unassigned grid's data source.
            List<NiToBuchung> lNichtZugeordneteBuchungen = dgvNichtZugeordneteBuchungen.GetTOsFromDataSource<NiToBuchung>();
            // Raises the event only if it has a subscriber and the list is non-null and non-empty;
            // otherwise the click does nothing.
            if (mdBuchungenZuordnen != null && lNichtZugeordneteBuchungen != null && lNichtZugeordneteBuchungen.Count > 0)
            {
                mdBuchungenZuordnen(lNichtZugeordneteBuchungen, this);
            }
        }

        private void btnZuordnungAufheben_Click(object sender, System.EventArgs e)
        {
            // Takes the bookings from the assigned grid's data source.
            List<NiToBuchung> lZugeordneteBuchungen = dgvZugeordneteBuchungen.GetTOsFromDataSource<NiToBuchung>();
            // Same guards as the assign action: a subscriber is required and the list must be
            // non-null and non-empty.
            if (mdBuchungenZuordnungAufheben != null && lZugeordneteBuchungen != null && lZugeordneteBuchungen.Count > 0)
            {
                mdBuchungenZuordnungAufheben(lZugeordneteBuchungen);
            }
        }

        #endregion Event-Methoden

        #region Methoden

        protected virtual void Initialisierung()
        {
            // Works as a required override: reaching the base version always throws.
            throw new NexException("Die Initialisierung-Methode der View muss überschrieben werden!");
        }

        /// <summary>
        /// Löst das Ereignis "Buchungen abrufen" aus.
        /// </summary>
        protected void BuchungenAbrufen()
        {
            // Both grids are cleared before the event is raised. This fires DataSourceChanged,
            // which resets the labels to 0 and disables the select buttons, even when there is no
            // subscriber.
            dgvNichtZugeordneteBuchungen.DataSource = null;
            dgvZugeordneteBuchungen.DataSource = null;

            // With no subscriber the view is left cleared and no status is shown.
            if (mdBuchungenAbrufen == null)
                return;

            // A subclass supplies the actual values; the base version returns an empty dictionary.
            IDictionary<string, string> lFilterwerte = FilterwerteAuslesen();
            mdBuchungenAbrufen(lFilterwerte);

            // Starts the status display only after the subscriber returns, the same as in
            // BuchungenUebertragen.
            StatusAnzeigenStarten(Texte.ID_59, Texte.ID_60);
        }

        /// <summary>
        /// Liest die eingegeben Filterwerte aus und gibt diese als Dictionary zurück. In den abgeleiteten Filter-Views
        /// muss diese Methode überschrieben werden.
        /// </summary>
        /// <returns>Dictionary mit den Filterwerten als String.</returns>
        protected virtual IDictionary<string, string> FilterwerteAuslesen()
        {
            // Returns an empty dictionary rather than null, so subscribers always receive a map.
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Löst das Ereignis "Buchungen übertragen" aus.
        /// </summary>
        protected void BuchungenUebertragen()
        {
            // Unlike assign and unassign, this checks only that a source and a subscriber exist,
            // not the row count.
            if (dgvZugeordneteBuchungen.DataSource == null || mdBuchungenUebertragen == null)
                return;

            // Reads the rows as NcToBuchung and copies them into a List<NiToBuchung>, the type the
            // delegate expects; this compiles because NcToBuchung is usable as NiToBuchung.
            var lZugeordneteBuchungen = dgvZugeordneteBuchungen.GetTOsFromDataSource<NcToBuchung>();
            var lZugeordneteBuchungenAlsListe = new List<NiToBuchung>(lZugeordneteBuchungen.ToArray());

            mdBuchungenUebertragen(lZugeordneteBuchungenAlsListe);

            StatusAnzeigenStarten(Texte.ID_59, Texte.ID_60);
        }

        protected void NichtZugeordneteBuchungenDataGridBefuellen()
        {
            // The subscriber may reload the grids from a background thread. Invoke then runs the
            // update synchronously on the UI thread, because controls may only be touched there.
            if (InvokeRequired)
            {
                Invoke((System.EventHandler) delegate
                {
                    // Expects the model to be an NcExportFilterBuchungenModel; the list read here
                    // is the model's unassigned bookings.
                    BuchungGridSourceSetzen((Model as NcExportFilterBuchungenModel).NichtZugeordneteBuchungen,
                                            dgvNichtZugeordneteBuchungen);
                });
            } else
            {
                BuchungGridSourceSetzen((Model as NcExportFilterBuchungenModel).NichtZugeordneteBuchungen,
                                        dgvNichtZugeordneteBuchungen);
            }
        }

        /// <summary>
        /// Counterpart of NichtZugeordneteBuchungenDataGridBefuellen for the assigned grid, with
        /// the same thread marshalling.
        /// </summary>
        protected void ZugeordneteBuchungenDataGridBefuellen()
        {
            if (InvokeRequired)
            {
                Invoke((System.EventHandler) delegate
                                                 {
                                                     BuchungGridSourceSetzen(
                                                         (Model as NcExportFilterBuchungenModel).ZugeordneteBuchungen,
                                                         dgvZugeordneteBuchungen);
                                                 });
            } else
            {
                // Reads the model's assigned bookings for the right-hand grid.
                BuchungGridSourceSetzen((Model as NcExportFilterBuchungenModel).ZugeordneteBuchungen,
                                        dgvZugeordneteBuchungen);
            }
        }

        private void BuchungGridSourceSetzen(IList<NiToBuchung> pBuchungenTos, NcDataGridView pDatagrid)
        {
            // Clearing the source first fires DataSourceChanged, so the labels and buttons are
            // reset even if setting the new source fails.
            pDatagrid.DataSource = null;
            try
            {
                pDatagrid.SuspendLayout();
                // The list is passed as an array. Any exception here is caught and discarded by
                // the empty catch, leaving the grid without data.
                pDatagrid.SetTOsAsDataSource(pBuchungenTos.ToArray());
                pDatagrid.ResumeLayout();
            }
            catch
            {
            }
        }

        #endregion Methoden
    }
}
