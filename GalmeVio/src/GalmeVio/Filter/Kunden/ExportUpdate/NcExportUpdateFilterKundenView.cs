/*
 * WinForms view for the manual customer update. The fetch button clears the grid and raises
 * KundenAbrufenEvent, which the controller turns into a fetch task. The model's
 * KundenAbgerufenEvent then arrives on the raising thread, and SetGridSource moves the list onto
 * the UI thread to fill the grid. The transfer button reads the customers back from the grid and
 * raises KundenUebertragenEvent. Each button opens a status display; SetGridSource and the
 * controller's tasks close it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Filter.Export;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Filter;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView;

namespace GalmeVio.Filter.Kunden.ExportUpdate
{
    /// <summary>
    /// View für Export von Kunden mit eigen Abruf der Kunden aus dem DMS
    /// </summary>
    public class NcExportUpdateFilterKundenView : NcExportFilterDatenAuswahlView
    {
        #region Felder
        private System.ComponentModel.IContainer components;
        private Button btnKundenUebertragen;
        private Button btnKundenAbfragen;
        #endregion

        #region Delegates

        public delegate void KundenAbrufenDelegate(Dictionary<String, String> pFilterwerte);
        public event KundenAbrufenDelegate KundenAbrufenEvent;

        public delegate void KundenUebertragenDelegate(List<NiToKunde> pKunde);
        public event KundenUebertragenDelegate KundenUebertragenEvent;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// mit Model, für Export
        /// </summary>
        public NcExportUpdateFilterKundenView(NcExportUpdateFilterKundenModel pModel)
            : base(pModel)
        {
            this.dgvDaten.Vorgang = pModel.Vorgang;
            this.dgvDaten.VorgangInstanz = "Kundenupdate";
        }

        /// <summary>
        /// ohne Model, nur wegen Designer!!
        /// </summary>
        public NcExportUpdateFilterKundenView()
        {
            // No model is set here, so nothing that depends on the model is wired.
            this.InitializeComponent();
        }
        #endregion

        #region Überschriebene Methoden
        private void buttonKundenAbfragen_Click(object sender, EventArgs e)
        {
            // While DataSource stays null, a click on the transfer button does nothing.
            this.dgvDaten.DataSource = null;
            // No filter values are collected, so every fetch from this view gets an empty
            // dictionary.
            Dictionary<string, string> lAttribute = new Dictionary<string, string>();
            this.KundenAbrufen(lAttribute);
        }

        private void buttonKundenUebertragen_Click(object sender, EventArgs e)
        {
            if (this.dgvDaten.DataSource != null)
            {
                List<NiToKunde> lAuftragTos = this.dgvDaten.GetHauptTOsFromDataSource<NiToKunde>();
                // The event is invoked without a null check, so a subscriber must exist before the
                // first click. The controller only queues the task, so the status display opens
                // right after queueing.
                this.KundenUebertragenEvent(lAuftragTos);
                this.StatusAnzeigenStarten("Kunden aktuallisieren", "Kunden werden aktualisiert...");
            }
        }

        /// <summary>
        /// setzt die Datasource für das Grid, aus externem Threat-Aufruf
        /// </summary>
        internal void SetGridSource(List<NiToKunde> pKunde)
        {
            // Model events may come from the fetch task's thread. Invoke runs the fill on the UI
            // thread and waits, so the grid is filled before the status display closes. The close
            // call itself runs on the calling thread.
            if(this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    this.DataGridBefuellen(pKunde);
                });
            }
            else
            {
                this.DataGridBefuellen(pKunde);
            }

            NcEnvironment.Design.StatusAnzeige.Schliessen();
        }

        protected override void Initialisierung()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.dgvDaten.AllowUserToAddRows = false;
            this.dgvDaten.AllowUserToDeleteRows = false;
            this.dgvDaten.AutoSize = false;
            this.dgvDaten.DatensatzAuswahl = true;
            //Eventregistrieren
            this.EventsRegistrieren();


            // Requires Model to be an NcExportUpdateFilterKundenModel; otherwise the cast gives
            // null and this line throws.
            this.TKSelektor.TKPropLaden((this.Model as NcExportUpdateFilterKundenModel).TkProp);

        }

        /// <summary>
        /// Subscribed whatever Automatisiert is, so every list the model raises is shown in the
        /// grid.
        /// </summary>
        private void EventsRegistrieren()
        {
            (this.Model as NcExportUpdateFilterKundenModel).KundenAbgerufenEvent += new NcExportUpdateFilterKundenModel.KundenAbgerufenDelegate(this.SetGridSource);
        }

        #region Kunden abrufen

        protected virtual void KundenAbrufen(Dictionary<String, String> pFilterwerte)
        {
            // Raised synchronously and without a null check, so the controller's handler must be
            // attached first. It only queues the fetch, and then the status display opens.
            this.KundenAbrufenEvent(pFilterwerte);
            this.StatusAnzeigenStarten("Kunden abrufen", "Kunden werden abgerufen...");
        }
        #endregion

        #region Grid befüllen

        /// <summary>
        /// Each customer becomes one NcDatensatz that also lists the customer in its TOListe, and
        /// all rows are added in one call while layout is suspended. A null list throws inside the
        /// try and is logged as an error like any other failure, so nothing reaches the Invoke
        /// caller.
        /// </summary>
        private void DataGridBefuellen(List<NiToKunde> pKundeTos)
        {
            try
            {
                this.dgvDaten.SuspendLayout();
                List<NcDatensatz> lDatensätze = new List<NcDatensatz>();
                foreach (NiToKunde lKunde in pKundeTos)
                {
                    NcDatensatz lDatensatz = new NcDatensatz(lKunde);
                    lDatensatz.TOListe.Add(lKunde);
                    lDatensätze.Add(lDatensatz);
                }
                this.dgvDaten.DatensaetzeHinzufuegen(lDatensätze);
                this.dgvDaten.ResumeLayout();
            }
            catch (Exception ex)
            {
                NcEnvironment.Log.Error(
                    this.Model.Vorgang,
                    ex,
                    this.Model.ExportFilter.Automatisiert,
                    "Fehler beim Anzeigen der Kunden: {0}",
                    ex.Message);
            }
        }


        #endregion

        #region vom Designer eingefügte Methoden

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows-Formular-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportUpdateFilterKundenView));
            this.btnKundenUebertragen = new System.Windows.Forms.Button();
            this.btnKundenAbfragen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
            this.scDataGridSplitter.Panel2.SuspendLayout();
            this.scDataGridSplitter.SuspendLayout();
            this.pnlTransferDatenAuswahl.SuspendLayout();
            this.pnlButtonleite.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            resources.ApplyResources(this.pnlFilter, "pnlFilter");
            // 
            // scDataGridSplitter
            // 
            this.scDataGridSplitter.Panel2Collapsed = true;
            resources.ApplyResources(this.scDataGridSplitter, "scDataGridSplitter");
            // 
            // pnlTransferDatenAuswahl
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahl, "pnlTransferDatenAuswahl");
            // 
            // pnlButtonleite
            // 
            this.pnlButtonleite.Controls.Add(this.btnKundenUebertragen);
            this.pnlButtonleite.Controls.Add(this.btnKundenAbfragen);
            resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
            // 
            // pnlTransferDatenAuswahlIconbar
            // 
            resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
            // 
            // pnlFilterIconbar
            // 
            resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
            // 
            // TKSelektor
            // 
            this.TKSelektor.LineColor = System.Drawing.Color.Black;
            // 
            // btnKundenUebertragen
            // 
            resources.ApplyResources(this.btnKundenUebertragen, "btnKundenUebertragen");
            this.btnKundenUebertragen.Name = "btnKundenUebertragen";
            this.btnKundenUebertragen.UseVisualStyleBackColor = true;
            this.btnKundenUebertragen.Click += new System.EventHandler(this.buttonKundenUebertragen_Click);
            // 
            // btnKundenAbfragen
            // 
            resources.ApplyResources(this.btnKundenAbfragen, "btnKundenAbfragen");
            this.btnKundenAbfragen.Name = "btnKundenAbfragen";
            this.btnKundenAbfragen.UseVisualStyleBackColor = true;
            this.btnKundenAbfragen.Click += new System.EventHandler(this.buttonKundenAbfragen_Click);
            // 
            // NcExportUpdateFilterKundenView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HelpID = "t_1136";
            this.Name = "NcExportUpdateFilterKundenView";
            this.SubDatenGridAktiv = false;
            this.scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlButtonleite.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
        #endregion
    }
}
