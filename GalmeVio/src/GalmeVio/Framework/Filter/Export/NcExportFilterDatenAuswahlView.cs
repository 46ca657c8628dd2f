using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView;

namespace GalmeVio.Framework.Filter.Export
{
    public partial class NcExportFilterDatenAuswahlView : NcExportFilterView
    {
        private bool mFilterPanelAktiv = true;
        private bool mSubDatenGrid = true;
        private bool mDatenPanelAktiv = true;
        private bool mDatenAuswahlPanelAktiv = true;

        /// <summary>
        /// Legt fest ob das Filterpanel sichtbar sein soll oder nicht.
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt fest ob das Filterpanel sichtbar sein soll oder nicht.")]
        public bool FilterPanelAktiv
        {
            get { return mFilterPanelAktiv; }
            set
            {
                mFilterPanelAktiv = value;
                // Hiding the filter also hides its toggle button, so the user cannot bring the
                // panel back from the icon bar.
                pnlFilter.Visible = mFilterPanelAktiv;
                btnFilter.Visible = mFilterPanelAktiv;
            }
        }

        /// <summary>
        /// Legt fest ob das SubDatenGrid sichtbar sein soll oder nicht.
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt fest ob das SubDatenGrid sichtbar sein soll oder nicht.")]
        public bool SubDatenGridAktiv
        {
            get { return mSubDatenGrid; }
            // The setter ignores its value, so this property always stays true.
            set { mSubDatenGrid = true; }
        }

        /// <summary>
        /// Legt fest ob das Datenauswahlpanel sichtbar sein soll oder nicht.
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt fest ob das Datenauswahlpanel sichtbar sein soll oder nicht.")]
        public bool DatenAuswahlPanelAktiv
        {
            get { return mDatenAuswahlPanelAktiv; }
            set
            {
                mDatenAuswahlPanelAktiv = value;
                pnlTransferDatenAuswahl.Visible = mDatenAuswahlPanelAktiv;
                pnlTransferDatenAuswahlIconbar.Visible = mDatenAuswahlPanelAktiv;
            }
        }

        public NcExportFilterDatenAuswahlView()
        {
            InitializeComponent();
        }

        public NcExportFilterDatenAuswahlView(NcExportFilterModel pModel)
            : base(pModel)
        {
            InitializeComponent();
            Initialisierung();
            btnTransferDatenAuswahl.BackgroundImageLayout = ImageLayout.Stretch;
            // The transfer selection panel starts visible, so the button starts with the F_ein
            // icon. The filter button uses the opposite pairing for the same state, as in the two
            // click handlers.
            btnTransferDatenAuswahl.BackgroundImage = Properties.Resources.F_ein_24x24;
            btnFilter.BackgroundImageLayout = ImageLayout.Stretch;
            btnFilter.BackgroundImage = Properties.Resources.F_aus_24x24;
            btnDatensaetzeDeSelektieren.BackgroundImage = Properties.Resources.Keine_Balken_22x22;
            btnDatensaetzeDeSelektieren.BackgroundImageLayout = ImageLayout.Stretch;
            btnDatensaetzeSelektieren.BackgroundImage = Properties.Resources.Alle_Balken_22x22;
            btnDatensaetzeSelektieren.BackgroundImageLayout = ImageLayout.Stretch;
            btnKonfiguration.BackgroundImage = Properties.Resources.Konf_24x24;
            btnKonfiguration.BackgroundImageLayout = ImageLayout.Stretch;
            // Runs the handler once by hand, because DataSourceChanged only fires on a later
            // change. Without this, the count label and the select buttons would keep their
            // designer state until the first data source is assigned.
            dgvDaten_DataSourceChanged(null, null);
            TKSelektor.TKPropGeandertEvent += TKSelektorTKPropGeandertEventHandler;
            // Applies the current state right away, because the event only reports later changes.
            // If no TK property exists at construction, the selection panel is hidden from the
            // start.
            TKSelektorTKPropGeandertEventHandler(TKSelektor.TKPropVorhanden);
        }

