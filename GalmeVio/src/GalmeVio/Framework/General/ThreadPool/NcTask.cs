using System;
using Amib.Threading;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Wraps one SmartThreadPool work item under a display name; all state is read live from the
    /// wrapped result, so nothing here is cached.
    /// </summary>
    public class NcTask : NiTask
    {
        /// <summary>
        /// Die Workitem-Instanz
        /// </summary>
        private IWorkItemResult mWorkItemResult = null;

        /// <summary>
        /// Gibt an ob rer Task bereits beendet (nie wieder im Ausführungsstatus) ist
        /// </summary>
        public bool Beendet
        {
            // Stays false while the item is queued or running; true after it finished, failed or
            // was cancelled.
            get { return mWorkItemResult.IsCompleted; }
        }

        /// <summary>
        /// Gibt an ob rer Task bereits stoniert wurde (nie wieder im Ausführungsstatus)
        /// </summary>
        public bool Abgebrochen
        {
            get { return mWorkItemResult.IsCanceled; }
        }

        /// <summary>
        /// Gibt eine ggf. ausgelöste Exception an
        /// </summary>
        public object Exception
        {
            get { return mWorkItemResult.Exception; }
        }

        /// <summary>
        /// Gibt das Ergebnis des Tasks zurück
        /// Wehrend der Task noch läuft blockiert die Methode.
        /// </summary>
        public object Ergebnis
        {
            // Blocks the calling thread until the work item completes, so reading this on the UI
            // thread freezes the window.
            get { return mWorkItemResult.Result; }
        }

        /// <summary>
        /// Gibt die WorkItemResult-Instanz zurück
        /// </summary>
        public IWorkItemResult WorkItemResult
        {
            get { return this.mWorkItemResult; }
        }

        /// <summary>
        /// Gibt den Namen des Task zurück
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gibt die Priorität des Tasks zurück
        /// </summary>
        public NeTaskPrioritaet Prioritaet
        {
            // Throws if the pool reports a priority outside the five mapped values.
            get { return ConvertTaskPriority(this.mWorkItemResult.WorkItemPriority); }
        }

        /// <summary>
        /// Neue Instanz der Klasse NcTask
        /// </summary>
        /// <param name="pWorkItemResult">Instanz der SmartThreadPool Result-Klasse</param>
        /// <param name="pName">Name des Task</param>
        public NcTask(IWorkItemResult pWorkItemResult, string pName)
        {
            // Every property dereferences the wrapped result, so a null here would only surface
            // later as a NullReferenceException.
            if (pWorkItemResult == null)
            { throw new NexArgumentException(null, Texte.ID_129); } //IWorkItemResult-Instanz ist NULL

            mWorkItemResult = pWorkItemResult;
            this.Name = pName;

        }

        /// <summary>
        /// Konvertiert die SmartThreadPool WorkItemPriority in die ObroLor Priorität
        /// </summary>
        /// <param name="pPrioritaet">SmartThreadPool priorität</param>
        /// <returns>ObroLor Priorität</returns>
        public static NeTaskPrioritaet ConvertTaskPriority(WorkItemPriority pPrioritaet)
        {
            // Must stay the exact inverse of ConvertWorkItemPriority; a new level has to be added
            // to both switches.
            switch (pPrioritaet)
            {
                case WorkItemPriority.Lowest: { return NeTaskPrioritaet.SehrNiedrig; }
                case WorkItemPriority.BelowNormal: { return NeTaskPrioritaet.Niedrig; }
                case WorkItemPriority.Normal: { return NeTaskPrioritaet.Normal; }
                case WorkItemPriority.AboveNormal: { return NeTaskPrioritaet.Hoch; }
                case WorkItemPriority.Highest: { return NeTaskPrioritaet.SehrHoch; }

                // Reached only for a pool priority with no counterpart.
                default: { throw new NexException(Texte.ID_130); }
            }
        }

        /// <summary>
        /// Konvertiert die ObroLor Task Priorität in die SmartThreadPool Priorität
        /// </summary>
        /// <param name="pPrioritaet">ObroLor Priorität</param>
        /// <returns>SmartThreadPool Priorität</returns>
        public static WorkItemPriority ConvertWorkItemPriority(NeTaskPrioritaet pPrioritaet)
        {
            switch (pPrioritaet)
            {
                case NeTaskPrioritaet.SehrNiedrig: { return WorkItemPriority.Lowest; }
                case NeTaskPrioritaet.Niedrig: { return WorkItemPriority.BelowNormal; }
                case NeTaskPrioritaet.Normal: { return WorkItemPriority.Normal; }
                case NeTaskPrioritaet.Hoch: { return WorkItemPriority.AboveNormal; }
                case NeTaskPrioritaet.SehrHoch: { return WorkItemPriority.Highest; }

                // Reached only for an enum value with no pool counterpart.
                default: { throw new NexException(Texte.ID_131); }
            }
        }

        /// <summary>
        /// Überschreibt die ToString-Methode
        /// </summary>
        /// <returns>Name des Tasks</returns>
        public override string ToString()
        {
            // The tree view uses this as the node text, and reselection after refresh matches on
            // it, so equal names are indistinguishable there.
            return Name;
        }

        /// <summary>
        /// Bricht den Task ab
        /// </summary>
        public void TaskAbbrechen()
        {
            // Cancellation failures are logged and swallowed so a cancel click in the task manager
            // never throws into the UI.
            try
            {
                // Passing true also aborts an item that is already running, not only one still
                // queued.
                mWorkItemResult.Cancel(true);
            }
            catch (Exception e)
            {
                NcEnvironment.Log.Debug(e, true, Texte.ID_132, e.Message); // Fehler beim abbrechen des Tasks: {0}
            }
        }
    }
}
