using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Filter;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Bestellungen.Export;
using GalmeVio.Filter.Bestellungen.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Import;
using GalmeVio.Filter.Kunden;
using GalmeVio.Framework.Filter;
using GalmeVio.Framework.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen.Export
{
    /// <summary>
    /// Controller für den ExportFilter Bestellungen
    /// </summary>
    [ThreadGruppenTask]
    public abstract class NcExportFilterAuftraegeController : NcExportFilterController, NiBestellungenExportFilter
    {
        #region Member-Variablen

        /// <summary>
        /// Fetch and transfer tasks of the current run that have not finished; the task that brings
        /// it to zero ends the Vorgang.
        /// </summary>
        private int mOffeneSchritte;

        #endregion

        #region Properties

        /// <summary>
        /// Versandarten
        /// </summary>
        /// <value>
        /// Die Versandarten
        /// </value>
        public virtual List<NiVersandart> Versandarten
        {
            // These lists come straight from the export interface item, so callers see and change
            // the same list instance.
            get { return Vorgang.ExportInterfaceItem.Versandarten; }
        }

        /// <summary>
        /// Zahlungsarten
        /// </summary>
        /// <value>
        /// Die Zahlungsarten
        /// </value>
        public virtual List<NiZahlungsart> Zahlungsarten
        {
            get { return Vorgang.ExportInterfaceItem.Zahlungsarten; }
        }

        /// <summary>
        /// Steuersätze
        /// </summary>
        /// <value>
        /// Die Steuersätze
        /// </value>
        public virtual List<NiSteuersatz> Steuersaetze
        {
            get { return Vorgang.ExportInterfaceItem.Steuersaetze; }
        }

        /// <summary>
        /// Gebühren
        /// </summary>
        /// <value>
        /// Die Gebühren
        /// </value>
        public virtual List<NiGebuehr> Gebuehren
        {
            // A new empty list on every call; the base controller offers no fees, and derived
            // controllers may override this.
            get { return new List<NiGebuehr>(); }
        }

        /// <summary>
        /// Gutschriften
        /// </summary>
        /// <value>
        /// Die Gutschriften
        /// </value>
        public virtual List<NiGutschrift> Gutschriften
        {
            // A new empty list on every call; the base controller offers no credits.
            get { return new List<NiGutschrift>(); }
        }

        /// <summary>
        /// Zahlungskonditionen
        /// </summary>
        /// <value>
        /// Die Zahlungskonditionen
        /// </value>
        public virtual List<NiZahlungsKondition> ZahlungsKonditionen
        {
            // A new empty list on every call; the base controller offers no payment terms.
            get { return new List<NiZahlungsKondition>(); }
        }

        /// <summary>
        /// Kundengruppen
        /// </summary>
        /// <value>
        /// Die Kundengruppen
        /// </value>
        public virtual List<NiKundenGruppe> KundenGruppen
        {
            get { return Vorgang.ExportInterfaceItem.KundenGruppen; }
        }

        #endregion

        /// <summary>
        /// Der Konstruktor
        /// </summary>
        /// <param name="pVorgang">Der Vorgang</param>
        /// <param name="pAutomatisiert">Gibt an, ob der Vorgang im manuell oder automatisiert ausgeführt wird</param>
        public NcExportFilterAuftraegeController(NiVorgang pVorgang, bool pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        { }

        #region EventhandlerMethoden

        /// <summary>
        /// In automated mode the model raises this after fetching, so transfer follows without user
        /// action.
        /// </summary>
        private void ModelAuftraegeAbgerufenEventHandler(List<NiToBestellung> pAuftraegeTos)
        {
            this.AuftraegeUebertragen(pAuftraegeTos);
        }

        #endregion

        #region View
        
        #region Methoden

        /// <summary>
        /// Erste Initialisierung nachdem die View geladen wurde
        /// </summary>
        /// <remarks>
        /// Muss in den abgeleiteten Klassen überschrieben werden wenn eine Initialisierung
        /// nach dem Laden einer Ansicht benötigt wird.
        /// </remarks>
        public override void  Initialisierung()
        {
            // Called after the view is loaded, since event wiring needs the view (manual) or the
            // model (automated).
            this.EventsRegistrieren();
        }

        #region Eventregistrierung

        /// <summary>
        /// Registrieren der Events der View
        /// </summary>
        private void EventsRegistrieren()
        {
            //Abrufen/Laden/Exportieren/Transferieren der Daten
            if (this.Automatisiert == false)
            {
                // In manual mode, with no view there is nothing to wire and the buttons stay
                // inactive.
                if (this.View != null)
                {
                    (this.View as NcExportFilterAuftraegeView).AuftraegeAbrufenEvent += this.AuftraegeAbrufen;
                    (this.View as NcExportFilterAuftraegeView).AuftraegeUebertragenEvent += this.AuftraegeUebertragen;
                }
            }
            else
            {
                (this.Model as NcExportFilterAuftraegeModel).AuftraegeAbgerufenEvent += this.ModelAuftraegeAbgerufenEventHandler;
            }
        }
        #endregion

        #region ThreadEventhandler
        #region Auftrag abrufen
        /// <summary>
        /// Auftraege abrufen
        /// </summary>
        /// <param name="pFilterwerte">Filter</param>
        protected virtual void AuftraegeAbrufen(IDictionary<string, string> pFilterwerte)
        {
            NiTaskGroup lTaskGroup = null;
            // Cleared before fetching; if the fetch ends without a transfer, this task's finally
            // block ends the Vorgang. The fetch itself counts as one open step.
            this.mOffeneSchritte = 1;
            if (this.Automatisiert == true)
                lTaskGroup = NcExportFilterController.AutomatischeFilterTaskGroup;
            else
                lTaskGroup = NcExportFilterController.ManuelleFilterTaskGroup;

            // The task name combines Vorgang type, source interface/group/item and target
            // interface/group/item, joined by "*" and "->".
            this.Task = lTaskGroup.QueTask(string.Format("{0}Abrufen:{1}*{2}*{3}->{4}*{5}*{6}", this.VorgangsArt, this.ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, this.ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ExportInterfaceItem.Name, this.ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, this.ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ImportInterfaceItem.Name), (pParameter) =>
            {
                // Progress from the import filter is forwarded only while this task runs and is
                // unsubscribed in finally.
                this.ImportFilterItem.FortschrittsMeldung += this.StatusGeaendert;
                //Logging-Gruppe anlegen
                this.LoggingGruppeAnlegen(NeVorgangStatus.AbrufenGestartet);
                try
                {
                    try
                    {
                        //ImportFilter Starten
                        ((NiImportFilterItem)this.ImportFilterItem as NiBestellungenImportFilter).AktionStarten();

                        //Auftraege Importieren
                        ((NcExportFilterAuftraegeModel)this.Model).AuftraegeAbrufen(pFilterwerte);
                        
                        //ImportFilter Beenden
                        ((NiImportFilterItem)this.ImportFilterItem as NiBestellungenImportFilter).AktionBeenden();
                    }
                    catch (Exception lEx)
                    {
                        // A thread abort while fetching is swallowed here; every other exception
                        // is rethrown after finally has run.
                        if (lEx is System.Threading.ThreadAbortException == false)
                            throw lEx;
                    }
                }
                finally
                {
                    // In automated mode the fetch handler may already have queued a transfer,
                    // which then ends the Vorgang itself.
                    if (System.Threading.Interlocked.Decrement(ref this.mOffeneSchritte) <= 0)
                        this.VorgangBeendet();
                    //Logging-Gruppe abschließen
                    this.LoggingGruppeAbschliessen(NeVorgangStatus.AbrufenBeendet);
                    this.ImportFilterItem.FortschrittsMeldung -= this.StatusGeaendert;

                    if (this.View != null)
                        this.View.StatusAnzeigeBeenden();
                }
                // The task delegate returns no result.
                return null;
            }, pPrioritaet: NeTaskPrioritaet.Hoch);
        }

        #endregion
        #region Auftrag übertragen
        /// <summary>
        /// Schickt das Event an die damit Beauftragten die Aufträge zum exportieren zu übergeben
        /// </summary>
        /// <param name="pAuftraegeTos">Die Aufträge</param>
        protected void AuftraegeUebertragen(List<NiToBestellung> pAuftraegeTos)
        {
            NiTaskGroup lTaskGroup = null;
            // Set before queuing, so a fetch task still running sees it in its finally block and
            // does not end the Vorgang.
            System.Threading.Interlocked.Increment(ref this.mOffeneSchritte);
            if (this.Automatisiert == true)
                lTaskGroup = NcExportFilterController.AutomatischeFilterTaskGroup;
            else
                lTaskGroup = NcExportFilterController.ManuelleFilterTaskGroup;
            //Task planen mit Textinformationen
            this.Task = lTaskGroup.QueTask(string.Format("{0}Übertragen:{1}*{2}*{3}->{4}*{5}*{6}", this.VorgangsArt, this.ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, this.ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ExportInterfaceItem.Name, this.ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, this.ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ImportInterfaceItem.Name), (pParameter) =>
            {
                if (this.View != null)
                    this.View.StatusTextAnzeigen(Texte.ID_11);

                this.ImportFilterItem.FortschrittsMeldung += this.StatusGeaendert;
                //Logging-Gruppe anlegen
                this.LoggingGruppeAnlegen(NeVorgangStatus.UebertragenGestartet);
                try
                {
                    // A null or empty list skips the import but still ends the Vorgang and closes
                    // the log group.
                    if (pAuftraegeTos != null && pAuftraegeTos.Count > 0)
                    {
                        this.AuftraegeImportieren(pAuftraegeTos);
                    }
                }
                finally
                {
                    // The last open step ends the Vorgang.
                    if (System.Threading.Interlocked.Decrement(ref this.mOffeneSchritte) <= 0)
                        this.VorgangBeendet();
                    //Logging-Gruppe abschließen
                    this.LoggingGruppeAbschliessen(NeVorgangStatus.UebertragenBeendet);
                    this.ImportFilterItem.FortschrittsMeldung -= this.StatusGeaendert;
                    if (this.View != null)
                        this.View.StatusAnzeigeBeenden();
                }
                return null;
            }, pPrioritaet: NeTaskPrioritaet.Hoch);
        }

        #endregion
        #endregion

        #region ImportFunktionen

        /// <summary>
        /// Importiert die übergebenen Aufträge in den hierfür konfigurierten Importabschnitt
        /// </summary>
        /// <param name="pBestellungen">Die zu importierenden Bestellungen werden erwartet.</param>
        protected virtual void AuftraegeImportieren(List<NiToBestellung> pBestellungen)
        {
            // Failures are logged, not rethrown, so the transfer task never fails from import
            // errors.
            this.AuftraegeImportieren(pBestellungen, false);
        }

        /// <summary>
        /// Importiert die übergebenen Aufträge in den hierfür konfigurierten Importabschnitt
        /// </summary>
        /// <param name="pBestellungen">Die zu importierenden Bestellungen werden erwartet.</param>
        /// <param name="pThrowException">Weiterwerfen der Exception.</param>
        /// <returns>Liste der Bestellungen.</returns>
        protected virtual List<NiToBestellung> AuftraegeImportieren(List<NiToBestellung> pBestellungen, bool pThrowException)
        {
            // The import filter must implement NiBestellungenImportFilter; with any other filter
            // this is null and the import fails inside the try below.
            NiBestellungenImportFilter lBestellungenImportFilter = this.ImportFilterItem as NiBestellungenImportFilter;
            List<NiToBestellung> lImportierteBestellungen = new List<NiToBestellung>();
            //Prüfen, ob überhaupt Bestellungen übertragen werden dürfen (Anzahl der zu übertragenden Bestellungen)
            if (pBestellungen.Count > 0)
            {
                try
                {
                    // Filled by the rights check with how many orders may still be transferred.
                    int lAnzDarfTransferiert = 0;
                            
                    //Prüfen, ob und wieviel Bestellungen übertragerbar sind.
                    if (NcEnvironment.Rechteverwaltung.BestellungenTransferierenErlaubt(out lAnzDarfTransferiert) == false)
                    {
                        // If no orders may be transferred, the user or log is told and the
                        // application is shut down.
                        string lMessage = string.Format(Texte.ID_48, NcEnvironment.Rechteverwaltung.Kunde.ErlaubteTransfermengeBestellungen, Environment.NewLine);
                        if (this.Automatisiert)
                        {
                            NcEnvironment.Log.Error(this.Vorgang, this.Automatisiert, lMessage);
                        }
                        else
                        {
                            MessageBox.Show(lMessage, Texte.ID_13, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // Execution continues after Shutdown(), so the count check below still
                        // runs.
                        NcEnvironment.StartUpShutDown.Shutdown();
                    }

                    List<NiToBestellung> lBestellungenTransferieren = pBestellungen;
                    // Example: 10 orders with only 4 allowed; manual mode cancels the whole
                    // transfer, automated mode takes the 4 newest by BestellDatum.
                    if (lAnzDarfTransferiert < pBestellungen.Count)
                    {
                        //Wenn manuell, dann eine Meldung ausgeben. Kann nicht automatisiert behandelt werden
                        if (!this.Automatisiert)
                        {
                            //Abfrage ausgeben
                            string lMessage = string.Format(Texte.ID_321, pBestellungen.Count, lAnzDarfTransferiert, Environment.NewLine);
                            // Inside the manual branch this check is always false, so the message
                            // box is always shown here.
                            if (this.Automatisiert)
                            {
                                NcEnvironment.Log.Error(this.Vorgang, this.Automatisiert, lMessage);
                            }
                            else
                            {
                                MessageBox.Show(lMessage, Texte.ID_13, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // Returns an empty list and skips the final info log.
                            return lImportierteBestellungen;
                        }
                        else
                        {
                            //Nur die neuesten Bestellungen benutzen
                            lBestellungenTransferieren = pBestellungen.OrderByDescending(b => b.BestellDatum).ToList();
                            // Take is applied after the descending sort, so the oldest orders over
                            // the limit are left out.
                            lBestellungenTransferieren = lBestellungenTransferieren.Take(lAnzDarfTransferiert).ToList();
                        }
                    }

                    // Only the count actually imported is charged against the transfer allowance.
                    lImportierteBestellungen = lBestellungenImportFilter.BestellungenImportieren(lBestellungenTransferieren, false);
                    if (lImportierteBestellungen != null && lImportierteBestellungen.Count > 0)
                    {
                        //Wenn Prüfung Anzahl Aufträge auch serverseitig durchgeführt wurde, dann muss hierauf Rücksicht genommen werden.
                        try
                        {
                            // A warning from the allowance update is logged so the successful
                            // import is kept.
                            NcEnvironment.Rechteverwaltung.BestellungenTransferiert(lImportierteBestellungen.Count);
                        }
                        catch (NexWarnException lEx)
                        {
                            NcEnvironment.Log.Warn(this.Vorgang, lEx, this.Automatisiert, lEx.Message);
                        }
                    }
                    //Importierte Bestellungen weiter verarbeiten
                    this.ImportierteAuftraegeWeiterverarbeiten(lImportierteBestellungen);
                    // Both hooks run even when nothing was imported; the second also receives the
                    // full input list for comparison.
                    this.ImportierteAuftraegeWeiterverarbeiten(lImportierteBestellungen, pBestellungen);
                }
                catch (NexWarnException lEx)
                {
                    // pThrowException decides whether callers see the exception or only a log
                    // entry.
                    if (pThrowException == false)
                    {
                        NcEnvironment.Log.Warn(this.Vorgang, lEx, this.Automatisiert, lEx.Message);
                    }
                    else
                    {
                        throw (lEx);
                    }
                }
                catch (Exception lEx)
                {
                    if (pThrowException == false)
                    {
                        NcEnvironment.Log.Error(this.Vorgang, lEx, this.Automatisiert, lEx.Message);
                    }
                    else
                    {
                        throw (lEx);
                    }
                }
            }

            // Logs imported versus requested count, for example 4 of 10.
            NcEnvironment.Log.Info(this.Vorgang, null, this.Automatisiert, Texte.ID_49, lImportierteBestellungen.Count, pBestellungen.Count);

            return lImportierteBestellungen;
        }

        /// <summary>
        /// Importierte Aufträge werden in dieser Methode nach dem Import weiterverarbeitet
        /// (bspw können die Bestellnummern im Shop angezeigt werden, etc)
        /// </summary>
        protected virtual void ImportierteAuftraegeWeiterverarbeiten(List<NiToBestellung> pImportierteAuftraege) { }

        /// <summary>
        /// Importierte Aufträge weiterverarbeiten, pZuImportierendeAuftraege vergleichen um bspw im Shop
        /// Änderungen bei den Bestellungen vornehmen zu können.
        /// </summary>
        protected virtual void ImportierteAuftraegeWeiterverarbeiten(List<NiToBestellung> pImportierteAuftraege, List<NiToBestellung> pZuImportierendeAuftraege) { }

        #endregion

        #endregion

        #endregion

        #region Automatisierungsmethoden

        /// <summary>
        /// Den Abruf der aufträge starten.
        /// </summary>
        public override void AutomatisieungStarten()
        {
            //Auftraege abrufen.
            Dictionary<string, string> lFilterwerte = new Dictionary<string, string>();
            // Automated runs fetch with an empty filter set.
            this.AuftraegeAbrufen(lFilterwerte);
        }

        #endregion
    }
}
