using System;
using System.Collections.Generic;
using System.Linq;
using Amib.Threading;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Wraps a SmartThreadPool work-items group that runs at most AnzahlTasksGleichzeitig items at
    /// once and keeps its own task list for display.
    /// </summary>
    public class NcTaskGroup : NiTaskGroup
    {
        private IWorkItemsGroup mWorkItemsGroup = null;
        private NdTasksGeandert mTasksGeandertCallback = null;

        /// <summary>
        /// Liefert den Namen des Task
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gibt die Anzahl der noch wartenden Tasks in der Gruppe zurück
        /// </summary>
        public int AnzahlWartendeTasks
        {
            get { return mWorkItemsGroup.WaitingCallbacks; }
        }

        /// <summary>
        /// Returns the live internal list; it is changed from pool threads, so callers should
        /// iterate a copy.
        /// </summary>
        public List<NiTask> Tasks
        {
            get { return this.mTasks; }
        }

        /// <summary>
        /// Liefert die Anzahl der maximal gleichzeitig laufenden Tasks
        /// </summary>
        public int AnzahlTasksGleichzeitig
        {
            get;
            private set;
        }

        List<NiTask> mTasks = new List<NiTask>();

        /// <summary>
        /// Neue Instanz der Klasse NcTaskGroup
        /// </summary>
        /// <param name="pWorkItemsGroup">Instanz der verwendeten SmartThreadPool Klasse</param>
        /// <param name="pName">Name des Task Instanz</param>
        internal NcTaskGroup(IWorkItemsGroup pWorkItemsGroup, string pName, NdTasksGeandert pTaskGeandertCallback, int pAnzahlTasksGleichzeitig)
        {
            if (pWorkItemsGroup == null)
            { throw new NexArgumentException(null, Texte.ID_133); } //IWorkItemsGroup-Instanz ist NULL

            mWorkItemsGroup = pWorkItemsGroup;
            this.Name = pName;
            mTasksGeandertCallback = pTaskGeandertCallback;
            AnzahlTasksGleichzeitig = pAnzahlTasksGleichzeitig;
        }

        /// <summary>
        /// Callback Methode für die aktuallisierung der Tasks
        /// </summary>
        /// <param name="pWorkItemResult">Instanz die zu löschen ist</param>
        private void PostWorkItemCallback(IWorkItemResult pWorkItemResult)
        {
            // Wartet auf ein laufendes QueTask, das den Task noch in die Liste einträgt.
            lock (mTasks)
            {
                // Tasks überbrüfen ob gewünschter Task noch vorhanden
                NcTask tmpTask = (from w in mTasks.OfType<NcTask>()
                                  where w.WorkItemResult == pWorkItemResult
                                  select w).FirstOrDefault();

                // Throws on a pool thread when the finished item was already dropped from the list,
                // for example after TaskGroupAbbrechen cleared it.
                if (tmpTask == null)
                { throw new NexException(Texte.ID_134); } // Datenfehler nach der Task Ausführung wurde der Task nicht in der internen Liste gefunden

                // Task aus der internen Liste entfernen
                if (mTasks.Contains(tmpTask))
                { mTasks.Remove(tmpTask); }
            }

            // Lets the model notify the view that the group's contents changed.
            if (mTasksGeandertCallback != null)
            { mTasksGeandertCallback(); }
        }

        /// <summary>
        /// Überschreibt die ToString-Methode
        /// </summary>
        /// <returns>Name der WorkItemsGroup</returns>
        public override string ToString()
        {
            #region Zeichenkette für Baumstruktur definieren

            // Despite the p prefix these are locals, not parameters.
            int pAnzahlTasksGleichzeitig = 0;
            int pAnzahlTasksWartend = 0;

            // Die Spalten 'Gleichzeitige Tasks' und 'Wartende Tasks' werden durch Informationen belegt wenn:
            //      Tasks in der internen Warteschlange vorhanden sind
            if (AnzahlWartendeTasks > 0)
            {
                pAnzahlTasksGleichzeitig = AnzahlTasksGleichzeitig;
                pAnzahlTasksWartend = AnzahlWartendeTasks;
            }
            else //Die Anzahl der laufenden Tasks vom Typ GalmeVio ermitteln
            {
                // Without a backlog the limit is meaningless for display, so the count of tasks
                // not cancelled is shown instead; counted under the list lock, as pool threads
                // remove finished tasks.
                lock (mTasks)
                {
                    pAnzahlTasksGleichzeitig = (from t in mTasks
                                                where t != null && !t.Abgebrochen
                                                select t).Count();
                }
                pAnzahlTasksWartend = 0;
            }

            return string.Format(Texte.ID_135, Name, pAnzahlTasksGleichzeitig, pAnzahlTasksWartend); // Gruppe: {0}: Gleichzeitige Tasks: {1} , Wartende Tasks: {2}

            #endregion
        }

        /// <summary>
        /// Fügt einen Task am Ende der WorkItemsGroup Warteschlage hinzu
        /// </summary>
        /// <param name="pName">Name des Task</param>
        /// <param name="pCallback">Aufruf des Task</param>
        /// <returns>IWorkItemResult-Instanz</returns>
        /// <param name="pParameter">Parameter</param>
        /// <param name="pPrioritaet">Priorität</param>
        public NiTask QueTask(string pName, NdTaskCallback pAufruf, object pParameter, NeTaskPrioritaet pPrioritaet)
        {
            // Converts the application delegate into the pool's delegate type; both must have
            // matching signatures or CreateDelegate throws.
            WorkItemCallback tmpAufruf = NcThreadPoolModel.CastDelegate<WorkItemCallback>(pAufruf);

            NcTask tmpTask;
            // Queuing and adding under the list lock, so the post-execute callback of a very short
            // task waits until the task is in the list.
            lock (mTasks)
            {
                // The group's PostWorkItemCallback runs after each item to remove it from mTasks.
                IWorkItemResult tmpWorkItemResult = mWorkItemsGroup.QueueWorkItem(tmpAufruf, pParameter, PostWorkItemCallback, NcTask.ConvertWorkItemPriority(pPrioritaet));

                tmpTask = new NcTask(tmpWorkItemResult, pName);
                mTasks.Add(tmpTask);
            }

            if (mTasksGeandertCallback != null)
            { mTasksGeandertCallback(); }

            return tmpTask;
        }

        /// <summary>
        /// Blockiert bis alle Tasks fertig sind
        /// </summary>
        public void WaitForIdle()
        {
            // Blocks until every queued and running item in this group has finished.
            mWorkItemsGroup.WaitForIdle();
        }

        /// <summary>
        /// Bricht den Task ab
        /// </summary>
        public void TaskGroupAbbrechen()
        {
            try
            {
                // Cancels queued and running items of the group; the list is cleared afterwards so
                // cancelled items vanish from the view at once.
                mWorkItemsGroup.Cancel(true);
                lock (mTasks)
                { Tasks.Clear(); }
            }
            catch (Exception e)
            {
                NcEnvironment.Log.Debug(true, Texte.ID_132, e.Message); // Fehler beim abbrechen des Tasks: {0}
            }
        }
    }
}
