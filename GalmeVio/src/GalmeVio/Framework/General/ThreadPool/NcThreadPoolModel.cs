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
    /// Holds the single SmartThreadPool plus the lists of single tasks and groups shown in the task
    /// manager.
    /// </summary>
    internal class NcThreadPoolModel
    {
        private SmartThreadPool mSmartThreadPool;

        public IList<NiTask> Tasks
        {
            get { return this.mTasks; }
        }

        public IList<NiTaskGroup> TaskGroups
        {
            get { return this.mTaskGroups; }
        }

        /// <summary>
        /// Gibt die Anzahl von wartenden Tasks zurück
        /// </summary>
        public int AnzahlWartendeTasks
        {
            // Counts only items waiting in the pool itself, not tasks waiting inside groups.
            get { return mSmartThreadPool.WaitingCallbacks; }
        }

        /// <summary>
        /// Ereignis um die GUI über geänderte Daten Werte zu informieren
        /// </summary>
        internal event NdTasksGeandert TasksGeandertEvent;

        /// <summary>
        /// QueTask and the post-execute callback change mTasks under its lock; readers such as the view
        /// and mTaskGroups use no locking.
        /// </summary>
        private List<NiTask> mTasks = new List<NiTask>();
        private List<NiTaskGroup> mTaskGroups = new List<NiTaskGroup>();

        /// <summary>
        /// Neue Instanz der Klasse NcTaskPool
        /// </summary>
        public NcThreadPoolModel()
        {
            STPStartInfo tmpStartInfo = new STPStartInfo();
            tmpStartInfo.PostExecuteWorkItemCallback = PostWorkItemCallback;
            // Post-execute also runs for cancelled items, so cancelled tasks are removed from
            // mTasks as well.
            tmpStartInfo.CallToPostExecute = CallToPostExecute.Always | CallToPostExecute.WhenWorkItemCanceled;

            mSmartThreadPool = new SmartThreadPool(tmpStartInfo);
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

                // Throws on a pool thread if the item is unknown.
                if (tmpTask == null)
                { throw new NexException(Texte.ID_138); } // Datenfehler nach der Task Ausführung wurde der Task nicht in der internen Liste gefunden

                //Task aus interner Liste entfernen
                mTasks.Remove(tmpTask);
            }

            // Raised on the pool thread; the view marshals to the UI thread itself.
            TaskGeandert();
        }

        /// <summary>
        /// Erzeugt einen neuen Task
        /// </summary>
        /// <param name="pName">Name des Task</param>
        /// <param name="pAnzahlTasksGleichzeitig">Anzahl Tasks die Gleichzeitig ausgeführt werden sollen</param>
        /// <returns>Instanz vom Typ NiTaskGroup</returns>
        internal NcTaskGroup TaskGroupErzeugen(string pName, int pAnzahlTasksGleichzeitig)
        {
            // The group shares the pool's threads and runs at most pAnzahlTasksGleichzeitig items
            // concurrently.
            IWorkItemsGroup tmpSmartThreadPoolTaskGroup = mSmartThreadPool.CreateWorkItemsGroup(pAnzahlTasksGleichzeitig);
            NcTaskGroup tmpNcTaskGroup = new NcTaskGroup(tmpSmartThreadPoolTaskGroup, pName, new NdTasksGeandert(this.TaskGeandert), pAnzahlTasksGleichzeitig);

            mTaskGroups.Add(tmpNcTaskGroup);

            // Groups are never removed from mTaskGroups; the view hides empty ones instead.
            TaskGeandert();

            return tmpNcTaskGroup;
        }

        /// <summary>
        /// Fügt einen Task am Ende der WorkItemsGroup Warteschlage hinzu
        /// </summary>
        /// <param name="pName">Name des Task</param>
        /// <param name="pCallback">Callback Methode</param>
        /// <returns>IWorkItemResult-Instanz</returns>
        /// <param name="pParameter">Parameter</param>
        /// <param name="pPrioritaet">Priorität</param>
        internal NiTask QueTask(string pName, NdTaskCallback pAufruf, object pParameter, NeTaskPrioritaet pPrioritaet)
        {
            WorkItemCallback tmpAufruf = CastDelegate<WorkItemCallback>(pAufruf);

            // Single tasks get the model's own post-execute callback so they are removed from
            // mTasks when done.
            NcTask tmpTask;
            lock (mTasks)
            {
                IWorkItemResult tmpWorkItemResult = mSmartThreadPool.QueueWorkItem(tmpAufruf, pParameter, PostWorkItemCallback, NcTask.ConvertWorkItemPriority(pPrioritaet));

                tmpTask = new NcTask(tmpWorkItemResult, pName);
                mTasks.Add(tmpTask);
            }

            TaskGeandert();

            return tmpTask;
        }

        /// <summary>
        /// Ruft den UI Thread für das anzeigen der Tasks auf
        /// </summary>
        internal void TaskGeandert()
        {
            // Handlers run on whatever thread called, often a pool thread.
            if (TasksGeandertEvent != null)
            { TasksGeandertEvent(); }
        }

        /// <summary>
        /// Bricht einen Task ab
        /// </summary>
        /// <param name="pTask">Der abzubrechende Task</param>
        internal void TaskBeenden(NcTask pTask)
        {
            // The task stays listed until its post-execute callback removes it; the refresh below
            // hides it as cancelled.
            pTask.TaskAbbrechen();
            TaskGeandert();
        }

        internal void TaskGroupBeenden(NcTaskGroup pTaskGroup)
        {
            pTaskGroup.TaskGroupAbbrechen();
            TaskGeandert();
        }

        /// <summary>
        /// Castet einen Delegaten
        /// </summary>
        /// <typeparam name="T">Neuer Delgaten</typeparam>
        /// <param name="source">Alter Delgaten</param>
        public static T CastDelegate<T>(Delegate source) where T : class
        {
            // A null delegate yields null, which then reaches the pool as the work item callback.
            if (source == null)
            { return null; }

            // Get the list of methods to cast
            Delegate[] delegates = source.GetInvocationList();

            // Check simple case of one delegate
            if (delegates.Length == 1)
            { return Delegate.CreateDelegate(typeof(T), delegates[0].Target, delegates[0].Method) as T; }

            // For the multiple delegate case, cast each delegate
            for (int i = 0; i < delegates.Length; i++)
            { delegates[i] = Delegate.CreateDelegate(typeof(T), delegates[i].Target, delegates[i].Method); }

            // Combine the casted delegates into a single multi-delegate
            return Delegate.Combine(delegates) as T;
        }
    }
}