        private void btnTransferdatenAuswahlAusblenden_Click(object sender, System.EventArgs e)
        {
            // The toggle reads the panel's actual visibility, not mDatenAuswahlPanelAktiv, so
            // clicking here does not update that flag. The icon bar stays visible whichever way
            // the panel is switched.
            if (pnlTransferDatenAuswahl.Visible)
            {
                pnlTransferDatenAuswahl.Visible = false;
                btnTransferDatenAuswahl.BackgroundImage = Properties.Resources.F_aus_24x24;
            }
            else
            {
                pnlTransferDatenAuswahl.Visible = true;
                btnTransferDatenAuswahl.BackgroundImage = Properties.Resources.F_ein_24x24;
            }
        }

        private void btnFilterlAusblenden_Click(object sender, System.EventArgs e)
        {
            // Like the selection toggle, this does not update mFilterPanelAktiv. FilterPanelAktiv
            // can therefore report true while the panel is hidden.
            if (pnlFilter.Visible)
            {
                pnlFilter.Visible = false;
                btnFilter.BackgroundImage = Properties.Resources.F_ein_24x24;
            }
            else
            {
                pnlFilter.Visible = true;
                btnFilter.BackgroundImage = Properties.Resources.F_aus_24x24;
            }
        }

        private void dgvDaten_DataSourceChanged(object sender, System.EventArgs e)
        {
            lbDatensatzAnzahl.Text = dgvDaten.RowCount.ToString();
            // Visibility follows the grid's DatensatzAuswahl flag, which the designer sets to
            // false. The buttons therefore stay hidden unless a subclass or caller enables record
            // selection.
            btnDatensaetzeDeSelektieren.Visible = dgvDaten.DatensatzAuswahl;
            btnDatensaetzeSelektieren.Visible = dgvDaten.DatensatzAuswahl;

            // The buttons stay disabled when there is no source or the grid has zero rows, so
            // select-all and deselect-all never run on an empty grid.
            if (dgvDaten.DataSource == null || dgvDaten.RowCount <= 0)
            {
                btnDatensaetzeDeSelektieren.Enabled = false;
                btnDatensaetzeSelektieren.Enabled = false;
            }
            else
            {
                btnDatensaetzeDeSelektieren.Enabled = true;
                btnDatensaetzeSelektieren.Enabled = true;
            }
        }

        private void btnDatensaetzeDeSelektieren_Click(object sender, System.EventArgs e)
        {
            dgvDaten.AlleReihenDeSelektieren();
        }

        private void btnDatensaetzeSelektieren_Click(object sender, System.EventArgs e)
        {
            dgvDaten.AlleReihenSelektieren();
        }



        private void pnlButtonleiste_Resize(object sender, System.EventArgs e)
        {
            // Pins the button bar to 34 pixels on every resize, so docking or scaling cannot
            // change its height. Setting Height raises Resize again, but the value is already 34
            // at that point.
            pnlButtonleite.Height = 34;
        }

        private void TKSelektorTKPropGeandertEventHandler(bool pTKPropVorhanden)
        {
            // This only ever hides the panel and never shows it again. A later true from the
            // selector leaves DatenAuswahlPanelAktiv false until something sets it explicitly.
            if (!pTKPropVorhanden)
                DatenAuswahlPanelAktiv = false;
        }

        private void btnKonfiguration_Click(object sender, System.EventArgs e)
        {
            dgvDaten.KonfigurationAnzeigen();
        }

        /// <summary>
        /// Layout, Ordering, Shapes oder Sonstiges bei der Initialisierung durchführen.
        /// </summary>
        protected virtual void Initialisierung()
        {
            // Any subclass built through the model constructor must override this without calling
            // base, because the base version always throws. The parameterless constructor skips
            // it, so the designer can still create the view.
            throw new NexException("Die Initialisierung-Methode der View muss überschrieben werden!");
        }

