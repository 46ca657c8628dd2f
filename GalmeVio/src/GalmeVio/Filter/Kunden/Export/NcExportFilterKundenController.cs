/*
 * Drives a customer export run: a fetch task asks the model for customers, and each customer list
 * handed on becomes a transfer task that passes it to the import filter. In manual mode the view's
 * fetch and transfer events start these steps. In automated mode the fetch starts from
 * AutomatisieungStarten, and each list the model raises is transferred at once. Both kinds of task
 * go to the same task group, and mOffeneSchritte counts the open ones so that VorgangBeendet runs
 * when the last one finishes. Each task attaches StatusGeaendert to the import filter's progress
 * event and opens a logging group while it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Filter.Kunden.Export;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Kunden.Import;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using System.Windows.Forms;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.Filter;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Diagnose.Logging;

namespace GalmeVio.Filter.Kunden.Export
{
    public abstract class NcExportFilterKundenController : NcExportFilterController, NiKundenExportFilter
    {
        #region Felder

        /// <summary>
        /// Fetch and transfer tasks of the current run that have not finished; the task that brings
        /// it to zero ends the process, so it ends once and only after the last queued transfer.
        /// </summary>
        private Int32 mOffeneSchritte;

        #endregion

        #region Konstruktoren

        public NcExportFilterKundenController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }
        #endregion

        #region Model Eventhandler

        /// <summary>
        /// When the model raises its event from inside KundenAbrufen, this runs on the fetch task's
        /// thread, so the transfer is counted before the fetch's finally block decrements.
        /// </summary>
        private void ModelKundenAbgerufenEventHandler(List<NiToKunde> pKundenTos)
        {
            KundenUebertragen(pKundenTos);
        }
        #endregion

        #region Überschriebene Methoden

        /// <summary>
        /// Call this once only: each further call adds the same handlers again, and every click or
        /// model event would then queue duplicate tasks.
        /// </summary>
        public override void Initialisierung()
        {
            EventsRegistrieren();
        }

        private void EventsRegistrieren()
        {
            // Manual runs leave fetch and transfer to separate user actions; automated runs wire
            // only the model event, so fetched lists go straight to transfer. If View or Model is
            // not of the expected subtype, the cast gives null and the subscription throws.
            if (!this.Automatisiert)
            {
                ((NcExportFilterKundenView)View).KundenAbrufenEvent += new NcExportFilterKundenView.KundenAbrufenDelegate(this.KundenAbrufen);
                (View as NcExportFilterKundenView).KundenUebertragenEvent += new NcExportFilterKundenView.KundenUebertragenDelegate(this.KundenUebertragen);
            }
            else
            {
                (Model as NcExportFilterKundenModel).KundenAbgerufenEvent += new NcExportFilterKundenModel.KundenAbgerufenDelegate(this.ModelKundenAbgerufenEventHandler);
            }
        }

        #region Filter abfragen und Übertragen

        protected virtual void KundenAbrufen(Dictionary<String, String> pFilterwerte)
        {
            NiTaskGroup lTaskGroup = null;
            // Reset before queueing so a stale count from an earlier transfer cannot keep this
            // fetch from ending the process; the fetch itself counts as one open step.
            mOffeneSchritte = 1;
            if (Automatisiert)
            {
                lTaskGroup = AutomatischeFilterTaskGroup;
            }
            else
            {
                lTaskGroup = ManuelleFilterTaskGroup;
            }
            // The task name is the process type plus the interface, group and item names of the
            // export side, then "->", then the same names for the import side. Task is overwritten
            // by every queued task, so it refers only to the latest one.
            Task = lTaskGroup.QueTask(String.Format("{0}Abrufen:{1}*{2}*{3}->{4}*{5}*{6}",
                VorgangsArt,
                this.ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName,
                this.ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ExportInterfaceItem.Name,
                this.ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName,
                this.ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ImportInterfaceItem.Name),
                delegate(Object pParameter)
                {
                    // Removing the handler in finally works with a new delegate instance because
                    // delegates with the same target and method compare equal.
                    this.ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung(StatusGeaendert);
                    LoggingGruppeAnlegen(NeVorgangStatus.AbrufenGestartet);
                    // If the fetch throws, AktionBeenden is skipped, but the finally block still
                    // runs.
                    try
                    {
                        (this.ImportFilterItem as NiKundenImportFilter).AktionStarten();

                        (this.Model as NcExportFilterKundenModel).KundenAbrufen(pFilterwerte);

                        (this.ImportFilterItem as NiKundenImportFilter).AktionBeenden();
                    }
                    catch (Exception ex)
                    {
                        // An aborted thread ends the fetch without a rethrow from here. Any other
                        // exception leaves the task after the finally block has counted down and
                        // closed the status display.
                        if (!(ex is System.Threading.ThreadAbortException))
                        {
                            throw ex;
                        }
                    }
                    finally
                    {
                        // A transfer queued during the fetch and still open ends the process
                        // itself, so ending here would end it twice.
                        if (System.Threading.Interlocked.Decrement(ref mOffeneSchritte) <= 0)
                        {
                            this.VorgangBeendet();
                        }
                        LoggingGruppeAbschliessen(NeVorgangStatus.AbrufenBeendet);
                        this.ImportFilterItem.FortschrittsMeldung -= new NdFortschrittsMeldung(StatusGeaendert);
                        if(View!=null)
                        {
                            View.StatusAnzeigeBeenden();
                        }
                    }
                    return null;
                },
                null, NeTaskPrioritaet.Hoch);
        }
        
        /// <summary>
        /// Kundendatengeschickt empfangen, dann an Klasse weitergeben
        /// </summary>
        protected void KundenUebertragen(List<NiToKunde> pKundeTos)
        {
            NiTaskGroup lTaskGroup = null;
            // For example, the fetch starts the count at 1 and two lists are raised during it, so
            // the count goes to 2 and then 3. The fetch's finally block leaves 2, and only the
            // second transfer to finish reaches 0 and ends the process. After a finished manual
            // fetch the count is 0, so each transfer click goes from 0 to 1 and back to 0, and
            // ends the process again.
            System.Threading.Interlocked.Increment(ref mOffeneSchritte);
            if (Automatisiert)
            {
                lTaskGroup = AutomatischeFilterTaskGroup;
            }
            else
            {
                lTaskGroup = ManuelleFilterTaskGroup;
            }
            Task = lTaskGroup.QueTask(String.Format("{0}Übertragen:{1}*{2}*{3}->{4}*{5}*{6}",
                VorgangsArt,
                this.ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName,
                this.ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ExportInterfaceItem.Name,
                this.ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName,
                this.ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ImportInterfaceItem.Name),
            delegate(Object pParameter)
            {
                if(View!=null)
                {
                    View.StatusTextAnzeigen("Übertragung gestartet...");
                }

                this.ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung(StatusGeaendert);
                LoggingGruppeAnlegen(NeVorgangStatus.UebertragenGestartet);
                try
                {
                    // A null or empty list skips the import but still passes through finally, so
                    // it closes its step and can end the process.
                    if (pKundeTos != null && pKundeTos.Count > 0)
                    {
                        this.KundenImportieren(pKundeTos);
                    }
                }
                finally
                {
                    if (System.Threading.Interlocked.Decrement(ref mOffeneSchritte) <= 0)
                    {
                        this.VorgangBeendet();
                    }
                    LoggingGruppeAbschliessen(NeVorgangStatus.UebertragenBeendet);
                    this.ImportFilterItem.FortschrittsMeldung -= new NdFortschrittsMeldung(StatusGeaendert);
                    if (View != null)
                    {
                        View.StatusAnzeigeBeenden();
                    }
                }
                return null;
            }, null, NeTaskPrioritaet.Hoch);
        }

        #endregion

        #region Kunden importieren

        /// <summary>
        /// Import errors are logged and not rethrown: NexWarnException as a warning, any other
        /// exception as an error. pKunden must not be null; KundenUebertragen filters out null
        /// lists, but other callers must do so themselves.
        /// </summary>
        protected virtual void KundenImportieren(List<NiToKunde> pKunden)
        {
            var lKundenImportFilter = this.ImportFilterItem as NiKundenImportFilter;
            if (pKunden.Count > 0)
            {
                try
                {
                    lKundenImportFilter.KundenImportieren(pKunden);
                }
                catch (NexWarnException ex)
                {
                    NcEnvironment.Log.Warn(this.Vorgang, ex, this.Automatisiert, ex.Message); 
                    
                }
                catch (Exception ex)
                {
                    NcEnvironment.Log.Error(Vorgang, ex, Automatisiert, ex.Message);
                }
            }
            // The count is the size of the list passed in, and it is logged whether or not the
            // import threw.
            if (!Automatisiert)
            {
                NcEnvironment.Log.Info(this.Vorgang, null, Automatisiert, "Es wurden {0} Kunden übertragen.", pKunden.Count);
            }
        }

        #endregion

        /// <summary>
        /// An automated run fetches with an empty filter dictionary.
        /// </summary>
        public override void AutomatisieungStarten()
        {
            this.KundenAbrufen(new Dictionary<string, string>());
        }

        #endregion
    }
}
