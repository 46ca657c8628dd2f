using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Delegate-Aufruf für einen einzelne Task
    /// </summary>
    /// <param name="state"></param>
    /// <returns></returns>
   public delegate object NdTaskCallback(object state);

    /// <summary>
    /// Interface für eine Thread Taskverwaltung
    /// </summary>
    public interface NiThreadPool
    {
        #region Properties

        /// <summary>
        /// Gibt alle Tasks zurück die sich nicht in einer TaskGroup befinden
        /// </summary>
        IList<NiTask> Tasks { get; }
        /// <summary>
        /// Gibt alle TaskGroup mit ihren Tasks zurück
        /// </summary>
        IList<NiTaskGroup> TaskGroups { get; } 
        /// <summary>
        /// Number of tasks that are queued but not yet started.
        /// </summary>
        int AnzahlWartendeTasks { get; }
        #endregion

        #region Functions

        /// <summary>
        /// Legt eine neu TaskGroup an
        /// </summary>
        /// <param name="pName">Der Name</param>
        /// <param name="pAnzahlTasksGleichzeitig">Annzahl der maximalgleichzeitigen Tasks innerhalb der TaskGroup</param>
        /// <returns></returns>
        NiTaskGroup TaskGroupErzeugen(string pName, int pAnzahlTasksGleichzeitig);
                /// <summary>
        /// Bearbeitung eines Tasks beginnen
        /// </summary>
        /// <param name="pName">Der Name des Tasks</param>
        /// <param name="pAufruf">Der Delegate, welcher den eigentlichen Inhalt des Tasks besitzt</param>
        /// <param name="pParameter">Der optionale Parameter für die Methode</param>
        /// <param name="pPrioritaet">Gibt die Priorität an</param>
        /// <returns></returns>
        NiTask QueTask(string pName, NdTaskCallback pAufruf, object pParameter, NeTaskPrioritaet pPrioritaet);

        /// <summary>
        /// Opens the window that shows the running and queued tasks.
        /// </summary>
        void ShowTaskManager();
        #endregion
    }
}