        private void lbxDetailElemente_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, for example after Items.Clear().
            // The guard keeps that case from reaching DetailElementSelektiert.
            if (lbxDetailElemente.SelectedIndex >= 0)
            {
                DetailElementSelektiert(lbxDetailElemente.Items[lbxDetailElemente.SelectedIndex]);
            }
        }

        /// <summary>
        /// Fügt im Detailelementbereich ein neues Element mit der entsprechenden Bezeichnung hinzu.
        /// </summary>
        /// <param name="pDetailElement"></param>
        protected void DetailElementHinzufuegen(object pDetailElement)
        {
            lbxDetailElemente.Items.Add(pDetailElement);
            // A white background marks the list as holding entries, and AlleDetailElementeLoeschen
            // restores AppWorkspace once the list is empty.
            lbxDetailElemente.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Selektiert das entsprechende Detailelement.
        /// </summary>
        /// <param name="pDetailElement">Die Bezeichnung des Elementes.</param>
        protected void DetailElementSelektieren(object pDetailElement)
        {
            // If the element is not in the list, the current selection is left unchanged instead
            // of being cleared.
            if (lbxDetailElemente.Items.Contains(pDetailElement))
            {
                lbxDetailElemente.SelectedItem = pDetailElement;
            }
        }

        /// <summary>
        /// Löscht alle Detailelemente in der Liste.
        /// </summary>
        protected void AlleDetailElementeLoeschen()
        {
            lbxDetailElemente.Items.Clear();
            lbxDetailElemente.BackColor = System.Drawing.SystemColors.AppWorkspace;
        }

        /// <summary>
        /// Erstellt eine Reiteransicht, welche ein neues SubdatenGrid enthält, für das ausgewählte Detailelement.
        /// </summary>
        /// <param name="pName">Der Name des DetailViews.</param>
        /// <param name="pBezeichnung">Die zugehörige Bezeichnung des DetailViews.</param>
        /// <param name="pControl">Das anzuzeigende Control für den Reiter.</param>
        protected void DetailAnsichtErstellen(string pName, string pBezeichnung, Control pControl)
        {
            tscSubDaten.TabHinzufuegen(pName, pBezeichnung, pControl);
        }

        /// <summary>
        /// Ruft das Control für den entsprechenden Detailreiter ab.
        /// </summary>
        /// <param name="pName">Der Name des DetailReiters</param>
        /// <returns>Gibt das Control des gesuchten Detailreiters zurück.</returns>
        protected Control DetailAnsichtControlAbrufen(string pName)
        {
            return tscSubDaten.TabControlAbrufen(pName);
        }

        /// <summary>
        /// Selektiert den Detailansichtreiter mit dem entsprechenden Schlüssel.
        /// </summary>
        /// <param name="pSubDatenGridName"></param>
        protected void DetailAnsichtSelektieren(string pSubDatenGridName)
        {
            tscSubDaten.SelectTab(pSubDatenGridName);
        }

        /// <summary>
        /// Löscht alle Reiternsichten für die Detailanansicht.
        /// </summary>
        protected void AlleDetailAnsichtenLoeschen()
        {
            tscSubDaten.AlleTabsEntfernen();
        }

        /// <summary>
        /// Ruft den Namen des selektierten DetailAnsichtReiters ab.
        /// </summary>
        /// <returns>Gibt den Name des selektierten Detailansicht zurück.</returns>
        protected string SelektierteDetailAnsichtenAbrufen()
        {
            // Turns a null tab name into an empty string, so callers never receive null.
            if (string.IsNullOrEmpty(tscSubDaten.SelectedTab))
            {
                return string.Empty;
            }
            return tscSubDaten.SelectedTab;
        }

        /// <summary>
        /// Wird bei der Selektion eines Detailelementes aufgerufen.
        /// </summary>                                       
        /// <param name="pDetailElement">Der Detailelement.</param>
        protected virtual void DetailElementSelektiert(object pDetailElement)
        {
        }
    }
}
