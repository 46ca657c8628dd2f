/*
 * Drives a customer update run: a fetch task asks the model for customers, and each customer list
 * handed on becomes a transfer task that calls the import filter's KundenAktuallisieren. Manual
 * runs are driven by the view's fetch and transfer events, and automated runs by
 * AutomatisieungStarten plus the model's event. mOffeneSchritte is shared by both kinds of task
 * and lets the last one to finish call VorgangBeendet. Unlike the export controller, no logging
 * groups are opened around the tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Filter.Kunden.ExportUpdate;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Kunden.ImportUpdate;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using System.Windows.Forms;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.Filter;
using GalmeVio.Framework.General.Vorgaenge;
namespace GalmeVio.Filter.Kunden.ExportUpdate
{
    public abstract class NcExportUpdateFilterKundenController : NcExportFilterController, NiKundenExportUpdateFilter
    {        
        #region Felder

        /// <summary>
        /// Fetch and transfer tasks of the current run that have not finished; the task that brings
        /// it to zero ends the process, so it ends once and only after the last queued transfer.
        /// </summary>
        private Int32 mOffeneSchritte;

        #endregion

        #region Konstruktoren

        public NcExportUpdateFilterKundenController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        #endregion

        #region Model Eventhandler

        /// <summary>
        /// When the model raises its event inside KundenAbrufen, this runs on the fetch task's
        /// thread, so the step is counted before the fetch's finally block decrements.
        /// </summary>
        private void ModelKundenAbgerufenEventHandler(List<NiToKunde> pKundenTos)
        {
            KundenUebertragen(pKundenTos);
        }

        #endregion

        #region Überschriebene Methoden

        /// <summary>
        /// Call this once only: repeated calls subscribe the handlers again and would queue each
        /// update twice.
        /// </summary>
        public override void Initialisierung()
        {
            EventsRegistrieren();
        }

        private void EventsRegistrieren()
        {
            // Manual runs wire the view's buttons, so the user transfers the customers shown in
            // the grid. Automated runs wire only the model event, so every raised list is updated
            // at once. A view or model of another subtype makes the as-cast return null, and the
            // subscription throws.
            if (!this.Automatisiert)
            {
                ((NcExportUpdateFilterKundenView)View).KundenAbrufenEvent += new NcExportUpdateFilterKundenView.KundenAbrufenDelegate(this.KundenAbrufen);
                (View as NcExportUpdateFilterKundenView).KundenUebertragenEvent += new NcExportUpdateFilterKundenView.KundenUebertragenDelegate(this.KundenUebertragen);
            }
            else
            {
                (Model as NcExportUpdateFilterKundenModel).KundenAbgerufenEvent += new NcExportUpdateFilterKundenModel.KundenAbgerufenDelegate(this.ModelKundenAbgerufenEventHandler);
            }
        }

        #region Filter abfragen und Übertragen

        /// <summary>
        /// For example, with one list raised during the fetch, the fetch sets the count to 1 and
        /// the transfer raises it to 2. The fetch's finally block leaves 1, and the transfer's
        /// finally block reaches 0 and ends the process. With no list raised, the fetch goes from 1
        /// to 0 and ends the process itself.
        /// </summary>
        protected virtual void KundenAbrufen(Dictionary<String, String> pFilterwerte)
        {
            NiTaskGroup lTaskGroup = null;

            // Reset before queueing so a transfer left over from an earlier run cannot suppress
            // ending this one; the fetch itself counts as one open step.
            mOffeneSchritte = 1;

            if (Automatisiert)
            {
                lTaskGroup = AutomatischeFilterTaskGroup;
            }
            else
            {
                lTaskGroup = ManuelleFilterTaskGroup;
            }
            // The task name joins the process type with the export side's interface, group and
            // item names, "->", and the same names for the import side. Task is overwritten on
            // every queue and refers only to the latest task.
            Task = lTaskGroup.QueTask(String.Format("{0}Abrufen:{1}*{2}*{3}->{4}*{5}*{6}",
                VorgangsArt,
                this.ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName,
                this.ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ExportInterfaceItem.Name,
                this.ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName,
                this.ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, this.ImportInterfaceItem.Name),
                delegate(Object pParameter)
                {
                    // Detached in finally with a new delegate instance, which removes this
                    // subscription because delegates with equal target and method compare equal.
                    this.ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung(StatusGeaendert);

                    // If the fetch throws, AktionBeenden is not called.
                    try
                    {
                        (this.ImportFilterItem as NiKundenImportUpdateFilter).AktionStarten();

                        (this.Model as NcExportUpdateFilterKundenModel).KundenAbrufen(pFilterwerte);

                        (this.ImportFilterItem as NiKundenImportUpdateFilter).AktionBeenden();
                    }
                    catch (Exception ex)
                    {
                        // An aborted thread ends the fetch without a rethrow from here. Other
                        // exceptions propagate out of the task once the finally block has run.
                        if (!(ex is System.Threading.ThreadAbortException))
                        {
                            throw ex;
                        }
                    }
                    finally
                    {
                        // When the model raised its batch event during the fetch, a transfer task
                        // may still be open and the last one ends the process instead.
                        if(System.Threading.Interlocked.Decrement(ref mOffeneSchritte) <= 0)
                        {
                            this.VorgangBeendet();
                        }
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
            // Counted before queueing, on the calling thread, so the fetch task's finally block sees
            // it even when the transfer has not started yet.
            System.Threading.Interlocked.Increment(ref mOffeneSchritte);
            // Automated and manual runs use separate task groups; the fetch and transfers of one
            // run share a group.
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
                try
                {
                    // A null or empty list skips the update but still counts down in finally, so
                    // it can be the step that ends the process.
                    if (pKundeTos != null && pKundeTos.Count > 0)
                    {
                        this.KundenAktuallisieren(pKundeTos);
                    }
                }
                finally
                {
                    // Always runs, so the last open step ends the process and the progress handler
                    // is detached even when the update throws.
                    if (System.Threading.Interlocked.Decrement(ref mOffeneSchritte) <= 0)
                    {
                        this.VorgangBeendet();
                    }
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
        /// Update errors stay inside this method: NexWarnException is logged as a warning and
        /// anything else as an error, so a failed update does not throw out of the transfer task.
        /// pKunden must not be null.
        /// </summary>
        protected virtual void KundenAktuallisieren(List<NiToKunde> pKunden)
        {
            var lKundenUpdateFilter = this.ImportFilterItem as NiKundenImportUpdateFilter;
            if (pKunden.Count > 0)
            {
                try
                {
                    lKundenUpdateFilter.KundenAktuallisieren(pKunden);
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
            // The count reported is the size of the list passed in, logged even when the update
            // threw.
            if (!Automatisiert)
            {
                NcEnvironment.Log.Info(this.Vorgang, null, Automatisiert, "Es wurden {0} Kunden aktualisiert.", pKunden.Count);
            }
        }

        #endregion

        /// <summary>
        /// Automated runs fetch with an empty filter dictionary.
        /// </summary>
        public override void AutomatisieungStarten()
        {
            this.KundenAbrufen(new Dictionary<string, string>());
        }

        #endregion
    }
}
