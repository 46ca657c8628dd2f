/*
 * Exports bookings from an export filter into an import filter. The model does the fetch itself,
 * and subclasses can add post-processing. In interactive mode, Initialisierung wires four view
 * events: fetching and transfer go to this controller, while assigning and unassigning go straight
 * to the model. Fetching runs on its own thread kept in VorgangAlt, and transfer is queued as a
 * task on the automatic or manual filter task group. Both paths subscribe StatusGeaendert to the
 * import filter item's progress messages and open a logging group, then undo both and end the
 * view's status display when done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace GalmeVio.Framework.Filter.Export.Buchungen
{
    #region using GalmeVio

    using GalmeVio.Framework.Diagnose.Logging;
    using GalmeVio.Framework.General.Exceptions;
    using GalmeVio.Framework.General.Vorgaenge;
    using GalmeVio.Framework.GUI.Steuerelemente;
    using GalmeVio.Framework.Uebersetzungen;
    using GalmeVio.Common.TOs;
    using GalmeVio.Filter;
    using GalmeVio.Filter.Buchungen.Export;
    using GalmeVio.Filter.Buchungen.Import;
    using GalmeVio.Filter.Export;
    using GalmeVio.Filter.Import;
    using GalmeVio.Framework.General;
    using GalmeVio.Framework.General.ThreadPool;
    using GalmeVio.Common.Enumerations;

    #endregion

    /// <summary>
    /// Stellt einen NcExportFilterBuchungenController bereit, mit dem der Export von Buchungen möglich ist.
    /// <see cref="NcExportFilterController"/>
    /// </summary>
    public abstract class NcExportFilterBuchungenController : NcExportFilterController, NiBuchungenExportFilter
    {
        #region Konstruktor

        /// <summary>
        /// Initialisiert eine neue Instanz der NcBuchungenExport Klasse unter Angabe eines Vorgangs.
        /// </summary>
        /// <param name="pVorgang">Der von NiVorgang implementierte Vorgang, der aufgerufen wird.</param>
        public NcExportFilterBuchungenController(NiVorgang pVorgang, bool pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        { }

        #endregion

        #region Initialisierung

        /// <inheritdoc cref="NcExportFilterController.Initialisierung"/>
        public override void Initialisierung()
        {
            // View and Model are cast with as before use, so in interactive mode both must already
            // be the booking view and model, or the handler registration fails.
            EventsRegistrieren();
        }

        /// <summary>
        /// Registriert die Eventhandler für den Controller.
        /// </summary>
        private void EventsRegistrieren()
        {
            // In automated mode nothing is attached, so fetching and transfer happen only when
            // something calls these methods.
            if (!Automatisiert)
            {
                (View as NcExportFilterBuchungsZuordnungView).BuchungenAbrufenEvent +=
                    new NcExportFilterBuchungsZuordnungView.NdBuchungenAbrufen(BuchungenAbrufen);
                (View as NcExportFilterBuchungsZuordnungView).BuchungenUebertragenEvent +=
                    new NcExportFilterBuchungsZuordnungView.NdBuchungenUebertragen(BuchungenUebertragen);
                (View as NcExportFilterBuchungsZuordnungView).BuchungenZuordnenEvent +=
                    new NcExportFilterBuchungsZuordnungView.NdBuchungenZuordnen((Model as NcExportFilterBuchungenModel).BuchungenZuordnen);
                (View as NcExportFilterBuchungsZuordnungView).BuchungenZuordnungAufhebenEvent +=
                    new NcExportFilterBuchungsZuordnungView.NdBuchungenZuordnungAufheben((Model as NcExportFilterBuchungenModel).BuchungenZuordnungAufheben);
            }
        }

        #endregion

        #region Methoden

        #region Abrufen

        /// <summary>
        /// Holt die Buchungen vom Exportfilter.
        /// </summary>
        protected virtual void BuchungenAbrufen(IDictionary<string, string> pFilterwerte)
        {
            // Starting the fetch on a separate thread lets the calling event handler return at
            // once; the thread is kept in VorgangAlt.
            VorgangAlt = new Thread(() =>
            {
                // Progress messages come from the import filter item even during a fetch. The
                // handler is attached inside the thread so it covers exactly this run.
                this.ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung(this.StatusGeaendert);

                // The group opened here is closed in the finally block with the matching
                // AbrufenBeendet status, so all entries of one fetch stay together.
                LoggingGruppeAnlegen(NeVorgangStatus.AbrufenGestartet);

                // The finally block closes the logging group, removes the handler and ends the
                // status display even when the fetch throws. Nothing above this thread catches,
                // so errors are logged here instead of being passed on.
                try
                {
                    (Model as NcExportFilterBuchungenModel).BuchungenAbrufen(pFilterwerte);
                }
                catch (NexWarnException vEx)
                {
                    // This catch comes before the general one, so a NexWarnException is logged as
                    // a warning and never reaches the error log.
                    NcEnvironment.Log.Warn(Vorgang, vEx, Automatisiert, vEx.Message);
                }
                catch (Exception vEx)
                {
                    // A ThreadAbortException from cancelling is not logged by the logger.
                    NcEnvironment.Log.Error(Vorgang, vEx, Automatisiert, vEx.Message);
                }
                finally
                {
                    LoggingGruppeAbschliessen(NeVorgangStatus.AbrufenBeendet);

                    // A new delegate instance still removes the handler, because delegates with
                    // the same target and method compare equal. Without this, every fetch would
                    // add one more subscription and progress would be reported repeatedly.
                    this.ImportFilterItem.FortschrittsMeldung -= new NdFortschrittsMeldung(this.StatusGeaendert);

                    if (View != null)
                        View.StatusAnzeigeBeenden();
                }
            });

            // The caller gets no result from here; errors show up only in the log.
            VorgangAlt.Start();
        }

        #endregion

        #region Uebertragen

        /// <summary>
        /// Übertrgt die Buchungen an den Import.
        /// </summary>
        protected void BuchungenUebertragen(List<NiToBuchung> pBuchungenTos)
        {
            NiTaskGroup vTaskGroup = null;
            // Automated and interactive transfers are queued on separate task groups.
            if (Automatisiert)
            {
                vTaskGroup = AutomatischeFilterTaskGroup;
            }
            else
            {
                vTaskGroup = ManuelleFilterTaskGroup;
            }

            // The task name joins the process type with the interface, group and item names of
            // source and target. With a VorgangsArt of X and names A, B, C and D, E, F it reads
            // "XÜbertragen:A*B*C->D*E*F".
            this.Task = vTaskGroup.QueTask(String.Format("{0}Übertragen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, 
                this.ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, 
                this.ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, 
                this.ExportInterfaceItem.Name,
                this.ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName,
                this.ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, 
                this.ImportInterfaceItem.Name),
                new NdTaskCallback(delegate(object pParameter)
                {
                    if (View != null)
                        View.StatusTextAnzeigen(Texte.ID_11);

                    // Same subscription pattern as the fetch: attached at the start of the task
                    // and removed in the finally block.
                    this.ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung(this.StatusGeaendert);

                    LoggingGruppeAnlegen(NeVorgangStatus.UebertragenGestartet);
                    
                    // There is no catch here because BuchungenImportieren logs its own failures.
                    // The finally block still closes the group and removes the handler if an
                    // override throws.
                    try
                    {
                        BuchungenImportieren(pBuchungenTos);
                    }
                    finally
                    {
                        LoggingGruppeAbschliessen(NeVorgangStatus.UebertragenBeendet);

                        this.ImportFilterItem.FortschrittsMeldung -= new NdFortschrittsMeldung(this.StatusGeaendert);
                        if (View != null)
                            View.StatusAnzeigeBeenden();
                    }

                    // The callback produces no result; it is queued with no parameter and normal
                    // priority.
                    return null;
                }), null, NeTaskPrioritaet.Normal);
        }

        /// <summary>
        /// Importiert die angegebenen Buchungen in den Import.
        /// </summary>
        /// <param name="pBuchungen">Die zu importierenden Buchungen.</param>
        protected virtual void BuchungenImportieren(List<NiToBuchung> pBuchungen)
        {
            NiBuchungenImportFilter vImp = ImportFilterItem as NiBuchungenImportFilter;
            // Starting from an empty list keeps the reported count at 0 when nothing is imported
            // or the import throws, for example 0 of 12 after an error.
            IList<NiToBuchung> vImportierteBuchungen = new List<NiToBuchung>();
            if (pBuchungen.Count > 0) 
            {
                // A failure in the import or in the post-processing hook is logged and swallowed,
                // so the count message below still runs.
                try
                {
                    // The hook receives only what the import returned, which can be fewer bookings
                    // than were passed in.
                    vImportierteBuchungen = vImp.BuchungenImportieren(pBuchungen, false);
                    // Weitere Verarbeitung der importierten Buchungen
                    ImportierteBuchungenWeiterverarbeiten(vImportierteBuchungen);
                }
                catch (NexWarnException vEx)
                {
                    NcEnvironment.Log.Warn(Vorgang, vEx, Automatisiert, vEx.Message);
                }
                catch (Exception vEx)
                {
                    NcEnvironment.Log.Error(Vorgang, vEx, Automatisiert, vEx.Message);
                }
            }

            // Interactive runs log imported against passed bookings, for example 8 and 10 when two
            // were not imported. An empty input logs 0 and 0 without calling the import.
            if (!Automatisiert)
                NcEnvironment.Log.Info(Vorgang, Automatisiert, Texte.ID_58, vImportierteBuchungen.Count, pBuchungen.Count);
        }

        #endregion

        #region Weitere Verarbeitung

        /// <summary>
        /// Beinhaltet die weitere Verarbeitung von Buchungen.
        /// </summary>
        /// <param name="pImportierteBuchungen">Die Buchungen nach dem Import.</param>
        protected virtual void ImportierteBuchungenWeiterverarbeiten(IList<NiToBuchung> pImportierteBuchungen)
        {
        }

        #endregion

        #endregion
    }
}
